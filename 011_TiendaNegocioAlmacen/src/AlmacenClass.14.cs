/*
 * Keeps a product's combined accumulator row (warehouse code "-1") in ERP_ACUMULADO in step with
 * the per-warehouse rows, and looks up the latest real entry or exit movement in ERP_MOVIMIENTO
 * for a product, warehouse and lot. crearAcumuladoAlmacenUnificado first reads ERP_ESTADO_PERIODO
 * and may add an open period row. It then sums every other warehouse's accumulator for the same
 * product, period and year on a new connection and writes those sums into the "-1" row, loading
 * that row or creating it. The two getUltimoMovimiento methods build a TOP 1 query ordered by date
 * descending and pass the values they find back through ref parameters, leaving them untouched
 * when nothing matches. The enums name the numeric codes for movement type, state and origin, for
 * period state, and for the outcome of entries and exits.
 */
using System;
using System.Data;
using TiendaComun;
using TiendaDatos;
using TiendaAlmacen;
using System.Data.SqlClient;
using EstadoPeriodoDSTableAdapters = TiendaDatos.EstadoPeriodoDSTableAdapters;

namespace TiendaNegocioAlmacen
{
    public partial class AlmacenClass
    {
        #region Enums

        /// <summary>
        /// Outcome codes for an exit operation: 1 is the correct outcome and 2 the incorrect one.
        /// </summary>
        public enum enuTipoSalida
        {
            enuSalidaCorrecta = 1,
            enuSalidaIncorrecta = 2,
        }

        /// <summary>
        /// Outcome codes for an entry, numbered like enuTipoSalida: 1 is correct and 2 is
        /// incorrect.
        /// </summary>
        public enum enuTipoEntrada
        {
            enuEntradaCorrecta = 1,
            enuEntradaIncorrecta = 2,
        }

        /// <summary>
        /// Origin codes for a movement. The first nine members hold the distinct values 0 to 8, and
        /// every later member is set equal to one of them. Parsing an alias name therefore yields
        /// the base code, and a comparison by value cannot tell an alias from its base. Because
        /// several names share one value, Enum.ToString on such a value is not guaranteed to return
        /// the enu-prefixed name.
        /// </summary>
        public enum enuOrigenMovimiento
        {
            enuOtro = 0,
            enuCompra = 1,
            enuVenta = 2,
            enuTraspaso = 3,
            enuEntrada = 4,
            enuSalida = 5,
            enuPedidoInternoEntrada = 6,
            enuPedidoInternoSalida = 7,
            enuCargo = 8,

            // The other names the callers give the same origins.
            Erp = enuOtro, SistemaStock = enuOtro, Model2000 = enuOtro, Inmovilizado = enuOtro, Despiece = enuOtro,
            Fabricacion = enuOtro, OrdenFabricacion = enuOtro, OrdenProduccionMaterial = enuOtro, ORIGEN_MVTO_FABRICACION = enuOtro,
            RegularizacionInventario = enuOtro, Regularización = enuOtro, Regularizacion_Material = enuOtro, RelacionadoAcumulado = enuOtro,
            /// <summary>
            /// AlbaranEntrada is the only alias that resolves to enuCompra (1).
            /// </summary>
            AlbaranEntrada = enuCompra,
            VENTA = enuVenta, VENTAS = enuVenta, Venta = enuVenta, VentaCliente = enuVenta, VENTATPV = enuVenta, Albaran = enuVenta,
            AlbaranCliente = enuVenta, AlbaranClienteFactura = enuVenta, Albaran_de_Cliente = enuVenta, Albaran_de_cliente = enuVenta,
            albaran_cliente = enuVenta, albaran_cliente_retal = enuVenta, ALBARAN_CLIENTE_PRODUCTOS = enuVenta, AlbaranSalida = enuVenta,
            ConftasAlmacen = enuVenta, Entrega_cliente = enuVenta,
            Traspaso = enuTraspaso, TraspasoAlmacenes = enuTraspaso,
            Entrada = enuEntrada, EntradaAlmacen = enuEntrada, EntradaInventario = enuEntrada, RegularizacionEntrada = enuEntrada,
            MvtoEntrada = enuEntrada, serviciocontratadoentrada = enuEntrada,
            Salida = enuSalida, SALIDA = enuSalida, SalidaInventario = enuSalida, SalidaFabricacion = enuSalida, RegularizacionSalida = enuSalida,
            RegularizacionInventarioSalida = enuSalida, RelacionadoSalida = enuSalida, OrigenServicioSalida = enuSalida,
            ServiciosSalida = enuSalida, Entrega_Material = enuSalida,
            /// <summary>
            /// PETICIONES resolves to internal-order entry (6), while Peticion and
            /// PETICIONES_SALIDA resolve to internal-order exit (7), so the singular and plural
            /// spellings do not share a code.
            /// </summary>
            PETICIONES = enuPedidoInternoEntrada, Peticion = enuPedidoInternoSalida, PETICIONES_SALIDA = enuPedidoInternoSalida,
            Obra = enuCargo, Obras = enuCargo, ObrasCargo = enuCargo, ObrasMateriales = enuCargo, ObrasCargoMateriales = enuCargo,
            OrigenServicio = enuCargo, Servicios = enuCargo, serviciocontratado = enuCargo,
        }

