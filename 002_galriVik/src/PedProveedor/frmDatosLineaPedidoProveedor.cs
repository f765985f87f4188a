/*
 * Edits one supplier purchase-order line. The row given to the constructor becomes the binding
 * source's data, so the bound boxes write straight into it, and saving only checks the row and
 * sets DialogResult.OK. Choosing an article runs pPLinea_CodArticuloTextBox_Validated, which fills
 * in price, supplier reference and discounts. That handler and the quantity, discount, price and
 * IVA handlers all end in RecalculaLinea. listadto holds the nested discount percentages, the
 * first item being the line-wide one, and calcula_descuento_final compounds them. art_ant and
 * cant_ant are taken on Enter so that repricing happens only on a change, and inicializando mutes
 * the price-type combo while pact pricing runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using galriVik.TPV;
using ControlFormulario;
using galriVik.Informes;

namespace galriVik.PedProveedor
{
    public partial class frmDatosLineaPedidoProveedor : FormBase 
    {
        /// <summary>
        /// Set only by the save handler, from the listadto items joined with '|', for example items
        /// "10,00" and "5,00" give "10,00|5,00". It stays "" when the form is closed without
        /// saving.
        /// </summary>
        public string descuentos = "";
        /// <summary>
        /// Copy of Edtdestino's text, taken by the save handler just before the dialog result is
        /// set.
        /// </summary>
        public string Destino = "";
        /// <summary>
        /// Supplier code from the constructor. It is used by the pact price lookups, the
        /// purchase-history screen and the pacts screen.
        /// </summary>
        public string sCodProveedor = "";
        /// <summary>
        /// Set in Load from DestArt.cfg. It shows the destination box and, when renlarix.cfg also
        /// exists, makes saving require a destination and a non-zero price.
        /// </summary>
        private bool destino_obligatorio = false;
        /// <summary>
        /// Article code seen when the article box was entered, or the stored code loaded by
        /// carga_descuentos. For a row that already existed, the article Validated handler reloads
        /// prices only when the code differs from this value.
        /// </summary>
        private string art_ant = "";
        /// <summary>
        /// Quantity captured on entering the quantity box. pPLinea_CantidadTextBox_Validated asks
        /// for a new pact price only when the row's quantity differs from it. An empty box counts
        /// as 0.
        /// </summary>
        private decimal cant_ant = 0;
        private DateTime fecha;
        /// <summary>
        /// Line-wide discount passed to the constructor. It is written as the first listadto item
        /// every time the discount list is rebuilt from a price lookup.
        /// </summary>
        private decimal desc_global = 0;
        /// <summary>
        /// True only while PactoCN.inicializaPrecioCompra runs. That call receives comboBoxTipo,
        /// and any selection change raised meanwhile is ignored by
        /// comboBoxTipo_SelectedIndexChanged, so the combo handler cannot start a second price
        /// lookup in the middle of the first.
        /// </summary>
        private bool inicializando = false;
        /// <summary>
        /// Looked up from the parent order's supplier. With the series flag below, it forces the
        /// line's IVA to 0 after each article load and shows lblexentoiva.
        /// </summary>
        private bool Proveedor_exento_iva = false;
        private bool serie_sin_iva = false;
        /// <summary>
        /// Read in Load from the company's empresa_genera_virtual column. When true, the
        /// stock-maximum check on save also counts virtual stock.
        /// </summary>
        bool virt = false;
        /// <summary>
        /// When true, typing '.' in the quantity or linear-discount boxes is swallowed without
        /// sending a comma in its place.
        /// </summary>
        bool lanvirex = KeyData.Lanvirex;
        /// <summary>
        /// Quantity already received on this line. A non-zero value locks the store and article
        /// boxes in Load, and saving rejects a quantity whose absolute value is below its absolute
        /// value.
        /// </summary>
        public decimal recibido = 0;
        /// <summary>
        /// Passed to the pieces form. The save handler compares the pieces total against the
        /// quantity only while this is true.
        /// </summary>
        public bool edita_piezas = true;
        /// <summary>
        /// Both flags come from config files read once in the constructor, before Load runs.
        /// </summary>
        bool madera = false;
        bool manufactura = false;
        /// <summary>
        /// Set in Load from desactivadoscompra.cfg and passed to the article selector opened by
        /// bttArticulo_Click.
        /// </summary>
        bool desactivados=false;
        /// <summary>
        /// Pieces making up the line in madera mode. The constructor fills it from stored pieces
        /// for an existing row, the pieces form replaces it, and an article change resets it to
        /// empty. recorre_piezas sums it into a quantity.
        /// </summary>
        public ErpVistaPiezasComprasCollection Piezas = new ErpVistaPiezasComprasCollection();
        /// <summary>
        /// Last quantity produced by the '+' key conversion in pPLinea_CantidadTextBox_KeyDown.
        /// Pressing '+' again while the box still shows this value does not multiply twice, and
        /// quantity validation keeps lblControlConver visible only while the value still matches.
        /// </summary>
        decimal campoCalculado = 0;
        /// <summary>
        /// Cut measurements under the keys "unidades" and "medida1" to "medida3", loaded by
        /// carga_descuentos in manufactura mode. It is handed to FrmCalculoCorteM2 and replaced by
        /// that form's result on OK.
        /// </summary>
        public Dictionary<string, decimal> medidas_corte = new Dictionary<string, decimal>();
        /// <summary>
        /// Binds the line row, reads the mode flags and the IVA exemption, and, for a row that
        /// already has an article, loads its stored discounts, destination and pieces.
        /// InitializeComponent must run before carga_descuentos, because that method fills
        /// listadto, Edtdestino and the visibility of btnpiezas.
        /// </summary>
        public frmDatosLineaPedidoProveedor(PedProveedorDS.ERP_PED_PROV_LINEASRow lineaPedido, decimal _descuento, DateTime _fecha, string _cod_prov)
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            madera = Existe_cfg("madera.cfg");
            manufactura = Existe_cfg("manufactura.cfg");
            // Points the binding source at the row itself instead of the designer's empty dataset,
            // so every bound box edits this row.
            eRP_PED_PROV_LINEASBindingSource.DataSource = lineaPedido;
            StartPosition = FormStartPosition.CenterScreen;
            // Both lookups go through the parent order row, so the line must belong to an order
            // row.
            Proveedor_exento_iva = ProveedorCN.Proveedor_Exento_Iva(lineaPedido.ERP_PEDIDO_PROVEEDORRow.PedProveedor_CodProveedor);
            serie_sin_iva = SeriesCN.EsSerieOculta(lineaPedido.ERP_PEDIDO_PROVEEDORRow.PedProveedor_Serie);
            // carga_descuentos needs a stored line id. A row without an article is treated as new
            // and starts with an empty discount list.
            if (!lineaPedido.IsPPLinea_CodArticuloNull()) carga_descuentos(lineaPedido.PPLinea_Id);
            desc_global = _descuento;
            sCodProveedor = _cod_prov;
            fecha = _fecha;
            if (madera)
            {
                // A DataRow has an Original version only once it has been loaded or accepted, so a
                // freshly added line skips loading stored pieces.
                if (lineaPedido.HasVersion(System.Data.DataRowVersion.Original))
                {
                    ErpPiezasPedidoCollection col = new ErpPiezasPedidoCollection();
                    // Stored pieces are the ones whose foreign key is this line's id.
                    col.Query.Where(col.Query.PedLineaProvFk.Equal(lineaPedido.PPLinea_Id));
                    if (col.Query.Load())
                    {
                        foreach (ErpPiezasPedido fil in col)
                        {
                            // Each stored piece becomes a view entry that carries the line's
                            // current article and store, as recorre_piezas and the pieces form
                            // expect.
                            ErpVistaPiezasCompras nueva = Piezas.AddNew();
                            nueva.Medida = fil.PedLineaProvMedida;
                            nueva.Piezas = fil.PedLineaProvCantidad;
                            nueva.CodigoArt =  lineaPedido.PPLinea_CodArticulo;
                            nueva.CodigoAlm = lineaPedido.PPLinea_CodAlmacen;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Turns the piece list into a line quantity. The multiplier is the product of every
        /// non-zero ProductoMin value divided by 1000, and a zero value is skipped rather than
        /// zeroing the result. Each piece adds (Medida/1000 × multiplier), rounded to 4 decimals
        /// away from zero, times its piece count. Example: Min1 200 and Min2 50 give 0.2 × 0.05 =
        /// 0.01, and a piece of Medida 2500 with 4 pieces adds 2.5 × 0.01 = 0.025 × 4 = 0.1. An
        /// empty list gives 0.
        /// </summary>
        decimal recorre_piezas (ErpProducto prod)
        {
            decimal total = 0;
            decimal multiplicador = 1;
            if (prod.ProductoMin1.GetValueOrDefault() != 0) multiplicador = multiplicador * (prod.ProductoMin1.GetValueOrDefault() / 1000);
            if (prod.ProductoMin2.GetValueOrDefault() != 0) multiplicador = multiplicador * (prod.ProductoMin2.GetValueOrDefault() / 1000);
            if (prod.ProductoMin3.GetValueOrDefault() != 0) multiplicador = multiplicador * (prod.ProductoMin3.GetValueOrDefault() / 1000);
            foreach (ErpVistaPiezasCompras fila in Piezas)
            {
                total = total + Math.Round(((decimal)fila.Medida.GetValueOrDefault() / 1000) * multiplicador, 4, MidpointRounding.AwayFromZero) * fila.Piezas.GetValueOrDefault() ;
            }
            // In metal mode the summed total is passed through
            // OrdenCN.establece_Multiplicador_metal for this product before it is returned.
            if (DBHelperBusiness.metal) total = OrdenCN.establece_Multiplicador_metal(prod.ProductoCodigo, total);
            return total;
        }

        /// <summary>
        /// Search button for the store box. An empty return means nothing was chosen and leaves the
        /// row untouched.
        /// </summary>
        private void bttBusqalmacen_Click(object sender, EventArgs e)
        {
            String sCodCodAlmacen = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
            if (sCodCodAlmacen != "")
            {
                pPLinea_CodAlmacenTextBox.Text = sCodCodAlmacen;
                // EndEdit pushes the new code into the row before the store name is written next
                // to it.
                eRP_PED_PROV_LINEASBindingSource.EndEdit();
                PedProveedorDS.ERP_PED_PROV_LINEASRow Fila = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
                Fila.PPLinea_AlmacenNombre = AlmacenCN.AlmacenToString(sCodCodAlmacen);
            }
        }

        /// <summary>
        /// Opens the article selector, passing the desactivados flag. Outside manufactura mode the
        /// article Validated handler runs at once, without Validating, to load prices. In
        /// manufactura mode the text is only selected, so the normal validation runs when focus
        /// leaves the box.
        /// </summary>
        private void bttArticulo_Click(object sender, EventArgs e)
        {
            string sCod = "";
            sCod = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.producto, "", false,desactivados);
            
            if (sCod != "")
            {
                pPLinea_CodArticuloTextBox.Text = sCod;
                eRP_PED_PROV_LINEASBindingSource.EndEdit();
                if (!manufactura) pPLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
                else pPLinea_CodArticuloTextBox.SelectAll();

            }
        }    

        /// <summary>
        /// On every key release, a code that exists fills in the store name on the row at once. An
        /// empty box keeps focus.
        /// </summary>
        private void pPLinea_CodAlmacenTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if(pPLinea_CodAlmacenTextBox.Text != "")
            {
                string sNombre = "";
                if (AlmacenCN.ExisteCodigo(pPLinea_CodAlmacenTextBox.Text, out sNombre))
                {
                    eRP_PED_PROV_LINEASBindingSource.EndEdit();
                    PedProveedorDS.ERP_PED_PROV_LINEASRow Fila = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
                    Fila.PPLinea_AlmacenNombre = sNombre;
                }
            }
            else
            {
                e.Handled = true;
                pPLinea_CodAlmacenTextBox.Focus();
            }
        }

        /// <summary>
        /// Shared Enter handler for the store, description and IVA boxes: it tints the box that
        /// raised the event. The matching Leave handler restores the normal colour.
        /// </summary>
        private void pPLinea_CodAlmacenTextBox_Enter(object sender, EventArgs e)
        {
            TextBox celda;
            celda = (sender as TextBox);
            celda.BackColor = System.Drawing.SystemColors.Info;
        }
        private void pPLinea_CodAlmacenTextBox_Leave(object sender, EventArgs e)
        {
            TextBox celda;
            celda = (sender as TextBox);
            celda.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Focus cannot leave the store box empty or holding an unknown code. The code "-1" is
        /// refused with a message and cleared. The stock label is cleared whenever the code is
        /// rejected.
        /// </summary>
        private void pPLinea_CodAlmacenTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (pPLinea_CodAlmacenTextBox.Text != "")
            {
                if (pPLinea_CodAlmacenTextBox.Text.Trim() != "-1")
                {
                    String sNombre = "";
                    e.Cancel = !AlmacenCN.ExisteCodigo(pPLinea_CodAlmacenTextBox.Text, out sNombre);
                    if (!e.Cancel)
                    {
                        eRP_PED_PROV_LINEASBindingSource.EndEdit();
                        PedProveedorDS.ERP_PED_PROV_LINEASRow Fila = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
                        Fila.PPLinea_AlmacenNombre = sNombre;
                    }
                    else  labelStockactual.Text = "";
                }
                else
                {
                    MessageBox.Show("Almacén Reservado");
                    pPLinea_CodAlmacenTextBox.Text = "";
                    labelStockactual.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                labelStockactual.Text = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Normalises the typed article code before checking it. First asterisks are expanded
        /// against the configured code length, then devuelve_cod_articulo_new may replace the code,
        /// a return of "-1" keeping it as typed. Validation is cancelled when no product has the
        /// code. If Dev_Cod_Barras_Repetido finds more than one match, a chooser opens, and a pick
        /// there overrides the cancel.
        /// </summary>
        private void pPLinea_CodArticuloTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (pPLinea_CodArticuloTextBox.Text != "")
            {
                string prod = pPLinea_CodArticuloTextBox.Text;
                decimal cantidad = 1;

                prod = ProductoCN.remplaza_asterico(prod, EmpresaData.LONCODPRODUCTO);

                string valor = Funciones_Estandar.devuelve_cod_articulo_new(prod, 1);
                if (valor != "-1") prod = valor;
                pPLinea_CodArticuloTextBox.Text = prod;
                // EndEdit stores the normalised code in the row before the existence check and the
                // duplicate lookup.
                eRP_PED_PROV_LINEASBindingSource.EndEdit();
                
                e.Cancel = !ProductoCN.ExisteCodigo(pPLinea_CodArticuloTextBox.Text);

                string[] arreglo = null;
                arreglo = ProductoCN.Dev_Cod_Barras_Repetido(prod);
                if (arreglo.Length > 1)
                {
                    frmSeleccionarArt frm = new frmSeleccionarArt(arreglo);
                    
                    // The chooser's selection is read after ShowDialog returns; null means the
                    // user picked nothing and the earlier result stands.
                    frm.ShowDialog();
                    frm.Dispose();

                    if (frm.seleccionado != null)
                    {
                        e.Cancel = false;
                        prod = frm.seleccionado;
                        pPLinea_CodArticuloTextBox.Text = prod;
                        eRP_PED_PROV_LINEASBindingSource.EndEdit();
                    }
                }
                if (e.Cancel) labelStockactual.Text = "";
            }
            else
            {
                labelStockactual.Text = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs the checks in order and returns at the first failure, leaving the dialog open. The
        /// order is: control validation, pending nested-discount warning, destination and price
        /// under DestArt plus renlarix, store and article present, product blocked for purchase,
        /// stock maximum, joining the discounts, quantity against received, and pieces against
        /// quantity. Only after all of them is DialogResult set to OK.
        /// </summary>
        private void eRP_PED_PROV_LINEASBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            eRP_PED_PROV_LINEASBindingSource.EndEdit();

            // Validate() runs validation on the active control, so a half-typed value is checked
            // before the row is read.
            if (Validate())
            {
                // The warning icon is shown whenever listadto was changed without recalculating.
                // The user may save anyway, keeping the old percentage.
                if (pictureNOcalculado.Visible)
                    if (MessageBox.Show("Se han Módificado los Descuentos Anidados y no se ha calculado el descuento correspondiente, si continua no se calculará el nuevo descuento. ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                PedProveedorDS.ERP_PED_PROV_LINEASRow fila = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;

                if (destino_obligatorio)
                {
                    // The destination and non-zero price rules apply only when both DestArt.cfg
                    // and renlarix.cfg exist.
                    if (KeyData.Existe_cfg("renlarix.cfg"))
                    {
                        if (Edtdestino.Text.Trim() == "")
                        {
                            MessageBox.Show("Debe introducir obligatoriamente el destino del artículo");
                            return;
                        }

                        if (fila.PPLinea_Precio == 0)
                        {

                            MessageBox.Show("Debe introducir obligatoriamente un precio distinto de cero");
                            return;
                        }

                    }

                }

                if (fila.IsPPLinea_CodAlmacenNull())
                {
                    MessageBox.Show("Especifique el almacen");
                    return;
                }
                else if (fila.PPLinea_CodAlmacen.Trim() == "")
                {
                    MessageBox.Show("Especifique el almacen");
                    return;
                }

                if (fila.IsPPLinea_CodArticuloNull())
                {
                    MessageBox.Show("Especifique el código del articulo");
                    return;

                }
                else if (fila.PPLinea_CodArticulo.Trim() == "")
                {
                    MessageBox.Show("Especifique el código del articulo");
                    return;
                }


                // The stock view is filtered by article and store. When no stock row matches, the
                // blocked and stock-maximum checks are skipped.
                VistaProductosConStock producto = new VistaProductosConStock();
                producto.Query.Where(producto.Query.ProductoCodigo.Equal(fila.PPLinea_CodArticulo) & producto.Query.AcumuladoCodAlmacen.Equal(fila.PPLinea_CodAlmacen));
                if (producto.Query.Load())
                {
                    if (producto.ProductoBloqueadoCompra.GetValueOrDefault())
                    {
                        mbox.msgbox("Producto bloqueado. No se puede comprar", "Pedido de proveedor", false);
                        return;
                    }

                    // The stock-maximum check runs only for a positive quantity on a product with
                    // a positive maximum.
                    if (producto.ProductoStockMaximo > 0 && fila.PPLinea_Cantidad > 0)
                    {
                        decimal ant = 0;
                        decimal pdte = 0;

                        ErpPedProvLineas lin_ant = new ErpPedProvLineas();
                        // The stored copy of the line gives its old quantity and its quantity
                        // still pending. Negatives count as 0, and a new line has neither, so both
                        // stay 0.
                        if (lin_ant.LoadByPrimaryKey(fila.PPLinea_Id))
                        {
                            ant = lin_ant.PPLineaCantidad ?? 0;
                            if (ant < 0) ant = 0;
                            pdte = lin_ant.PPLineaPdteRecibir ?? 0;
                            if (pdte < 0) pdte = 0;
                        }

                        // The check applies only while the stored line is fully pending, that is
                        // nothing received yet, which includes every new line.
                        if (ant == pdte)
                        {

                            if (!Existe_cfg("renlarix.cfg"))
                            {

                                if (virt)
                                {

                                    decimal totstock = (producto.AcumuladoStockReal ?? 0) + (producto.AcumuladoStockVirtual ?? 0) - ant + fila.PPLinea_Cantidad;
                                    if (totstock > producto.ProductoStockMaximo.GetValueOrDefault())
                                    {
                                        if (mbox.msgbox("La Cantidad Solicitada Supera al Stock Máximo del Artículo. ¿Desea Continuar?",
                                                        "Control Stock Máximo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                        {
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // Without virtual stock only real stock plus the new quantity
                                    // is compared; the old line is not subtracted here.
                                    if ((producto.AcumuladoStockReal.GetValueOrDefault() + fila.PPLinea_Cantidad) >
                                        producto.ProductoStockMaximo.GetValueOrDefault())
                                    {
                                        if (mbox.msgbox("La Cantidad Solicitada Supera al Stock Máximo del Artículo. ¿Desea Continuar?",
                                                        "Control Stock Máximo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                        {
                                            return;
                                        }
                                    }
                                }
                                
                            }
                            else
                            {
                                // Under renlarix.cfg, the sum of quantities still pending on every
                                // order line for this article and store stands in for virtual
                                // stock. The old quantity is subtracted because this line's
                                // pending amount is part of that sum.
                                decimal pdte_recibir = 0;
                                ErpPedProvLineasCollection coll = new ErpPedProvLineasCollection();
                                coll.Query.es.Top = 1;
                                coll.Query.Select(coll.Query.PPLineaPdteRecibir.Sum());
                                coll.Query.Where(coll.Query.PPLineaCodAlmacen.Equal(producto.AcumuladoCodAlmacen) & 
                                                 coll.Query.PPLineaCodArticulo.Equal(producto.ProductoCodigo) &
                                                 coll.Query.PPLineaPdteRecibir.NotEqual(0));
                                if (coll.Query.Load())
                                {                                    
                                        pdte_recibir = coll[0].PPLineaPdteRecibir ?? 0;                                 
                                }
                                if ((producto.AcumuladoStockReal.GetValueOrDefault() + pdte_recibir - ant + fila.PPLinea_Cantidad) > producto.ProductoStockMaximo.GetValueOrDefault())
                                {
                                    if (mbox.msgbox("La Cantidad Solicitada Supera al Stock Máximo del Artículo. ¿Desea Continuar?",
                                                    "Control Stock Máximo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }

                // Rebuilds the public discount string from listadto. For example "10,00" and
                // "5,00" give "10,00|5,00|", and the trailing separator is cut off. No items
                // leaves "".
                descuentos = "";
                foreach (string valor in listadto.Items)
                {
                    descuentos = descuentos + valor + "|";
                }
                if (descuentos.Trim() != "") descuentos = descuentos.Substring(0, descuentos.Length - 1);
                Destino = Edtdestino.Text;

                // Absolute values are compared so that negative lines are checked the same way.
                // For example, with 5 received, a quantity of −3 fails.
                if (Math.Abs(fila.PPLinea_Cantidad) < Math.Abs(recibido))
                {
                    mbox.msgbox("La Cantidad de la línea no puede ser inferior a la cantidad recibida de la misma. Unidades Recibidas: " + recibido.ToString("n4"), false);
                    return;
                }

                
                // When pieces exist and their total no longer equals the quantity, the pieces
                // screen opens instead of closing, and the user has to save again.
                if (Existe_cfg("madera.cfg") && edita_piezas)
                {
                    ErpProducto prod = new ErpProducto();
                    prod.Query.Where(prod.Query.ProductoCodigo.Equal(fila.PPLinea_CodArticulo));
                    if (prod.Query.Load())
                    {
                        if (prod.ProductoUnidadMedida.HasValue)
                        {
                            decimal total_unds = recorre_piezas(prod);
                            if (total_unds != fila.PPLinea_Cantidad && Piezas.Count > 0)
                            {
                                btnpiezas_Click(sender, new EventArgs());
                                return;
                            }
                        }
                    }
                }
                
                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Form-wide key handler; KeyPreview makes it see keys before the focused control. Each key
        /// code is tested independently, so one release can trigger more than one action. Escape
        /// closes; up and down move between fields through mcontrol; Return moves forward unless
        /// Funciones_Estandar.enter was set, and that flag is cleared after every key.
        /// </summary>
        private void frmDatosLineaPedidoProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { 
                Close();
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Up) { 
                mcontrol(-1);
                e.Handled=true;
            }
            if (e.KeyCode == Keys.Down) { 
                mcontrol(1);
                e.Handled=true;
            }
            // The save key counts only without Ctrl, so Ctrl plus the same key does not save.
            if (e.KeyCode == KeyData.tguarda && (!e.Control) )
            {
                eRP_PED_PROV_LINEASBindingNavigatorSaveItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Return && !Funciones_Estandar.enter) { 
                mcontrol(1);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F4 && btnpiezas.Visible)
            {
                e.Handled = true;
                btnpiezas_Click(sender, new EventArgs());
            }
            Funciones_Estandar.enter = false;
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == KeyData.ttarifa)
            {
                e.Handled = true;
                tsVerFichaProducto_Click(sender, e);
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                e.Handled = true;
                btnpacto_Click(sender, new EventArgs());
            }
            // The KeyData.timprime key depends on the focused box and needs an article. In the
            // price box it opens purchase history, in the article box the stock screen, and in the
            // quantity box ProductoCN.UnidadesPorCaja may rewrite the typed quantity.
            if (e.KeyCode == KeyData.timprime)
            {
                e.Handled = true;
                if (pPLinea_CodArticuloTextBox.Text != "")
                {
                    if (ActiveControl.Name == "pPLinea_PrecioTextBox") bInfo_Click(sender, e);
                    else if (ActiveControl.Name == "pPLinea_CodArticuloTextBox") bStock_Click(sender, e);
                    if (ActiveControl.Name == "pPLinea_CantidadTextBox" && pPLinea_CantidadTextBox.Text.Trim() != "")
                    {
                        decimal cantidad = Convert.ToDecimal(pPLinea_CantidadTextBox.Text.Trim());
                        if (ProductoCN.UnidadesPorCaja(pPLinea_CodArticuloTextBox.Text,ref cantidad, false))
                        {
                            pPLinea_CantidadTextBox.Value = cantidad;
                        }
                    }
                }
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                e.Handled = true;
                BtnNuevoProd_Click(sender, e);
            }
            // The fixed-price shortcut works only when fixed purchase prices are configured, the
            // same condition that shows the button.
            if (e.KeyCode == KeyData.texporta  && ProveedorCN.ConfiguracionTipoPrecioCompraFijo())
            {
                e.Handled = true;
                btnPrecioFijo_Click(sender, e);
            }
            if (e.Control && e.KeyCode == Keys.I && KeyData.Soy_Syvavo)
            {
                PPTotal_IVA.Enabled = !PPTotal_IVA.Enabled;
                pPLinea_PorcIVATextBox.Enabled = !pPLinea_PorcIVATextBox.Enabled;
                if (PPTotal_IVA.Enabled)
                {
                    PPTotal_IVA.Validating += new System.ComponentModel.CancelEventHandler(tTotalIva_Validando);
                }
                else
                {
                    PPTotal_IVA.Validating -= new System.ComponentModel.CancelEventHandler(tTotalIva_Validando);
                }
            }
            // Ctrl+B does the same for the line total box, which then works the price out
            // backwards through tTotalLinea_Validando.
            if (e.Control && e.KeyCode == Keys.B && KeyData.Soy_Syvavo)
            {
                pPLinea_TotalTextBox.Enabled = !pPLinea_TotalTextBox.Enabled;
                if (pPLinea_TotalTextBox.Enabled) pPLinea_TotalTextBox.Validating += new System.ComponentModel.CancelEventHandler(tTotalLinea_Validando);
                else pPLinea_TotalTextBox.Validating -= new System.ComponentModel.CancelEventHandler(tTotalLinea_Validando);
               
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Search button and search key act on the focused box: store or article. Any other focus
        /// does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (ActiveControl.Name)
            {
                case "pPLinea_CodAlmacenTextBox":
                    bttBusqalmacen_Click(sender, e);
                    break;
                case "pPLinea_CodArticuloTextBox":
                    bttArticulo_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Opens the article's purchase history for this supplier. A value other than -1 is the id
        /// of a supplier delivery line, whose article, price and description are copied into this
        /// line. The quantity is saved first and put back afterwards, because running the article
        /// handlers reloads quantity and price. An empty quantity becomes "1".
        /// </summary>
        private void bInfo_Click(object sender, EventArgs e)
        {
            this.Validate();
            galriVik.Productos.frmProductosCompraProveedor f = new galriVik.Productos.frmProductosCompraProveedor(pPLinea_CodArticuloTextBox.Text, sCodProveedor);
            f.selecciona = true;
            f.ShowDialog();
            f.Dispose();
            if (f.seleccionado != -1)
            {
                ErpAlbProvLineas antiguo = new ErpAlbProvLineas();
                antiguo.LoadByPrimaryKey(f.seleccionado);
            

                string bak = pPLinea_CantidadTextBox.Text; //cantidad defecto cuando selecciono un pedido
                if (bak.Trim() == "")
                {
                    bak = "1";
                    pPLinea_CantidadTextBox.Text = bak;
                    eRP_PED_PROV_LINEASBindingSource.EndEdit();
                }

                pPLinea_CodArticuloTextBox.Text = antiguo.APLineaCodArticulo;
                // Validating is called for its side effects only, code normalisation and the
                // duplicate-barcode choice; its cancel flag is not read.
                pPLinea_CodArticuloTextBox_Validating(sender, new CancelEventArgs());
                eRP_PED_PROV_LINEASBindingSource.EndEdit();
                pPLinea_CodArticuloTextBox_Validated(sender, new EventArgs());

                pPLinea_PrecioTextBox.Text = antiguo.APLineaPrecio.GetValueOrDefault().ToString();
                pPLinea_CantidadTextBox.Text = bak;
                pPLinea_ArticuloDescripcionTextBox.Text = antiguo.APLineaArticuloDescripcion;
                eRP_PED_PROV_LINEASBindingSource.EndEdit();
                // The copied price and description are pushed into the row before the totals are
                // recalculated.
                RecalculaLinea();
            }
        }

        /// <summary>
        /// Quantity key filter. A second comma is dropped, and '.' is swallowed and replaced by a
        /// comma through SendKeys unless lanvirex is set, or dropped if a comma is already there.
        /// </summary>
        private void pPLinea_CantidadTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                if (pPLinea_CantidadTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                    
                }
            }
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (pPLinea_CantidadTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if (!lanvirex) SendKeys.Send(","); 
                }
            }
        }

        /// <summary>
        /// The stock screen needs an article code; without one a message is shown instead.
        /// </summary>
        private void bStock_Click(object sender, EventArgs e)
        {
            if (pPLinea_CodArticuloTextBox.Text.Trim() != "")
            {
                frmStockAlmacenes frm = new galriVik.Genericas.frmStockAlmacenes(pPLinea_CodArticuloTextBox.Text,
                                                                                          pPLinea_ArticuloDescripcionTextBox.Text);
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un artículo para ver información sobre su stock");
            }


        }

        /// <summary>
        /// Loads the chosen product and prices the line. It relies on validation having accepted
        /// the code, because the first product found is read without a check. The row gets the
        /// product's own code, so a barcode is replaced by the code. A new row is always repriced;
        /// an existing row is repriced only when the code changed from art_ant, and otherwise
        /// returns at once, skipping the IVA reset and recalculation.
        /// </summary>
        private void pPLinea_CodArticuloTextBox_Validated(object sender, EventArgs e)
        {
            ProductosDS ds = new ProductosDS();
            bool manu = false;
            string refprov = "";

            ProductoCN.CargarProductoCodigo(ds, pPLinea_CodArticuloTextBox.Text);
            // No match by product code is retried as a barcode.
            if (ds.ERP_PRODUCTO.Count == 0)
            {
                ProductoCN.CargarProductoCodigoBarras(ds, pPLinea_CodArticuloTextBox.Text);
            }

            PedProveedorDS.ERP_PED_PROV_LINEASRow fila =
                (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
            fila.PPLinea_CodArticulo = ds.ERP_PRODUCTO[0].producto_codigo;
            List<decimal> desc = new List<decimal>();
            if (!fila.HasVersion(System.Data.DataRowVersion.Original))
            {
                medidas_corte.Clear();
                Piezas = new ErpVistaPiezasComprasCollection();
                // The quantity box must hold a number here; decimal.Parse throws otherwise.
                decimal unidades = decimal.Parse(pPLinea_CantidadTextBox.Text);
                int tarifa = Funciones_Estandar.otra_tarifa_pedido();
                // Tariffs 1 to 6 take the matching sales price without IVA and show it with
                // EmpresaData.DECIMALES decimals. Any other value goes through pact pricing, shown
                // with DECIMALESCOMPRAS.
                if (tarifa > 0 && tarifa < 7)
                {
                    switch (tarifa)
                    {
                        case 1:
                            fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta1SinIva;
                            pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                            ds.ERP_PRODUCTO[0].producto_precioVenta1SinIva);
                            break;
                        case 2:
                            fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta2SinIva;
                            pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                            ds.ERP_PRODUCTO[0].producto_precioVenta2SinIva);
                            break;
                        case 3:
                            fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta3SinIva;
                            pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                            ds.ERP_PRODUCTO[0].producto_precioVenta3SinIva);
                            break;
                        case 4:
                            fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta4SinIva;
                            pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                            ds.ERP_PRODUCTO[0].producto_precioVenta4SinIva);
                            break;
                        case 5:
                            fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta5SinIva;
                            pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                            ds.ERP_PRODUCTO[0].producto_precioVenta5SinIva);
                            break;
                        case 6:
                            fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta6SinIva;
                            pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                            ds.ERP_PRODUCTO[0].producto_precioVenta6SinIva);
                            break;
                    }
                }
                else
                {
                    inicializando = true;
                    decimal precio = 0;
                    // inicializaPrecioCompra returns the price, may fill the supplier reference
                    // and the discount list, and receives comboBoxTipo, hence the inicializando
                    // guard around it.
                    PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref refprov, comboBoxTipo, fecha,
                                                   ref desc, out precio, 
                                           unidades, fila.PPLinea_CodArticulo, sCodProveedor, pPLinea_CodAlmacenTextBox.Text, false);

                    inicializando = false;
                    fila.PPLinea_Precio = precio;
                    pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                                                   fila.PPLinea_Precio);
                }
                fila.PPLinea_Cantidad = unidades;
                ProductoCN.InsertaDatosEnPedProveedor(fila.PPLinea_CodArticulo, fila,sCodProveedor);
                if (refprov.Trim() != "") fila.PPLinea_RefProveedor = refprov;
                // ResetBindings refreshes the boxes after the row was changed directly.
                eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                // The discount list is rebuilt as the line-wide discount followed by the looked-up
                // discounts, and the percentage box gets their compounded value.
                listadto.Items.Clear();
                listadto.Items.Add(Funciones.inserta_arabe(desc_global.ToString("N2")));
                foreach (decimal valdesc in desc)
                    listadto.Items.Add(Funciones.inserta_arabe(valdesc.ToString("N2")));
                pPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();

                if (Existe_cfg("madera.cfg"))
                {
                    ErpProducto prod = new ErpProducto();
                    prod.Query.Where(prod.Query.ProductoCodigo.Equal(fila.PPLinea_CodArticulo));
                    if (prod.Query.Load())
                    {
                        // In madera mode a product with a unit of measure shows the pieces button,
                        // and on a new row its quantity starts at 0 until pieces are entered.
                        if (prod.ProductoUnidadMedida.HasValue)
                        {
                            btnpiezas.Visible = true;
                            fila.PPLinea_Cantidad = 0;
                        }
                        else btnpiezas.Visible = false;
                    }
                    else btnpiezas.Visible = false;
                }
                if (manufactura)
                {
                    // In manufactura mode a product with a unit of measure gets quantity 0 in a
                    // locked box; manu then opens the measurements form at the end of this
                    // handler.
                    if (ProductoCN.Tiene_Unidad_Medida(fila.PPLinea_CodArticulo))
                    {
                        fila.PPLinea_Cantidad = 0;
                        pPLinea_CantidadTextBox.Text = "0";
                        pPLinea_CantidadTextBox.Enabled = false;
                        manu = true;
                    }
                    else pPLinea_CantidadTextBox.Enabled = true;
                }
                ErpProducto datos = new ErpProducto();
                datos.Query.Where(datos.Query.ProductoCodigo.Equal(fila.PPLinea_CodArticulo));
                // The stock label shows current-year real stock in this store only for products of
                // type "M".
                if (datos.Query.Load() && datos.ProductoCodTipo.ToUpper() == "M")
                {
                    AlmacenClass clase = new AlmacenClass();
                    decimal stock = clase.getStock(fila.PPLinea_CodAlmacen, DateTime.Now.Year.ToString(), fila.PPLinea_CodArticulo).dStockReal;
                    labelStockactual.Text = "Stock Almacén: " + stock.ToString("n4");
                }
                else labelStockactual.Text = "";
            }
            else
            {
                if (art_ant != fila.PPLinea_CodArticulo)
                {
                    // Same repricing as for a new row, except that in madera mode the quantity is
                    // not reset to 0.
                    medidas_corte.Clear();
                    Piezas = new ErpVistaPiezasComprasCollection();
                    decimal unidades = decimal.Parse(pPLinea_CantidadTextBox.Text);
                    int tarifa = Funciones_Estandar.otra_tarifa_pedido();
                    if (tarifa > 0 && tarifa < 7)
                    {
                        switch (tarifa)
                        {
                            case 1:
                                fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta1SinIva;
                                pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                                ds.ERP_PRODUCTO[0].producto_precioVenta1SinIva);
                                break;
                            case 2:
                                fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta2SinIva;
                                pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                                ds.ERP_PRODUCTO[0].producto_precioVenta2SinIva);
                                break;
                            case 3:
                                fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta3SinIva;
                                pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                                ds.ERP_PRODUCTO[0].producto_precioVenta3SinIva);
                                break;
                            case 4:
                                fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta4SinIva;
                                pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                                ds.ERP_PRODUCTO[0].producto_precioVenta4SinIva);
                                break;
                            case 5:
                                fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta5SinIva;
                                pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                                ds.ERP_PRODUCTO[0].producto_precioVenta5SinIva);
                                break;
                            case 6:
                                fila.PPLinea_Precio = ds.ERP_PRODUCTO[0].producto_precioVenta6SinIva;
                                pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                                                ds.ERP_PRODUCTO[0].producto_precioVenta6SinIva);
                                break;
                        }
                    }
                    else
                    {
                        inicializando = true;
                        decimal precio = 0;
                        PactoCN.inicializaPrecioCompra(EmpresaData.Empresa, ref refprov, comboBoxTipo, fecha, 
                                             ref desc, out precio, unidades, 
                                             fila.PPLinea_CodArticulo, sCodProveedor, pPLinea_CodAlmacenTextBox.Text, false);

                        inicializando = false;
                        fila.PPLinea_Precio = precio;
                        pPLinea_PrecioTextBox.Text =
                            string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                          fila.PPLinea_Precio);
                    }
                    fila.PPLinea_Cantidad = unidades;
                    ProductoCN.InsertaDatosEnPedProveedor(fila.PPLinea_CodArticulo, fila,sCodProveedor);
                    if (refprov.Trim() != "") fila.PPLinea_RefProveedor = refprov;
                    eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                    listadto.Items.Clear();
                    listadto.Items.Add(Funciones.inserta_arabe(desc_global.ToString("N2")));
                    foreach (decimal valdesc in desc)
                        listadto.Items.Add(Funciones.inserta_arabe(valdesc.ToString("N2")));
                    pPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                    if (Existe_cfg("madera.cfg"))
                    {
                        ErpProducto prod = new ErpProducto();
                        prod.Query.Where(prod.Query.ProductoCodigo.Equal(fila.PPLinea_CodArticulo));
                        if (prod.Query.Load())
                        {
                            if (prod.ProductoUnidadMedida.HasValue) btnpiezas.Visible = true;
                            else btnpiezas.Visible = false;
                        }
                        else btnpiezas.Visible = false;
                    }
                    if (manufactura)
                    {
                        if (ProductoCN.Tiene_Unidad_Medida(fila.PPLinea_CodArticulo))
                        {
                            fila.PPLinea_Cantidad = 0;
                            pPLinea_CantidadTextBox.Text = "0";
                            pPLinea_CantidadTextBox.Enabled = false;
                            manu = true;
                        }
                        else pPLinea_CantidadTextBox.Enabled = true;
                    }
                    ErpProducto datos = new ErpProducto();
                    datos.Query.Where(datos.Query.ProductoCodigo.Equal(fila.PPLinea_CodArticulo));
                    if (datos.Query.Load() && datos.ProductoCodTipo.ToUpper() == "M")
                    {
                        AlmacenClass clase = new AlmacenClass();
                        decimal stock = clase.getStock(fila.PPLinea_CodAlmacen, DateTime.Now.Year.ToString(),
                                                       fila.PPLinea_CodArticulo).dStockReal;
                        labelStockactual.Text = "Stock Almacén: " + stock.ToString("n4");
                    }
                    else labelStockactual.Text = "";
                }
                else return;
            }
            // For products that use lots, expiry dates or size and colour, the lot is set to a
            // single space and the expiry date is cleared. Other products keep them.
            if ((!fila.PPLinea_Prodlote && !fila.PPLinea_Prodcaduca) && !fila.PPLinea_ProdtallaColor)
            {
            }
            else
            {
                fila.PPLinea_LoteProducto = " ";
                fila.SetPPLinea_FechaCaducidadNull();
            }
            // An exempt supplier or series overrides whatever IVA the article data wrote into the
            // row.
            if (Proveedor_exento_iva || serie_sin_iva)
            {
                fila.PPLinea_PorcIVA = 0;
            }        
            RecalculaLinea();
            // When the company jumps lines in documents, focus moves to the destination box or to
            // the quantity, with its text selected. The generic code and the chapter code are left
            // alone.
            if (Funciones_Estandar.es_salto_linea_doc(EmpresaData.Empresa) && fila.PPLinea_CodArticulo != EmpresaData.CODIGOVARIOS && fila.PPLinea_CodArticulo != EmpresaData.CODIGOCAPITULO)
            {
                if (Edtdestino.Visible)
                {
                    Edtdestino.Focus();
                }
                else
                {
                    pPLinea_CantidadTextBox.Focus();
                    pPLinea_CantidadTextBox.SelectAll();
                }
            }
            
            // A unit-of-measure article in manufactura opens the measurements form straight away
            // without validating first; otherwise the pieces button is hidden in that mode.
            if (manu) medidas(false);
            else if (manufactura) btnpiezas.Visible = false;
        }

        /// <summary>
        /// Rejects a quantity that does not parse as a decimal and keeps focus in the box.
        /// </summary>
        private void pPLinea_CantidadTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                Decimal temp = Decimal.Parse(pPLinea_CantidadTextBox.Text);
            }
            catch
            {
                mbox.msgbox("Introduzca una cantidad correcta", false);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Applies the settings read at opening. A line with received quantity keeps its store and
        /// article fixed. The price and linear-discount masks and the total and quota formats
        /// follow DECIMALESCOMPRAS; for example 3 gives "{double:9.3} €" and "C3". Nested discounts
        /// and new-product creation are shown only for Soy_Syvavo.
        /// </summary>
        private void frmDatosLineaPedidoProveedor_Load(object sender, EventArgs e)
        {
            btnhistorial.Visible = Existe_cfg("renlarix.cfg");
            desactivados = Existe_cfg("desactivadoscompra.cfg");
            labelStockactual.Text = "";
            if (recibido != 0)
            {
                pPLinea_CodAlmacenTextBox.Enabled = false;
                pPLinea_CodArticuloTextBox.Enabled = false;
            }
            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (obj is bool)  virt = (bool)obj;
                else  virt = false;

            pPLinea_DctoLinealTextBox.InputMask = "{double:9." + EmpresaData.DECIMALESCOMPRAS.ToString() + "} €";
            pPLinea_PrecioTextBox.InputMask = "{double:9." + EmpresaData.DECIMALESCOMPRAS.ToString() + "} €";
            pPLinea_TotalTextBox.DataBindings[0].FormatString = "C" + EmpresaData.DECIMALESCOMPRAS.ToString();
            PP_CuotaIVA.DataBindings[0].FormatString = "C" + EmpresaData.DECIMALESCOMPRAS.ToString();

            btnPrecioFijo.Visible = ProveedorCN.ConfiguracionTipoPrecioCompraFijo();

            pPLinea_PorcIVATextBox.DataBindings[0].FormatString = "N2";
            GrupoAnidados.Visible = KeyData.Soy_Syvavo;
            BtnNuevoProd.Visible = KeyData.Soy_Syvavo;
            destino_obligatorio = TiendaComun.KeyData.Existe_cfg("DestArt.cfg");
            label3.Visible = destino_obligatorio;
            Edtdestino.Visible = destino_obligatorio;
            // With the destination box visible, the description box is shortened to 85 pixels.
            if (destino_obligatorio)
            {
                pPLinea_ArticuloDescripcionTextBox.Height = 85;
            }
            // When both exemptions apply, the supplier text is assigned last and is the one shown.
            if (Proveedor_exento_iva || serie_sin_iva)
            {
                if (serie_sin_iva) lblexentoiva.Text = "Documento Exento de Iva";
                if (Proveedor_exento_iva) lblexentoiva.Text = "Proveedor Exento de Iva";
                lblexentoiva.Visible = true;
            }
            else lblexentoiva.Visible = false;
            if (manufactura)
            {
                btnpiezas.Text = "F4 Medidas";
            }
        }

        /// <summary>
        /// Same separator filter as for quantity, applied to the linear-discount box.
        /// </summary>
        private void pPLinea_DctoLinealTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                if (pPLinea_DctoLinealTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                    
                }
            }
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (pPLinea_DctoLinealTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if (!lanvirex) SendKeys.Send(",");
                }
            }
        }

        /// <summary>
        /// EndEdit pushes pending control values into the row first, and the row's own
        /// RecalculaLinea works out the derived amounts. A second EndEdit and ResetBindings then
        /// bring the new totals back into the boxes.
        /// </summary>
        private void RecalculaLinea()
        {
            eRP_PED_PROV_LINEASBindingSource.EndEdit();
            PedProveedorDS.ERP_PED_PROV_LINEASRow fila = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
            fila.RecalculaLinea();
            eRP_PED_PROV_LINEASBindingSource.EndEdit();
            eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Reprices only when the committed quantity differs from the value captured on Enter. When
        /// inicializaPrecioCompra returns true, the price, supplier reference and discount list are
        /// replaced; otherwise the typed price stays. The totals are recalculated in every case.
        /// </summary>
        private void pPLinea_CantidadTextBox_Validated(object sender, EventArgs e)
        {
            eRP_PED_PROV_LINEASBindingSource.EndEdit(); 
           
            decimal temp1 = 0;
            List<decimal> desc = new List<decimal>();
            PedProveedorDS.ERP_PED_PROV_LINEASRow fila =
                (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
            decimal valor = fila.PPLinea_Cantidad;           
            if (valor != cant_ant)
            {
                string refprov = "";

                inicializando = true;
                if (PactoCN.inicializaPrecioCompra(EmpresaData.Empresa,ref refprov, comboBoxTipo, fecha, ref desc, out temp1,
                                       fila.PPLinea_Cantidad,
                                       fila.PPLinea_CodArticulo, sCodProveedor, pPLinea_CodAlmacenTextBox.Text, true))
                {
                    fila.PPLinea_Precio = temp1;
                    if (refprov.Trim() != "") fila.PPLinea_RefProveedor = refprov;
                    pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                                     fila.PPLinea_Precio);
                    eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                    listadto.Items.Clear();
                    listadto.Items.Add(Funciones.inserta_arabe(desc_global.ToString("N2")));
                    foreach (decimal valdesc in desc)
                        listadto.Items.Add(Funciones.inserta_arabe(valdesc.ToString("N2")));
                    pPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();

                }
                inicializando = false;
            }
            RecalculaLinea();
        }

        /// <summary>
        /// When the typed percentage no longer equals the compounded list, the list is cut back to
        /// its first item, the line-wide discount. One extra discount from
        /// obtener_descuento_lineal, rounded to 2 decimals, is added unless it is 0, and the box is
        /// refreshed from the new list. This replaces every nested discount past the first.
        /// </summary>
        private void pPLinea_PorcDtoTextBox_Validated(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(pPLinea_PorcDtoTextBox.Text) != calcula_descuento_final())
            {
                //crea el valor del descuento entero en el listadto, en posición cero
                decimal temp1 = Convert.ToDecimal((string)listadto.Items[0]);
                listadto.Items.Clear();
                listadto.Items.Add(Funciones.inserta_arabe(temp1.ToString("N2")));
                decimal temp = Math.Round(Funciones_Estandar.obtener_descuento_lineal(
                    Convert.ToDecimal(pPLinea_PorcDtoTextBox.Text), temp1), 2, MidpointRounding.AwayFromZero);               
                if (temp != 0)
                    listadto.Items.Add(Funciones.inserta_arabe(temp.ToString("N2")));
                pPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                pictureNOcalculado.Visible = false;
            }
            RecalculaLinea();
        }

        /// <summary>
        /// Price, linear discount and IVA changes only need the totals refreshed.
        /// </summary>
        private void pPLinea_PrecioTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        private void pPLinea_DctoLinealTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        /// <summary>
        /// Opens the product sheet for the first product whose code matches the box through a LIKE
        /// filter with no wildcards added. Afterwards the article handler runs again, which reloads
        /// prices only when the code differs from art_ant.
        /// </summary>
        private void tsVerFichaProducto_Click(object sender, EventArgs e)
        {
            List<int> listaid = new List<int>();

            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoCodigo.Like(pPLinea_CodArticuloTextBox.Text));
            if (col.Query.Load())
            {
                listaid.Add(col[0].ProductoId.GetValueOrDefault());
                galriVik.Productos.frmNuevoProducto f =
                    new galriVik.Productos.frmNuevoProducto(listaid, col[0].ProductoId.GetValueOrDefault());
                f.StartPosition = FormStartPosition.CenterScreen;
                f.modo_nuevo = false;
                f.ShowDialog();
                f.Dispose();
                pPLinea_CodArticuloTextBox_Validated(sender, e);
            }
        }

        /// <summary>
        /// Focus starts on the article box once the form is visible.
        /// </summary>
        private void frmDatosLineaPedidoProveedor_Shown(object sender, EventArgs e)
        {
            pPLinea_CodArticuloTextBox.Focus();
        }

        /// <summary>
        /// Asks for one more nested percentage, accepting '.' as the decimal separator. Cancel,
        /// text that does not parse and 0 add nothing. A new item raises the warning icon until the
        /// percentage is recalculated.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            string value = InputBox.showInputBox("Descuentos Anidados", "Nuevo porcentaje de descuento", "0", 50, false, false, false, false);

            if (value != null)
                value = value.Replace(".", ",");
            else return;
            decimal temp;
            try
            {
                temp = decimal.Parse(value);
            }
            catch (Exception)
            {
                MessageBox.Show("Valor de porcentaje incorrecto");
                return;
            }

            if (decimal.Parse(value) == 0)
            {
                MessageBox.Show("El porcentaje de descuento no puede ser cero");
            }
            else
            {
                listadto.Items.Add(Funciones.inserta_arabe(temp.ToString("N2")));
                pictureNOcalculado.Visible = true;
            }
        }

        /// <summary>
        /// Items after the first can be removed. The first item, the line-wide discount, cannot be
        /// removed: when it is 0 it can be put back to desc_global, and only if that is non-zero;
        /// otherwise it can be set to "0,00". Every change raises the warning icon.
        /// </summary>
        private void btnedit_Click(object sender, EventArgs e)
        {
            if (listadto.SelectedItem != null)
            {
                if (listadto.SelectedIndex != 0)
                {
                    if (MessageBox.Show("¿Desea eliminar el porcentaje?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        listadto.Items.Remove(listadto.SelectedItem);
                        pictureNOcalculado.Visible = true;
                    }
                }
                else
                {
                    if (decimal.Parse(listadto.SelectedItem.ToString()) == 0)
                    {
                        if (MessageBox.Show("No se puede eliminar un descuento global sobre la línea, ¿Deseás restaurarlo a su valor por defecto?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            if (desc_global != 0)
                            {
                                try
                                {
                                    listadto.Items[0] = desc_global.ToString("n2");
                                }
                                catch
                                {
                                    listadto.Items.Insert(0, desc_global.ToString("n2"));
                                }
                                pictureNOcalculado.Visible = true;
                            }
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("No se puede eliminar un descuento global sobre la línea, ¿Deseás omitirlo para está línea?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            try
                            {
                                listadto.Items[0] = "0,00";
                            }
                            catch
                            {
                                listadto.Items.Insert(0,"0,00");
                            }
                            pictureNOcalculado.Visible = true;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Compounds the listed discounts. Example: items 10 and 5 give 100 → 90 → 85.5, so the
        /// result is 14.5, not 15. An empty list returns 0. Items are parsed with decimal.Parse in
        /// the current culture.
        /// </summary>
        private decimal calcula_descuento_final()
        {
            decimal final = 100;
            foreach (string vals in listadto.Items)
            {
                final = final - (final * decimal.Parse(vals) / 100);
            }
            return 100 - final;
        }

        /// <summary>
        /// Writes the compounded percentage into the box, recalculates and clears the
        /// pending-discount warning.
        /// </summary>
        private void btncalcula_Click(object sender, EventArgs e)
        {
            pPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
            RecalculaLinea();
            pictureNOcalculado.Visible = false;
        }

        /// <summary>
        /// Creates a product and puts its code in the article box. Prices load only when the box is
        /// later validated.
        /// </summary>
        private void BtnNuevoProd_Click(object sender, EventArgs e)
        {
            galriVik.Productos.frmNuevoProducto f = new galriVik.Productos.frmNuevoProducto();
            f.modo_nuevo = true;
            f.ShowDialog();
            f.Dispose();
            if (f.nuevo_prod.Trim() != "")
            {
                pPLinea_CodArticuloTextBox.Text = f.nuevo_prod.Trim();
                pPLinea_CodArticuloTextBox.Focus();
            }
        }

        /// <summary>
        /// Works the unit price out backwards from the total with IVA. Example: total 121, quantity
        /// 10, IVA 21 give 12.1, then 12.1 / 1.21 = 10, each step rounded to 5 decimals. Any
        /// failure, such as a zero quantity, is swallowed and leaves the price as it was.
        /// </summary>
        private void tTotalIva_Validado(object sender, EventArgs e)
        {
            try
            {
                PedProveedorDS.ERP_PED_PROV_LINEASRow fila = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
                decimal CalcPrecioTarifa = Math.Round(fila.PPLinea_TotalIva / fila.PPLinea_Cantidad, 5);

                CalcPrecioTarifa = Math.Round(CalcPrecioTarifa / (1 + (fila.PPLinea_PorcIVA / 100)), 5);

                pPLinea_PrecioTextBox.Text = CalcPrecioTarifa.ToString();
                RecalculaLinea();
            }
            catch { }
        }

        /// <summary>
        /// Works the unit price out backwards from the total with IVA, taking the discount into
        /// account. Example: 108.9 with IVA 21 gives a base of 90, and quantity 10 at 10 % discount
        /// gives 90 / (10 × 0.9) = 10. Both steps round to DECIMALESCOMPRAS away from zero. A zero
        /// quantity or a 100 % discount divides by zero, and the exception is swallowed.
        /// </summary>
        private void tTotalIva_Validando(object sender, CancelEventArgs e)
        {
            try
            {
                PedProveedorDS.ERP_PED_PROV_LINEASRow fila = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
                decimal co = (1 - (fila.PPLinea_PorcDto / 100));
                decimal base_imp = Math.Round(fila.PPLinea_TotalIva / (1 + (fila.PPLinea_PorcIVA / 100)), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                decimal CalcPrecioTarifa = Math.Round(base_imp / (fila.PPLinea_Cantidad * co), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                pPLinea_PrecioTextBox.Text = CalcPrecioTarifa.ToString();
                RecalculaLinea();
            }
            catch { }
        }

        /// <summary>
        /// Same backwards calculation from the line total without IVA. Example: total 90, quantity
        /// 10 and 10 % discount give 10.
        /// </summary>
        private void tTotalLinea_Validando(object sender, CancelEventArgs e)
        {
            try
            {
                PedProveedorDS.ERP_PED_PROV_LINEASRow fila = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
                decimal co = (1 - (fila.PPLinea_PorcDto / 100));
                decimal CalcPrecioTarifa = Math.Round(fila.PPLinea_Total / (fila.PPLinea_Cantidad * co), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                pPLinea_PrecioTextBox.Text = CalcPrecioTarifa.ToString();
                RecalculaLinea();
            }
            catch { }
        }

        /// <summary>
        /// Loads what is stored on the line but not bound to the row: art_ant, the nested discounts
        /// split on '|' into listadto, the pieces button state and, in manufactura, the four
        /// measurements, which also lock the quantity box. The first stored discount becomes item
        /// 0, so desc_global is not used here.
        /// </summary>
        private void carga_descuentos(int Id_Linea)
        {
            ErpPedProvLineas linea = new ErpPedProvLineas();
            if (linea.LoadByPrimaryKey(Id_Linea))
            {
                art_ant = linea.PPLineaCodArticulo;
                if (linea.PPLineaDescAnidados != null)
                {
                    string[] desc = linea.PPLineaDescAnidados.Split(new char[] { '|' });
                    foreach (string valor in desc)
                        listadto.Items.Add(Funciones.inserta_arabe(valor));
                }
                if (madera)
                {
                    ErpProducto prod = new ErpProducto();
                    prod.Query.Where(prod.Query.ProductoCodigo.Equal(linea.PPLineaCodArticulo));
                    if (prod.Query.Load())
                    {
                        if (prod.ProductoUnidadMedida.HasValue) btnpiezas.Visible = true;
                        else btnpiezas.Visible = false;
                    }
                }
                if (manufactura)
                {
                    btnpiezas.Text = "F4 Medidas";
                    btnpiezas.Visible = false;
                    if (ProductoCN.Tiene_Unidad_Medida(linea.PPLineaCodArticulo))
                    {
                        btnpiezas.Visible = true;
                        // Dictionary.Add throws on a key that already exists, so this relies on
                        // medidas_corte still being empty, as it is when the constructor calls
                        // this.
                        medidas_corte.Add("unidades", linea.PPLineaUnidadesPiezas.GetValueOrDefault());
                        medidas_corte.Add("medida1", linea.PPLineaMedida1.GetValueOrDefault());
                        medidas_corte.Add("medida2", linea.PPLineaMedida2.GetValueOrDefault());
                        medidas_corte.Add("medida3", linea.PPLineaMedida3.GetValueOrDefault());
                        pPLinea_CantidadTextBox.Enabled = false;
                    }
                }
                Edtdestino.Text = linea.PPLineaDestinoArt;
            }
        }

        private void GrupoAnidados_Enter(object sender, EventArgs e)
        {

        }

        private void pPLinea_PorcIVATextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void PP_CuotaIVA_TextChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void PPTotal_IVA_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Records the code before editing so the Validated handler can tell whether the article
        /// changed.
        /// </summary>
        private void pPLinea_CodArticuloTextBox_Enter(object sender, EventArgs e)
        {
            art_ant = pPLinea_CodArticuloTextBox.Text;
        }

        /// <summary>
        /// After confirmation, copies the line's price into the product's fixed purchase price and
        /// saves the product immediately, independent of saving this line.
        /// </summary>
        private void btnPrecioFijo_Click(object sender, EventArgs e)
        {
            eRP_PED_PROV_LINEASBindingSource.EndEdit();
            if (MessageBox.Show("¿ Deseas actualizar el precio de compra fijo ?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                PedProveedorDS.ERP_PED_PROV_LINEASRow row = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
                ErpProducto pro = new ErpProducto();
                pro.Query.Where(pro.Query.ProductoCodigo.Equal(row.PPLinea_CodArticulo));
                if (pro.Query.Load())
                {
                    pro.ProductoPrecioCompraFijo = row.PPLinea_Precio;
                    pro.Save();
                    MessageBox.Show("Actualización de Precio De Compra Fijo, Correcta");
                }
                else MessageBox.Show("Código de Artículo inexistente");
            }
        }

        /// <summary>
        /// An emptied discount box takes back the first listadto item. If the list is empty,
        /// Items[0] throws and the line-wide discount is put both in the box and at the front of
        /// the list.
        /// </summary>
        private void pPLinea_PorcDtoTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (pPLinea_PorcDtoTextBox.Text == "")
                {
                    pPLinea_PorcDtoTextBox.Text = (string)listadto.Items[0];
                }
            }
            catch
            {
                pPLinea_PorcDtoTextBox.Text = desc_global.ToString("n2");
                listadto.Items.Insert(0,desc_global.ToString("n2"));
            }
        }

        /// <summary>
        /// Convert.ToDecimal of the box text; validation has already made sure it parses.
        /// </summary>
        private void pPLinea_CantidadTextBox_Enter(object sender, EventArgs e)
        {
            if (pPLinea_CantidadTextBox.Text.Trim() != "") cant_ant = Convert.ToDecimal(pPLinea_CantidadTextBox.Text.Trim());
            else cant_ant = 0;
        }

        /// <summary>
        /// Reprices from the type chosen in the combo, matched by its text: last purchase price is
        /// mode 0, fixed purchase price 1, supplier pact 2, and any other text 3. On success the
        /// price and discounts are replaced and totals recalculated; on failure the line is kept.
        /// Focus then moves to quantity.
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!inicializando)
            {
                List<decimal> desc = new List<decimal>();

                PedProveedorDS.ERP_PED_PROV_LINEASRow fila = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
                decimal temp1 = 0;

                if (comboBoxTipo.Text == "Precio Última Compra")
                {
                    if (PactoCN.obtener_precio(
                                   fila.PPLinea_CodArticulo, sCodProveedor, 0, fecha, ref desc, out temp1, fila.PPLinea_Cantidad, fila.PPLinea_CodAlmacen))
                    {
                        fila.PPLinea_Precio = temp1;

                        pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                                            fila.PPLinea_Precio);
                        eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                        listadto.Items.Clear();
                        listadto.Items.Add(Funciones.inserta_arabe(desc_global.ToString("N2")));
                        foreach (decimal valdesc in desc)
                            listadto.Items.Add(Funciones.inserta_arabe(valdesc.ToString("N2")));

                        pPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                        RecalculaLinea();
                    }
                }
                else if (comboBoxTipo.Text == "Precio De Compra Fijo")
                {
                    if (PactoCN.obtener_precio(
                                   fila.PPLinea_CodArticulo, sCodProveedor, 1, fecha, ref desc, out temp1, fila.PPLinea_Cantidad, fila.PPLinea_CodAlmacen))
                    {
                        fila.PPLinea_Precio = temp1;
                        pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                                         fila.PPLinea_Precio);

                        eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                        listadto.Items.Clear();
                        listadto.Items.Add(Funciones.inserta_arabe(desc_global.ToString("N2")));
                        foreach (decimal valdesc in desc)
                            listadto.Items.Add(Funciones.inserta_arabe(valdesc.ToString("N2")));
                        pPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                        RecalculaLinea();
                    }
                }
                else
                    if (comboBoxTipo.Text == "Precio Pacto Proveedor")
                    {
                        if (PactoCN.obtener_precio(
                                       fila.PPLinea_CodArticulo, sCodProveedor, 2, fecha, ref desc, out temp1, fila.PPLinea_Cantidad, fila.PPLinea_CodAlmacen))
                        {
                            fila.PPLinea_Precio = temp1;
                            pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                                             fila.PPLinea_Precio);

                            eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                            listadto.Items.Clear();
                            listadto.Items.Add(Funciones.inserta_arabe(desc_global.ToString("N2")));
                            foreach (decimal valdesc in desc)
                                listadto.Items.Add(Funciones.inserta_arabe(valdesc.ToString("N2")));
                            pPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                            RecalculaLinea();
                        }
                    }
                    else
                    {
                        if (PactoCN.obtener_precio(
                                       fila.PPLinea_CodArticulo, sCodProveedor, 3, fecha, ref desc, out temp1, fila.PPLinea_Cantidad, fila.PPLinea_CodAlmacen))
                        {

                            fila.PPLinea_Precio = temp1;

                            pPLinea_PrecioTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                                             fila.PPLinea_Precio);
                            eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                            listadto.Items.Clear();
                            listadto.Items.Add(Funciones.inserta_arabe(desc_global.ToString("N2")));
                            foreach (decimal valdesc in desc)
                                listadto.Items.Add(Funciones.inserta_arabe(valdesc.ToString("N2")));
                            pPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                            RecalculaLinea();
                        }

                    }
                pPLinea_CantidadTextBox.Focus();

            }
        }

        /// <summary>
        /// The pacts screen opens non-modally, so this form stays usable while it is open.
        /// </summary>
        private void btnpacto_Click(object sender, EventArgs e)
        {
            galriVik.Pactos.Compras.frmPactoCompras frm =
                        new galriVik.Pactos.Compras.frmPactoCompras(sCodProveedor, pPLinea_CodArticuloTextBox.Text);
            frm.Show();
        }

        private void frmDatosLineaPedidoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// The numeric keypad '+' converts the typed quantity. Without TransformaAlbaran.cfg,
        /// Ctrl+'+' multiplies by units per package, and plain '+' by units per box unless the
        /// product multiplies per box, which validation already handles. Example: 12 per box and 3
        /// typed give 36. Pressing '+' again while 36 is still shown does nothing because it equals
        /// campoCalculado.
        /// </summary>
        private void pPLinea_CantidadTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            int unidades = 100;
            if (e.KeyCode == Keys.Add)
            {
                PedProveedorDS.ERP_PED_PROV_LINEASRow row = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;

                decimal temp1 = 0;
                try
                {
                    temp1 = Convert.ToDecimal(pPLinea_CantidadTextBox.Text.Trim());
                }
                catch
                {
                    e.SuppressKeyPress = true;
                    return;
                }

                ErpProducto prod = ProductoCN.Devuelve_Articulo_por_Codigo(row.PPLinea_CodArticulo);
                if (prod != null && campoCalculado != temp1)
                {
                    if (!Existe_cfg("TransformaAlbaran.cfg")) {
                        if (e.Control)
                        {
                            if (prod.ProductoUndsporenvase != 0)
                            {
                                try
                                {
                                    decimal temp = decimal.Parse(pPLinea_CantidadTextBox.Text);
                                    row.PPLinea_Cantidad = decimal.Parse(pPLinea_CantidadTextBox.Text) * prod.ProductoUndsporenvase.Value;
                                    pPLinea_CantidadTextBox.Text = row.PPLinea_Cantidad.ToString();
                                    campoCalculado = row.PPLinea_Cantidad;
                                    lblControlConver.Visible = true;
                                }
                                catch { }
                                
                            }
                        }
                        else
                        {
                            if (prod.ProductoUndsporcaja.GetValueOrDefault() != 0 && !prod.ProductoMultixcaja.GetValueOrDefault())
                            {
                                try
                                {
                                    decimal temp = decimal.Parse(pPLinea_CantidadTextBox.Text);
                                    row.PPLinea_Cantidad = decimal.Parse(pPLinea_CantidadTextBox.Text) * prod.ProductoUndsporcaja.Value;
                                    pPLinea_CantidadTextBox.Text = row.PPLinea_Cantidad.ToString();
                                    campoCalculado = row.PPLinea_Cantidad;
                                    lblControlConver.Visible = true;
                                }
                                catch { }
                                
                            }
                        }
                    }
                    else
                    {
                        // With TransformaAlbaran.cfg the typed figure is an area. The width and
                        // height are divided by 100 to give the area per unit, and the quantity is
                        // rounded up. Example: 120 × 60 gives 1.2 × 0.6 = 0.72, so 10 typed
                        // becomes ceiling(13.89) = 14.
                        if (prod.ProductoDimensionAncho.GetValueOrDefault() != 0 && prod.ProductoDimensionAlto.GetValueOrDefault() != 0)
                        {
                            decimal temp = decimal.Parse(pPLinea_CantidadTextBox.Text.Trim());
                            decimal m2;
                            decimal? ancho = prod.ProductoDimensionAncho / unidades;
                            decimal? alto = prod.ProductoDimensionAlto / unidades;
                            decimal? prueba = ancho * alto;
                            m2 = prueba.Value;
                            row.PPLinea_Cantidad = Math.Ceiling(decimal.Parse(pPLinea_CantidadTextBox.Text.Trim()) / m2);
                            
                            pPLinea_CantidadTextBox.Text = row.PPLinea_Cantidad.ToString();
                            campoCalculado = row.PPLinea_Cantidad;
                            lblControlConver.Visible = true;
                        }
                    }
                }
                // The '+' itself is never typed into the box, whether or not a conversion
                // happened.
                e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// Shows the yearly statistics report for the article in this store; both codes must be
        /// filled. An empty result shows nothing.
        /// </summary>
        private void btnhistorial_Click(object sender, EventArgs e)
        {
            if (pPLinea_CodArticuloTextBox.Text.Trim() != "" && pPLinea_CodAlmacenTextBox.Text.Trim() != "")
            {
                List<string> arreglo = new List<string>();
                arreglo.Add(pPLinea_CodArticuloTextBox.Text.Trim());
                VistaProductosCollection coll = new VistaProductosCollection();
                coll.CustomCargarEstadisticasAnuales(arreglo, pPLinea_CodAlmacenTextBox.Text);
                if (coll.Count == 0)
                {
                    return;
                }
                galriVik.Informes2.Productos.informeVistaProductos infRD = new galriVik.Informes2.Productos.informeVistaProductos();
                infRD.DataSource = coll;
                galriVik.Informes2.ImprimirInforme ver = new galriVik.Informes2.ImprimirInforme(infRD, "Productos");
                ver.ShowDialog();
                ver.Dispose();
            }
        }

        /// <summary>
        /// Validates the focused box first. In madera mode the pieces form edits the piece list,
        /// and on OK the list is replaced and the line recalculated. Otherwise the measurements
        /// form opens.
        /// </summary>
        private void btnpiezas_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            if (madera)
            {
                PedProveedorDS.ERP_PED_PROV_LINEASRow row = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
                FrmRegistraPiezasPedido frm = new FrmRegistraPiezasPedido(row,Piezas,edita_piezas);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Piezas = frm.piezas;
                    RecalculaLinea();
                }
                frm.Dispose();
            }
            else medidas(true);
        }

        /// <summary>
        /// Shows the measurements form for products with a unit of measure. The pieces button is
        /// hidden first and shown again only for such a product. With saca_pantalla, a failed
        /// validation stops before anything opens. On OK the measurements are replaced and the
        /// bindings refreshed around the recalculation.
        /// </summary>
        void medidas(bool saca_pantalla)
        {
            btnpiezas.Visible = false;
            if (saca_pantalla)
            {
                if (!Validate()) return;
            }
            PedProveedorDS.ERP_PED_PROV_LINEASRow row = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
            ErpProducto prod = new ErpProducto();
            prod.Query.Where(prod.Query.ProductoCodigo.Equal(row.PPLinea_CodArticulo));
            if (prod.Query.Load())
            {
                if (prod.ProductoUnidadMedida.HasValue)
                {
                    btnpiezas.Visible = true;
                    ErpUnidadMedida medida = new ErpUnidadMedida();
                    medida.LoadByPrimaryKey(prod.ProductoUnidadMedida.GetValueOrDefault());
                    galriVik.Productos.FrmCalculoCorteM2 f 
                            = new galriVik.Productos.FrmCalculoCorteM2(row,medidas_corte);
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        medidas_corte = f.medidas;
                        eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                        RecalculaLinea();
                        eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                    }
                    f.Dispose();
                }
            }
        }

        /// <summary>
        /// Moves every piece to the new store and refreshes the stock label, which is shown only
        /// for type "M" articles, with current-year stock.
        /// </summary>
        private void pPLinea_CodAlmacenTextBox_Validated(object sender, EventArgs e)
        {
            foreach (ErpVistaPiezasCompras pieza in Piezas)
            {
                pieza.CodigoAlm = pPLinea_CodAlmacenTextBox.Text;
            }

            eRP_PED_PROV_LINEASBindingSource.EndEdit();
            PedProveedorDS.ERP_PED_PROV_LINEASRow fila = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;
            if (!fila.IsPPLinea_CodArticuloNull() && fila.PPLinea_CodArticulo.Trim() != "")
            {
                ErpProducto datos = new ErpProducto();
                datos.Query.Where(datos.Query.ProductoCodigo.Equal(fila.PPLinea_CodArticulo));
                if (datos.Query.Load() && datos.ProductoCodTipo.ToUpper() == "M")
                {
                    AlmacenClass clase = new AlmacenClass();
                    decimal stock = clase.getStock(fila.PPLinea_CodAlmacen, DateTime.Now.Year.ToString(), fila.PPLinea_CodArticulo).dStockReal;
                    labelStockactual.Text = "Stock Almacén: " + stock.ToString("n4");
                }
                else labelStockactual.Text = "";
            }
            else
            {
                labelStockactual.Text = "";
            }

        }

        /// <summary>
        /// Validates the quantity and, for products that multiply per box, rewrites it as typed ×
        /// units per box. Example: 6 per box and 4 typed give 24. The conversion label stays
        /// visible only while the result equals the last '+' conversion; otherwise campoCalculado
        /// is reset to 0. Text that does not parse keeps focus with a message.
        /// </summary>
        private void pPLinea_CantidadTextBox_Validating_1(object sender, CancelEventArgs e)
        {
            try
            {
                Decimal temp = Decimal.Parse(pPLinea_CantidadTextBox.Text);
                //comprueba si el precio es embalaje multiplica
                ErpProducto prod = ProductoCN.Devuelve_Articulo_por_Codigo(pPLinea_CodArticuloTextBox.Text);
                if (prod != null)
                {
                    PedProveedorDS.ERP_PED_PROV_LINEASRow row = (PedProveedorDS.ERP_PED_PROV_LINEASRow)eRP_PED_PROV_LINEASBindingSource.Current;

                    if ((prod.ProductoUndsporcaja ?? 0) != 0 && prod.ProductoMultixcaja.GetValueOrDefault())
                    {
                        temp = temp * (prod.ProductoUndsporcaja ?? 0);
                        row.PPLinea_Cantidad = temp;
                        pPLinea_CantidadTextBox.Text = row.PPLinea_Cantidad.ToString();
                    }
                }
                if (campoCalculado != 0 && campoCalculado == temp)
                {
                    lblControlConver.Visible = true;
                }
                else
                {
                    campoCalculado = 0;
                    lblControlConver.Visible = false;
                }

            }
            catch
            {
                mbox.msgbox("Introduzca una cantidad correcta", false);
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Accepts '.' or ',' as the decimal separator. Text that does not parse is replaced with
        /// "0,00" and focus stays in the box.
        /// </summary>
        private void pPLinea_PorcIVATextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                pPLinea_PorcIVATextBox.Text = pPLinea_PorcIVATextBox.Text.Replace(".", ",");
                Decimal temp = Decimal.Parse(pPLinea_PorcIVATextBox.Text);
                e.Cancel = false;
            }
            catch
            {
                pPLinea_PorcIVATextBox.Text = "0,00";
                e.Cancel = true;
            }
        }

    }
}
