/*
 * Tracks open or closed state per company, exercise and period in ERP_ESTADO_PERIODO. Reads fill
 * an EstadoPeriodoDS through EstadoPeriodoDA and map the stored int to Enumerados.EstadoPeriodo.
 * Writers load the matching rows, change their state in memory and send them back with Update, so
 * the fill must come before the update. Readers that hit an exception return Abierto unless
 * ProcesaExcepcionCNegocio asks for a rethrow. The first and last exercise come from raw MIN/MAX
 * queries through DBHelperBusiness.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.EstadoPeriodoDSTableAdapters;
namespace TiendaNegocio
{
    public class EstadoPeriodoCN
    {

        public static string[] obtenerEjercicios(EstadoPeriodoDS estDS, int empresa)
        {
            // Returns null, not an empty array, when the company has no rows; callers such as
            // existeEjercicio check for that.
            string[] ejercicios = null;
            EstadoPeriodoDA estadoperiodotabla = new EstadoPeriodoDA();
            estadoperiodotabla.FillByEmpresa(estDS.ERP_ESTADO_PERIODO,empresa ) ;

            if (estDS.ERP_ESTADO_PERIODO.Count  > 0)
            {
                string ejer = "";
                foreach (EstadoPeriodoDS.ERP_ESTADO_PERIODORow row in estDS.ERP_ESTADO_PERIODO)
                {

                    // Only consecutive duplicates are collapsed, so each exercise appears once
                    // only when the fill returns rows grouped by exercise. Example: 2022, 2022,
                    // 2023 gives ["2022", "2023"]; 2022, 2023, 2022 gives three entries. Starting
                    // from "" also skips rows whose exercise is empty.
                    if (ejer != row.EstadoPeriodo_Ejercicio)
                    {
                        ejer = row.EstadoPeriodo_Ejercicio;
                        if (ejercicios == null)
                        {
                            
                            ejercicios = new string [1];
                            ejercicios[0] = row.EstadoPeriodo_Ejercicio;
                        }
                        else
                        {
                            // The array grows by one per new exercise: copy into a buffer one
                            // element longer, append, then copy back.
                            string[] aux = new string[ejercicios.Length + 1];
                            ejercicios.CopyTo(aux, 0);
                            aux[aux.Length - 1] = row.EstadoPeriodo_Ejercicio;
                            ejercicios = new string[aux.Length];
                            aux.CopyTo(ejercicios, 0);

                        }

                    }
                }
            }
            else
            {
                ejercicios = null;
            }
            

            return ejercicios;    

        }

        public static Enumerados.EstadoPeriodo ObtenerEstadoPeriodo(int iEmpresaId,  string sPeriodo, string sEjercicio)
        {
            EstadoPeriodoDA estadoperiodotabla = new EstadoPeriodoDA();
            EstadoPeriodoDS estado = new EstadoPeriodoDS();
            try
            {
                estadoperiodotabla.FillByEjercicioPeriodo(estado.ERP_ESTADO_PERIODO, iEmpresaId, sPeriodo, sEjercicio);
               
                // No row for that period counts as open.
                if (estado.ERP_ESTADO_PERIODO.Count > 0)
                {
                    return (Enumerados.EstadoPeriodo)estado.ERP_ESTADO_PERIODO[0].EstadoPeriodo_Estado;

                }
                else
                    return Enumerados.EstadoPeriodo.Abierto;


            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                // Reached only when the exception is not rethrown; the period is then reported as
                // open.
                return Enumerados.EstadoPeriodo.Abierto;
            }
        }
       

        public static Enumerados.EstadoPeriodo ObtenerEstadoEjercicio(int iEmpresa, string sEjercicio)
        {
            EstadoPeriodoDA estadoperiodotabla = new EstadoPeriodoDA();
            EstadoPeriodoDS estado = new EstadoPeriodoDS();
            try
            {
                estadoperiodotabla.FillByEjercicio(estado.ERP_ESTADO_PERIODO, iEmpresa, sEjercicio);

                // The exercise is closed unless some ordinary period is open; periods PERIODO_00
                // and PERIODO_99 are ignored. Example: with only the PERIODO_00 and PERIODO_99
                // rows open and every other period closed, the result is Cerrado; one other open
                // period gives Abierto. An exercise with no rows counts as closed, yet a failure
                // returns Abierto.
                Enumerados.EstadoPeriodo resultado = Enumerados.EstadoPeriodo.Cerrado;
                foreach (EstadoPeriodoDS.ERP_ESTADO_PERIODORow row in estado.ERP_ESTADO_PERIODO)
                {
                    if (row.EstadoPeriodo_Estado == (int)Enumerados.EstadoPeriodo.Abierto && row.EstadoPeriodo_Periodo != Funciones.PERIODO_00 && row.EstadoPeriodo_Periodo!=Funciones.PERIODO_99)
                    {
                        resultado = Enumerados.EstadoPeriodo.Abierto;
                        break;
                    }
                }
                return resultado;

            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                return Enumerados.EstadoPeriodo.Abierto;
            }
        }

        public static void ObtenerPeriodosEjercicio(EstadoPeriodoDS estado, int iEmpresa, string sEjercicio)
        {
            try
            {
                EstadoPeriodoDA estadoperiodotabla = new EstadoPeriodoDA();
                // Fills the caller's dataset with whatever periods are stored for the exercise,
                // PERIODO_00 and PERIODO_99 rows included.
                estadoperiodotabla.FillByEjercicio(estado.ERP_ESTADO_PERIODO, iEmpresa, sEjercicio);
               

            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;

            }
        }

        public static void estableceEstadoperiodo(Enumerados.EstadoPeriodo estdo,string periodo,string ejercicio,int empresa)
        {
            try
            {
                EstadoPeriodoDS estado = new EstadoPeriodoDS();
                EstadoPeriodoDA estadoperiodotabla = new EstadoPeriodoDA();
                estadoperiodotabla.FillByEjercicioPeriodo(estado.ERP_ESTADO_PERIODO, empresa, periodo, ejercicio);
                // Only the first matching row changes. When none matches, no row is created, so
                // the state is not stored.
                if (estado.ERP_ESTADO_PERIODO.Count > 0)
                {
                    estado.ERP_ESTADO_PERIODO[0].EstadoPeriodo_Estado = (int)estdo;

                }
                // Update sends whatever changes the dataset holds back to ERP_ESTADO_PERIODO.
                estadoperiodotabla.Update(estado);


            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;

            }
        }


        public static void CerrarEjercicio(int iEmpresa, string sEjercicio)
        {
            try
            {
                EstadoPeriodoDS estado = new EstadoPeriodoDS();
                EstadoPeriodoDA estadoperiodotabla = new EstadoPeriodoDA();
                estadoperiodotabla.FillByEjercicio(estado.ERP_ESTADO_PERIODO, iEmpresa, sEjercicio);
                // Every period of the exercise is closed, PERIODO_00 and PERIODO_99 included.
                foreach (EstadoPeriodoDS.ERP_ESTADO_PERIODORow row in estado.ERP_ESTADO_PERIODO)
                {
                    row.EstadoPeriodo_Estado = (int)Enumerados.EstadoPeriodo.Cerrado;
                }
                estadoperiodotabla.Update(estado);


            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;

            }
        }

        public static void AbrirEjercicio(int iEmpresa, string sEjercicio)
        {
            try
            {
                EstadoPeriodoDS estado = new EstadoPeriodoDS();
                EstadoPeriodoDA estadoperiodotabla = new EstadoPeriodoDA();
                estadoperiodotabla.FillByEjercicio(estado.ERP_ESTADO_PERIODO, iEmpresa, sEjercicio);
                // Opens every period, the special ones too, so once Update succeeds
                // ObtenerEstadoEjercicio reports Abierto whenever an ordinary period exists.
                foreach (EstadoPeriodoDS.ERP_ESTADO_PERIODORow row in estado.ERP_ESTADO_PERIODO)
                {
                    row.EstadoPeriodo_Estado = (int)Enumerados.EstadoPeriodo.Abierto;
                }
                estadoperiodotabla.Update(estado);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;

            }
        }

        public static void NuevoEjercicio(int iEmpresa, string sEjercicio,string sPeriodo)
        {
            EstadoPeriodoDS estado = new EstadoPeriodoDS();

            EstadoPeriodoDS estado2 = new EstadoPeriodoDS();
            EstadoPeriodoDA estadoperiodotabla = new EstadoPeriodoDA();
            // The lookup uses estado only to test existence; the new row is built in a separate
            // dataset, estado2. Calling this again for the same company, period and exercise
            // inserts nothing. There is no try/catch, so database errors reach the caller.
            estadoperiodotabla.FillByEjercicioPeriodo(estado.ERP_ESTADO_PERIODO, iEmpresa, sPeriodo, sEjercicio);
            if (estado.ERP_ESTADO_PERIODO.Count == 0)
            {
                EstadoPeriodoDS.ERP_ESTADO_PERIODORow row = estado2.ERP_ESTADO_PERIODO.NewERP_ESTADO_PERIODORow();
                row.EstadoPeriodo_Ejercicio = sEjercicio;
                row.EstadoPeriodo_empresa_fk = iEmpresa;
                row.EstadoPeriodo_Estado = (int)Enumerados.EstadoPeriodo.Abierto;
                row.EstadoPeriodo_Periodo = sPeriodo;
                estado2.ERP_ESTADO_PERIODO.AddERP_ESTADO_PERIODORow(row);

                estadoperiodotabla.Update(estado2.ERP_ESTADO_PERIODO);
            }
        }

        public static bool existeEjercicio(int iEmpresa,string sEjercicio)
        {
            EstadoPeriodoDS estado = new EstadoPeriodoDS();
            // Reuses obtenerEjercicios, so only the company's loaded rows are scanned, and the
            // match is exact string equality ("2023" differs from " 2023").
            string[] Ejercicios = obtenerEjercicios(estado, iEmpresa);
            if (Ejercicios != null)
            {

                if (Ejercicios.Length > 0)
                {


                     bool existe = false;
                    foreach (string iEjercicio in Ejercicios)
                    {
                        if (iEjercicio == sEjercicio)
                        {
                            existe = true;
                            break;
                        }
                    }
                    return existe;

                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

        }

        public static string obtener_ultimo_ejercio()
        {
            string valor = "";
            string aviso = "";
            // MAX on the exercise column compares its values as stored, taking the company from
            // TiendaComun.EmpresaData.Empresa. A non-string result, such as when the company has
            // no rows, leaves the empty string.
            object resul = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_estandar(DBHelper.bd_comun,
                "ERP_ESTADO_PERIODO", " max(estadoPeriodo_ejercicio) ", "estadoPeriodo_empresa_fk = " + 
            TiendaComun.EmpresaData.Empresa, out aviso);
            if (resul is string ) valor = (string)resul; 
                        return valor;
        }

        public static string obtener_primer_ejercio()
        {
            string valor = "";
            string aviso = "";
            // Same as obtener_ultimo_ejercio but with MIN; returns an empty string when the result
            // is not a string.
            object resul = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_estandar(DBHelper.bd_comun, "ERP_ESTADO_PERIODO", 
                " min(estadoPeriodo_ejercicio) ", "estadoPeriodo_empresa_fk = " + 
                TiendaComun.EmpresaData.Empresa, out aviso);
            if (resul is string ) valor = (string)resul; 
            return valor;
        }

        
    }
}
