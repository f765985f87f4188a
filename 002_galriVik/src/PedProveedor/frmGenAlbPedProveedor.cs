/*
 * Lists the order lines of the given orders that have something to receive, then on Generar builds
 * one supplier delivery note in a new AlbaranProvDS, with the header taken from the first listed
 * line's order and one note line per listed order line. Each note line's total and VAT are a share
 * of its order line's amounts, in proportion to the quantity received, and the header holds their
 * sums. AlbaranProveedorCN.ActualizarDatos saves the note first, and only then is each order line
 * moved from pending to received and saved on its own. After DialogResult is OK the caller reads
 * id_albaran.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.PedProveedor
{
    /// <summary>
    /// The supplier delivery note that receives supplier orders: it lists what each order line
    /// has pending to receive (with parcial, the quantity the partial-receipt preview left in
    /// PPLinea_RecepParcial), and Generar makes one note for the orders' supplier, dated, in the
    /// series and with the number that datos gives ("Fecha", "Serie", "Numero"; an empty number
    /// takes the next one), with a line per received order line tied to it; the order lines then
    /// count what they received. valores_manufactura carries the pieces left to receive of the
    /// lines measured in pieces.
    /// </summary>
    public class frmGenAlbPedProveedor : ControlFormulario.FormBase
    {
        /// <summary>
        /// Filled by the caller before Generar is pressed; Dato reads a missing dictionary, a
        /// missing key or a null value as "".
        /// </summary>
        public Dictionary<string, string> datos = new Dictionary<string, string>();
        /// <summary>
        /// Keyed by order line id (PPLineaId); each inner map may hold "unidades", "medida1",
        /// "medida2" and "medida3", and only the keys present are copied into the matching note
        /// line columns.
        /// </summary>
        public Dictionary<int, Dictionary<string, decimal>> valores_manufactura = new Dictionary<int, Dictionary<string, decimal>>();
        /// <summary>The id of the note made (-1 until it is generated).</summary>
        public int id_albaran = -1;

        private List<int> _pedidos;
        private List<string> _series;
        /// <summary>
        /// Chooses which quantity ARecibir reads for every line.
        /// </summary>
        private bool _parcial;
        /// <summary>
        /// The order lines shown in the grid, in the same order; both loops in Generar walk this
        /// list.
        /// </summary>
        private List<ErpPedProvLineas> _lineas = new List<ErpPedProvLineas>();
        private DataGridView dgLineas;

        public frmGenAlbPedProveedor(List<int> pedidos, List<string> series, bool parcial)
        {
            _pedidos = pedidos;
            _series = series;
            _parcial = parcial;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgLineas = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, Name = "dgLineas" };
            foreach (string c in new string[] { "Pedido", "Artículo", "Descripción", "Recibir", "Precio" })
                dgLineas.Columns.Add(c, c);
            dgLineas.Columns[2].Width = 260;
            Panel botones = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            Button btnGenerar = new Button { Text = "Generar albarán", Top = 8, Left = 8, Width = 120, Name = "btnGenerar" };
            Button btnCancelar = new Button { Text = "Cancelar", Top = 8, Left = 136, Width = 80, DialogResult = DialogResult.Cancel, Name = "btnCancelar" };
            btnGenerar.Click += new EventHandler(btnGenerar_Click);
            botones.Controls.AddRange(new Control[] { btnGenerar, btnCancelar });
            gradientPanel1.Controls.Add(dgLineas);
            gradientPanel1.Controls.Add(botones);
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(720, 400);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmGenAlbPedProveedor";
            Text = "Generar albarán de proveedor";
            Titulo = Text;
            Load += new EventHandler(frmGenAlbPedProveedor_Load);
        }

        /// <summary>
        /// A null quantity counts as 0; the partial-receipt quantity is used when _parcial is set,
        /// and the pending quantity otherwise.
        /// </summary>
        private decimal ARecibir(ErpPedProvLineas l)
        {
            return _parcial ? l.PPLineaRecepParcial.GetValueOrDefault() : l.PPLineaPdteRecibir.GetValueOrDefault();
        }

        private void frmGenAlbPedProveedor_Load(object sender, EventArgs e)
        {
            foreach (int id in _pedidos)
            {
                ErpPedidoProveedor p = new ErpPedidoProveedor();
                // An order id that does not load is skipped without a message.
                if (!p.LoadByPrimaryKey(id)) continue;
                ErpPedProvLineasCollection lineas = new ErpPedProvLineasCollection();
                lineas.Query.Where(lineas.Query.PPLineaPEDProveedorFk == id);
                lineas.Query.OrderBy(lineas.Query.PPLineaOrden.Ascending, lineas.Query.PPLineaId.Ascending);
                lineas.Query.Load();
                foreach (ErpPedProvLineas l in lineas)
                    if (ARecibir(l) != 0)
                    {
                        _lineas.Add(l);
                        dgLineas.Rows.Add(p.PedProveedorSerie + "/" + p.PedProveedorNum.GetValueOrDefault() + "/" + p.PedProveedorEjercicio,
                            l.PPLineaCodArticulo, l.PPLineaArticuloDescripcion, ARecibir(l).ToString("n2"), l.PPLineaPrecio.GetValueOrDefault().ToString("n2"));
                    }
            }
        }

        /// <summary>
        /// Returns the trimmed value, or "" when datos is null, the key is absent or its value is
        /// null.
        /// </summary>
        private string Dato(string clave) { string v; return datos != null && datos.TryGetValue(clave, out v) && v != null ? v.Trim() : ""; }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            // Nothing is created when no line was listed.
            if (_lineas.Count == 0)
            {
                mbox.msgbox("No hay nada pendiente de recibir en los pedidos", false);
                return;
            }
            ErpPedidoProveedor ped = new ErpPedidoProveedor();
            // The supplier code, names and discount of the whole note come from this one order.
            ped.LoadByPrimaryKey(_lineas[0].PPLineaPEDProveedorFk.GetValueOrDefault());
            DateTime fecha;
            // An empty or unparsable "Fecha" falls back to today; the year of this date becomes
            // the note's Ejercicio and the year used for numbering.
            if (!DateTime.TryParse(Dato("Fecha"), out fecha)) fecha = DateTime.Today;
            string serie = Dato("Serie") != "" ? Dato("Serie") : SeriesData.SERIEALBPROV;
            int numero;
            // A non-numeric, zero or negative "Numero" is replaced by the next number for that
            // year and series.
            if (!int.TryParse(Dato("Numero"), out numero) || numero <= 0)
                numero = AlbaranProveedorCN.SiguienteNumAlbaran(fecha.Year.ToString(), serie);

            AlbaranProvDS ds = new AlbaranProvDS();
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow a = ds.ERP_ALBARAN_PROVEEDOR.NewERP_ALBARAN_PROVEEDORRow();
            a["AlbProveedor_Serie"] = serie;
            a["AlbProveedor_Num"] = numero;
            a["AlbProveedor_Ejercicio"] = fecha.Year.ToString();
            a["AlbProveedor_Fecha"] = fecha;
            a["AlbProveedor_FCreacion"] = DateTime.Now;
            a["AlbProveedor_FechaMod"] = DateTime.Now;
            a["AlbProveedor_Activo"] = (short)1;
            a["AlbProveedor_CodProveedor"] = ped.PedProveedorCodProveedor;
            a["AlbProveedor_provnombre"] = (object)ped.PedProveedorProvnombre ?? DBNull.Value;
            a["AlbProveedor_provrazonSocial"] = (object)ped.PedProveedorProvrazonSocial ?? DBNull.Value;
            a["AlbProveedor_userAlta"] = EmpresaData.Usuario;
            a["AlbProveedor_userMod"] = EmpresaData.Usuario;
            a["AlbProveedor_porcDcto"] = ped.PedProveedorPorcDcto.GetValueOrDefault();
            a["AlbProveedor_aplicaRE"] = false;
            a["AlbProveedor_revisado"] = false;
            ds.ERP_ALBARAN_PROVEEDOR.AddERP_ALBARAN_PROVEEDORRow(a);
            decimal baseImp = 0, iva = 0;
            int orden = 1;
            foreach (ErpPedProvLineas p in _lineas)
            {
                decimal recibir = ARecibir(p);
                // Example: ordered 10, receiving 4, line total 250 gives parte 0.4 and total
                // 100.00; at 21% VAT, cuota is 21.00. An ordered quantity of 0 makes both total
                // and cuota 0.
                decimal parte = p.PPLineaCantidad.GetValueOrDefault() == 0 ? 0 : recibir / p.PPLineaCantidad.GetValueOrDefault();
                decimal total = Math.Round(p.PPLineaTotal.GetValueOrDefault() * parte, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                decimal cuota = Math.Round(total * p.PPLineaPorcIVA.GetValueOrDefault() / 100, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                AlbaranProvDS.ERP_ALB_PROV_LINEASRow l = ds.ERP_ALB_PROV_LINEAS.NewERP_ALB_PROV_LINEASRow();
                // Ties the line to the header row through the id the header row holds in the
                // dataset before it is saved.
                l.APLinea_AlbProveedor_fk = a.AlbProveedor_Id;
                l.APLinea_PedidoLinea_id = p.PPLineaId.GetValueOrDefault();
                l.APLinea_CodArticulo = p.PPLineaCodArticulo;
                l.APLinea_ArticuloDescripcion = p.PPLineaArticuloDescripcion ?? "";
                l.APLinea_CodAlmacen = p.PPLineaCodAlmacen ?? UsuarioData.Almacen;
                l.APLinea_AlmacenNombre = p.PPLineaAlmacenNombre ?? "";
                l.APLinea_LoteProducto = p.PPLineaLoteProducto ?? "";
                l.APLinea_Prodcaduca = p.PPLineaProdcaduca.GetValueOrDefault();
                l.APLinea_Prodlote = p.PPLineaProdlote.GetValueOrDefault();
                l.APLinea_ProdtallaColor = p.PPLineaProdtallaColor.GetValueOrDefault();
                l.APLinea_prodNumSerie = p.PPLineaProdNumSerie.GetValueOrDefault();
                l.APLinea_Cantidad = recibir;
                l.APLinea_Precio = p.PPLineaPrecio.GetValueOrDefault();
                l.APLinea_PorcDto = p.PPLineaPorcDto.GetValueOrDefault();
                l.APLinea_DctoLineal = p.PPLineaDctoLineal.GetValueOrDefault();
                l.APLinea_PorcIVA = p.PPLineaPorcIVA.GetValueOrDefault();
                l.APLinea_Total = total;
                // The per-line VAT amount is copied as it is, while CuotaIvaTotal is the prorated
                // one.
                l.APLinea_CuotaIva = p.PPLineaCuotaIva.GetValueOrDefault();
                l.APLinea_CuotaIvaTotal = cuota;
                l.APLinea_PrecioIva = p.PPLineaPrecioIva.GetValueOrDefault();
                l.APLinea_TotalIva = total + cuota;
                l.APLinea_orden = orden++;
                Dictionary<string, decimal> medidas;
                // Only lines that have an entry in valores_manufactura get piece and measure
                // values.
                if (valores_manufactura != null && valores_manufactura.TryGetValue(p.PPLineaId.GetValueOrDefault(), out medidas))
                {
                    if (medidas.ContainsKey("unidades")) l["APLinea_unidades_piezas"] = medidas["unidades"];
                    if (medidas.ContainsKey("medida1")) l["APLinea_medida1"] = medidas["medida1"];
                    if (medidas.ContainsKey("medida2")) l["APLinea_medida2"] = medidas["medida2"];
                    if (medidas.ContainsKey("medida3")) l["APLinea_medida3"] = medidas["medida3"];
                }
                ds.ERP_ALB_PROV_LINEAS.AddERP_ALB_PROV_LINEASRow(l);
                baseImp += total;
                iva += cuota;
            }
            // The header amounts are the sums of the already rounded line amounts.
            a["AlbProveedor_BaseImp"] = baseImp;
            a["AlbProveedor_IVA"] = iva;
            a["AlbProveedor_Importe"] = baseImp + iva;
            AlbaranProveedorCN.ActualizarDatos(ds, true);
            // The id is read back only after the save, so it is the one the saved note holds.
            id_albaran = ds.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id;
            // Example: pending 6 and receiving 4 moves 4 to Recibido and leaves 2 pending;
            // RecepParcial is cleared in either mode.
            foreach (ErpPedProvLineas p in _lineas)
            {
                decimal recibir = ARecibir(p);
                p.PPLineaRecibido = p.PPLineaRecibido.GetValueOrDefault() + recibir;
                p.PPLineaPdteRecibir = p.PPLineaPdteRecibir.GetValueOrDefault() - recibir;
                p.PPLineaRecepParcial = 0;
                p.Save();
            }
            // The number shown is the one used in the header, including one taken from
            // SiguienteNumAlbaran.
            mbox.msgbox("Generado el albarán " + serie + "-" + numero + "/" + fecha.Year, false);
            // Closes the dialog so the caller can read id_albaran.
            DialogResult = DialogResult.OK;
        }
    }
}
