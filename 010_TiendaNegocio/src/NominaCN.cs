using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;
using Enumerados = TiendaComun.Enumerados;

namespace TiendaNegocio
{
    /// <summary>Payrolls (ERP_NOMINAS) as the till pays them: the payments are till movements naming the payroll.</summary>
    public static class NominaCN
    {
        /// <summary>
        /// What has been paid of the payroll: the till movements that name it (movcaja_idnomina),
        /// payments being stored negative, so a payment of 100 counts 100.
        /// </summary>
        public static decimal Obtener_importe_pagado(int idNomina)
        {
            object suma = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(movCaja_cantidad) FROM ERP_MOVIMIENTO_CAJA WHERE movcaja_idnomina = @p0", idNomina);
            return suma == null ? 0 : -Convert.ToDecimal(suma);
        }

        /// <summary>
        /// The advances (till movements marked movcaja_es_anticipo) paid to the employee with that
        /// code that no payroll has settled yet, as a positive amount.
        /// </summary>
        public static decimal Obtener_importe_Anticipado(int codEmpleado)
        {
            object suma = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(movCaja_cantidad) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_Empleado = @p0 AND movcaja_es_anticipo = 1 AND movcaja_idnomina IS NULL", codEmpleado);
            return suma == null ? 0 : -Convert.ToDecimal(suma);
        }

        /// <summary>The employee's pending advances become paid by the payroll: they name it.</summary>
        public static void marcar_anticipos_nomina(int codEmpleado, int idNomina)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_MOVIMIENTO_CAJA SET movcaja_idnomina = @p0 WHERE movCaja_Empleado = @p1 AND movcaja_es_anticipo = 1 AND movcaja_idnomina IS NULL", idNomina, codEmpleado);
        }

        /// <summary>
        /// What of the payroll is still to be scheduled: net pay plus advances, less what has been
        /// paid and less its net-pay due dates (ERP_VENCIMIENTOS_NOMINA of type Pago_Nomina).
        /// </summary>
        public static decimal Obtener_importe_pendiente(ErpNomina n)
        {
            int id = n.IdNomina.GetValueOrDefault();
            object vencido = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(importe) FROM ERP_VENCIMIENTOS_NOMINA WHERE nomina_fk = @p0 AND Tipo_Venci = @p1", id, (int)Enumerados.Tipos_Vencimientos.Pago_Nomina);
            return n.LiquidoAPagar.GetValueOrDefault() + n.Anticipos.GetValueOrDefault() - Obtener_importe_pagado(id) - (vencido == null ? 0 : Convert.ToDecimal(vencido));
        }

        public static decimal Obtener_importe_pendiente(int idNomina)
        {
            ErpNomina n = new ErpNomina();
            return n.LoadByPrimaryKey(idNomina) ? Obtener_importe_pendiente(n) : 0;
        }

        /// <summary>
        /// One net-pay due date (Pago_Nomina) for what is still pending, due on the payroll's date.
        /// True when one was made, so the caller shows the due dates.
        /// </summary>
        public static bool GeneraVencimientosNomina(int idNomina)
        {
            ErpNomina n = new ErpNomina();
            if (!n.LoadByPrimaryKey(idNomina)) return false;
            decimal pendiente = Obtener_importe_pendiente(n);
            if (pendiente == 0) return false;
            NuevoVencimiento(n, Enumerados.Tipos_Vencimientos.Pago_Nomina, pendiente).Save();
            return true;
        }

        /// <summary>
        /// The due dates of what the payroll withholds or owes to the administrations: employee's,
        /// company's and self-employed social security, IRPF and the two payments in kind, each one
        /// whose amount is not zero.
        /// </summary>
        public static void genera_vencimientos_impuestos(int idNomina)
        {
            ErpNomina n = new ErpNomina();
            if (!n.LoadByPrimaryKey(idNomina)) return;
            Actualiza_Vencimiento(idNomina, Enumerados.Tipos_Vencimientos.Seg_Social_Empleado, n.SsEmpleado.GetValueOrDefault());
            Actualiza_Vencimiento(idNomina, Enumerados.Tipos_Vencimientos.Seg_Social_Empresa, n.SsCargoEmpresa.GetValueOrDefault());
            Actualiza_Vencimiento(idNomina, Enumerados.Tipos_Vencimientos.Seg_Social_Autonomo, n.SsAutonomo.GetValueOrDefault());
            Actualiza_Vencimiento(idNomina, Enumerados.Tipos_Vencimientos.Irpf, n.RetribucionIrpfEmp.GetValueOrDefault());
            Actualiza_Vencimiento(idNomina, Enumerados.Tipos_Vencimientos.Especie_1, n.Especie1.GetValueOrDefault());
            Actualiza_Vencimiento(idNomina, Enumerados.Tipos_Vencimientos.Especie_2, n.Especie2.GetValueOrDefault());
        }

