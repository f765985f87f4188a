/*
 * Runs in two modes chosen by the constructor. With _albaran set, it only shows a note already
 * made; otherwise it loads the orders into _pedidosDS and fills the grid. _sirveAqui is true when
 * no datos are passed; it decides both whether the Servir column is editable and which branch of
 * btnGenerar_Click runs. Generation follows a fixed order: serve quantities written on the order
 * lines, the note built and saved, header data updated, payments and down payments moved to the
 * note, and, when serving here, the served amounts of the order lines updated. _lineas and the
 * grid rows are filled together, so row i edits _lineas[i].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Clientes
{
    /// <summary>
    /// The customer delivery note that serves customer orders. Opened with the orders (ids, and
    /// their "number/series" labels), it lists each order line still pending and Generar makes
    /// one note: with the caller's datos ("Fecha", "Serie", "Dependiente", as the order form's
    /// serve dialog gives them) it serves what the caller left in PedCliLinea_Recibido and the
    /// caller then counts it served; without them the quantity to serve is typed here (the
    /// pending one by default), the date and series asked in FrmObtenerDatosDoc, and the order
    /// lines count what was served (the note takes the orders' series unless
    /// NoArrastreSerieDocumentos.cfg gives the default note series). Opened with a note already
    /// made (from a quote or a job), it shows the note's lines and Aceptar confirms it (any other
    /// result lets the caller undo it). inserta_acuenta puts the quote's unassigned down payments
    /// on the note as lines.
    /// </summary>
    public class frmGenAlbPedido : ControlFormulario.FormBase
    {
        /// <summary>Measures still to serve of the measured lines, by order line id.</summary>
        public Dictionary<int, Dictionary<string, decimal>> valores_manufactura = new Dictionary<int, Dictionary<string, decimal>>();
        public bool inserta_acuenta = false;
        /// <summary>Each note line's quote line, when the note was made from a quote.</summary>
        public Dictionary<int, int> Linea_presupuesto = new Dictionary<int, int>();
        /// <summary>The id of the note made or confirmed (-1 until then).</summary>
        public int id_albaran = -1;

        private List<int> _pedidos;
        private List<string> _series;
        private Dictionary<string, string> _datos;
        /// <summary>
        /// Set before InitializeComponent, which reads it to make only the Servir column editable.
        /// </summary>
        private bool _sirveAqui;
        private AlbaranClienteDS _albaran;
        private PedClienteDS _pedidosDS = new PedClienteDS();
        /// <summary>
        /// The order lines shown in the grid, kept in the same order as its rows.
        /// </summary>
        private List<PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow> _lineas = new List<PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow>();
        private DataGridView dgLineas;

        public frmGenAlbPedido(List<int> pedidos, List<string> series) : this(pedidos, series, null)
        {
        }

        public frmGenAlbPedido(List<int> pedidos, List<string> series, Dictionary<string, string> datos)
        {
            _pedidos = pedidos;
            _series = series;
            _datos = datos;
            _sirveAqui = datos == null;
            InitializeComponent();
        }

        public frmGenAlbPedido(AlbaranClienteDS albaran)
        {
            _albaran = albaran;
            // _albaran is set before InitializeComponent, so the button reads Aceptar in this
            // mode.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgLineas = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, Name = "dgLineas" };
            foreach (string c in new string[] { "Documento", "Artículo", "Descripción", "Almacén", "Pendiente", "Servir" })
                dgLineas.Columns.Add(c, c);
            dgLineas.Columns[2].Width = 260;
            foreach (DataGridViewColumn c in dgLineas.Columns)
                c.ReadOnly = !(_sirveAqui && c.Index == 5);
            Panel botones = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            Button btnGenerar = new Button { Text = _albaran == null ? "Generar albarán" : "Aceptar", Top = 8, Left = 8, Width = 120, Name = "btnGenerar" };
            Button btnCancelar = new Button { Text = "Cancelar", Top = 8, Left = 136, Width = 80, DialogResult = DialogResult.Cancel, Name = "btnCancelar" };
            btnGenerar.Click += new EventHandler(btnGenerar_Click);
            botones.Controls.AddRange(new Control[] { btnGenerar, btnCancelar });
            gradientPanel1.Controls.Add(dgLineas);
            gradientPanel1.Controls.Add(botones);
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(820, 420);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmGenAlbPedido";
            Text = "Generar albarán de cliente";
            Load += new EventHandler(frmGenAlbPedido_Load);
        }

        private static decimal Valor(DataRow r, string columna)
        {
            // A null column counts as 0.
            return r.IsNull(columna) ? 0 : Convert.ToDecimal(r[columna]);
        }

        private void frmGenAlbPedido_Load(object sender, EventArgs e)
        {
            if (_albaran != null)
            {
                if (_albaran.ERP_ALBARAN_CLIENTE.Count > 0)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow a = _albaran.ERP_ALBARAN_CLIENTE[0];
                    // This title is also used as the Documento cell of every row.
                    Text = "Albarán " + a.albaranCliente_Serie + "-" + a.albaranCliente_Num + "/" + a.albaranCliente_Ejercicio;
                }
                foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow l in _albaran.ERP_ALBARAN_CLIENTE_LINEAS)
                    dgLineas.Rows.Add(Text, l["AlbCliLinea_CodArticulo"], l["AlbCliLinea_prodDescripcion"], l["AlbCliLinea_AlmacenNombre"], "",
                        Valor(l, "AlbCliLinea_Cantidad").ToString("n2"));
                // In note mode, no orders are loaded.
                return;
            }
            for (int i = 0; i < _pedidos.Count; i++)
            {
                // Each call adds the order's header and lines to the same data set, so the lines
                // of all orders are listed together.
                PedClienteCN.CargarPedido(_pedidosDS, _pedidos[i], false);
                PedClienteCN.CargarLineasPedido(_pedidosDS, _pedidos[i], false);
            }
            foreach (PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow l in _pedidosDS.ERP_PEDIDO_CLIENTE_LINEAS)
            {
                // When serving here, the whole pending quantity is proposed; otherwise the grid
                // shows what the caller put in Recibido.
                decimal servir = _sirveAqui ? Valor(l, "PedCliLinea_PdteRecibir") : Valor(l, "PedCliLinea_Recibido");
                // Lines with nothing to serve are neither shown nor kept in _lineas.
                if (servir == 0) continue;
                int i = _pedidos.IndexOf(l.PedCliLinea_pedido_fk);
                _lineas.Add(l);
                // Documento is the caller's label for the line's order, matched by its position in
                // _pedidos; with no label, the cell stays empty.
                dgLineas.Rows.Add(i >= 0 && _series != null && i < _series.Count ? _series[i] : "", l["PedCliLinea_CodArticulo"], l["PedCliLinea_prodDescripcion"],
                    l["PedCliLinea_AlmacenNombre"], Valor(l, "PedCliLinea_PdteRecibir").ToString("n2"), servir.ToString("n2"));
            }
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited, so its text is read below.
            dgLineas.EndEdit();
            if (_albaran != null)
            {
                if (_albaran.ERP_ALBARAN_CLIENTE.Count > 0)
                {
                    id_albaran = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                    // Down payments come from the quotes whose series, number and exercise the
                    // note records.
                    if (inserta_acuenta)
                    {
                        ErpAlbaranCliente a = new ErpAlbaranCliente();
                        a.LoadByPrimaryKey(id_albaran);
                        ErpPresupuestoCollection pres = new ErpPresupuestoCollection();
                        pres.Query.Where(pres.Query.PresupuestoSerie == a.AlbaranClienteSeriePresup & pres.Query.PresupuestoNum == a.AlbaranClienteNumPresup
                            & pres.Query.PresupuestoEjercicio == a.AlbaranClienteEjercicioPresup);
                        List<int> presupuestos = new List<int>();
                        if (pres.Query.Load())
                            foreach (ErpPresupuesto p in pres) presupuestos.Add(p.PresupuestoId.GetValueOrDefault());
                        InsertaAcuentas(id_albaran, presupuestos, a.AlbaranClienteCliaplicaRE.GetValueOrDefault());
                    }
                }
                // OK is set even when the note data set has no header, which leaves id_albaran at
                // -1.
                DialogResult = DialogResult.OK;
                return;
            }

            if (_sirveAqui)
            {
                for (int i = 0; i < _lineas.Count; i++)
                {
                    decimal servir;
                    if (!decimal.TryParse(Convert.ToString(dgLineas.Rows[i].Cells[5].Value), out servir) || servir < 0)
                    {
                        mbox.msgbox("Cantidad a servir no válida en la línea " + (i + 1), false);
                        return;
                    }
                    _lineas[i].PedCliLinea_Recibido = servir;
                }
                // When no order was loaded, it returns without a message.
                if (_pedidosDS.ERP_PEDIDO_CLIENTE.Count == 0) return;
                PedClienteDS.ERP_PEDIDO_CLIENTERow primero = _pedidosDS.ERP_PEDIDO_CLIENTE[0];
                // The cfg file switches the proposed series from the first order's series to the
                // default note series.
                string serie = Existe_cfg("NoArrastreSerieDocumentos.cfg") ? SeriesData.SERIEALBCLI : primero.pedidoCliente_Serie;
                FrmObtenerDatosDoc obtener = new FrmObtenerDatosDoc(serie, mainSGI.DependActual, _pedidos, false);
                if (obtener.ShowDialog(this) != DialogResult.OK)
                {
                    // Cancelling the data dialog leaves the Recibido values set only on the rows
                    // in memory.
                    obtener.Dispose();
                    return;
                }
                _datos = obtener.DatosFactura;
                obtener.Dispose();
                // Only the exact text "1" under Acuenta turns on the down payments.
                inserta_acuenta = _datos.ContainsKey("Acuenta") && _datos["Acuenta"] == "1";
                // The typed quantities are passed to ActualizarDatos before the note is generated,
                // because GeneraDatosAlbaranPedido receives only the order ids and datos, not this
                // data set.
                PedClienteCN.ActualizarDatos(_pedidosDS, true);
            }

            Dictionary<int, int> lineaPedido = new Dictionary<int, int>();
            // valores_manufactura is passed as the caller filled it; the call fills lineaPedido.
            AlbaranClienteDS alb = AlbaranClienteCN.GeneraDatosAlbaranPedido(_pedidos, _datos, ref lineaPedido, valores_manufactura, mainSGI.DependActual);
            // With no header or no lines, a message is shown and the form stays open with
            // id_albaran still at -1.
            if (alb.ERP_ALBARAN_CLIENTE.Count == 0 || alb.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
            {
                mbox.msgbox("No hay nada que servir en los pedidos", false);
                return;
            }
            AlbaranClienteCN.ActualizarDatos(alb, mainSGI.DependActual);
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cab = alb.ERP_ALBARAN_CLIENTE[0];
            // The id is read after ActualizarDatos, and every later update finds the note by this
            // id.
            id_albaran = cab.albaranCliente_Id;
            AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(id_albaran, false);
            AlbaranClienteCN.Actualiza_garantia(id_albaran);
            AlbaranClienteCN.Actualiza_tercero(id_albaran);
            AlbaranClienteCN.Actualiza_Tipo_Operacion_desde_cliente(id_albaran);
            AlbaranClienteCN.Actualiza_lineas_albaran_generado(id_albaran);

            // Payments taken on the orders' quotes and on the orders move to the note.
            List<int> presupuestosPedidos = new List<int>();
            foreach (PedClienteDS.ERP_PEDIDO_CLIENTERow p in _pedidosDS.ERP_PEDIDO_CLIENTE)
            {
                // A null or zero quote key means the order did not come from a quote.
                if (!p.IspedidoCliente_presupuesto_fkNull() && p.pedidoCliente_presupuesto_fk != 0)
                {
                    presupuestosPedidos.Add(p.pedidoCliente_presupuesto_fk);
                    MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(p.pedidoCliente_presupuesto_fk, id_albaran);
                }
                ErpAlbaranCliente guardado = new ErpAlbaranCliente();
                // The note is reloaded for each order, so the pending amount left by payments
                // already moved decides this step. Example: if a quote's payments bring it to 0,
                // the order payments of that order and of later orders are not moved.
                if (guardado.LoadByPrimaryKey(id_albaran) && guardado.AlbaranClientePendiente != 0)
                    MovimientoCajaCN.Crea_Cobros_de_Pedido_a_Albaran(p.pedidoCliente_Id, id_albaran);
            }
            if (inserta_acuenta)
                InsertaAcuentas(id_albaran, presupuestosPedidos, !cab.IsalbaranCliente_cliaplicaRENull() && cab.albaranCliente_cliaplicaRE);

            if (_sirveAqui)
            {
                DateTime fecha;
                // A missing or unreadable Fecha falls back to today.
                if (!DateTime.TryParse(_datos.ContainsKey("Fecha") ? _datos["Fecha"] : "", out fecha)) fecha = DateTime.Today;
                foreach (PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow l in _lineas)
                {
                    ErpPedidoClienteLineas linea = new ErpPedidoClienteLineas();
                    // Each line is reloaded from the database; a line that no longer exists is
                    // skipped.
                    if (!linea.LoadByPrimaryKey(l.PedCliLinea_Id)) continue;
                    if (l.PedCliLinea_Recibido > 0)
                    {
                        ProductoCN.CompraVenta(l.PedCliLinea_CodArticulo, false, fecha);
                        // Example: Servido 3 and Recibido 2 give Servido 5.
                        linea.PedCliLineaServido = linea.PedCliLineaServido.GetValueOrDefault() + l.PedCliLinea_Recibido;
                    }
                    // Recibido is reset on every line, served or not, so the next serve starts
                    // from zero.
                    linea.PedCliLineaRecibido = 0;
                    linea.Save();
                }
            }
            mbox.msgbox("Generado el albarán " + cab.albaranCliente_Serie + "-" + cab.albaranCliente_Num + "/" + cab.albaranCliente_Ejercicio, false);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The quotes' down payments not yet on a note go on it as lines under one chapter line;
        /// chapters, services and commissions are then recalculated.
        /// </summary>
        internal static void InsertaAcuentas(int idAlbaran, List<int> presupuestos, bool aplicaRE)
        {
            // With no quotes, nothing is queried or added.
            if (presupuestos.Count == 0) return;
            ErpAcuentasPresupuestoCollection col = new ErpAcuentasPresupuestoCollection();
            // Selects only the down payments of the given quotes that no note line holds yet.
            col.Query.Where(col.Query.AcuentaPresupuestoFk.In(presupuestos.ToArray()) & col.Query.AcuentaLineaAlbAsig.IsNull());
            // With no such payments, it returns before the chapter line is made, so no chapter
            // line is added.
            if (!col.Query.Load()) return;
            int capitulo = CargoObraCN.GenerarLineaAlbaranCapituloAcuenta("Entregas a Cuenta Sobre Presupuesto", idAlbaran);
            foreach (ErpAcuentasPresupuesto a in col)
                a.AcuentaLineaAlbAsig = PresupuestoCN.GenerarLineaAcuentaAsignado(idAlbaran, a, capitulo);
            col.Save();
            // The recalculations run only after the payment links have been saved.
            CapitulosCN.Recalcula_Capitulos(1, idAlbaran, -1, false);
            AlbaranClienteCN.RecalcularAlbaranServicios(idAlbaran, aplicaRE);
            // Commissions use the current clerk, mainSGI.DependActual, as the note generation in
            // btnGenerar_Click does.
            AlbaranClienteCN.Actualiza_Comisiones_Dependiente(idAlbaran, mainSGI.DependActual);
            AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(idAlbaran);
        }
    }
}
