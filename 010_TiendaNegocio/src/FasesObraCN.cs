using System;

using System.Data.SqlClient;

using TiendaDatos;
using TiendaDatos.FasesObraDSTableAdapters;

using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Saves work phases inside one database transaction.
    /// </summary>
    public class FasesObraCN
    {
        public static void CargaFases(FasesObraDS fases)
        {
            FasesObraDA oFasesObraDA = new FasesObraDA();

            //Carga los datos de las fases
            oFasesObraDA.Fill(fases.ERP_FASES_OBRA);
        }


        public static void ActualizarDatos(FasesObraDS fases)
        {
            //Pone marca de que no se den todas las transacciones correctamente
            bool bTodoCorrecto = false;

            //Para establecer una transacción con las fases
            FasesObraDA oFases = new FasesObraDA();

            SqlTransaction oTransaccion = null;
            SqlConnection oConexion = new SqlConnection(ConfigSQL.Comun);
            try
            {
                oConexion.Open();
                //Establece las opciones de la transacción
                // * Atomicidad: Garantiza la ejecución de todas las sentencias de actualización, de lo contrario se deshacen las actualizaciones. 
                // * Consistencia: Garantiza que los datos que se insertan son correctos, de lo contrario no se realizan.
                // * Aislamiento: Obtiene datos consistentes aunque se utilicen varios programas para ver el resultado.
                // * Durabilidad: Garantiza la ejecución de todos los datos.
                oTransaccion = oConexion.BeginTransaction();
                //El adaptador sobre el que estamos operando utiliza la transacción suministrada
                oFases._estableceTransaccionAdapter(oTransaccion);

                // This call covers added, modified and deleted rows in the table.
                oFases.Update(fases.ERP_FASES_OBRA);
                
                // Second pass over rows still in the Deleted state, after the first Update has
                // run.
                oFases.Update(fases.ERP_FASES_OBRA.Select("", "", System.Data.DataViewRowState.Deleted));
                
                //La transacción ya ha completado las sentencias de actualización correctamente
                oTransaccion.Commit();

                //Indicar que todas las operaciones fueron correctas
                bTodoCorrecto = true;
            }
            catch (Exception ex)
            {
                //Si hay transacción y las operaciones no han finalizado correctamente
                if (oTransaccion != null && bTodoCorrecto == false)
                {
                    //La transacción deshace las actualizaciones efectuadas
                    oTransaccion.Rollback();
                }

                // Exceptions are rethrown only when ProcesaExcepcionCNegocio returns true; the
                // connection is not closed on either path in the code shown.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