        /// <summary>
        /// Movement state. enuAfectoStock is an alias of enuReal, both 0, and 0 is the
        /// movimiento_estado_fk value that the last-movement queries below filter on.
        /// </summary>
        public enum enuEstado {
            enuReal = 0,
            enuVirtual = 1,
            enuAfectoStock = enuReal
        }

        /// <summary>
        /// movimiento_tipo codes. The entry query below uses the literal 1 and the exit query uses
        /// the literal 2, which match these two members.
        /// </summary>
        public enum enuTipoMovimiento
        {
            enuEntrada = 1,
            enuSalida = 2,
        }

        /// <summary>
        /// Outcome of a pre-check before an exit. Here 0 means correct, while enuTipoSalida uses 1
        /// for correct, so values from the two enums cannot be compared directly.
        /// </summary>
        public enum enuTipoPreSalida
        {
            enuPreSalidaCorrecta = 0,
            enuPreSalidaDatosIncorrectos = 1,
            enuUdsInsuficientes = 2,
            enuUdsPdtoPedido = 3,
        }

        /// <summary>
        /// Outcome of a pre-check before an entry, following the same numbering as
        /// enuTipoPreSalida: 0 is correct and 1 means bad data.
        /// </summary>
        public enum enuTipoPreEntrada
        {
            enuPreEntradaCorrecta = 0,
            enuPreEntradaDatosIncorrectos = 1,
        }


        /// <summary>
        /// Period state codes stored in EstadoPeriodo_Estado. enuNoCreado is -1.
        /// crearAcumuladoAlmacenUnificado writes enuAbierto (1) when it inserts a period row.
        /// </summary>
        public enum enuTipoEstadoPeriodo
        {
            enuNoCreado = -1,
            enuAbierto = 1,
            enuCerrado = 2,
        }
        #endregion



        #region Funciones


        #region Acumulados


        /// <summary>
        /// Rebuilds the "-1" accumulator row of one product for one period and year from the sum of
        /// all other warehouse rows. The result is a boxed bool. Failures are thrown rather than
        /// returned as false.
        /// </summary>
        public object crearAcumuladoAlmacenUnificado(string sCodigoProducto,string sPeriodo, string sEjercicio)
        {
            //creamos acumulado real(ubicación real),
            ERP_ACUMULADO ERP_AcumuladoME = new ERP_ACUMULADO();
            // The return statement is only reached after Save succeeds, and every failure leaves
            // the method by throwing, so this value is returned only after being set to true.
            Boolean bReturn = false;


