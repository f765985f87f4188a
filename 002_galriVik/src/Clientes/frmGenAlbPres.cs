using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Clientes
{
    /// <summary>
    /// A customer delivery note from a quote, opened from the customer's card: the series,
    /// date, assistant and the down payments are asked as for any document made from a quote
    /// (FrmObtenerDatosDoc; the series taken from the quote unless NoArrastreSerieDocumentos.cfg
    /// gives the default note series) and accepting makes the note with
    /// AlbaranClienteCN.GeneraDatosAlbaran as the quote form does: saved, its taxes and quote
    /// data filled in, less pending by what the quote was paid, the quote's down payments put on
    /// it when asked, each line's article sold on its date and the quote's payments moved to it. _iNumPresup and _sSeriePresup name the
    /// quote.
    /// </summary>
    public class frmGenAlbPres : FrmObtenerDatosDoc
    {
        public int _iNumPresup;
        public string _sSeriePresup = "";
        /// <summary>The id of the note made (-1 until it is generated).</summary>
        public int id_albaran = -1;

        private int _idPresupuesto;

        public frmGenAlbPres(int idPresupuesto) : base(SerieInicial(idPresupuesto), DependienteInicial(idPresupuesto), idPresupuesto)
        {
            _idPresupuesto = idPresupuesto;
        }

        private static string SerieInicial(int idPresupuesto)
        {
            ErpPresupuesto p = new ErpPresupuesto();
            if (Existe_cfg("NoArrastreSerieDocumentos.cfg") || !p.LoadByPrimaryKey(idPresupuesto)) return SeriesData.SERIEALBCLI;
            return p.PresupuestoSerie;
        }

        private static int DependienteInicial(int idPresupuesto)
        {
            ErpPresupuesto p = new ErpPresupuesto();
            return p.LoadByPrimaryKey(idPresupuesto) && p.PresupuestoCodDep.HasValue ? p.PresupuestoCodDep.Value : -1;
        }

        protected override void OnLoad(EventArgs e)
        {
            Text = "Generar albarán del presupuesto " + _iNumPresup + "/" + _sSeriePresup;
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && id_albaran == -1)
            {
                try
                {
                    Genera();
                }
                catch (Exception ex)
                {
                    mbox.msgbox("Error inexperado: " + ex.Message, false);
                    e.Cancel = true;
                    DialogResult = DialogResult.None;
                    return;
                }
            }
            base.OnFormClosing(e);
        }

        private void Genera()
        {
            AlbaranClienteDS alb = AlbaranClienteCN.GeneraDatosAlbaran(_idPresupuesto, DatosFactura);
            if (alb.ERP_ALBARAN_CLIENTE.Count == 0) return;
            AlbaranClienteCN.ActualizarDatos(alb, mainSGI.DependActual);
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow a = alb.ERP_ALBARAN_CLIENTE[0];
            id_albaran = a.albaranCliente_Id;
            if (SeriesCN.estado_serie_alquiler(a.albaranCliente_Serie, 0))
                AlbaranClienteCN.RecalcularAlbaranServicios(id_albaran, false);
            AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(id_albaran, false);
            AlbaranClienteCN.actualiza_nuevos_datos_Cabecera_albaran_desde_presupuesto(_idPresupuesto, id_albaran);
            AlbaranClienteCN.actualiza_nuevos_datos_lineas_pre(_idPresupuesto);
            // What the quote has already been paid is not pending on the note.
            ErpPresupuesto p = new ErpPresupuesto();
            int codCliente;
            if (p.LoadByPrimaryKey(_idPresupuesto) && int.TryParse(p.PresupuestoCodCliente, out codCliente))
            {
                decimal cobrado = MovimientoCajaCN.TotalPagosClienteDocumento(p.PresupuestoSerie, p.PresupuestoNum.GetValueOrDefault(), p.PresupuestoEjercicio, codCliente);
                ErpAlbaranCliente guardado = new ErpAlbaranCliente();
                if (cobrado != 0 && guardado.LoadByPrimaryKey(id_albaran))
                {
                    guardado.AlbaranClientePendiente = guardado.AlbaranClienteTotalCobrar.GetValueOrDefault() - cobrado;
                    guardado.Save();
                }
            }
            if (DatosFactura.ContainsKey("Acuenta") && DatosFactura["Acuenta"] == "1")
                frmGenAlbPedido.InsertaAcuentas(id_albaran, new List<int> { _idPresupuesto }, !a.IsalbaranCliente_cliaplicaRENull() && a.albaranCliente_cliaplicaRE);
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l in alb.ERP_ALBARAN_CLIENTE_LINEAS)
                ProductoCN.CompraVenta(l.AlbCliLinea_CodArticulo, false, a.albaranCliente_Fecha);
            MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(_idPresupuesto, id_albaran);
            mbox.msgbox("Generado el albarán " + a.albaranCliente_Serie + "-" + a.albaranCliente_Num + "/" + a.albaranCliente_Ejercicio, false);
        }
    }
}
