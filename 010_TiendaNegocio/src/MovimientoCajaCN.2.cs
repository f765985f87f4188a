using System;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.MovCajaDSTableAdapters;

namespace TiendaNegocio
{
    public static partial class MovimientoCajaCN
    {
        /// <summary>The movements of the till session (movCaja_detalleCaja_fk), for the movements listing.</summary>
        public static MovCajaDS ObtenerMovimientosDetalleCR(int iDetalleCaja)
        {
            MovCajaDS ds = new MovCajaDS();
            ConsultaCN.Rellenar(ds.ERP_MOVIMIENTO_CAJA, ConfigSQL.Empresa, "SELECT * FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_detalleCaja_fk = @p0 ORDER BY movCaja_id", iDetalleCaja);
            return ds;
        }

        /// <summary>As above, only the movements of the tills whose series (centre) is in the comma-separated list.</summary>
        public static MovCajaDS ObtenerMovimientosDetalleCRcentros(int iDetalleCaja, string sCentros)
        {
            string[] centros = sCentros.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            object[] valores = new object[centros.Length + 1];
            string lista = "";
            valores[0] = iDetalleCaja;
            for (int i = 0; i < centros.Length; i++)
            {
                valores[i + 1] = centros[i].Trim().Trim('\'');
                lista += (i > 0 ? ", " : "") + "@p" + (i + 1);
            }
            MovCajaDS ds = new MovCajaDS();
            if (centros.Length > 0)
                ConsultaCN.Rellenar(ds.ERP_MOVIMIENTO_CAJA, ConfigSQL.Empresa,
                    "SELECT * FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_detalleCaja_fk = @p0 AND movCaja_caja_fk IN (SELECT caja_id FROM ERP_CAJA WHERE caja_serie IN (" + lista + ")) ORDER BY movCaja_id", valores);
            return ds;
        }

        /// <summary>Saves the till movements.</summary>
        public static void ActualizarDatos(MovCajaDS movimientos)
        {
            try
            {
                new ERP_MOVIMIENTO_CAJATableAdapter().Update(movimientos.ERP_MOVIMIENTO_CAJA);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>True when payments of the delivery note went through the till.</summary>
        public static bool AlbaranTieneMovimientos(int iIdAlbaran)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (!a.LoadByPrimaryKey(iIdAlbaran)) return false;
            string doc = a.AlbaranClienteSerie + "\\" + a.AlbaranClienteNum + "\\" + a.AlbaranClienteEjercicio;
            ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();
            col.Query.Where(col.Query.MovCajaDoc == doc & col.Query.MovCajaTipoDoc == (int)TipoDocCaja.Albaran);
            return col.Query.Load();
        }
            /// <summary>
        /// Loads the till movements of the delivery note (movCaja_Doc "serie\num\ejercicio"),
        /// the note taken from the rows loaded or else from the database.
        /// </summary>
        public static void ObtenerMovimientosAlbaran(AlbaranClienteDS albaranes, MovCajaDS movimientos, int iIdAlbaran)
        {
            string doc = null;
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow r in albaranes.ERP_ALBARAN_CLIENTE)
                if (r.RowState != System.Data.DataRowState.Deleted && r.albaranCliente_Id == iIdAlbaran)
                    doc = r.albaranCliente_Serie + "\\" + r.albaranCliente_Num + "\\" + r.albaranCliente_Ejercicio;
            if (doc == null)
            {
                ErpAlbaranCliente a = new ErpAlbaranCliente();
                if (!a.LoadByPrimaryKey(iIdAlbaran)) return;
                doc = a.AlbaranClienteSerie + "\\" + a.AlbaranClienteNum + "\\" + a.AlbaranClienteEjercicio;
            }
            ConsultaCN.Rellenar(movimientos.ERP_MOVIMIENTO_CAJA, ConfigSQL.Empresa, "SELECT * FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_Doc = @p0 ORDER BY movCaja_id", doc);
        }
            /// <summary>A collection taken for a quote keeps the quote it was taken for (movCaja_DocPresu), so it follows the quote onto its delivery note.</summary>
        public static void Actualiza_Doc_presu(int iIdMovimiento)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_MOVIMIENTO_CAJA SET movCaja_DocPresu = movCaja_Doc WHERE movCaja_id = @p0", iIdMovimiento);
        }

