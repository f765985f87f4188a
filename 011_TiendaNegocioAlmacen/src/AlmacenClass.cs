/*
 * Validates and records virtual stock entries, that is, entries of state enuVirtual in
 * ERP_MOVIMIENTO, for a warehouse and product. Each CrearEntradaVirtual overload fills and saves a
 * movement, then calls CrearAcumuladoEntrada twice, once for the given period and once for
 * Funciones.PERIODO_99, and commits through the thread's TransactionMgr. The lookup helpers read
 * suppliers, warehouses and period states through table adapters, which join the SqlTransaction
 * objects given to the constructor when those are not null. On a DBConcurrencyException an
 * overload rolls back and calls itself again with the same arguments, counting attempts in an
 * instance field until Funciones.INTENTO_CONCURRENCIA is passed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using MyGeneration.dOOdads;
using TiendaComun;
using TiendaDatos;
using TiendaAlmacen;

namespace TiendaNegocioAlmacen
{
    public partial class AlmacenClass
    {

        /// <summary>
        /// Transaction for the supplier and warehouse lookups; when null, those adapters get no
        /// explicit transaction.
        /// </summary>
        private SqlTransaction xTranTienda;
        /// <summary>
        /// Transaction for reading and inserting period states in ERP_ESTADO_PERIODO; when null,
        /// those adapters get no explicit transaction.
        /// </summary>
        private SqlTransaction xTranComun;

        // Backing fields of the converted Visual Basic static locals: aa guards the first run of
        // CrearSalidaReal; z, k, m, p, e, g and i count the concurrency retries.
        private Microsoft.VisualBasic.CompilerServices.StaticLocalInitFlag aa;
        private int z, k, m, p, e, g, i;

        /// <summary>
        /// Leaves both transactions null, so every lookup runs outside any caller transaction.
        /// </summary>
        public AlmacenClass()
        {

            xTranTienda = null;
            xTranComun = null;

        }

        /// <summary>
        /// Stores the caller's transactions so lookups run inside them; either may be null
        /// independently.
        /// </summary>
        public AlmacenClass(SqlTransaction tranTienda, SqlTransaction tranComun)
        {

            xTranTienda = null;
            xTranComun = null;

            xTranTienda = tranTienda;
            xTranComun = tranComun;

        }

        /// <summary>
        /// Retry counters, one per overload, kept on the instance so that recursive retries share
        /// them. The counter is raised before the `&lt;=` test, so with a limit N the call is made
        /// at most N+1 times, and failure N+1 throws.
        /// </summary>
        private int iIntentosEntradaVirtual = 0;
        private int iIntentosEntradaVirtualPedido = 0;

       
        /// <summary>
        /// True when FillByCodigo returns at least one ERP_PROVEEDOR row for the code; duplicate
        /// rows still give true. Errors are rethrown unchanged in type.
        /// </summary>
        private bool ExisteCodigoProveedor(string sCodigo) {
            ProveedorDS ds = new ProveedorDS();
            try {

                TiendaDatos.ProveedorDSTableAdapters.ProveedorDA da = new TiendaDatos.ProveedorDSTableAdapters.ProveedorDA();

                if (xTranTienda != null) da._estableceTransaccionAdapter(xTranTienda);

                da.FillByCodigo(ds.ERP_PROVEEDOR, sCodigo);
                return (ds.ERP_PROVEEDOR.Count > 0);

            } catch (Exception excepcion) {
                throw excepcion;
            }
        }

        /// <summary>
        /// Same test as the supplier check but against ERP_ALMACEN: true when one or more rows
        /// match the code.
        /// </summary>
        private bool ExisteCodigoAlmacen(string sCodigo)
        {

            TiendaDatos.AlmacenDSTableAdapters.AlmacenDA dauserEnt = new TiendaDatos.AlmacenDSTableAdapters.AlmacenDA();
            AlmacenDS dsuserEnt = new AlmacenDS();

            try {

                if (xTranTienda != null) dauserEnt._estableceTransaccionAdapter(xTranTienda);

                dauserEnt.FillByCodigo(dsuserEnt.ERP_ALMACEN, sCodigo);
                return (dsuserEnt.ERP_ALMACEN.Count > 0);

            } catch (Exception excepcion) {
                throw excepcion;
            } finally {
                dauserEnt = null;
                dsuserEnt = null;
            }
        }

        /// <summary>
        /// Inserts a period state row for the company, open by default. The adapter takes the
        /// period before the fiscal year, so the argument order differs from this method's
        /// signature.
        /// </summary>
        private void CrearEstadoPeriodo(string sEjercicio, string sPeriodo, int iEmpresaId, enuTipoEstadoPeriodo enuEstado = enuTipoEstadoPeriodo.enuAbierto)
        {
            TiendaDatos.EstadoPeriodoDSTableAdapters.EstadoPeriodoDA da = new TiendaDatos.EstadoPeriodoDSTableAdapters.EstadoPeriodoDA();

            try
            {
                if (xTranComun != null) da._estableceTransaccionAdapter(xTranComun);
                da.Insert(sPeriodo, sEjercicio, (int)enuEstado, iEmpresaId);
                
            }
            catch (Exception excepcion)
            {
                throw excepcion;
            }
            finally
            {
                da = null;
            }
        }

        /// <summary>
        /// Reads the state of the period and year for the company and looks only at the first row:
        /// 1 gives enuAbierto, 2 gives enuCerrado, any other value throws. When no row exists it
        /// returns enuNoCreado, which callers use to decide whether to create the period.
        /// </summary>
        public enuTipoEstadoPeriodo CheckEstadoPeriodo(string sEjercicio, string sPeriodo, int iEmpresaId)
        {
            TiendaDatos.EstadoPeriodoDSTableAdapters.EstadoPeriodoDA dauserEnt = new TiendaDatos.EstadoPeriodoDSTableAdapters.EstadoPeriodoDA();
            EstadoPeriodoDS dsuserEnt = new EstadoPeriodoDS();

            try {
                if (xTranComun != null) dauserEnt._estableceTransaccionAdapter(xTranComun);

                dauserEnt.FillByEjercicioPeriodo(dsuserEnt.ERP_ESTADO_PERIODO, iEmpresaId, sPeriodo, sEjercicio);

                if (dsuserEnt.ERP_ESTADO_PERIODO.Count > 0) {
                    switch (dsuserEnt.ERP_ESTADO_PERIODO[0].EstadoPeriodo_Estado) {
                        case 1:
                            return enuTipoEstadoPeriodo.enuAbierto;
                        case 2:
                            return enuTipoEstadoPeriodo.enuCerrado;
                        default:
                            throw new Exception("Estado Periodo incorrecto en la base de datos");
                    }
                } else {
                    return enuTipoEstadoPeriodo.enuNoCreado;
                }

            } catch (Exception excepcion) {
                throw excepcion;
            } finally {
                dauserEnt = null;
                dsuserEnt = null;
            }
        }

        /// <summary>
        /// Checks only the supplier code, skipped when it equals "", and the warehouse code. It
        /// returns enuPreEntradaDatosIncorrectos when either is missing and enuPreEntradaCorrecta
        /// otherwise. The quantity, price, dates, lot and the other arguments are not read here.
        /// </summary>
        public enuTipoPreEntrada PreEntrada(string sCodigoProducto, string sCodigoAlmacen, decimal dUnidadesEntrada, decimal dPrecioCosteEntrada, string sCodigoProveedor, string sEjercicio, string sPeriodo, DateTime dtFechaEntrada, string sDestino, string sOrigen, DateTime dtFechaCaducidad = new DateTime(), string sDocumento = "", string sSerie = "", string sLoteProducto = " ", string sAtributo1 = "", string sAtributo2 = "", string sCaracteristica1 = "", string sCaracteristica2 = "", string sComentarios = "")
        {

            if (sCodigoProveedor != "") if (!ExisteCodigoProveedor(sCodigoProveedor)) return enuTipoPreEntrada.enuPreEntradaDatosIncorrectos;
            if (!ExisteCodigoAlmacen(sCodigoAlmacen)) return enuTipoPreEntrada.enuPreEntradaDatosIncorrectos;

            return enuTipoPreEntrada.enuPreEntradaCorrecta;
            
        }

        /// <summary>
        /// Builds the virtual entry field by field from the arguments and returns the generated id
        /// through iMovimientoID. On a concurrency retry, that id comes from the retry that
        /// succeeds.
        /// </summary>
        public void CrearEntradaVirtual(string sCodigoProveedor, decimal dPrecioCosteEntrada, string sSerie, string sEjercicio, string sPeriodo, string sCodigoProducto, string sCodigoAlmacen, decimal dUnidadesEntrada, DateTime dtFechaEntradaPrevista, [Optional, DefaultParameterValue("")] string sAtributo1, [Optional, DefaultParameterValue("")] string sAtributo2, [Optional, DefaultParameterValue("")] string sCaracteristica1, [Optional, DefaultParameterValue("")] string sCaracteristica2, [Optional, DefaultParameterValue(" ")] string sLoteProducto, [Optional, DefaultParameterValue(0)] ref int iMovimientoID)
        {
            // The manager belongs to the current thread, so the entity saves and the accumulator
            // updates below share its transaction.
            TransactionMgr mgr = TransactionMgr.ThreadTransactionMgr();

            try
            {

                ERP_MOVIMIENTO userEnt = new ERP_MOVIMIENTO();
                userEnt.AddNew();

                // Attributes and characteristics are set only when not empty, so empty arguments
                // leave those columns unassigned.
                if (!Funciones.EsCadenaVacia(sAtributo1)) userEnt.Movimiento_atributo1 = sAtributo1;
                if (!Funciones.EsCadenaVacia(sAtributo2)) userEnt.Movimiento_atributo2 = sAtributo2;
                if (!Funciones.EsCadenaVacia(sCaracteristica1)) userEnt.Movimiento_caracteristica1 = sCaracteristica1;
                if (!Funciones.EsCadenaVacia(sCaracteristica2)) userEnt.Movimiento_caracteristica2 = sCaracteristica2;
                userEnt.Movimiento_codAlmacen = sCodigoAlmacen;
                userEnt.Movimiento_codigoProducto = sCodigoProducto;
                userEnt.Movimiento_codProveedor = sCodigoProveedor;
                userEnt.Movimiento_tipo = (int)enuTipoMovimiento.enuEntrada;
                userEnt.Movimiento_ejercicio = sEjercicio;
                userEnt.Movimiento_estado_fk = (int)enuEstado.enuVirtual;
                userEnt.Movimiento_fechaEntrada = dtFechaEntradaPrevista;
                // The amount is units times unit cost; for example, 10 units at 2.50 give 25.00.
                userEnt.Movimiento_importeEntrada = dUnidadesEntrada * dPrecioCosteEntrada;
 

            // A lot that Funciones.EsCadenaVacia reports as empty is stored as a single space,
            // matching the default of sLoteProducto.
            if                  (!Funciones.EsCadenaVacia(sLoteProducto)) userEnt.Movimiento_loteProducto = sLoteProducto; else userEnt.Movimiento_loteProducto = " ";

                userEnt.Movimiento_periodo = sPeriodo;
                userEnt.Movimiento_precioCosteEntrada = dPrecioCosteEntrada;
                userEnt.Movimiento_serie = sSerie;
                userEnt.Movimiento_unidadEntrada = dUnidadesEntrada;
                // Stock units start equal to the units entered.
                userEnt.Movimiento_UnidadStock = userEnt.Movimiento_unidadEntrada;

                // The entity must be saved first, so the accumulator calls below receive a
                // movement that has its id.
                userEnt.Save();

                // recuperamos el movimiento id generado
                iMovimientoID = userEnt.Movimiento_id;

                //incrementamos movimientos del estado virtual del proveedor
                CrearAcumuladoEntrada(enuEstado.enuVirtual, sEjercicio, sPeriodo, sCodigoProducto, sCodigoAlmacen, userEnt, enuOrigenMovimiento.enuOtro, DateTime.MinValue);
                // The same movement is added again to the accumulated totals under
                // Funciones.PERIODO_99, besides its own period.
                CrearAcumuladoEntrada(enuEstado.enuVirtual, sEjercicio, Funciones.PERIODO_99, sCodigoProducto, sCodigoAlmacen, userEnt, enuOrigenMovimiento.enuOtro, DateTime.MinValue);

                mgr.CommitTransaction();
                userEnt = null;

            }

            catch (DBConcurrencyException excepcion)
            {
                // Counts this failure before the limit test, then undoes the partial work.
                ++this.iIntentosEntradaVirtual;
                if (!Information.IsNothing(mgr))
                    mgr.RollbackTransaction();

                if (this.iIntentosEntradaVirtual <= Funciones.INTENTO_CONCURRENCIA)
                {
                    // Retries with identical arguments; the new call gets a fresh thread manager
                    // and saves a new ERP_MOVIMIENTO.
                    this.CrearEntradaVirtual(sCodigoProveedor, dPrecioCosteEntrada, sSerie, sEjercicio, sPeriodo, sCodigoProducto, sCodigoAlmacen, dUnidadesEntrada, dtFechaEntradaPrevista, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2, sLoteProducto, ref iMovimientoID);
                }
                else
                {
                    // Resets the counter once the limit is passed, so a later call starts again
                    // from zero.
                    this.iIntentosEntradaVirtual = 0;
                    throw new Exception("Ha ocurrido un error de concurrencia y se ha sobrepasado el numero de intentos establecido");
                }
            }
            catch (Exception excepcion)
            {
                // Any other error rolls back when a manager exists and is rethrown to the caller.
                if (!Information.IsNothing(mgr))
                    mgr.RollbackTransaction();
                throw excepcion;
            }
            finally
            {
                if (mgr != null) mgr = null;
            }

        }

        /// <summary>
        /// Creates a virtual entry from a supplier order line. Null columns of the row become
        /// defaults: a space for the lot, "" for attributes and characteristics, and 0 for units
        /// and price. The new movement id is written back into the row.
        /// </summary>
        public void CrearEntradaVirtual(int iEmpresaId, PedProveedorDS.ERP_PED_PROV_LINEASRow drPedProveedor, string sCodigoProveedor, string sEjercicio, string sPeriodo, DateTime dtFechaEntrada, string sDestino, string sOrigen, string sDocumento, string sSerie, string sComentarios)
        {

            TransactionMgr mgr = TransactionMgr.ThreadTransactionMgr();

            string sLoteProducto;
            if (!drPedProveedor.IsPPLinea_LoteProductoNull()) sLoteProducto = drPedProveedor.PPLinea_LoteProducto; else sLoteProducto = " ";

            string sAtributo1;
            if (!drPedProveedor.IsPPLinea_Atributo1Null()) sAtributo1 = drPedProveedor.PPLinea_Atributo1; else sAtributo1 = "";

            string sAtributo2;
            if (!drPedProveedor.IsPPLinea_Atributo2Null()) sAtributo2 = drPedProveedor.PPLinea_Atributo2; else sAtributo2 = "";

            string sCaracteristica1;
            if (!drPedProveedor.IsPPLinea_Caracteristica1Null()) sCaracteristica1 = drPedProveedor.PPLinea_Caracteristica1; else sCaracteristica1 = "";

            string sCaracteristica2;
            if (!drPedProveedor.IsPPLinea_Caracteristica2Null()) sCaracteristica2 = drPedProveedor.PPLinea_Caracteristica2; else sCaracteristica2 = "";

            decimal dUnidadesEntrada;
            // Units come from PPLinea_PdteRecibir, while the null test is made on
            // PPLinea_Cantidad.
            if (!drPedProveedor.IsPPLinea_CantidadNull()) dUnidadesEntrada = drPedProveedor.PPLinea_PdteRecibir; else dUnidadesEntrada = 0;

            decimal dPrecioCosteEntrada;
            if (!drPedProveedor.IsPPLinea_PrecioNull()) dPrecioCosteEntrada = drPedProveedor.PPLinea_Precio; else dPrecioCosteEntrada = 0;

            // Applies the line discount only to a positive price; for example, price 20 with
            // PorcDto 15 gives 20 × (1 − 0.15) = 17.
            if (dPrecioCosteEntrada > 0) if (!drPedProveedor.IsPPLinea_PorcDtoNull()) dPrecioCosteEntrada = dPrecioCosteEntrada * (1 - (drPedProveedor.PPLinea_PorcDto / 100));

            // With no expiry date in the row, the default DateTime value is passed on.
            DateTime dtFechaCaducidad = new DateTime();
            if (!drPedProveedor.IsPPLinea_FechaCaducidadNull()) dtFechaCaducidad = drPedProveedor.PPLinea_FechaCaducidad;

            try
            {

                // Creates a missing period before BeginTransaction, through xTranComun, so this
                // insert is not part of the manager's transaction.
                if (CheckEstadoPeriodo(sEjercicio, sPeriodo, iEmpresaId) == enuTipoEstadoPeriodo.enuNoCreado) CrearEstadoPeriodo(sEjercicio, sPeriodo, iEmpresaId);

                mgr.BeginTransaction();

                // Receives the raw quantity and the undiscounted price, but the shown PreEntrada
                // checks only the supplier and warehouse codes.
                enuTipoPreEntrada iPreEntrada = PreEntrada(drPedProveedor.PPLinea_CodArticulo, drPedProveedor.PPLinea_CodAlmacen, drPedProveedor.PPLinea_Cantidad, drPedProveedor.PPLinea_Precio, sCodigoProveedor, sEjercicio, sPeriodo, dtFechaEntrada, sDestino, sOrigen, dtFechaCaducidad, sDocumento, sSerie, sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2, sComentarios);

                if (iPreEntrada == enuTipoPreEntrada.enuPreEntradaCorrecta)
                {


                    // Passes the pending units, 0 and the discounted price, with state enuVirtual
                    // and type enuEntrada.
                    ERP_MOVIMIENTO userEnt = CrearMovimiento(iEmpresaId, enuEstado.enuVirtual, enuTipoMovimiento.enuEntrada, drPedProveedor.PPLinea_CodArticulo, drPedProveedor.PPLinea_CodAlmacen, dUnidadesEntrada, 0, dPrecioCosteEntrada, sEjercicio, sPeriodo, dtFechaEntrada, sDestino, sOrigen, sCodigoProveedor, dtFechaCaducidad, sDocumento, sSerie, sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2, sComentarios, enuOrigenMovimiento.enuOtro);

                    userEnt.Save();
                    // Links the order line to the saved movement; the row itself is not saved
                    // here.
                    drPedProveedor.PPLinea_Movimiento_fk = userEnt.Movimiento_id;


                    //incrementamos movimientos del estado virtual del proveedor
                    CrearAcumuladoEntrada(enuEstado.enuVirtual, sEjercicio, sPeriodo, drPedProveedor.PPLinea_CodArticulo, drPedProveedor.PPLinea_CodAlmacen, userEnt, enuOrigenMovimiento.enuOtro, dtFechaCaducidad);
                    CrearAcumuladoEntrada(enuEstado.enuVirtual, sEjercicio, Funciones.PERIODO_99, drPedProveedor.PPLinea_CodArticulo, drPedProveedor.PPLinea_CodAlmacen, userEnt, enuOrigenMovimiento.enuOtro, dtFechaCaducidad);

                    mgr.CommitTransaction();
                    // Success resets the retry counter, so the next line starts with a full set of
                    // attempts.
                    iIntentosEntradaVirtualPedido = 0;

                    userEnt = null;

                }
                else if (iPreEntrada == enuTipoPreEntrada.enuPreEntradaDatosIncorrectos)
                {
                    // Invalid codes reset the counter and throw. The generic catch below catches
                    // that exception and rethrows it.
                    iIntentosEntradaVirtualPedido = 0;
                    if (!Information.IsNothing(mgr)) mgr.RollbackTransaction();
                    throw new Exception("los datos especificados son incorrectos");
                }



            }
            catch (System.Data.DBConcurrencyException excepcion)
            {
                // The retry reads the same order line row again, so all derived values are rebuilt
                // from it.
                ++this.iIntentosEntradaVirtualPedido;
                if (!Information.IsNothing(mgr)) mgr.RollbackTransaction();

                if (this.iIntentosEntradaVirtualPedido <= Funciones.INTENTO_CONCURRENCIA) CrearEntradaVirtual(iEmpresaId, drPedProveedor, sCodigoProveedor, sEjercicio, sPeriodo, dtFechaEntrada, sDestino, sOrigen, sDocumento, sSerie, sComentarios);
                else
                {
                    this.iIntentosEntradaVirtualPedido = 0;
                    throw new Exception("Ha ocurrido un error de concurrencia y se ha sobrepasado el numero de intentos establecido");
                }

            }

            catch (Exception excepcion)
            {
                if (!Information.IsNothing(mgr)) mgr.RollbackTransaction();
                throw excepcion;
            }

            finally
            {
                if (mgr != null) mgr = null;
            }

        }

    }
}