        /// <summary>
        /// Sets the amount of the payroll's unpaid due date of that type: made when missing,
        /// removed when the amount becomes zero. A paid due date is left as it is.
        /// </summary>
        public static void Actualiza_Vencimiento(int idNomina, Enumerados.Tipos_Vencimientos tipo, decimal importe)
        {
            ErpVencimientosNominaCollection col = new ErpVencimientosNominaCollection();
            col.Query.Where(col.Query.NominaFk.Equal(idNomina) & col.Query.TipoVenci.Equal((int)tipo));
            if (col.Query.Load() && col.Count > 0)
            {
                ErpVencimientosNomina v = col[0];
                if (v.Pagado.GetValueOrDefault()) return;
                if (importe == 0) v.MarkAsDeleted(); else v.Importe = importe;
                col.Save();
            }
            else if (importe != 0)
            {
                ErpNomina n = new ErpNomina();
                if (n.LoadByPrimaryKey(idNomina)) NuevoVencimiento(n, tipo, importe).Save();
            }
        }

        private static ErpVencimientosNomina NuevoVencimiento(ErpNomina n, Enumerados.Tipos_Vencimientos tipo, decimal importe)
        {
            ErpVencimientosNomina v = new ErpVencimientosNomina();
            v.AddNew();
            v.NominaFk = n.IdNomina;
            v.TipoVenci = (int)tipo;
            v.Importe = importe;
            v.FechaLibramiento = DateTime.Now;
            v.FechaVencimiento = n.FechaNomina ?? DateTime.Today;
            v.Pagado = false;
            v.Observaciones = "Nómina " + n.IdNomina;
            return v;
        }

        /// <summary>
        /// The payroll's cost split by department (ERP_NOMINA_DEPARTAMENTOS): the given rows now
        /// name the payroll; with none, the payroll's own department takes it all.
        /// </summary>
        public static void enganche_departamentos(ErpNomina n, ErpNominaDepartamentosCollection departamentos)
        {
            if (departamentos.Count == 0)
            {
                if (!n.IdDepartamento.HasValue) return;
                enganche_departamentos_elimina(n);
                ErpNominaDepartamentos d = departamentos.AddNew();
                d.Departamento = n.IdDepartamento;
                d.DepBruto = n.BrutoDpto;
                d.DepSs = n.SsDpto;
                d.DepInden = n.IndenDpto;
                d.Porcentaje = 100;
            }
            foreach (ErpNominaDepartamentos d in departamentos)
                d.NominaFk = n.IdNomina;
            departamentos.Save();
        }

        /// <summary>Removes the payroll's split by department.</summary>
        public static void enganche_departamentos_elimina(ErpNomina n)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_NOMINA_DEPARTAMENTOS WHERE nomina_fk = @p0", n.IdNomina.GetValueOrDefault());
        }

        /// <summary>
        /// The employee's labour charges (ERP_OBR_CARGOS_MANO_OBRA) of the payroll's month that no
        /// payroll covers yet are now covered by this one.
        /// </summary>
        public static void insertar_mano_obra_pendiente(int idEmpleado, DateTime fecha, int idNomina)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_OBR_CARGOS_MANO_OBRA SET nomina_fk = @p0 WHERE empleado_fk = @p1 AND nomina_fk IS NULL AND YEAR(Fecha) = @p2 AND MONTH(Fecha) = @p3",
                idNomina, idEmpleado, fecha.Year, fecha.Month);
        }

        /// <summary>The given labour charges take the hourly cost worked out from the payroll; none is removed.</summary>
        public static void Restablece_totales_sin_eliminacion(List<int> idsCargos, decimal coste_hora)
        {
            foreach (int id in idsCargos)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_OBR_CARGOS_MANO_OBRA SET Costo = @p0 WHERE Id = @p1", coste_hora, id);
        }
    }
}