        /// <summary>Marks the movement as already entered in the accounts.</summary>
        public static void Marca_Contabilidado_Movimiento(int iIdMovimiento)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_MOVIMIENTO_CAJA SET Ceconta_Contab = 1 WHERE movCaja_id = @p0", iIdMovimiento);
        }

        /// <summary>A payment on a pre-ticket: saved as a ticket's payment is; the ticket's id, -1 when it could not be saved.</summary>
        public static int ProcesarEntregaPreTicket(AlbaranClienteDS albaran, MovCajaDS movimientos, int iEmpresaId)
        {
            return ProcesarEntregaTicket(albaran, movimientos, iEmpresaId);
        }

        /// <summary>True when a payment of the delivery note is already in a closed till count.</summary>
        public static bool AlbaranArqueado(int iIdAlbaran)
        {
            return AlbaranArqueadoElimina(iIdAlbaran);
        }

        /// <summary>Copies of a till receipt the company prints (empresa_num_copia_justificante, one when unset).</summary>
        public static int Numero_copia_Justificante(int iEmpresaId, int iTipo, int iIdMovimiento)
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT empresa_num_copia_justificante FROM ERP_EMPRESAS WHERE empresa_id = @p0", iEmpresaId);
            int n = o == null ? 0 : Convert.ToInt32(o);
            return n > 0 ? n : 1;
        }

        /// <summary>Prints the receipt of the till movement (the first of the set) on the ticket printer.</summary>
        public static void ImprimirMovientoCaja(MovCajaDS movimientos, string sCaja)
        {
            foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow r in movimientos.ERP_MOVIMIENTO_CAJA)
            {
                if (r.RowState == System.Data.DataRowState.Deleted) continue;
                ErpMovimientoCaja m = new ErpMovimientoCaja();
                if (m.LoadByPrimaryKey(r.movCaja_id)) ImprimirMovientoCaja(m, sCaja);
                return;
            }
        }

        /// <summary>Prints the receipt of the till movement on the ticket printer: collection or payment, customer, document, method and amount.</summary>
        public static void ImprimirMovientoCaja(ErpMovimientoCaja movimiento, string sCaja)
        {
            ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();
            col.AttachEntity(movimiento);
            Justificante(col, sCaja, movimiento.MovCajaCantidad.GetValueOrDefault() >= 0 ? "JUSTIFICANTE DE COBRO" : "JUSTIFICANTE DE PAGO");
        }

        /// <summary>The receipt of a treasury movement (between till, bank and employee).</summary>
        public static void ImprimirMovientoCajaTesoreria(ErpMovimientoCaja movimiento, string sCaja)
        {
            ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();
            col.AttachEntity(movimiento);
            Justificante(col, sCaja, "MOVIMIENTO DE TESORERÍA");
        }

        /// <summary>One receipt for the movements of a collection spread over several documents, with their total.</summary>
        public static void ImprimirMovientoCajaMultiple(ErpMovimientoCajaCollection movimientos)
        {
            if (movimientos.Count == 0) return;
            Justificante(movimientos, CajaCN.CajaToCodigo(movimientos[0].MovCajaCajaFk.GetValueOrDefault().ToString()), "JUSTIFICANTE DE COBRO");
        }

        private static void Justificante(ErpMovimientoCajaCollection movimientos, string sCaja, string titulo)
        {
            Ticket.Ticket t = new Ticket.Ticket();
            AlbaranClienteCN.cabeceraTicket(t, EmpresaData.Empresa, UsuarioData.Almacen);
            t.FontName = TickectData.tipoletramonospace;
            if (TickectData.TamFuenteTicket > 0) t.FontSize = (int)TickectData.TamFuenteTicket;
            t.AddSubHeaderLine(titulo);
            decimal total = 0;
            foreach (ErpMovimientoCaja m in movimientos)
            {
                t.AddSubHeaderLine(m.MovCajaFCreacion.GetValueOrDefault(DateTime.Now).ToString("dd/MM/yyyy HH:mm"));
                if (!string.IsNullOrEmpty(m.MovCajaCodCliente)) t.AddSubHeaderLine("Cliente: " + m.MovCajaCodCliente + " " + ClienteCN.ClienteToString(m.MovCajaCodCliente));
                string doc = string.IsNullOrEmpty(m.MovCajaDoc) ? "" : m.MovCajaDoc.Trim();
                string obs = string.IsNullOrEmpty(m.MovCajaObservacion) ? "" : m.MovCajaObservacion.Trim();
                t.AddItem("1", (doc + " " + obs).Trim(), m.MovCajaCantidad.GetValueOrDefault().ToString("N2"), m.MovCajaCantidad.GetValueOrDefault().ToString("N2"));
                total += m.MovCajaCantidad.GetValueOrDefault();
            }
            t.AddTotal("TOTAL", total.ToString("N2"));
            if (!string.IsNullOrEmpty(TickectData.PieTicket)) t.AddFooterLine(TickectData.PieTicket);
            t.pr_imprimedirecto(sCaja);
        }
    }
}
