/*
 * Keeps per-company document counters in the ERP_CONTADOR table, keyed by document type, series
 * and fiscal year. The numbering methods load the matching counter row with FillByTipoDocumento,
 * skip past numbers already used by existing documents (checked by ExisteNumeroDocumento against
 * the delivery note, invoice and quote tables), store the chosen number plus one and save it with
 * Update. If the save throws, they call themselves again. The preview and read methods compute or
 * return a value without saving. EstablecerTransaccion and _xTranContador let these queries run
 * inside a caller's SqlTransaction.
 */
using System.Data;
using System.Data.SqlClient;
using TiendaComun;

namespace TiendaDatos.ContadorDSTableAdapters {
    public class ContadorDA : ContadorDSTableAdapters.ERP_CONTADORTableAdapter {

        /// <summary>
        /// When not null, ExisteNumeroDocumento passes this transaction to each document adapter it
        /// creates, so the existence checks run inside it. EstablecerTransaccion does not assign
        /// this field, so callers must set it themselves.
        /// </summary>
        public SqlTransaction _xTranContador = null;

        public ContadorDA() {
            // The connection string comes from ConfigSQL.Comun when the adapter is built, so it is
            // in place before any fill or update.
            this.Connection.ConnectionString = ConfigSQL.Comun;
        }

        /// <summary>
        /// Permite establecer la transacción sql que se quiere para que todo el Adapter Manager maneje
        /// </summary>
        public void EstablecerTransaccion(SqlTransaction trans) {
            _estableceTransaccionAdapter(trans);

            // Each non-null command in CommandCollection is also given the transaction, so the
            // custom Fill queries join it too. Null slots are skipped to avoid a
            // NullReferenceException.
            foreach (SqlCommand c in CommandCollection) {
                if(c != null)
                    c.Transaction = trans;
            }
        }

        /// <summary>
        /// Fills the caller's dataset with every counter row of the company.
        /// </summary>
        public void ObtenerContadores(ContadorDS contadores, int iEmpresaId) {
            this.FillByEmpresa(contadores.ERP_CONTADOR, iEmpresaId);
        }

        public void CargarContador(ContadorDS contador, int iContadorId) {
            this.FillById(contador.ERP_CONTADOR, iContadorId);
        }

        /// <summary>
        /// Returns a document number to use and advances the stored counter past it. For example,
        /// if the stored value is 10 and documents 10 and 11 already exist, it returns 12 and
        /// stores 13.
        /// </summary>
        public int SiguienteNumero (Enumerados.TipoContador tipoDocumento , string sEjercicio, string sSerie, int iEmpresaId) {
            int iSiguienteNumero = 1;

            ContadorDS xContadorDs= new ContadorDS();

            this.FillByTipoDocumento(xContadorDs.ERP_CONTADOR, (int)tipoDocumento, iEmpresaId, sSerie, sEjercicio);
            if (xContadorDs.ERP_CONTADOR.Count > 0) {
                ContadorDS.ERP_CONTADORRow fila = xContadorDs.ERP_CONTADOR[0];
                iSiguienteNumero = fila.contdocum_numero;
                
                // The probe uses the row's own type, series and year, which match the query
                // parameters. The company is not passed, so the existence check does not filter by
                // company.
                while (ExisteNumeroDocumento((Enumerados.TipoContador)fila.contdocum_tipo, fila.contdocum_serie, fila.contdocum_ejercicio, iSiguienteNumero)) {
                    iSiguienteNumero++;
                }

                // The stored value is one past the returned number, so the next call starts
                // probing after it.
                fila.contdocum_numero = iSiguienteNumero + 1;
            } else {
                // With no counter row yet, numbering starts at 1 without any existence check. A
                // new row storing 2 is inserted.
                ContadorDS.ERP_CONTADORRow fila = xContadorDs.ERP_CONTADOR.NewERP_CONTADORRow();
                fila.contdocum_ejercicio = sEjercicio;
                fila.contdocum_empresa_fk = iEmpresaId;
                fila.contdocum_numero = iSiguienteNumero + 1;
                fila.contdocum_serie = sSerie;
                fila.contdocum_tipo = (int)tipoDocumento;
                xContadorDs.ERP_CONTADOR.AddERP_CONTADORRow(fila);
            }
            try {
                this.Update(xContadorDs.ERP_CONTADOR);
            } catch {
                // Any exception from Update is caught, and the whole method runs again with
                // freshly loaded data. Its result replaces the value computed above.
                iSiguienteNumero = this.SiguienteNumero(tipoDocumento, sEjercicio, sSerie, iEmpresaId);
            }

            return iSiguienteNumero;
        }

