/*
 * Records goods receipts in the warehouse. Each public CrearEntradaReal overload turns a supplier
 * delivery-note line, or explicit values, into a saved ERP_MOVIMIENTO entry. It then updates
 * accumulated totals twice, once for the given period and once for PERIODO_99, and calls
 * registro_desglose_stock for the product after commit. Two overloads validate through PreEntrada
 * and build the record through CrearMovimiento, which checks or creates the period state and also
 * builds exit movements; the first overload fills the record itself. All use the thread's
 * TransactionMgr, roll back on exceptions, and on DBConcurrencyException call themselves again
 * while a counter field stays at or below INTENTO_CONCURRENCIA.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;
using MyGeneration.dOOdads;
using TiendaDatos;
using TiendaComun;
using TiendaAlmacen;
using TiendaNexo;

namespace TiendaNegocioAlmacen
{
    public partial class AlmacenClass
    {
        /// <summary>
        /// Builds the entry movement straight from the delivery-note line, with no PreEntrada
        /// validation and no period-state check. The caller supplies the unit cost in
        /// dPrecioCosteEntrada, while the stored amount is computed from the line's own price and
        /// discount. iEmpresaId and enuMov are not read here except to pass them on to the retry
        /// call.
        /// </summary>
        public void CrearEntradaReal(int iEmpresaId, AlmacenClass.enuEstado enuMov, string sSerie, string sEjercicio, string sPeriodo, decimal dPrecioCosteEntrada, AlbaranProvDS.ERP_ALB_PROV_LINEASRow drAlbProveedor, DateTime dtFechaEntrada)
        {

            // The manager comes from the current thread, so the transaction begun below is the one
            // the accumulated-total calls run inside.
            TransactionMgr tMgr = TransactionMgr.ThreadTransactionMgr();
            ERP_MOVIMIENTO ioMovimiento;
            ioMovimiento = new ERP_MOVIMIENTO();
            decimal dImporteEntrada;
            decimal dDescuento;
            decimal dBaseImponible;
            decimal dImporteIVA;

           try
           {
               // AddNew only opens a new row in memory; nothing reaches the database until Save,
               // which runs after BeginTransaction.
               ioMovimiento.AddNew();

               // Optional attributes and characteristics are copied only when the line has them;
               // otherwise the record's fields are left as AddNew created them.
               if(!drAlbProveedor.IsAPLinea_Atributo1Null()) 
                   ioMovimiento.s_Movimiento_atributo1 = drAlbProveedor.APLinea_Atributo1;

               if(!drAlbProveedor.IsAPLinea_Atributo2Null()) 
                   ioMovimiento.s_Movimiento_atributo2 = drAlbProveedor.APLinea_Atributo2;

               if(!drAlbProveedor.IsAPLinea_Caracteristica1Null()) 
                   ioMovimiento.s_Movimiento_caracteristica1 = drAlbProveedor.APLinea_Caracteristica1;

               if(!drAlbProveedor.IsAPLinea_Caracteristica2Null()) 
                   ioMovimiento.s_Movimiento_caracteristica2 = drAlbProveedor.APLinea_Caracteristica2;

               // Warehouse and product codes are read without a null check, so the line must carry
               // both.
               ioMovimiento.s_Movimiento_codAlmacen = drAlbProveedor.APLinea_CodAlmacen;
               ioMovimiento.s_Movimiento_codigoProducto = drAlbProveedor.APLinea_CodArticulo;
               ioMovimiento.s_Movimiento_ejercicio = sEjercicio;
               // The state key is set to the literal 0 here, whereas CrearMovimiento stores the
               // cast of the enuEstado value it is given.
               ioMovimiento.Movimiento_estado_fk = 0;

               // If assigning the entry date throws, the movement is stamped with the current
               // local time and the entry still goes ahead.
               try
               {
                   ioMovimiento.Movimiento_fechaEntrada = dtFechaEntrada; ;
               }
               catch
               {
                   ioMovimiento.Movimiento_fechaEntrada = System.DateTime.Now;
               }

               // The origin is stored as the text of the enum's integer value, the same way
               // CrearMovimiento stores it.
               ioMovimiento.Movimiento_tipoMovimiento = ((int)AlmacenClass.enuOrigenMovimiento.enuCompra).ToString();

               // With neither discount column set, the discount stays zero and the base equals the
               // line price.
               dDescuento = decimal.Zero;

               if (!drAlbProveedor.IsAPLinea_DctoLinealNull())
                   dDescuento = drAlbProveedor.APLinea_DctoLineal;

               // A percentage discount, when present, replaces any linear discount read above.
               // Example: price 10 and PorcDto 20 give a discount of 10 * 20 / 100 = 2.
               if (!drAlbProveedor.IsAPLinea_PorcDtoNull())
                   dDescuento = drAlbProveedor.APLinea_Precio * drAlbProveedor.APLinea_PorcDto / 100;

               dBaseImponible = decimal.Zero;
               // Per-unit base after discount; with the example above, 10 - 2 = 8.
               dBaseImponible = drAlbProveedor.APLinea_Precio - dDescuento;

               dImporteIVA = decimal.Zero;

               if (!drAlbProveedor.IsAPLinea_PorcIVANull())
                   dImporteIVA = dBaseImponible * drAlbProveedor.APLinea_PorcIVA / 100;

               // The stored amount is quantity times the discounted unit base, so 5 units at base
               // 8 give 40. A line with no quantity stores an amount of zero.
               if (!drAlbProveedor.IsAPLinea_CantidadNull())
                   ioMovimiento.Movimiento_importeEntrada = drAlbProveedor.APLinea_Cantidad * dBaseImponible;
               else
               {
                   ioMovimiento.Movimiento_importeEntrada = decimal.Zero;
               }

               // A missing lot is stored as a single space, the same default that CrearMovimiento
               // uses for sLoteProducto.
               if (!drAlbProveedor.IsAPLinea_LoteProductoNull())
                   ioMovimiento.Movimiento_loteProducto = drAlbProveedor.APLinea_LoteProducto;
               else
               {
                   ioMovimiento.Movimiento_loteProducto = " ";
               }

               ioMovimiento.Movimiento_periodo = sPeriodo;
               // The stored unit cost is the caller's value, not the discounted base used for the
               // amount above.
               ioMovimiento.Movimiento_precioCosteEntrada = dPrecioCosteEntrada;
               ioMovimiento.Movimiento_serie = sSerie;
               ioMovimiento.Movimiento_tipo = ((int)AlmacenClass.enuTipoMovimiento.enuEntrada);
               ioMovimiento.Movimiento_unidadEntrada = drAlbProveedor.APLinea_Cantidad;
               // For an entry, the stock effect equals the units received; CrearMovimiento stores
               // the negative count for exits.
               ioMovimiento.Movimiento_UnidadStock = ioMovimiento.Movimiento_unidadEntrada;

               // The transaction starts only after all fields are set, so a failure while filling
               // them never leaves an open transaction.
               tMgr.BeginTransaction();

               // Save must come before the next line, because Movimiento_id only holds the new key
               // once the row is saved.
               ioMovimiento.Save();

               // This links the delivery-note line to its movement. Only the in-memory row is
               // changed; persisting it is left to whoever owns the row.
               drAlbProveedor.APLinea_Movimiento_fk = ioMovimiento.Movimiento_id;

               //almacena los acumulados del periodo y, con la segunda llamada, los acumulados del periodo 99
               CrearAcumuladoEntrada(AlmacenClass.enuEstado.enuReal, sEjercicio, sPeriodo, drAlbProveedor.APLinea_CodArticulo, drAlbProveedor.APLinea_CodAlmacen, ioMovimiento, AlmacenClass.enuOrigenMovimiento.enuCompra, DateTime.MinValue);
               // The second call passes PERIODO_99 instead of sPeriodo, so the same movement also
               // feeds that period's totals; both run inside the one transaction.
               CrearAcumuladoEntrada(AlmacenClass.enuEstado.enuReal, sEjercicio, TiendaComun.Funciones.PERIODO_99, drAlbProveedor.APLinea_CodArticulo, drAlbProveedor.APLinea_CodAlmacen, ioMovimiento, AlmacenClass.enuOrigenMovimiento.enuCompra, DateTime.MinValue);

               // The commit covers the movement and both totals, so a failure in either total call
               // undoes the movement too.
               tMgr.CommitTransaction();

               // This runs after the commit, outside the transaction, so a failure here comes
               // after the movement is already committed.
               TiendaNexo.Funciones.registro_desglose_stock(drAlbProveedor.APLinea_CodArticulo);
           }

           catch (System.Data.DBConcurrencyException DBEx)
           {
               // Counts concurrency failures for this overload across recursive retries.
               this.e = this.e + 1;

               if (!(tMgr == null))
               {
                   tMgr.RollbackTransaction();
               }

               // While the count is within INTENTO_CONCURRENCIA, the whole operation is repeated
               // from scratch with the same arguments, including a new ERP_MOVIMIENTO.
               if (this.e <= TiendaComun.Funciones.INTENTO_CONCURRENCIA)
               {
                   CrearEntradaReal(iEmpresaId, enuMov, sSerie, sEjercicio, sPeriodo, dPrecioCosteEntrada, drAlbProveedor, dtFechaEntrada);
               }

               else
               {
                   // The counter is reset before giving up, so the next call starts counting from
                   // zero.
                   this.e = 0;// reestablezco el valor del contador para la siguiente operación

                   throw new Exception("Ha ocurrido un error de concurrencia y se ha sobrepasado el numero de intentos establecido");
               }

           }


           catch (Exception e)
           {
               // Any other exception rolls back whatever transaction is open and is thrown again
               // to the caller.
               if (!(tMgr == null))
               {
                   tMgr.RollbackTransaction();
               }

               throw e;
           }

		   finally
		   {
			   // Clearing the locals in finally has no effect on the caller; the saved movement
			   // stays reachable through the row's foreign key.
			   ioMovimiento = null;

			   if (tMgr != null)
				   tMgr = null;
		   }
        }

        /// <summary>
        /// Entry from a delivery-note line that goes through PreEntrada and CrearMovimiento. Null
        /// columns are first turned into defaults: a space for the lot, empty strings for
        /// attributes and characteristics, and zero for quantity and price. The validation, the
        /// movement and both totals all run inside one transaction begun before PreEntrada.
        /// </summary>
        public void CrearEntradaReal(int iEmpresaId, AlbaranProvDS.ERP_ALB_PROV_LINEASRow drAlbProveedor, string sCodigoProveedor, string sEjercicio, string sPeriodo, DateTime dtFechaEntrada, string sDestino, string sOrigen, string sDocumento, string sSerie, string sComentarios)
        {
            TransactionMgr tMgr = TransactionMgr .ThreadTransactionMgr ();

            string sLoteProducto;
            string sAtributo1;
            string sAtributo2;
            string sCaracteristica1;
            string sCaracteristica2;
            decimal dUnidadEntradaSalida;
            decimal dPrecioCosteEntrada;
            DateTime dtFecha = DateTime.MinValue;
            ERP_MOVIMIENTO ioMovimiento;

            // These defaults match the ones CrearMovimiento declares for the same parameters.
            if (!drAlbProveedor.IsAPLinea_LoteProductoNull())
                sLoteProducto = drAlbProveedor.APLinea_LoteProducto;
            else
            {
                sLoteProducto = " ";
            }

            if (!drAlbProveedor.IsAPLinea_Atributo1Null())
                sAtributo1 = drAlbProveedor.APLinea_Atributo1;
            else
            {
                sAtributo1 = "";
            }

            if (!drAlbProveedor.IsAPLinea_Atributo2Null())
                sAtributo2 = drAlbProveedor.APLinea_Atributo2;
            else
            {
                sAtributo2 = "";
            }

            if (!drAlbProveedor.IsAPLinea_Caracteristica1Null())
                sCaracteristica1 = drAlbProveedor.APLinea_Caracteristica1;
            else
            {
                sCaracteristica1 = "";
            }

            if (!drAlbProveedor.IsAPLinea_Caracteristica2Null())
                sCaracteristica2 = drAlbProveedor.APLinea_Caracteristica2;
            else
            {
                sCaracteristica2 = "";
            }

            // With no quantity, the movement is created with zero units and therefore a zero
            // amount.
            if (!drAlbProveedor.IsAPLinea_CantidadNull())
                dUnidadEntradaSalida = drAlbProveedor.APLinea_Cantidad;
            else
            {
                dUnidadEntradaSalida = decimal.Zero;
            }

            // The unit cost starts at the list price and is then reduced by the percentage
            // discount.
            if (!drAlbProveedor.IsAPLinea_PrecioNull())
                dPrecioCosteEntrada = drAlbProveedor.APLinea_Precio;
            else
            {
                dPrecioCosteEntrada = decimal.Zero;
            }

            // The discount is applied only to a positive price. Example: price 10 with PorcDto 20
            // gives 10 * (1 - 20 / 100) = 8. A zero price stays zero.
            if (dPrecioCosteEntrada > decimal.Zero)
            {
                if (!drAlbProveedor.IsAPLinea_PorcDtoNull())
                    dPrecioCosteEntrada = dPrecioCosteEntrada * (decimal.One - drAlbProveedor.APLinea_PorcDto / 100);
            }

            // The expiry date stays DateTime.MinValue when the line has none, and that value is
            // passed on to PreEntrada, CrearMovimiento and the totals.
            if (!drAlbProveedor.IsAPLinea_FechaCaducidadNull())
                dtFecha = drAlbProveedor.APLinea_FechaCaducidad;

			try
			{
                // Unlike the first overload, the transaction begins before validation, so
                // PreEntrada's work belongs to the same transaction.
                tMgr.BeginTransaction();

                //método para pre-entrada. 
                AlmacenClass.enuTipoPreEntrada eTipoPreEntrada = PreEntrada(drAlbProveedor.APLinea_CodArticulo, drAlbProveedor.APLinea_CodAlmacen, drAlbProveedor.APLinea_Cantidad, drAlbProveedor.APLinea_Precio, sCodigoProveedor, sEjercicio, sPeriodo, dtFechaEntrada, sDestino, sOrigen, dtFecha, sDocumento, sSerie, sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2, sComentarios);

                // PreEntrada receives the row's raw quantity and price, while CrearMovimiento
                // receives the defaulted quantity and the discounted cost.
                if ((AlmacenClass.enuTipoPreEntrada) eTipoPreEntrada == AlmacenClass.enuTipoPreEntrada.enuPreEntradaCorrecta)
                {
                    //método para crear el movimiento. Este método también comprueba que el estado del periodo es correcto (abierto).
                    ioMovimiento = CrearMovimiento(iEmpresaId, (AlmacenClass.enuEstado)AlmacenClass.enuEstado.enuReal, (AlmacenClass.enuTipoMovimiento)AlmacenClass.enuTipoMovimiento.enuEntrada, drAlbProveedor.APLinea_CodArticulo, drAlbProveedor.APLinea_CodAlmacen, dUnidadEntradaSalida, decimal.Zero, dPrecioCosteEntrada, sEjercicio, sPeriodo, dtFechaEntrada, sDestino, sOrigen, sCodigoProveedor, dtFecha, sDocumento, sSerie, sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2, sComentarios, AlmacenClass.enuOrigenMovimiento.enuCompra);
                    // CrearMovimiento has already saved the record, so this second Save runs on
                    // the same object inside the transaction.
                    ioMovimiento.Save();

                    //guardo el id del movimiento de la entrada en la línea del albarán
                    drAlbProveedor.APLinea_Movimiento_fk = ioMovimiento.Movimiento_id;

                    //almacena los acumulados del periodo
                    CrearAcumuladoEntrada(AlmacenClass.enuEstado.enuReal, sEjercicio, sPeriodo, drAlbProveedor.APLinea_CodArticulo, drAlbProveedor.APLinea_CodAlmacen, ioMovimiento, AlmacenClass.enuOrigenMovimiento.enuCompra, dtFecha);
                    //la misma llamada para almacenar los acumulados en el periodo 99
                    CrearAcumuladoEntrada(AlmacenClass.enuEstado.enuReal, sEjercicio, TiendaComun.Funciones.PERIODO_99, drAlbProveedor.APLinea_CodArticulo, drAlbProveedor.APLinea_CodAlmacen, ioMovimiento, AlmacenClass.enuOrigenMovimiento.enuCompra, dtFecha);

                    tMgr.CommitTransaction();

                    TiendaNexo.Funciones.registro_desglose_stock(drAlbProveedor.APLinea_CodArticulo);

                    // After a successful commit the retry counter is cleared, ready for the next
                    // call.
                    this.g = 0;// reestablezco el valor del contador para la siguiente operación
                }
                else if ((AlmacenClass.enuTipoPreEntrada)eTipoPreEntrada == AlmacenClass.enuTipoPreEntrada.enuPreEntradaDatosIncorrectos)
                {
                    // Invalid data is reported as an exception rather than a return value, after
                    // resetting the counter and rolling back.
                    this.g = 0;// reestablezco el valor del contador para la siguiente operación

                    if (!(tMgr == null))
                    {
                        tMgr.RollbackTransaction();
                    }

                    // This exception is caught by the general handler below, which rolls back
                    // again before throwing it on.
                    throw new Exception("los datos especificados son incorrectos");
                }
               
			}

			catch (System.Data.DBConcurrencyException DBEx)
			{
                // Same retry scheme as the first overload, but with its own counter, so retries of
                // one overload do not use up the count of another.
                this.g = this.g + 1;

                if (!(tMgr == null))
				   tMgr.RollbackTransaction();

                if (this.g <= TiendaComun.Funciones.INTENTO_CONCURRENCIA)
                {
                    // The retry re-reads every value from drAlbProveedor, so changes made to the
                    // row before the retry are picked up.
                    CrearEntradaReal(iEmpresaId, drAlbProveedor, sCodigoProveedor, sEjercicio, sPeriodo, dtFechaEntrada, sDestino, sOrigen, sDocumento, sSerie, sComentarios);
                }
                else
                {
                    this.g = 0;// reestablezco el valor del contador para la siguiente operación

                    throw new Exception("Ha ocurrido un error de concurrencia y se ha sobrepasado el numero de intentos establecido");
                }
			} 


			catch (Exception e)
			{
				// Rolls back and throws the exception again. This includes the invalid-data
				// exception and the exception thrown once the retry limit is passed.
				if (!(tMgr == null))
				   tMgr.RollbackTransaction();

				throw e;
			}

			finally
			{
				ioMovimiento = null;

				if (tMgr != null)
                    tMgr = null;
			}
        }

        //metodos de entradas
        public AlmacenClass.enuTipoEntrada CrearEntradaReal(int iEmpresaId, string sCodigoProducto, string sCodigoAlmacen, decimal dUnidadesEntrada, decimal dPrecioCosteEntrada, string sCodigoProveedor, string sEjercicio, string sPeriodo, DateTime dtFechaEntrada, AlmacenClass.enuOrigenMovimiento eTipoMovimiento,
        [Optional, DefaultParameterValue("")]
	string sDestino,
        [Optional, DefaultParameterValue("")]
	string sOrigen,
        [Optional]
	DateTime dtFechaCaducidad,
        [Optional, DefaultParameterValue("")]
	string sDocumento, 
        [Optional, DefaultParameterValue("")]
	string sSerie,
        [Optional, DefaultParameterValue("")]
	string sLoteProducto,
        [Optional, DefaultParameterValue("")]
	string sAtributo1,
        [Optional, DefaultParameterValue("")]
	string sAtributo2,
        [Optional, DefaultParameterValue("")]
	string sCaracteristica1,
        [Optional, DefaultParameterValue("")]
	string sCaracteristica2,
        [Optional, DefaultParameterValue("")]
	string sComentarios,
        [Optional, DefaultParameterValue(0)]
	ref int iMovimientoId)
        {
            // Entry from explicit values that reports its outcome instead of throwing when
            // validation fails: enuEntradaCorrecta after a commit, enuEntradaIncorrecta when
            // PreEntrada rejects the data. For any other PreEntrada result the return value stays
            // at its default. When the entry succeeds, the new movement id is written to
            // iMovimientoId.
            AlmacenClass.enuTipoEntrada eTipoEntrada = default(AlmacenClass.enuTipoEntrada);
            TransactionMgr tMgr = TransactionMgr.ThreadTransactionMgr();
            try
			{
                ERP_MOVIMIENTO ioMovimiento;

                //método para pre-entrada. 
                AlmacenClass.enuTipoPreEntrada eTipoPreEntrada = PreEntrada(sCodigoProducto, sCodigoAlmacen, dUnidadesEntrada, dPrecioCosteEntrada, sCodigoProveedor, sEjercicio, sPeriodo, dtFechaEntrada, sDestino, sOrigen, dtFechaCaducidad, sDocumento, sSerie, sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2, sComentarios);

                // The movement is created and saved inside CrearMovimiento before BeginTransaction
                // is called on the next line; the transaction covers the second Save and the two
                // total updates.
                if ((AlmacenClass.enuTipoPreEntrada)eTipoPreEntrada == AlmacenClass.enuTipoPreEntrada.enuPreEntradaCorrecta)
                {
                    //método para crear el movimiento. Este método también comprueba que el estado del periodo es correcto (abierto).
                    ioMovimiento = CrearMovimiento(iEmpresaId, (AlmacenClass.enuEstado)AlmacenClass.enuEstado.enuReal, (AlmacenClass.enuTipoMovimiento)AlmacenClass.enuTipoMovimiento.enuEntrada, sCodigoProducto, sCodigoAlmacen, dUnidadesEntrada, decimal.Zero, dPrecioCosteEntrada, sEjercicio, sPeriodo, dtFechaEntrada, sDestino, sOrigen, sCodigoProveedor, dtFechaCaducidad, sDocumento, sSerie, sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2, sComentarios, (AlmacenClass.enuOrigenMovimiento)eTipoMovimiento);

                    tMgr.BeginTransaction();

                    ioMovimiento.Save();

                    // The id goes back through the ref parameter; the caller receives it only when
                    // this branch runs.
                    iMovimientoId = ioMovimiento.Movimiento_id;

                    //almacena los acumulados del periodo
                    CrearAcumuladoEntrada(AlmacenClass.enuEstado.enuReal, sEjercicio, sPeriodo, sCodigoProducto, sCodigoAlmacen, ioMovimiento, (AlmacenClass.enuOrigenMovimiento) eTipoMovimiento, dtFechaCaducidad);
                    
                    //la misma llamada para almacenar los acumulados en el periodo 99
                    CrearAcumuladoEntrada(AlmacenClass.enuEstado.enuReal, sEjercicio, TiendaComun.Funciones.PERIODO_99, sCodigoProducto, sCodigoAlmacen, ioMovimiento, (AlmacenClass.enuOrigenMovimiento) eTipoMovimiento, dtFechaCaducidad);

                    tMgr.CommitTransaction();

                    TiendaNexo.Funciones.registro_desglose_stock(sCodigoProducto);

                    // The counter is reset only when the commit succeeds.
                    this.i = 0;// reestablezco el valor del contador para la siguiente operación

                    eTipoEntrada = AlmacenClass.enuTipoEntrada.enuEntradaCorrecta;
                }
                else if ((AlmacenClass.enuTipoPreEntrada)eTipoPreEntrada == AlmacenClass.enuTipoPreEntrada.enuPreEntradaDatosIncorrectos)
                {
                    if (!(tMgr == null))
                    {
                        tMgr.RollbackTransaction();
                    }

                    // Rejected data produces a return value, not an exception, so callers must
                    // check the result.
                    eTipoEntrada = AlmacenClass.enuTipoEntrada.enuEntradaIncorrecta;
                }
            }


            catch (System.Data.DBConcurrencyException DBEx)
            {
                // Retry counter for this overload, incremented on each concurrency failure.
                this.i = this.i + 1;

                if (!(tMgr == null))
                {
                    tMgr.RollbackTransaction();
                }

                if (this.i <= TiendaComun.Funciones.INTENTO_CONCURRENCIA)
                {
                    // The retry's result becomes this call's result, and the same ref variable
                    // receives the id from the successful attempt.
                    eTipoEntrada = CrearEntradaReal(iEmpresaId, sCodigoProducto, sCodigoAlmacen, dUnidadesEntrada, dPrecioCosteEntrada, sCodigoProveedor, sEjercicio, sPeriodo, dtFechaEntrada, eTipoMovimiento, sDestino, sOrigen, dtFechaCaducidad, sDocumento, sSerie, sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2, sComentarios, ref iMovimientoId);
                }
                else
                {
                    this.i = 0;// reestablezco el valor del contador para la siguiente operación

                    // Once the limit is passed, the counter is reset and the failure is thrown to
                    // the caller instead of being returned as an enum.
                    throw new Exception("Ha ocurrido un error de concurrencia y se ha sobrepasado el numero de intentos establecido");
                }
            }

            catch (Exception e)
            {
                if (!(tMgr == null))
                {
                    tMgr.RollbackTransaction();
                }

                throw e;
            }
			finally
			{
				if (tMgr != null)
					tMgr = null;
			}

            // Reached after success, after rejected data, or after a retry that ended without
            // throwing.
            return eTipoEntrada;
        }

        //Método que crea un movimiento. La entrada al método es el tipo de movimiento.
        ERP_MOVIMIENTO CrearMovimiento(int iEmpresaId, AlmacenClass.enuEstado eEstado, AlmacenClass.enuTipoMovimiento flag, string sCodigoProducto, string sCodigoAlmacen, decimal dUnidadesEntradaSalida, decimal dPrecioVenta, decimal dPrecioCosteEntrada, string sEjercicio, string sPeriodo, DateTime dtFechaEntradaSalida,
            [Optional, DefaultParameterValue("")]
	string sDestino,
        [Optional, DefaultParameterValue("")]
	string sOrigen,
        [Optional, DefaultParameterValue("")]
	string sCodigoProveedor,
        [Optional]
	DateTime dtFechaCaducidad,
		string sDocumento = "",
		string sSerie = "",
        string sLoteProducto = " ",
		string sAtributo1 = "",
		string sAtributo2 = "",
		string sCaracteristica1 = "",
		string sCaracteristica2 = "",
		string sComentarios = "",
        AlmacenClass.enuOrigenMovimiento eTipoMovimiento = AlmacenClass.enuOrigenMovimiento.enuOtro)
        {
			
		// Creates and saves one movement, either an entry or an exit depending on flag, after
		// making sure the period is usable. A period with no state record gets one created as
		// open; a closed period throws. Any other state lets the movement go ahead. Concurrency
		// exceptions are thrown unchanged so the callers' retry handlers can catch them; every
		// other error is wrapped in a new Exception, which the callers' general handlers catch
		// instead.
		try
		{
            //compruebo, mediante la llamada a la función CheckEstadoPeriodo, el estado del período al que se refiere la entrada
            switch (CheckEstadoPeriodo(sEjercicio, sPeriodo, iEmpresaId))
            {
                // The first movement in a period creates its state record as open, so it is never
                // rejected for lacking one.
                case AlmacenClass.enuTipoEstadoPeriodo.enuNoCreado:
                    //creo el estado del periodo
                    CrearEstadoPeriodo(sEjercicio, sPeriodo, iEmpresaId, AlmacenClass.enuTipoEstadoPeriodo.enuAbierto);
                    break;
                case AlmacenClass.enuTipoEstadoPeriodo.enuAbierto:

                    break;
                case AlmacenClass.enuTipoEstadoPeriodo.enuCerrado:
                    // This throw is caught by the general handler below and wrapped, so callers
                    // see it as a failure to create the movement.
                    throw new Exception("No se puede crear un movimiento, puesto que el periodo está cerrado");
                default:

                    break;
            }
			 
            ERP_MOVIMIENTO ioMovimiento = new ERP_MOVIMIENTO();

            ioMovimiento.AddNew();
            ioMovimiento.Movimiento_codigoProducto = sCodigoProducto;
            ioMovimiento.s_Movimiento_atributo1 = sAtributo1;
            ioMovimiento.s_Movimiento_atributo2 = sAtributo2;
            ioMovimiento.s_Movimiento_caracteristica1 = sCaracteristica1;
            ioMovimiento.s_Movimiento_caracteristica2 = sCaracteristica2;
            ioMovimiento.s_Movimiento_tipoMovimiento = ((int)eTipoMovimiento).ToString();
            ioMovimiento.s_Movimiento_codAlmacen = sCodigoAlmacen;
            // The state key is the integer value of eEstado; the callers in this file pass
            // enuReal.
            ioMovimiento.Movimiento_estado_fk = (int)eEstado;
            ioMovimiento.s_Movimiento_documento = sDocumento;
            ioMovimiento.Movimiento_ejercicio = sEjercicio;
            ioMovimiento.Movimiento_periodo = sPeriodo;
            // Only entry and exit are handled; any other flag leaves the type, dates, quantities
            // and amounts unset before Save.
            switch (flag)
            {
                case AlmacenClass.enuTipoMovimiento.enuEntrada:

                    ioMovimiento.Movimiento_tipo = ((int)AlmacenClass.enuTipoMovimiento.enuEntrada);

                    //Asigna los datos comunes del movimiento de entrada a la variable ioMovimiento.
                    ioMovimiento.Movimiento_fechaEntrada = dtFechaEntradaSalida;
                    // The entry amount is units times unit cost; for example, 5 units at 8 give
                    // 40.
                    ioMovimiento.Movimiento_importeEntrada = dUnidadesEntradaSalida * dPrecioCosteEntrada;
                    ioMovimiento.Movimiento_precioCosteEntrada = dPrecioCosteEntrada;
                    ioMovimiento.Movimiento_unidadEntrada = dUnidadesEntradaSalida;
                    ioMovimiento.Movimiento_precioVenta = dPrecioVenta;
                    ioMovimiento.s_Movimiento_codProveedor = sCodigoProveedor;
                    // Entries add their units to stock, so the stock effect equals the units
                    // received.
                    ioMovimiento.Movimiento_UnidadStock = dUnidadesEntradaSalida;  
                    break;

                case AlmacenClass.enuTipoMovimiento.enuSalida:
					
                    ioMovimiento.Movimiento_tipo = ((int)AlmacenClass.enuTipoMovimiento.enuSalida);
                    ioMovimiento.Movimiento_precioVenta = dPrecioVenta;
                    ioMovimiento.Movimiento_fechaSalida = dtFechaEntradaSalida;
                    // The exit amount is units times sale price; for example, 3 units at 12 give
                    // 36.
                    ioMovimiento.Movimiento_importeSalida = dUnidadesEntradaSalida * dPrecioVenta;
					try
					{
                     // The cost of an exit is the average entry price for the same period,
                     // product, warehouse, lot and variant values. If that lookup throws, the cost
                     // is recorded as zero and the exit is still saved.
                     ioMovimiento.Movimiento_precioCosteSalida = GetPrecioMedioEntrada(sEjercicio, sPeriodo, sCodigoProducto, sCodigoAlmacen, sLoteProducto, sAtributo1, sAtributo2, sCaracteristica1, sCaracteristica2);
					}
					catch
					{
						ioMovimiento.Movimiento_precioCosteSalida = decimal.Zero;
					}
                    // Exit units are stored as text through the VB Conversions helper.
                    ioMovimiento.s_Movimiento_unidadSalida = Conversions.ToString(dUnidadesEntradaSalida);
                    // Exits reduce stock, so 3 units sold give a stock effect of -3.
                    ioMovimiento.Movimiento_UnidadStock = dUnidadesEntradaSalida * -1;
                    ioMovimiento.s_Movimiento_codProveedor = "";
                    
                    break;
            }

            ioMovimiento.s_Movimiento_origen = sOrigen;
            ioMovimiento.s_Movimiento_destino = sDestino;
            ioMovimiento.Movimiento_serie = sSerie;
            ioMovimiento.s_Movimiento_comentario = sComentarios;

            // Saving here means callers receive a record that already has its id; the entry
            // overloads still call Save on it again.
            ioMovimiento.Save();

            return ioMovimiento;
        }

        catch (System.Data.DBConcurrencyException DBEx)
        {
            // Thrown unchanged so that the DBConcurrencyException handlers in the CrearEntradaReal
            // overloads see the original type and can retry.
            throw DBEx;
        } 

        catch (Exception e)
        {
            // The full text of the inner exception, stack trace included, is put into the new
            // message; the inner exception is not attached.
            throw new Exception("No es posible crear el movimiento en el almacen: " + e.ToString());
        }
        }
    }
}