            try
            {
                
                #region Completamos el DS


                //recupero los atributos y construimos el objeto where
                ERP_AcumuladoME.Where.Acumulado_codAlmacen.Value = "-1";
                // The Where clause picks out the unified row: warehouse "-1" plus product, year
                // and period. Query.Load uses it later to decide between updating the row and
                // creating it.
                ERP_AcumuladoME.Where.Acumulado_codAlmacen.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

                ERP_AcumuladoME.Where.Acumulado_CodProducto.Value = sCodigoProducto;
                ERP_AcumuladoME.Where.Acumulado_CodProducto.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

                ERP_AcumuladoME.Where.Acumulado_ejercicio.Value = sEjercicio;
                ERP_AcumuladoME.Where.Acumulado_ejercicio.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

                ERP_AcumuladoME.Where.Acumulado_periodo.Value = sPeriodo;
                ERP_AcumuladoME.Where.Acumulado_periodo.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                
                //comprobamos que exista periodo y ejercicio
                EstadoPeriodoDS ds = new EstadoPeriodoDS();
                // A separate dataset, dsPeriodo, holds the row to insert, so the table filled from
                // the database in ds is not changed.
                EstadoPeriodoDS dsPeriodo = new EstadoPeriodoDS();
                EstadoPeriodoDSTableAdapters.EstadoPeriodoDA adapter = new EstadoPeriodoDSTableAdapters.EstadoPeriodoDA();
                // The company code from EmpresaData.Empresa limits the period lookup and is stored
                // in any period row created here.
                int sCodEmpFK = EmpresaData.Empresa;
                //Verificamos que exista el periodo y ejercicio
                
                if (!Microsoft.VisualBasic.Information.IsNothing(this.xTranComun))
                    adapter._estableceTransaccionAdapter(xTranComun);
                // FillByEjercicioPeriodo loads the period rows for this company, period and year
                // into ds.ERP_ESTADO_PERIODO and returns how many it loaded.
                if (adapter.FillByEjercicioPeriodo(ds.ERP_ESTADO_PERIODO, sCodEmpFK, sPeriodo, sEjercicio) != 0)
                {
                    if (ds.ERP_ESTADO_PERIODO.Count == 0)
                    {
                        //estado
                        EstadoPeriodoDS.ERP_ESTADO_PERIODORow drNueva = dsPeriodo.ERP_ESTADO_PERIODO.NewERP_ESTADO_PERIODORow();
                        drNueva.EstadoPeriodo_Ejercicio = sEjercicio;
                        drNueva.EstadoPeriodo_empresa_fk = sCodEmpFK;
                        // A period created here always starts as enuAbierto (1).
                        drNueva.EstadoPeriodo_Estado = (int)enuTipoEstadoPeriodo.enuAbierto;
                        drNueva.EstadoPeriodo_Periodo = sPeriodo;
                        dsPeriodo.ERP_ESTADO_PERIODO.AddERP_ESTADO_PERIODORow(drNueva);
                        // Update sends the added row through the same adapter, so it joins
                        // xTranComun when that transaction was set above.
                        adapter.Update(dsPeriodo.ERP_ESTADO_PERIODO);

                    }
                }

                



                #endregion

                //comprobamos que exista el acumulado antes de añadir nada de lo contrario lo creamos

                //comprobamos que si existe se actualiza
                SqlConnection xGuardar = new SqlConnection(EmpresaData.CadenaConexion);
                // The sum query runs on its own newly opened connection, built from
                // EmpresaData.CadenaConexion, and not on xTranComun.
                xGuardar.Open();
                SqlCommand xCommand = new SqlCommand("", xGuardar);

                //recuperamos todos los totales del almacen,producto y lote para saber de que cantidad se trata
                xCommand.CommandText = "SELECT     SUM(acumulado_totalEntrada) AS acumulado_totalEntrada, SUM(acumulado_importeEntrada) AS acumulado_importeEntrada, SUM(acumulado_totalSalida) AS acumulado_totalSalida, " +
                                                "SUM(acumulado_importeSalida) AS acumulado_importeSalida, MAX(acumulado_fechaUltEntrada) AS acumulado_fechaUltEntrada, " +
                                                "MAX(acumulado_fechaUltSalida) AS acumulado_fechaUltSalida, SUM(acumulado_stockReal) AS acumulado_stockReal, SUM(acumulado_totalCompras) " +
                                                "AS acumulado_totalCompras, SUM(acumulado_importeCompras) AS acumulado_importeCompras, SUM(acumulado_totalVentas) AS acumulado_totalVentas, " +
                                                "SUM(acumulado_importeVentas) AS acumulado_importeVentas, SUM(acumulado_StockVirtual) AS acumulado_StockVirtual " +
                                                "FROM ERP_ACUMULADO ";
                // Excluding warehouse "-1" keeps the unified row out of its own total, and all
                // lots of each warehouse are added together. Example: warehouses A and B with
                // stockReal 5 and 7 give a stockReal of 12.
                xCommand.CommandText += " WHERE (acumulado_codAlmacen <> '-1') AND (acumulado_periodo = @periodo) AND (acumulado_ejercicio = @ejercicio) AND (acumulado_CodProducto = @codProducto)";
                // A null argument becomes an empty string, so a null code matches only rows stored
                // with an empty value.
                xCommand.Parameters.AddWithValue("@periodo", sPeriodo ?? "");
                xCommand.Parameters.AddWithValue("@ejercicio", sEjercicio ?? "");
                xCommand.Parameters.AddWithValue("@codProducto", sCodigoProducto ?? "");
                
                SqlDataReader xReader = xCommand.ExecuteReader();

                // An aggregate query without GROUP BY returns one row even when no rows match,
                // with NULL in every column. Read succeeds in that case, and the NULL checks below
                // turn the empty result into zeros.
                if (xReader.Read())
                {
                    // Load runs the Where built above with its conditions joined by AND. True
                    // means the unified row exists and its fields are overwritten; false leads to
                    // the creation branch.
                    if (ERP_AcumuladoME.Query.Load("AND"))
                    {
                        // Each total is replaced by the fresh sum rather than added to, and a NULL
                        // sum is stored as 0.
                        if (Microsoft.VisualBasic.Information.VarType(xReader[0]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_totalEntrada = Convert.ToDecimal(xReader[0]);
                        else
                            ERP_AcumuladoME.Acumulado_totalEntrada = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[1]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_importeEntrada = Convert.ToDecimal(xReader[1]);
                        else
                            ERP_AcumuladoME.Acumulado_importeEntrada = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[2]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_totalSalida = Convert.ToDecimal(xReader[2]);
                        else
                            ERP_AcumuladoME.Acumulado_totalSalida = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[3]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_importeSalida = Convert.ToDecimal(xReader[3]);
                        else
                            ERP_AcumuladoME.Acumulado_importeSalida = 0;
                        // The last-movement dates are assigned only when MAX returned a value, so
                        // with no source rows an existing row keeps its earlier dates.
                        if (Microsoft.VisualBasic.Information.VarType(xReader[4]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_fechaUltEntrada = Convert.ToDateTime(xReader[4]);
                        if (Microsoft.VisualBasic.Information.VarType(xReader[5]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_fechaUltSalida = Convert.ToDateTime(xReader[5]);
                        if (Microsoft.VisualBasic.Information.VarType(xReader[6]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_stockReal = Convert.ToDecimal(xReader[6]);
                        else
                            ERP_AcumuladoME.Acumulado_stockReal = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[7]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_totalCompras = Convert.ToDecimal(xReader[7]);
                        else
                            ERP_AcumuladoME.Acumulado_totalCompras = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[8]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_importeCompras = Convert.ToDecimal(xReader[8]);
                        else
                            ERP_AcumuladoME.Acumulado_importeCompras = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[9]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_totalVentas = Convert.ToDecimal(xReader[9]);
                        else
                            ERP_AcumuladoME.Acumulado_totalVentas = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[10]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_importeVentas = Convert.ToDecimal(xReader[10]);
                        else
                            ERP_AcumuladoME.Acumulado_importeVentas = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[11]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_StockVirtual = Convert.ToDecimal(xReader[11]);
                        else
                            ERP_AcumuladoME.Acumulado_StockVirtual = 0;

                        // Each average price is the amount divided by the quantity, and it is
                        // skipped when the quantity is 0 to avoid dividing by zero. In that case
                        // an existing row keeps its old average. Example: importeEntrada 150 over
                        // totalEntrada 12 gives 12.5.
                        if (ERP_AcumuladoME.Acumulado_totalEntrada != 0)
                            ERP_AcumuladoME.Acumulado_precioMedioEntrada = ERP_AcumuladoME.Acumulado_importeEntrada / ERP_AcumuladoME.Acumulado_totalEntrada;
                        if (ERP_AcumuladoME.Acumulado_totalCompras != 0)
                            ERP_AcumuladoME.Acumulado_pmcp = ERP_AcumuladoME.Acumulado_importeCompras / ERP_AcumuladoME.Acumulado_totalCompras;
                        if (ERP_AcumuladoME.Acumulado_totalVentas != 0)
                            ERP_AcumuladoME.Acumulado_pmvp = ERP_AcumuladoME.Acumulado_importeVentas / ERP_AcumuladoME.Acumulado_totalVentas;
                    }
                    else
                    {
                        #region Creacion
                        //datos clave que se guardan al inicio y que luego no se modificaran
                        ERP_AcumuladoME = new ERP_ACUMULADO();
                        // AddNew starts a row on a fresh object. The key fields set next repeat
                        // the values the Where used, so a later call finds and updates this row.
                        ERP_AcumuladoME.AddNew();
                        ERP_AcumuladoME.Acumulado_codAlmacen = "-1";
                        ERP_AcumuladoME.Acumulado_CodProducto = sCodigoProducto;
                        ERP_AcumuladoME.Acumulado_ejercicio = sEjercicio;
                        ERP_AcumuladoME.Acumulado_periodo = sPeriodo;
                        //sumamos
                        ERP_AcumuladoME.Acumulado_lote = " ";
                        // The same NULL-to-zero rule as in the update branch fills the totals of
                        // the new row.
                        if (Microsoft.VisualBasic.Information.VarType(xReader[0]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_totalEntrada = Convert.ToDecimal(xReader[0]);
                        else
                            ERP_AcumuladoME.Acumulado_totalEntrada = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[1]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_importeEntrada = Convert.ToDecimal(xReader[1]);
                        else
                            ERP_AcumuladoME.Acumulado_importeEntrada = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[2]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_totalSalida = Convert.ToDecimal(xReader[2]);
                        else
                            ERP_AcumuladoME.Acumulado_totalSalida = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[3]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_importeSalida = Convert.ToDecimal(xReader[3]);
                        else
                            ERP_AcumuladoME.Acumulado_importeSalida = 0;
                        // On a new row the dates remain unset when no source row has one.
                        if (Microsoft.VisualBasic.Information.VarType(xReader[4]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_fechaUltEntrada = Convert.ToDateTime(xReader[4]);
                        if (Microsoft.VisualBasic.Information.VarType(xReader[5]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_fechaUltSalida = Convert.ToDateTime(xReader[5]);
                        if (Microsoft.VisualBasic.Information.VarType(xReader[6]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_stockReal = Convert.ToDecimal(xReader[6]);
                        else
                            ERP_AcumuladoME.Acumulado_stockReal = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[7]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_totalCompras = Convert.ToDecimal(xReader[7]);
                        else
                            ERP_AcumuladoME.Acumulado_totalCompras = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[8]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_importeCompras = Convert.ToDecimal(xReader[8]);
                        else
                            ERP_AcumuladoME.Acumulado_importeCompras = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[9]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_totalVentas = Convert.ToDecimal(xReader[9]);
                        else
                            ERP_AcumuladoME.Acumulado_totalVentas = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[10]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_importeVentas = Convert.ToDecimal(xReader[10]);
                        else
                            ERP_AcumuladoME.Acumulado_importeVentas = 0;
                        if (Microsoft.VisualBasic.Information.VarType(xReader[11]) != Microsoft.VisualBasic.VariantType.Null)
                            ERP_AcumuladoME.Acumulado_StockVirtual = Convert.ToDecimal(xReader[11]);
                        else
                            ERP_AcumuladoME.Acumulado_StockVirtual = 0;

                        // On a new row whose quantity is 0 the matching average field is left
                        // unset.
                        if (ERP_AcumuladoME.Acumulado_totalEntrada != 0)
                            ERP_AcumuladoME.Acumulado_precioMedioEntrada = ERP_AcumuladoME.Acumulado_importeEntrada / ERP_AcumuladoME.Acumulado_totalEntrada;
                        if (ERP_AcumuladoME.Acumulado_totalCompras != 0)
                            ERP_AcumuladoME.Acumulado_pmcp = ERP_AcumuladoME.Acumulado_importeCompras / ERP_AcumuladoME.Acumulado_totalCompras;
                        if (ERP_AcumuladoME.Acumulado_totalVentas != 0)
                            ERP_AcumuladoME.Acumulado_pmvp = ERP_AcumuladoME.Acumulado_importeVentas / ERP_AcumuladoME.Acumulado_totalVentas;
                        #endregion
                    }

                }

                // statusRecalculo is set to true on the row before saving, whether it was updated
                // or newly created.
                ERP_AcumuladoME.Acumulado_statusRecalculo = true;
                // Save writes either the update or the insert, depending on which branch ran.
                ERP_AcumuladoME.Save();



                bReturn = true;
            }
            catch (DBConcurrencyException AddNewEx) {
                // A concurrency exception passes through as it is, so a caller can still recognise
                // a conflicting change.
                throw (AddNewEx);
            }
            catch (Exception exc)
            {
                // Every other error is raised as a new Exception with a fixed message and no inner
                // exception.
                throw new Exception("Error al crear el acumulado");
            }
            return bReturn;
        }

        #endregion




        #region Ultimo precio entrada/salida
        /// <summary>
        /// Returns the date, cost price and supplier code of the newest real entry movement (type
        /// 1, state 0) for a product, year, warehouse and lot, optionally limited to a period. The
        /// values come back through the ref parameters.
        /// </summary>
        public void getUltimoMovimientoEntrada(string sEjercicio, string sPeriodo, string sCodigoProducto, string sCodigoAlmacen, string sLote, ref System.DateTime dtFechaUltEntrada, ref decimal dPrecioUltEntrada, ref string sCodProveedor, string sAtributo1 = "", string sAtributo2 = "", string sCaracteristica1 = "", string sCaracteristica2 = "", System.DateTime dtFechaCaducidad = new System.DateTime())
        {
            string strQuery = "SELECT   top 1  movimiento_codigoProducto, movimiento_fechaEntrada,  movimiento_precioCosteEntrada, movimiento_codProveedor " +
                            " FROM ERP_MOVIMIENTO " +
                            " WHERE     (movimiento_codigoProducto = @codProducto) AND (movimiento_ejercicio = @ejercicio) and movimiento_loteproducto ";
            // A null or empty lot is matched with IS NULL, so rows storing an empty lot string are
            // not found. Any other lot is compared with @lote.
            if ((string.IsNullOrEmpty(sLote)))
                strQuery += " is null ";
            else
            {
                strQuery += " = @lote ";

            }
            // Without a period the search covers the whole year. With a period it is limited to
            // that period.
            if ((string.IsNullOrEmpty(sPeriodo)))
            {
            }
            else
            {
                strQuery += " AND (movimiento_periodo = @periodo)";
            }
            strQuery += " and movimiento_codalmacen = @codAlmacen";
            // The literals 1 and 0 equal enuTipoMovimiento.enuEntrada and enuEstado.enuReal.
            strQuery += " AND (movimiento_tipo = 1) AND movimiento_estado_fk = 0 ";

            // Sorting by newest entry date makes TOP 1 the latest entry. When two rows share that
            // date, the row returned is not fixed.
            strQuery += " ORDER BY movimiento_fechaEntrada DESC";

            SqlConnection xGuardar = new SqlConnection(EmpresaData.CadenaConexion);
            // The connection is opened before the try, so a connection failure is thrown to the
            // caller instead of resetting the outputs.
            xGuardar.Open();
            DataSet ds = new DataSet();

            SqlCommand xCommand = new SqlCommand("", xGuardar)
            {
                CommandText = strQuery
            };
            xCommand.Parameters.AddWithValue("@codProducto", sCodigoProducto ?? "");
            xCommand.Parameters.AddWithValue("@ejercicio", sEjercicio ?? "");
            // All five parameters are added on every call. When sLote or sPeriodo is empty the
            // query text does not mention @lote or @periodo, and SQL Server ignores the unused
            // parameter.
            xCommand.Parameters.AddWithValue("@lote", sLote ?? "");
            xCommand.Parameters.AddWithValue("@periodo", sPeriodo ?? "");
            xCommand.Parameters.AddWithValue("@codAlmacen", sCodigoAlmacen ?? "");
            SqlDataAdapter adapter = new SqlDataAdapter(xCommand);
            try
            {
                // Fill returns the number of rows loaded. When it is 0, the ref arguments keep
                // whatever the caller passed in. Columns are read by position: 1 is the date, 2
                // the cost price and 3 the supplier. Column 0, the product code, is not read.
                if (adapter.Fill(ds) > 0)
                {
                    dtFechaUltEntrada = Convert.ToDateTime(ds.Tables[0].Rows[0][1]);
                    dPrecioUltEntrada = Convert.ToDecimal(ds.Tables[0].Rows[0][2]);
                    // Convert.ToString turns a NULL supplier value into an empty string.
                    sCodProveedor = Convert.ToString(ds.Tables[0].Rows[0][3]);
                }
            }
            catch (Exception exc)
            {
                // Any error, including a NULL date or price that Convert cannot change to a value,
                // resets all three outputs to DateTime.MinValue, 0 and an empty string.
                dtFechaUltEntrada = DateTime.MinValue;
                dPrecioUltEntrada = 0;
                sCodProveedor = "";
            }


        }

        /// <summary>
        /// The exit counterpart of getUltimoMovimientoEntrada. It returns the date and sale price
        /// of the newest real exit movement (type 2, state 0) and has no supplier output.
        /// </summary>
        public void getUltimoMovimientoSalida(string sEjercicio, string sPeriodo, string sCodigoProducto, string sCodigoAlmacen, string sLote, ref System.DateTime dtFechaUltSalida, ref decimal dPrecioUltSalida, string sAtributo1 = "", string sAtributo2 = "", string sCaracteristica1 = "", string sCaracteristica2 = "", System.DateTime dtFechaCaducidad = new System.DateTime())
        {
            string strQuery = "SELECT   top 1  movimiento_codigoProducto, movimiento_fechaSalida, movimiento_precioVenta " +
                            " FROM ERP_MOVIMIENTO " +
                            " WHERE     (movimiento_codigoProducto = @codProducto) AND (movimiento_ejercicio = @ejercicio) and movimiento_loteproducto ";
            // The lot rule matches the entry query: a null or empty lot matches only NULL lots.
            if ((string.IsNullOrEmpty(sLote)))
                strQuery += " is null ";
            else
            {
                strQuery += " = @lote ";

            }
            // Without a period the whole year is searched. With a period only that period is
            // searched.
            if ((string.IsNullOrEmpty(sPeriodo)))
            {
            }
            else
            {
                strQuery += " AND (movimiento_periodo = @periodo)";
            }
            strQuery += " and movimiento_codalmacen = @codAlmacen";
            // The literals 2 and 0 equal enuTipoMovimiento.enuSalida and enuEstado.enuReal.
            strQuery += " AND (movimiento_tipo = 2) AND movimiento_estado_fk = 0 ";

            // Sorting by newest exit date makes TOP 1 the latest exit.
            strQuery += " ORDER BY movimiento_fechaSalida DESC";

            SqlConnection xGuardar = new SqlConnection(EmpresaData.CadenaConexion);
            // Opening the connection outside the try lets a connection error reach the caller.
            xGuardar.Open();
            DataSet ds = new DataSet();

            SqlCommand xCommand = new SqlCommand("", xGuardar)
            {
                CommandText = strQuery
            };
            xCommand.Parameters.AddWithValue("@codProducto", sCodigoProducto ?? "");
            xCommand.Parameters.AddWithValue("@ejercicio", sEjercicio ?? "");
            xCommand.Parameters.AddWithValue("@lote", sLote ?? "");
            xCommand.Parameters.AddWithValue("@periodo", sPeriodo ?? "");
            xCommand.Parameters.AddWithValue("@codAlmacen", sCodigoAlmacen ?? "");
            SqlDataAdapter adapter = new SqlDataAdapter(xCommand);
            try
            {
                // With no rows the ref arguments stay as the caller passed them. Otherwise column
                // 1 gives the exit date and column 2 the sale price.
                if (adapter.Fill(ds) > 0)
                {
                    dtFechaUltSalida = Convert.ToDateTime(ds.Tables[0].Rows[0][1]);
                    dPrecioUltSalida = Convert.ToDecimal(ds.Tables[0].Rows[0][2]);
                }
            }
            catch (Exception exc)
            {
                // Any error, such as a NULL date or price, resets both outputs to
                // DateTime.MinValue and 0.
                dtFechaUltSalida = DateTime.MinValue;
                dPrecioUltSalida = 0;
            }

        }
        #endregion



        #endregion
    }
}