        /// <summary>
        /// Computes the same number SiguienteNumero would return, but never calls Update, so the
        /// stored counter is unchanged. With no counter row it returns 1.
        /// </summary>
        public int PrevisionSiguienteNumero(Enumerados.TipoContador tipoDocumento, string sEjercicio, string sSerie, int iEmpresaId) {
            int iSiguienteNumero = 1;

            ContadorDS xContadorDs = new ContadorDS();

            this.FillByTipoDocumento(xContadorDs.ERP_CONTADOR, (int)tipoDocumento, iEmpresaId, sSerie, sEjercicio);
            if (xContadorDs.ERP_CONTADOR.Count > 0) {
                ContadorDS.ERP_CONTADORRow fila = xContadorDs.ERP_CONTADOR[0];
                iSiguienteNumero = fila.contdocum_numero; while (ExisteNumeroDocumento((Enumerados.TipoContador)fila.contdocum_tipo, fila.contdocum_serie, fila.contdocum_ejercicio, iSiguienteNumero)) {
                    iSiguienteNumero++;
                }
                fila.contdocum_numero = iSiguienteNumero + 1;
            }


            return iSiguienteNumero;
        }

        /// <summary>
        /// Returns the stored counter value unchanged, with no existence check, or 1 when no row
        /// matches.
        /// </summary>
        public int Contador_actual(Enumerados.TipoContador tipoDocumento, string sEjercicio, string sSerie, int iEmpresaId) {
            int iSiguienteNumero = 1;

            ContadorDS xContadorDs = new ContadorDS();

            this.FillByTipoDocumento(xContadorDs.ERP_CONTADOR, (int)tipoDocumento, iEmpresaId, sSerie, sEjercicio);
            if (xContadorDs.ERP_CONTADOR.Count > 0) {
                ContadorDS.ERP_CONTADORRow fila = xContadorDs.ERP_CONTADOR[0];
                iSiguienteNumero = fila.contdocum_numero;
                
            }

                return iSiguienteNumero;
        }
               

        /// <summary>
        /// Reads the counter for type 0 and returns its stored value, or 1 when no row matches. It
        /// does not check existing documents and does not write anything.
        /// </summary>
        public int SiguienteNumeroTicket(string sEjercicio, string sSerie, int iEmpresaId) {
            int iSiguienteNumero = 1;

            ContadorDS xContadorDs = new ContadorDS();

            this.FillByTipoDocumento(xContadorDs.ERP_CONTADOR,  0, iEmpresaId, sSerie, sEjercicio);
            if (xContadorDs.ERP_CONTADOR.Count > 0) {
                ContadorDS.ERP_CONTADORRow fila = xContadorDs.ERP_CONTADOR[0];
                iSiguienteNumero = fila.contdocum_numero;
            }
            
            return iSiguienteNumero;
        }

        /// <summary>
        /// Records a number chosen by the caller and returns the number actually used. If 50 is
        /// free, it returns 50 and stores 51. If 50 and 51 are taken, it returns 52 and stores 53.
        /// </summary>
        public int EstableceNumero(int iNumeroDocumento, Enumerados.TipoContador tipoDocumento, string sEjercicio, string sSerie, int iEmpresaId) {
            ContadorDS xContadorDs = new ContadorDS();

            // The free branch keeps the requested number and sets the counter to number plus one,
            // creating the row if it is missing.
            if (!ExisteNumeroDocumento(tipoDocumento, sSerie, sEjercicio, iNumeroDocumento)) {
                this.FillByTipoDocumento(xContadorDs.ERP_CONTADOR, (int)tipoDocumento, iEmpresaId, sSerie, sEjercicio);
                if (xContadorDs.ERP_CONTADOR.Count > 0) {
                    ContadorDS.ERP_CONTADORRow fila = xContadorDs.ERP_CONTADOR[0];

                    fila.contdocum_numero = iNumeroDocumento + 1;

                    if (iNumeroDocumento >= fila.contdocum_numero) {
                        while (ExisteNumeroDocumento((Enumerados.TipoContador)fila.contdocum_tipo, fila.contdocum_serie, fila.contdocum_ejercicio, fila.contdocum_numero)) {
                            fila.contdocum_numero++;
                        }
                    }
                } else {
                    ContadorDS.ERP_CONTADORRow fila = xContadorDs.ERP_CONTADOR.NewERP_CONTADORRow();
                    fila.contdocum_ejercicio = sEjercicio;
                    fila.contdocum_empresa_fk = iEmpresaId;
                    fila.contdocum_numero = iNumeroDocumento + 1;
                    fila.contdocum_serie = sSerie;
                    fila.contdocum_tipo = (int)tipoDocumento;
                    xContadorDs.ERP_CONTADOR.AddERP_CONTADORRow(fila);                    
                }

            } else {
                // The requested number is taken, so the search starts at the next number and stops
                // at the first one not in use.
                iNumeroDocumento++;
                while (ExisteNumeroDocumento(tipoDocumento, sSerie, sEjercicio, iNumeroDocumento)) {
                    iNumeroDocumento++;
                }

                this.FillByTipoDocumento(xContadorDs.ERP_CONTADOR, (int)tipoDocumento, iEmpresaId, sSerie, sEjercicio);
                if (xContadorDs.ERP_CONTADOR.Count > 0) {
                    ContadorDS.ERP_CONTADORRow fila = xContadorDs.ERP_CONTADOR[0];
                    fila.contdocum_numero = iNumeroDocumento + 1;
                } else {
                    ContadorDS.ERP_CONTADORRow fila = xContadorDs.ERP_CONTADOR.NewERP_CONTADORRow();
                    fila.contdocum_ejercicio = sEjercicio;
                    fila.contdocum_empresa_fk = iEmpresaId;
                    fila.contdocum_numero = iNumeroDocumento + 1;
                    fila.contdocum_serie = sSerie;
                    fila.contdocum_tipo = (int)tipoDocumento;
                    xContadorDs.ERP_CONTADOR.AddERP_CONTADORRow(fila);
                }
            }
            try {
                this.Update(xContadorDs.ERP_CONTADOR);
            } catch {
                // On a failed save, the method runs again with the current number. The new call
                // rechecks existence, so it may move further ahead.
                iNumeroDocumento = this.EstableceNumero(iNumeroDocumento, tipoDocumento, sEjercicio, sSerie, iEmpresaId);
            }

            return iNumeroDocumento;
        }

