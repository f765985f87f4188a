/*
 * Lists every line of the supplier's active orders that still has a pending quantity, and lets the
 * user type the quantity received in the one editable column. Grid row i and _pendientes[i] always
 * refer to the same order line. Aceptar first checks every typed quantity against the pending one,
 * and only if all pass does it add note lines to the passed dataset. The totals are a share of the
 * order line's total in proportion to the quantity. The order lines themselves are neither changed
 * nor saved here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;

namespace galriVik.PedProveedor
{
    /// <summary>
    /// Receives the supplier's pending order lines into the delivery note being edited: it lists
    /// each active order line of that supplier with something still to receive, the user types
    /// the quantity received, and Aceptar adds one note line per received line, linked to its
    /// order line (APLinea_PedidoLinea_id), with the order's price, discounts and VAT. The note
    /// form saves the note.
    /// </summary>
    public class frmRecepcionPedidoProveedor : ControlFormulario.FormBase
    {
        /// <summary>
        /// The caller's dataset; its header is row 0, and new lines are only added to it, not
        /// saved.
        /// </summary>
        private AlbaranProvDS _albaran;
        private string _codProveedor;
        private DataGridView dgLineas;
        private Button btnAceptar;
        private Button btnCancelar;
        /// <summary>
        /// Index i matches grid row i, which Aceptar relies on when reading the Recibir cell.
        /// </summary>
        private List<ErpPedProvLineas> _pendientes = new List<ErpPedProvLineas>();

        public frmRecepcionPedidoProveedor(AlbaranProvDS albaran, string codProveedor)
        {
            _albaran = albaran;
            _codProveedor = codProveedor;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgLineas = new DataGridView { Dock = DockStyle.Fill, Name = "dgLineas", AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            dgLineas.Columns.Add("Pedido", "Pedido");
            dgLineas.Columns.Add("Articulo", "Artículo");
            dgLineas.Columns.Add("Descripcion", "Descripción");
            dgLineas.Columns.Add("Pendiente", "Pendiente");
            dgLineas.Columns.Add("Recibir", "Recibir");
            for (int i = 0; i < 4; i++) dgLineas.Columns[i].ReadOnly = true;
            dgLineas.Columns[2].Width = 260;
            Panel botones = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnAceptar = new Button { Text = "Aceptar", Name = "btnAceptar", Top = 8, Left = 8, Width = 80 };
            btnCancelar = new Button { Text = "Cancelar", Name = "btnCancelar", Top = 8, Left = 96, Width = 80, DialogResult = DialogResult.Cancel };
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            botones.Controls.AddRange(new Control[] { btnAceptar, btnCancelar });
            Controls.Add(dgLineas);
            Controls.Add(botones);
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmRecepcionPedidoProveedor";
            Text = "Recepción de pedidos del proveedor " + _codProveedor;
            Load += new EventHandler(frmRecepcionPedidoProveedor_Load);
        }

        private void frmRecepcionPedidoProveedor_Load(object sender, EventArgs e)
        {
            ErpPedidoProveedorCollection pedidos = new ErpPedidoProveedorCollection();
            // Orders of this supplier with PedProveedorActivo equal to 1, oldest first.
            pedidos.Query.Where(pedidos.Query.PedProveedorCodProveedor == _codProveedor & pedidos.Query.PedProveedorActivo == 1);
            pedidos.Query.OrderBy(pedidos.Query.PedProveedorFecha.Ascending);
            pedidos.Query.Load();
            foreach (ErpPedidoProveedor p in pedidos)
            {
                ErpPedProvLineasCollection lineas = new ErpPedProvLineasCollection();
                // Lines already fully received (pending 0 or less) are not listed.
                lineas.Query.Where(lineas.Query.PPLineaPEDProveedorFk == p.PedProveedorId.GetValueOrDefault() & lineas.Query.PPLineaPdteRecibir > 0);
                lineas.Query.OrderBy(lineas.Query.PPLineaId.Ascending);
                lineas.Query.Load();
                foreach (ErpPedProvLineas l in lineas)
                {
                    _pendientes.Add(l);
                    dgLineas.Rows.Add(p.PedProveedorSerie + "/" + p.PedProveedorNum.GetValueOrDefault() + "/" + p.PedProveedorEjercicio,
                        l.PPLineaCodArticulo, l.PPLineaArticuloDescripcion, l.PPLineaPdteRecibir.GetValueOrDefault(), 0m);
                }
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Commits a value still being typed, so the cell reads below include it.
            dgLineas.EndEdit();
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow cab = _albaran.ERP_ALBARAN_PROVEEDOR[0];
            // Validation pass: an empty, unparsable or zero quantity is ignored, and the first
            // quantity above the pending amount stops Aceptar with a message before any line is
            // added.
            for (int i = 0; i < _pendientes.Count; i++)
            {
                decimal recibir;
                if (!decimal.TryParse(Convert.ToString(dgLineas.Rows[i].Cells["Recibir"].Value), out recibir) || recibir == 0)
                    continue;
                ErpPedProvLineas p = _pendientes[i];
                if (recibir > p.PPLineaPdteRecibir.GetValueOrDefault())
                {
                    mbox.msgbox("No puede recibir más de lo pendiente del artículo " + p.PPLineaCodArticulo, false);
                    dgLineas.CurrentCell = dgLineas.Rows[i].Cells["Recibir"];
                    return;
                }
            }
            // Second pass, reached only when every row passed; it parses the cells again and adds
            // the lines.
            for (int i = 0; i < _pendientes.Count; i++)
            {
                decimal recibir;
                if (!decimal.TryParse(Convert.ToString(dgLineas.Rows[i].Cells["Recibir"].Value), out recibir) || recibir == 0)
                    continue;
                ErpPedProvLineas p = _pendientes[i];
                AlbaranProvDS.ERP_ALB_PROV_LINEASRow lin = _albaran.ERP_ALB_PROV_LINEAS.NewERP_ALB_PROV_LINEASRow();
                // Links the line to the note header already in the dataset.
                lin.APLinea_AlbProveedor_fk = cab.AlbProveedor_Id;
                lin.APLinea_PedidoLinea_id = p.PPLineaId.GetValueOrDefault();
                lin.APLinea_CodArticulo = p.PPLineaCodArticulo;
                lin.APLinea_ArticuloDescripcion = p.PPLineaArticuloDescripcion ?? "";
                lin.APLinea_CodAlmacen = p.PPLineaCodAlmacen ?? UsuarioData.Almacen;
                lin.APLinea_AlmacenNombre = p.PPLineaAlmacenNombre ?? "";
                lin.APLinea_LoteProducto = p.PPLineaLoteProducto ?? "";
                lin.APLinea_Prodcaduca = p.PPLineaProdcaduca.GetValueOrDefault();
                lin.APLinea_Prodlote = p.PPLineaProdlote.GetValueOrDefault();
                lin.APLinea_ProdtallaColor = p.PPLineaProdtallaColor.GetValueOrDefault();
                lin.APLinea_prodNumSerie = p.PPLineaProdNumSerie.GetValueOrDefault();
                lin.APLinea_Cantidad = recibir;
                lin.APLinea_Precio = p.PPLineaPrecio.GetValueOrDefault();
                lin.APLinea_PorcDto = p.PPLineaPorcDto.GetValueOrDefault();
                lin.APLinea_DctoLineal = p.PPLineaDctoLineal.GetValueOrDefault();
                lin.APLinea_PorcIVA = p.PPLineaPorcIVA.GetValueOrDefault();
                // the received part of the order line's amounts
                decimal parte = p.PPLineaCantidad.GetValueOrDefault() == 0 ? 0 : recibir / p.PPLineaCantidad.GetValueOrDefault();
                // Example: ordered 8, receiving 2, order line total 80 gives parte 0.25 and a
                // total of 20.00.
                lin.APLinea_Total = Math.Round(p.PPLineaTotal.GetValueOrDefault() * parte, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                lin.APLinea_CuotaIva = p.PPLineaCuotaIva.GetValueOrDefault();
                // Example: the VAT is worked out from the rounded total, so 20.00 at 21% gives
                // 4.20.
                lin.APLinea_CuotaIvaTotal = Math.Round(lin.APLinea_Total * lin.APLinea_PorcIVA / 100, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                lin.APLinea_PrecioIva = p.PPLineaPrecioIva.GetValueOrDefault();
                // This sum is rounded to 2 decimals, while the other amounts use
                // EmpresaData.DECIMALESCOMPRAS.
                lin.APLinea_TotalIva = Math.Round(lin.APLinea_Total + lin.APLinea_CuotaIvaTotal, 2, MidpointRounding.AwayFromZero);
                _albaran.ERP_ALB_PROV_LINEAS.AddERP_ALB_PROV_LINEASRow(lin);
            }
            // Returns OK even when no quantity was entered and no line was added.
            DialogResult = DialogResult.OK;
        }
    }
}