        /// <summary>
        /// Fills all counter rows of a company for one type and year, typically one row per series.
        /// </summary>
        public void ObtenerSeriesDocumento(ContadorDS contadores, int iEmpresaId, Enumerados.TipoContador tipoDocumento, string sEjercicio) {
            this.FillByTipoDocEjercicio(contadores.ERP_CONTADOR, (int)tipoDocumento, iEmpresaId, sEjercicio);
        }

        /// <summary>
        /// Returns true when a document of the given type already uses this number in the series
        /// and year. Only delivery notes (client and supplier), invoices and quotes are checked.
        /// Any other type returns false, so callers never skip numbers for it.
        /// </summary>
        private bool ExisteNumeroDocumento(Enumerados.TipoContador tipoDocumento, string sSerie,string sEjercicio, int iNumeroDocumento) {
            DataSet NumerosDetalle;

            bool bResultado = false;

            switch (tipoDocumento) {
                case Enumerados.TipoContador.AlbaranCliente:
                    AlbaranClienteDSTableAdapters.AlbaranClienteDA daCliente = new AlbaranClienteDSTableAdapters.AlbaranClienteDA();

                    NumerosDetalle = new AlbaranClienteDS();

                    // Each check creates a new adapter, so the shared transaction must be applied
                    // to it explicitly for the query to see uncommitted rows from that
                    // transaction.
                    if (_xTranContador != null) {
                        daCliente._estableceTransaccionAdapter(_xTranContador);
                    }
                    daCliente.FillNumAlbaranEjercicio(((AlbaranClienteDS)NumerosDetalle).ERP_ALBARAN_CLIENTE, iNumeroDocumento, sSerie, sEjercicio);

                    bResultado = ((AlbaranClienteDS)NumerosDetalle).ERP_ALBARAN_CLIENTE.Count > 0;
                    break;

                case Enumerados.TipoContador.AlbaranProveedor:
                    AlbaranProvDSTableAdapters.AlbaranProveedorDA daProveedor = new AlbaranProvDSTableAdapters.AlbaranProveedorDA();
                    NumerosDetalle = new AlbaranProvDS();

                    if (_xTranContador != null) {
                        daProveedor._estableceTransaccionAdapter(_xTranContador);
                    }
                    daProveedor.FillNumAlbaranEjercicio(((AlbaranProvDS)NumerosDetalle).ERP_ALBARAN_PROVEEDOR, iNumeroDocumento, sSerie, sEjercicio);

                    bResultado = ((AlbaranProvDS)NumerosDetalle).ERP_ALBARAN_PROVEEDOR.Count > 0;
                    break;

                case Enumerados.TipoContador.Factura :
                    FacturaDSTableAdapters.FacturaDA daFactura = new FacturaDSTableAdapters.FacturaDA();
                    NumerosDetalle = new FacturaDS();

                    if (_xTranContador != null) {
                        daFactura._estableceTransaccionAdapter(_xTranContador);
                    }
                    // LoadFacturaExiste takes series, number and year in that order, unlike the
                    // other fill methods, which take the number first.
                    daFactura.LoadFacturaExiste(((FacturaDS)NumerosDetalle).ERP_FACTURA_CLIENTE, sSerie, iNumeroDocumento, sEjercicio);

                    bResultado = ((FacturaDS)NumerosDetalle).ERP_FACTURA_CLIENTE.Count > 0;
                    break;

                case Enumerados.TipoContador.Presupuesto :
                    PresupuestoDSTableAdapters.PresupuestosDA daPresupuesto = new PresupuestoDSTableAdapters.PresupuestosDA();
                    NumerosDetalle = new PresupuestoDS();

                    if (_xTranContador != null) {
                        daPresupuesto._estableceTransaccionAdapter(_xTranContador);
                    }
                    daPresupuesto.FillNumPresupuestoEjercicio(((PresupuestoDS)NumerosDetalle).ERP_PRESUPUESTO, iNumeroDocumento, sSerie, sEjercicio);

                    bResultado = ((PresupuestoDS)NumerosDetalle).ERP_PRESUPUESTO.Count > 0;
                    break;

                // Types with no matching document table are treated as never used.
                default:
                    bResultado = false;
                    break;
            }

            return bResultado;
        }
    }
}
