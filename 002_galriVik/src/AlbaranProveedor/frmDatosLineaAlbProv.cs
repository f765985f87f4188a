/*
 * Edits one supplier delivery-note line (an ERP_ALB_PROV_LINEASRow) through a single
 * BindingSource, and every handler casts its Current row back to edit it. Picking an article fills
 * the price, the description and a list of nested discounts, and each Validated handler then calls
 * RecalculaLinea to refresh the totals. The inicializando flag stops the price-type combo from
 * repricing while pricing code is filling it. Child dialogs collect serials, lots, pieces and cut
 * measures into public fields. The save button writes nothing to storage: it checks the line and
 * sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;


using galriVik.Genericas;
using galriVik.Productos;
using galriVik.Almacenes;
using Infragistics;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using Infragistics.Win.UltraWinMaskedEdit;
using ControlFormulario;
using BusinessObjects;
using TiendaNegocio;
using EntitySpaces;



namespace galriVik.AlbaranProveedor
{
    public partial class frmDatosLineaAlbProv : FormBase
    {
        /// <summary>
        /// Quantity recorded when the quantity box gains focus. aPLinea_CantidadTextBox_Validated
        /// compares the row quantity with it, so the pact lookup runs only when the amount really
        /// changed. For example, 5 on entry and 5 on leaving skips repricing.
        /// </summary>
        private decimal cant_ant;
        /// <summary>
        /// Document date received from the caller. It is passed unchanged to every PactoCN price
        /// lookup in this form: inicializaPrecioCompra and obtener_precio.
        /// </summary>
        private DateTime fecha;

        /// <summary>
        /// Receives the row to edit, the document-level discount, the document date and the
        /// supplier code. The discount is kept in desc_global and later becomes item 0 of the
        /// nested list. The header is loaded through the row's foreign key to set the two IVA
        /// flags. Stored lines then get their code boxes locked according to how the article is
        /// tracked.
        /// </summary>
        public frmDatosLineaAlbProv(TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow datosLinea, decimal _descuento, DateTime _fecha, string _cod_prov)
        {
            // _decimales is assigned before InitializeComponent runs, so it already holds
            // EmpresaData.DECIMALESCOMPRAS while the controls are being built.
            _decimales = EmpresaData.DECIMALESCOMPRAS;
            InitializeComponent();
            // Both flags come from Existe_cfg on a named configuration file. madera selects the
            // piece path (FrmRegistraPiezas, recorre_piezas) and manufactura the cut-measure path
            // (FrmCalculoCorteM2).
            madera = ControlFormulario.FormBase.Existe_cfg("madera.cfg");
            manufactura = ControlFormulario.FormBase.Existe_cfg("manufactura.cfg");
            // The BindingSource wraps exactly this row, so Current always returns it. That is why
            // handlers cast Current instead of keeping their own reference, and why EndEdit is
            // needed to push control text into the row.
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.DataSource = datosLinea;
            StartPosition = FormStartPosition.CenterParent;
            // The header is loaded only to read its supplier code and its series, which decide the
            // two IVA exemption flags below.
            ErpAlbaranProveedor alb = new ErpAlbaranProveedor();
            alb.LoadByPrimaryKey(datosLinea.APLinea_AlbProveedor_fk);
            // When either flag is true, every article validation forces APLinea_PorcIVA to 0, and
            // Load shows lblexentoiva.
            Proveedor_exento_iva = ProveedorCN.Proveedor_Exento_Iva(alb.AlbProveedorCodProveedor);
            serie_sin_iva = SeriesCN.EsSerieOculta(alb.AlbProveedorSerie);

            // Both helpers look up the stored line by APLinea_Id. When it does not load, they
            // leave the discount list empty and the toolbar buttons at their defaults.
            // carga_descuentos also seeds art_ant with the stored article code.
            carga_descuentos(datosLinea.APLinea_Id);
            carga_propiedades(datosLinea.APLinea_Id);

            // desc_global is kept apart from the list so that btnedit_Click can restore it. The
            // article, quantity and combo handlers also use it to put it back as item 0 when they
            // rebuild the list.
            desc_global = _descuento;
            sCodProveedor = _cod_prov;
            fecha = _fecha;
            // A row with an Original version is one that already existed before this edit, because
            // an added row has none. Only such rows get the locks below; new lines stay fully
            // editable.
            if (datosLinea.HasVersion(DataRowVersion.Original))
            {
                // The checks for serial numbers and lots each disable only the warehouse and
                // article boxes. The quantity can still be changed.
                if (ProductoCN.producto_con_numero_de_serie(datosLinea.APLinea_CodArticulo))
                {
                    aPLinea_CodAlmacenTextBox.Enabled = false;
                    aPLinea_CodArticuloTextBox.Enabled = false;
                }
                if (ProductoCN.Producto_con_lotes(datosLinea.APLinea_CodArticulo))
                {
                    aPLinea_CodAlmacenTextBox.Enabled = false;
                    aPLinea_CodArticuloTextBox.Enabled = false;
                }
                // Any result other than -1 from Articulo_Con_Accesorios also disables the quantity
                // box, which the serial and lot checks leave editable.
                int kits = ProductoCN.Articulo_Con_Accesorios(datosLinea.APLinea_CodArticulo);
                if (kits != -1)
                {
                    aPLinea_CodAlmacenTextBox.Enabled = false;
                    aPLinea_CodArticuloTextBox.Enabled = false;
                    aPLinea_CantidadTextBox.Enabled = false;
                }
                // With madera on, the stored pieces of this line are loaded into Piezas.
                // recorre_piezas, FrmRegistraPiezas and the save checks therefore start from them.
                if (madera)
                {
                    this.Piezas.Query.Where(Piezas.Query.LineaProvFk == datosLinea.APLinea_Id);
                    this.Piezas.Query.Load();
                }
            }
        }

        private void lblNumerosSerie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// KeyData.tedita in the warehouse box opens the warehouse selector directly.
        /// </summary>
        private void aPLinea_CodAlmacenTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tedita)
            {
                bttBusqalmacen_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// An empty warehouse passes here; the save handler rejects it later. The reserved code
        /// "-1" is refused with a message, cleared and cancelled. Any other code must exist, and
        /// its name is copied into APLinea_AlmacenNombre.
        /// </summary>
        private void aPLinea_CodAlmacenTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (this.aPLinea_CodAlmacenTextBox.Text != "")
            {
                if (this.aPLinea_CodAlmacenTextBox.Text.Trim() != "-1")
                {
                    string NombreQueDevuelve = "";
                    // ExisteCodigo returns the warehouse name through the out parameter. Setting
                    // e.Cancel keeps the focus in the box until a valid code is typed.
                    e.Cancel = !AlmacenCN.ExisteCodigo(this.aPLinea_CodAlmacenTextBox.Text, out NombreQueDevuelve);
                    if (!e.Cancel)
                    {
                        TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow AlbProvLin =
                        (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
                        AlbProvLin.APLinea_AlmacenNombre = NombreQueDevuelve;
                    }
                }
                else
                {
                    MessageBox.Show("Almacén Reservado");
                    aPLinea_CodAlmacenTextBox.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The same KeyData.tedita shortcut in the article box opens the article selector.
        /// </summary>
        private void aPLinea_CodArticuloTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tedita)
            {
                bttBusqArticulo_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// An empty article cancels validation, so focus cannot leave the box without a code. A
        /// typed code is first passed through remplaza_asterico with EmpresaData.LONCODPRODUCTO,
        /// then through devuelve_cod_articulo_new. A result of "-1" from the second call means the
        /// code is kept as it stands.
        /// </summary>
        private void aPLinea_CodArticuloTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (this.aPLinea_CodArticuloTextBox.Text != "")
            {
                //buscar codigo de barras segun longitué y aplicar formato
                string codart = this.aPLinea_CodArticuloTextBox.Text;
                decimal cant = 1;
                codart = ProductoCN.remplaza_asterico(codart, EmpresaData.LONCODPRODUCTO);

                string codart_new = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(codart, 1);
                if (codart_new != "-1") codart = codart_new;

                // The normalised code is written back and EndEdit pushes it into the row before
                // ExisteCodigo checks it. An unknown code opens the selector. Even when the user
                // picks an article there, e.Cancel stays true for this pass.
                this.aPLinea_CodArticuloTextBox.Text = codart;
                this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
                e.Cancel = !ProductoCN.ExisteCodigo(codart);
                if (e.Cancel)
                {
                    bttBusqArticulo_Click(sender, new EventArgs());
                }
            }
            else
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Lots entered through frmAdmLotes. For rows with APLinea_Prodlote, the save handler
        /// requires Lotes.Cantidad_Lotes of this list to equal APLinea_Cantidad exactly.
        /// </summary>
        public List<Lotes> AdmLotes = new List<Lotes>();
        /// <summary>
        /// Pieces of this line for the madera path. The list is replaced by an empty collection
        /// whenever the article changes, and by FrmRegistraPiezas.piezas when that dialog returns
        /// OK.
        /// </summary>
        public ErpVistaPiezasComprasCollection Piezas = new ErpVistaPiezasComprasCollection();
        /// <summary>
        /// Nested discounts joined with "|" by the save handler. For example, list items "10,00"
        /// and "5,00" become "10,00|5,00", the same format carga_descuentos splits when the line is
        /// reopened.
        /// </summary>
        public string descuentos = "";
        /// <summary>
        /// Supplier code used by the pact price lookups, by the purchase history in bInfo_Click and
        /// by the pacts window.
        /// </summary>
        public string sCodProveedor = "";
        /// <summary>
        /// Article code at the moment the article box gained focus, or the stored code set by
        /// carga_descuentos. For an existing row, the article validation reprices only when the
        /// validated code differs from it.
        /// </summary>
        string art_ant = "";
        /// <summary>
        /// Document-level discount. It is always re-inserted as the first nested discount when the
        /// list is rebuilt.
        /// </summary>
        private decimal desc_global=0;
        /// <summary>
        /// True while PactoCN.inicializaPrecioCompra may change comboBoxTipo.
        /// comboBoxTipo_SelectedIndexChanged ignores changes made in that window, so the price is
        /// not looked up a second time.
        /// </summary>
        bool inicializando = false;
        /// <summary>
        /// Read in Load from desactivadoscompra.cfg and passed as the last argument to the article
        /// selector opened from bBuscar_Click.
        /// </summary>
        bool desactivados = false;
        /// <summary>
        /// Maps each serial number to its positional list of extra details for the serial dialogs.
        /// Once it is non-empty it is handed to the dialog instead of reloading the details from
        /// ErpProductoSerie.
        /// </summary>
        public Dictionary<string, List<string>> AdmSeries = new Dictionary<string, List<string>>();

        /// <summary>
        /// Both flags are set once in the constructor from the header. Each one zeroes
        /// APLinea_PorcIVA on every article validation.
        /// </summary>
        private bool Proveedor_exento_iva = false;
        private bool serie_sin_iva = false;
        
        /// <summary>
        /// Runs the checks in order and stops at the first failure: form validation, the
        /// uncalculated-discount warning, warehouse and article present, lot total, expiry date,
        /// product exists and is not blocked for purchase, and then the madera piece checks. Only
        /// when all of them pass is DialogResult set to OK, which closes the modal form.
        /// </summary>
        private void albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            
            // Validate runs validation for the control that still has focus, so the value being
            // typed is committed to the row before the checks below read it.
            if (Validate())
            {
                // pictureNOcalculado is shown whenever the nested list changed without pressing
                // Calcular. Answering No here returns to the form so the user can recalculate
                // first.
                if (this.pictureNOcalculado.Visible)
                    if (MessageBox.Show("Se han Módificado los Descuentos Anidados y no se ha calculado el descuento correspondiente, si continua no se calculará el nuevo descuento. ¿Desea Continuar?", "", MessageBoxButtons.YesNo)==DialogResult.No)
                        return;


                // EndEdit again, so that any value set on a control by the earlier validation is
                // in the row before Current is read.
                this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow AlbProvLin =
                    (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
                if (AlbProvLin.APLinea_CodAlmacen.Trim() == "")
                    mbox.msgbox("Especifique el almacen", this, false);
                else if (AlbProvLin.APLinea_CodArticulo.Trim() == "")
                    mbox.msgbox("Especifique el código del articulo", this, false);
                else
                {
                    // For lot-tracked rows the lots must add up exactly. For example, a quantity
                    // of 10 with lots of 4 and 5 sums to 9 and blocks the save, and the message
                    // shows both numbers.
                    if (AlbProvLin.APLinea_Prodlote)
                    {
                        decimal cantidadLotes = Lotes.Cantidad_Lotes(AdmLotes);
                        if (cantidadLotes != AlbProvLin.APLinea_Cantidad)
                        {
                            mbox.msgbox("Faltan lotes por asignar, la cantidad de productos es : " +
                               AlbProvLin.APLinea_Cantidad.ToString() + " y los lotes asignados son:" +
                               cantidadLotes.ToString(), this, false);
                            return;
                        }
                    }
                    // An expiry date is required only when APLinea_Prodcaduca is set. The message
                    // stops the save because all the remaining work sits in the else branch.
                    if (AlbProvLin.APLinea_Prodcaduca && AlbProvLin.IsAPLinea_FechaCaducidadNull())
                    {
                        mbox.msgbox("Especifique la fecha de caducidad del producto", this, false);
                    }
                    else
                    {
                        // The product is read again at save time, so the purchase block is tested
                        // against its current state. A code that loads no product also stops the
                        // save.
                        TiendaDatos.ProductosDS ProdDS = new TiendaDatos.ProductosDS();
                        TiendaNegocio.ProductoCN.CargarProductoCodigo(ProdDS, AlbProvLin.APLinea_CodArticulo.Trim());
                       
                        if (ProdDS.ERP_PRODUCTO.Count > 0)
                        {
                            if (ProdDS.ERP_PRODUCTO[0].producto_bloqueadoCompra == false)
                            {
                            }
                            else
                            {
                                MessageBox.Show("Producto bloqueado. No se puede comprar", "Albaran de proveedor");
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Código de producto no válido", "Albaran de proveedor");
                            return;
                        }
                        
                        // descuentos is rebuilt from the list on every save. The trailing "|" is
                        // cut only when something was appended, so an empty list leaves an empty
                        // string.
                        descuentos = "";
                        foreach (string item in listadto.Items)
                        {
                            descuentos += item + "|";
                        }
                        if (descuentos.Trim() != "")
                        {
                            descuentos = descuentos.Substring(0, descuentos.Length - 1);

                        }
                        // The piece checks run only when madera.cfg exists and edita_piezas is
                        // true, and then only for products that have a unit of measure.
                        if ( ControlFormulario.FormBase.Existe_cfg("madera.cfg") && edita_piezas)
                        {
                            ErpProducto prod = new ErpProducto();
                            prod.Query.Where(prod.Query.ProductoCodigo == AlbProvLin.APLinea_CodArticulo);
                            if (prod.Query.Load())
                            {
                                if (prod.ProductoUnidadMedida.HasValue)
                                {
                                    // When the measured total of the pieces differs from the line
                                    // quantity, the pieces dialog is reopened instead of saving.
                                    // Pieces and quantity must agree before this path can reach
                                    // DialogResult OK.
                                    decimal recorre = recorre_piezas(prod);

                                    if (recorre != AlbProvLin.APLinea_Cantidad)
                                    {
                                        btnpiezas_Click(sender, new EventArgs());
                                        return;
                                    }
                                    AlbProvLin = (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
                                    // For stored lines linked to an order line, the new quantity
                                    // is checked against what is still pending.
                                    if (AlbProvLin.HasVersion(DataRowVersion.Original))
                                    {
                                        if (!AlbProvLin.IsAPLinea_PedidoLinea_idNull())
                                        {
                                            ErpPedProvLineas peddlin = new ErpPedProvLineas();
                                            if (peddlin.LoadByPrimaryKey(AlbProvLin.APLinea_PedidoLinea_id))
                                            {
                                                decimal pdterecibir = peddlin.PPLineaPdteRecibir ?? 0,pdtefinal= AlbProvLin.APLinea_Cantidad;
                                                // The Original version holds the quantity before
                                                // this edit, and it is added back to the pending
                                                // amount. With 5 pending and an original 10, a new
                                                // quantity of 18 exceeds 15 by 3 and asks for
                                                // confirmation. Answering No restores 10 and returns
                                                // focus to the quantity.
                                                decimal cantidadori = Convert.ToDecimal(AlbProvLin["APLinea_Cantidad", DataRowVersion.Original].ToString());
                                                if (pdterecibir + cantidadori < pdtefinal)
                                                {
                                                    if (mbox.msgbox("La cantidad introducida sobre pasa en " + (pdtefinal - (pdterecibir + cantidadori)).ToString() +
                                                                    " unidades la cantidad pendiente de recibir. Si Continua el Pendiente de Recibir de la Línea quedará Negativo, " +
                                                                    "Pará arreglar el descuadre vaya a línea de Pedido y Pulse sobre la Opción Cancelar Entrega Pendiente. ¿ Deseas Continuar ?",
                                                                    "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                                    {
                                                        AlbProvLin.APLinea_Cantidad = cantidadori;
                                                        aPLinea_CantidadTextBox.Text = cantidadori.ToString();
                                                        aPLinea_CantidadTextBox.Focus();
                                                        return;
                                                    }

                                                }
                                            }
                                        }
                                    }

                                    //Verifica si hay medidas nuevas
                                    {
                                        // Medidas with at least one piece are collected. Two cases
                                        // open frmEspecRegularizacion: an unregulated
                                        // regularization for the same article, warehouse and one
                                        // of those medidas, or a regularization already tied to
                                        // this line.
                                        bool hay_medidas_nuevas = false;
                                        List<int> medidas = new List<int>();
                                        foreach (ErpVistaPiezasCompras piezasComp in Piezas)
                                        {
                                            if (piezasComp.Piezas.GetValueOrDefault() > 0)
                                                medidas.Add(piezasComp.Medida.GetValueOrDefault());
                                        }

                                        if (medidas.Count > 0)
                                        {
                                            ErpVistaPiezasRegularizacionCollection regs = new ErpVistaPiezasRegularizacionCollection();
                                            regs.Query.Where(regs.Query.CodArt == AlbProvLin.APLinea_CodArticulo & regs.Query.CodAlm == AlbProvLin.APLinea_CodAlmacen &
                                                             regs.Query.Medida.In(medidas) & regs.Query.Regulada == false);
                                            // Load returning true means at least one matching row
                                            // exists, and that alone sets the flag.
                                            if (regs.Query.Load())
                                            {
                                                hay_medidas_nuevas = true;
                                            }

                                            // Only a positive APLinea_Id is looked up among the
                                            // regularizations tied to the line.
                                            if (AlbProvLin.APLinea_Id > 0)
                                            {

                                                ErpVistaPiezasRegularizacionCollection regsAnt = new ErpVistaPiezasRegularizacionCollection();
                                                regsAnt.Query.Where(regsAnt.Query.LineaAlbProvFk == AlbProvLin.APLinea_Id & regsAnt.Query.Medida.In(medidas));
                                                if (regsAnt.Query.Load())
                                                {
                                                    hay_medidas_nuevas = true;
                                                }
                                            }


                                            if (hay_medidas_nuevas)
                                            {
                                                // The dialog receives the row and the pieces. OK
                                                // stores its regularizaciones in the public
                                                // regularizacion field; any other result aborts the
                                                // save after disposing the dialog.
                                                galriVik.Almacenes.frmEspecRegularizacion regularizacion = new galriVik.Almacenes.frmEspecRegularizacion(AlbProvLin, Piezas);
                                                if (regularizacion.ShowDialog() == DialogResult.OK)
                                                {
                                                    this.regularizacion = regularizacion.regularizaciones;
                                                    regularizacion.Dispose();
                                                }
                                                else
                                                {
                                                    regularizacion.Dispose();
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Setting DialogResult on a form shown modally closes it. The edited row
                        // and the public fields keep the outcome.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the piece list into the line's quantity. Each non-zero ProductoMin1 to
        /// ProductoMin3 divided by 1000 multiplies a factor that starts at 1. Each piece then adds
        /// its Medida divided by 1000, times that factor, rounded to four places, times its piece
        /// count. For example, Min1 2000 gives a factor of 2, and a Medida of 2500 with 3 pieces
        /// adds 2.5 × 2 × 3 = 15.
        /// </summary>
        private decimal recorre_piezas(ErpProducto prod)
        {
            decimal sumTotal=0;

            sumTotal = 0;
            decimal CalculoMetros = 1;

            // A zero or missing minimum is skipped rather than multiplied, so a product with no
            // minimums keeps the factor at 1 and sums the plain lengths in metres.
            if (prod.ProductoMin1.GetValueOrDefault() != 0)
                CalculoMetros *= prod.ProductoMin1.GetValueOrDefault() / 1000;
            if (prod.ProductoMin2.GetValueOrDefault() != 0)
                CalculoMetros *= prod.ProductoMin2.GetValueOrDefault() / 1000;
            if (prod.ProductoMin3.GetValueOrDefault() != 0)
                CalculoMetros *= prod.ProductoMin3.GetValueOrDefault() / 1000;

            foreach (ErpVistaPiezasCompras piezasComp in Piezas)
            {
                // Rounding is applied to each piece length before it is multiplied by the count,
                // not to the final sum.
                sumTotal += Math.Round(piezasComp.Medida.GetValueOrDefault() / 1000m * CalculoMetros, 4, MidpointRounding.AwayFromZero) * piezasComp.Piezas.GetValueOrDefault();
            }
            // With DBHelperBusiness.metal the sum is passed through
            // OrdenCN.establece_Multiplicador_metal for this product before it is compared with
            // the quantity.
            if (DBHelperBusiness.metal)
                sumTotal = OrdenCN.establece_Multiplicador_metal(prod.ProductoCodigo, sumTotal);
            return sumTotal;
        }

        private void aPLinea_CantidadTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void aPLinea_PrecioTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Every price, discount, quantity and IVA change in this form ends here. It commits
        /// pending control values to the row, lets the row's own RecalculaLinea compute the totals
        /// and commits again. ResetBindings(false) then redraws every bound box, including the
        /// read-only totals, from the row.
        /// </summary>
        private void RecalculaLinea()
        {
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
            TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea =
                (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
            linea.RecalculaLinea();
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Central shortcut handler for the form. When the inherited Tecla flag is set, the key is
        /// swallowed once and the flag cleared. Otherwise the keys are tested one after another, so
        /// one key can match more than one check.
        /// </summary>
        private void frmDatosLineaAlbProv_KeyUp(object sender, KeyEventArgs e)
        {

            if (Tecla == true) { e.Handled = true; Tecla = false; SendKeys.Flush(); }
            else
            {


                // Escape and KeyData.tinserta both close without setting DialogResult, so a modal
                // caller receives Cancel and the line is not accepted.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                // auxiliar is set by the conversion path in aPLinea_CantidadTextBox_KeyDown. While
                // it is set, one save-key press is skipped and the flag cleared instead of saving;
                // the Control modifier disables this key entirely.
                if (e.KeyCode == KeyData.tguarda && !e.Control)
                {
                    if (!auxiliar)
                    {
                        albaranProvDS_ERP_ALB_PROV_LINEASRowBindingNavigatorSaveItem_Click(sender, new EventArgs());
                        e.Handled = true;
                        return;
                    }
                    auxiliar = false;
                }

                if (e.KeyCode == KeyData.tinserta)
                {

                    Close();
                    e.Handled = true;

                }
                else if ((e.KeyCode == KeyData.tedita) && (btnpiezas.Visible))
                {
                    // KeyData.tedita opens the pieces or measures dialog only while btnpiezas is
                    // visible, which the article validation and carga_propiedades decide.
                    e.Handled = true;
                    btnpiezas_Click(sender, new EventArgs());
                }
                else
                {
                    // KeyData.timprime depends on the focused box: on the price it opens the
                    // purchase history, and on the article it opens stock. On the quantity,
                    // ProductoCN.UnidadesPorCaja may adjust the amount by ref, and the amount is
                    // applied when the call returns true. Nothing happens while the article box is
                    // empty.
                    if (e.KeyCode == KeyData.timprime)
                    {
                        e.Handled = true;
                        if (aPLinea_CodArticuloTextBox.Text != "")
                        {
                            if (this.ActiveControl.Name == aPLinea_PrecioTextBox.Name)
                                bInfo_Click(sender, e);
                            else if (this.ActiveControl.Name == aPLinea_CodArticuloTextBox.Name)
                                bStock_Click(sender, e);
                            if (this.ActiveControl.Name == aPLinea_CantidadTextBox.Name && this.aPLinea_CantidadTextBox.Text.Trim() != "")
                            {
                                decimal cant = Convert.ToDecimal(aPLinea_CantidadTextBox.Text.Trim());
                                if (TiendaNegocio.ProductoCN.UnidadesPorCaja(aPLinea_CodArticuloTextBox.Text, ref cant, false))
                                {
                                    aPLinea_CantidadTextBox.Value = cant;
                                }
                            }
                        }
                    }
                    // Ctrl+P opens the supplier pacts for the current article, the same as
                    // btnpacto.
                    if (e.Control && e.KeyCode == Keys.P)
                    {
                        e.Handled = true;
                        btnpacto_Click(sender, new EventArgs());
                    }
                    // Ctrl+R opens the provisioning summary for users with the ADMINISTRADOR
                    // permission and the per-warehouse product view for everyone else. It is
                    // skipped while Funciones_Estandar.enter is set.
                    if (e.Control && e.KeyCode == Keys.R)
                    {
                        if (galriVik.Genericas.Funciones_Estandar.enter)
                            return;
                        if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "ADMINISTRADOR"))
                        {
                            galriVik.Almacenes.Aprovisionamiento.frmPRAResumen frm = new galriVik.Almacenes.Aprovisionamiento.frmPRAResumen(aPLinea_CodArticuloTextBox.Text);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else
                        {
                            galriVik.Almacenes.Aprovisionamiento.frmProductoPRA frm = new galriVik.Almacenes.Aprovisionamiento.frmProductoPRA(aPLinea_CodArticuloTextBox.Text, aPLinea_CodAlmacenTextBox.Text);
                            frm.ShowDialog();
                            frm.Dispose();
                        }

                    }
                    // KeyData.tbusca runs the search only while bBuscar is enabled.
                    // KeyData.ttarifa opens the product card.
                    if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled)
                    {
                        bBuscar_Click(sender, e);
                    }
                    if (e.KeyCode == KeyData.ttarifa)
                    {
                        e.Handled = true;
                        tsVerFichaProducto_Click(sender, e);
                    }

                    // Return, Up and Down move focus through mcontrol with +1 or -1. Return is
                    // ignored while the shared Funciones_Estandar.enter flag is set, and the flag
                    // is cleared after every key that reaches this point.
                    if (e.KeyCode == Keys.Return && !galriVik.Genericas.Funciones_Estandar.enter)
                    {
                        System.Windows.Forms.SendKeys.Flush();
                        this.mcontrol(1);
                        e.Handled = true;
                    }
                    if (e.KeyCode == Keys.Up)
                    {
                        this.mcontrol(-1);
                        e.Handled = true;
                    }
                    if (e.KeyCode == Keys.Down)
                    {
                        this.mcontrol(1);
                        e.Handled = true;
                    }

                    galriVik.Genericas.Funciones_Estandar.enter = false;

                    if (e.Control && e.KeyCode == Keys.I && KeyData.Soy_Syvavo)
                    {
                        APLinea_totaliva.Enabled = !APLinea_totaliva.Enabled;
                        aPLinea_PorcIVATextBox.Enabled = !aPLinea_PorcIVATextBox.Enabled;
                        if (APLinea_totaliva.Enabled)
                            APLinea_totaliva.Validated += new System.EventHandler(tTotalIva_Validado);
                        else
                            APLinea_totaliva.Validated -= new System.EventHandler(tTotalIva_Validado);
                    }

                    if (e.Control && e.KeyCode == Keys.B && KeyData.Soy_Syvavo)
                    {
                        aPLinea_TotalTextBox.Enabled = !aPLinea_TotalTextBox.Enabled;
                        if (aPLinea_TotalTextBox.Enabled)
                            aPLinea_TotalTextBox.Validating += new System.ComponentModel.CancelEventHandler(tTotalLinea_Validado);
                        else
                            aPLinea_TotalTextBox.Validating -= new System.ComponentModel.CancelEventHandler(tTotalLinea_Validado);

                    }

                    //actualiza precio fijo si le das click a la F10
                    if (e.KeyCode == EmpresaData.TeclaRegulariza &&
                        TiendaNegocio.ProveedorCN.ConfiguracionTipoPrecioCompraFijo())
                    {
                        // EmpresaData.TeclaRegulariza updates the fixed purchase price only when
                        // ProveedorCN.ConfiguracionTipoPrecioCompraFijo is true. Load applies the
                        // same test to the button's visibility.
                        e.Handled = true;
                        btnPrecioFijo_Click(sender, e);
                    }


                }
            }
        }

        /// <summary>
        /// Opens the warehouse selector; an empty result means nothing was picked and the box is
        /// left alone. Setting Text does not raise Validating, so the warehouse name is written
        /// into the row here.
        /// </summary>
        private void bttBusqalmacen_Click(object sender, EventArgs e)
        {
            string temp = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
            if (temp != "")
            {
                this.aPLinea_CodAlmacenTextBox.Text = temp;
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow AlbClinea = (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
                AlbClinea.APLinea_AlmacenNombre = AlmacenCN.AlmacenToString(temp);
            }
        }

        /// <summary>
        /// Opens the article selector and lets ProductoCN.InsertaDatosEnAlbaranProveedor fill the
        /// row from the pick. A non-zero brand discount from MarcaCN replaces APLinea_PorcDto and
        /// recalculates the line. The final ResetBindings shows the filled values even when no
        /// discount applied.
        /// </summary>
        private void bttBusqArticulo_Click(object sender, EventArgs e)
        {
            string temp = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Codigo, "", false, false);
            if (temp != "")
            {
                this.aPLinea_CodArticuloTextBox.Text = temp;
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow AlbClinea = (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;

                ProductoCN.InsertaDatosEnAlbaranProveedor(temp, AlbClinea);

                decimal descuento = MarcaCN.carga_descuento_marca(temp);
                if (descuento != 0)
                {
                    AlbClinea.APLinea_PorcDto = descuento;
                    RecalculaLinea();
                }
                this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.ResetBindings(false);
            }
        }

        private void frmDatosLineaAlbProv_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Applies the company's purchase decimals to masks and formats. With a DECIMALESCOMPRAS of
        /// 3, the price and linear-discount masks become "{double:9.3} €" and the total and IVA
        /// amount use "C3", while % IVA stays "N2".
        /// </summary>
        private void frmDatosLineaAlbProv_Load(object sender, EventArgs e)
        {
            aPLinea_DctoLinealTextBox.InputMask = "{double:9." + EmpresaData.DECIMALESCOMPRAS.ToString() + "} €";
            aPLinea_PrecioTextBox.InputMask = "{double:9." + EmpresaData.DECIMALESCOMPRAS.ToString() + "} €";
            aPLinea_TotalTextBox.DataBindings[0].FormatString = "C" + EmpresaData.DECIMALESCOMPRAS.ToString();
            aPLinea_CuotaLineaIvaTextBox.DataBindings[0].FormatString = "C" + EmpresaData.DECIMALESCOMPRAS.ToString();
            aPLinea_PorcIVATextBox.DataBindings[0].FormatString = "N2";
            // The fixed-price button appears only when the supplier configuration uses fixed
            // purchase prices.
            btnPrecioFijo.Visible = ProveedorCN.ConfiguracionTipoPrecioCompraFijo();
            
            desactivados = ControlFormulario.FormBase.Existe_cfg("desactivadoscompra.cfg");

            // When both flags are set, the supplier text wins because it is assigned last.
            if (Proveedor_exento_iva || serie_sin_iva)
            {
                if(serie_sin_iva)
                    lblexentoiva.Text = "Documento Exento de Iva";
                if (Proveedor_exento_iva)
                    lblexentoiva.Text = "Proveedor Exento de Iva";

                lblexentoiva.Visible = true;
            }
            else
                lblexentoiva.Visible = false;

            
            // Under manufactura the pieces button opens the cut-measure dialog, so only its
            // caption changes here; its visibility is set per article.
            if (manufactura)
            {
                btnpiezas.Text = "F4 Medidas";           
            }
        }

        private void aPLinea_PorcDtoTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void aPLinea_PorcDtoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Shared Enter and Leave handlers for several boxes, including warehouse, description,
        /// lot, IVA amount and % IVA. Both are empty, so entering or leaving those boxes has no
        /// side effect.
        /// </summary>
        private void aPLinea_CodAlmacenTextBox_Enter(object sender, EventArgs e)
        {

        }

        private void aPLinea_CodAlmacenTextBox_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Edits the serial numbers of a serial-tracked row. A zero or positive quantity uses
        /// frmInsertaSerie, or frmInsertaSerieVehiculo when coche.cfg exists; a negative quantity
        /// uses frmDevolSerie. On OK the child ERP_ALB_PROV_LINEA_SERIES rows are reconciled with
        /// the returned list and NumSerieInsertados is set to true. Any other result sets it to
        /// false.
        /// </summary>
        private void bNumSerie_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) { return; }
            TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow pedclin =
               (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
            // A row whose APLinea_prodNumSerie is null or false does nothing here.
            if (!pedclin.IsAPLinea_prodNumSerieNull() && pedclin.APLinea_prodNumSerie)
            {
                    if (pedclin.APLinea_Cantidad >= 0)
                    {
                        if (!ControlFormulario.FormBase.Existe_cfg("coche.cfg"))
                        {

                            frmInsertaSerie frm = new frmInsertaSerie(pedclin);
                            //Introduce los numeros de serie correspondientes
                            if (pedclin.GetERP_ALB_PROV_LINEA_SERIESRows() != null)
                            {
                                // Existing serial rows prefill CodigosEspecificados. Extra details
                                // are read from ErpProductoSerie only while AdmSeries is empty;
                                // once a dialog has returned details, AdmSeries replaces them.
                                if (pedclin.GetERP_ALB_PROV_LINEA_SERIESRows().Length > 0)
                                {
                                    frm.CodigosEspecificados = new string[pedclin.GetERP_ALB_PROV_LINEA_SERIESRows().Length];
                                    for (int i = 0; i < frm.CodigosEspecificados.Length; i++)
                                    {
                                        frm.CodigosEspecificados[i] = pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie;
                                        if (AdmSeries.Count == 0)
                                        {
                                            List<string> datos = new List<string>();
                                            ErpProductoSerie serie = new ErpProductoSerie();
                                            serie.Query.es.Top = 1;
                                            // The lookup is narrowed to this warehouse, article
                                            // and serial, and Top 1 keeps a single match.
                                            serie.Query.Where(serie.Query.ProdSerieCodAlmacen == pedclin.APLinea_CodAlmacen & serie.Query.ProdSerieCodProducto == pedclin.APLinea_CodArticulo & serie.Query.ProdSerieNumSerie == pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie);
                                            if (serie.Query.Load())
                                            {

                                                // Each detail list is positional, following the
                                                // ProdSerie properties in the order added below, 17
                                                // entries in all. The seventh entry is always "0",
                                                // and every missing value becomes "-1".
                                                datos.Add(serie.ProdSerieFechaFabricacion.HasValue ? serie.ProdSerieFechaFabricacion.ToString() : "-1");
                                                datos.Add(serie.ProdSerieAgente.HasValue ? serie.ProdSerieAgente.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieFabricante.HasValue ? serie.ProdSerieFabricante.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieEficacia.HasValue ? serie.ProdSerieEficacia.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieCapacidad.HasValue ? serie.ProdSerieCapacidad.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieEstado.HasValue ? serie.ProdSerieEstado.Value.ToString() : "-1");
                                                datos.Add("0");
                                                datos.Add(serie.ProdSerieBastidor != null ? serie.ProdSerieBastidor : "-1");
                                                datos.Add(serie.ProdSerieKm.HasValue ? serie.ProdSerieKm.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieItv.HasValue ? serie.ProdSerieItv.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieFechamatricula.HasValue ? serie.ProdSerieFechamatricula.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieColor != null ? serie.ProdSerieColor : "-1");
                                                datos.Add(serie.ProdSerieCilindrada != null ? serie.ProdSerieCilindrada : "-1");
                                                datos.Add(serie.ProdSeriePrecio.HasValue ? serie.ProdSeriePrecio.Value.ToString() : "-1");
                                                // The free-text detail comes from
                                                // ErpProductoSerieDetalle linked by ProdSerieId, or
                                                // "-1" when no detail row loads.
                                                ErpProductoSerieDetalle dev = new ErpProductoSerieDetalle();
                                                dev.Query.Where(dev.Query.DetalleSerieProdserieFk == serie.ProdSerieId.GetValueOrDefault());
                                                if (dev.Query.Load())
                                                {
                                                    datos.Add(dev.DetalleSerieDetalle);
                                                }
                                                else
                                                    datos.Add("-1");
                                                datos.Add(serie.ProdSerieCv != null ? serie.ProdSerieCv : "-1");
                                                datos.Add(serie.ProdSerieIva.HasValue ? serie.ProdSerieIva.Value.ToString() : "-1");
                                                // The details are keyed by serial number, so each
                                                // code typed in the dialog finds its own list.
                                                frm.DatosEspecificados.Add(pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie, datos);
                                            }
                                        }
                                    }
                                    if (AdmSeries.Count > 0)
                                    {
                                        frm.DatosEspecificados = AdmSeries;
                                    }
                                }
                            }
                            frm.ShowDialog(this);
                            // On OK, a line that already had serial rows loses those not in the
                            // returned list and gains only the missing codes. A line with no prior
                            // rows gains every returned code. For example, stored A and B with
                            // returned B and C deletes A and adds C.
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                pedclin.NumSerieInsertados = true;
                                bool nouevo = false;
                                //elimina los que no valen los viejos
                                if (pedclin.GetERP_ALB_PROV_LINEA_SERIESRows() != null)
                                {
                                    if (pedclin.GetERP_ALB_PROV_LINEA_SERIESRows().Length > 0)
                                    {
                                        nouevo = true;
                                        for (int i = 0; i < pedclin.GetERP_ALB_PROV_LINEA_SERIESRows().Length; i++)
                                        {
                                            if (!Funciones.DentroLista(pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie, frm.CodigosEspecificados))
                                            {
                                                pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].Delete();
                                                i--;
                                            }
                                        }
                                    }
                                }
                                //inserta los que faltan
                                for (int i = 0; i < frm.CodigosEspecificados.Length; i++)
                                {
                                    if (!nouevo)
                                        ((TiendaDatos.AlbaranProvDS)pedclin.Table.DataSet).ERP_ALB_PROV_LINEA_SERIES.AddERP_ALB_PROV_LINEA_SERIESRow
                                            (pedclin, frm.CodigosEspecificados[i]);
                                    else
                                    {
                                        if (!Funciones.DentroDataRow(frm.CodigosEspecificados[i], pedclin.GetERP_ALB_PROV_LINEA_SERIESRows(), "lineaPSerie_numSerie"))
                                        ((TiendaDatos.AlbaranProvDS)pedclin.Table.DataSet).ERP_ALB_PROV_LINEA_SERIES.AddERP_ALB_PROV_LINEA_SERIESRow
                                        (pedclin, frm.CodigosEspecificados[i]);
                                    }

                                }
                                pedclin.NumSerieInsertados = true;
                                // The returned details become AdmSeries, so the next opening shows
                                // them instead of rereading storage.
                                AdmSeries = frm.DatosEspecificados;
                            }
                            else
                            {
                                pedclin.NumSerieInsertados = false;
                            }

                            frm.Dispose();

                        }
                        else
                        {
                            // Vehicle variant used when coche.cfg exists. It prefills, reconciles
                            // and stores AdmSeries exactly as the branch above.
                            frmInsertaSerieVehiculo frm = new frmInsertaSerieVehiculo(pedclin);
                            //Introduce los numeros de serie correspondientes
                            if (pedclin.GetERP_ALB_PROV_LINEA_SERIESRows() != null)
                            {
                                if (pedclin.GetERP_ALB_PROV_LINEA_SERIESRows().Length > 0)
                                {
                                    frm.CodigosEspecificados = new string[pedclin.GetERP_ALB_PROV_LINEA_SERIESRows().Length];
                                    for (int i = 0; i < frm.CodigosEspecificados.Length; i++)
                                    {
                                        frm.CodigosEspecificados[i] = pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie;
                                        if (AdmSeries.Count == 0)
                                        {
                                            List<string> datos = new List<string>();
                                            ErpProductoSerie serie = new ErpProductoSerie();
                                            serie.Query.es.Top = 1;
                                            serie.Query.Where(serie.Query.ProdSerieCodAlmacen == pedclin.APLinea_CodAlmacen & serie.Query.ProdSerieCodProducto == pedclin.APLinea_CodArticulo & serie.Query.ProdSerieNumSerie == pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie);
                                            if (serie.Query.Load())
                                            {

                                                datos.Add(serie.ProdSerieFechaFabricacion.HasValue ? serie.ProdSerieFechaFabricacion.ToString() : "-1");
                                                datos.Add(serie.ProdSerieAgente.HasValue ? serie.ProdSerieAgente.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieFabricante.HasValue ? serie.ProdSerieFabricante.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieEficacia.HasValue ? serie.ProdSerieEficacia.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieCapacidad.HasValue ? serie.ProdSerieCapacidad.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieEstado.HasValue ? serie.ProdSerieEstado.Value.ToString() : "-1");
                                                datos.Add("0");
                                                datos.Add(serie.ProdSerieBastidor != null ? serie.ProdSerieBastidor : "-1");
                                                datos.Add(serie.ProdSerieKm.HasValue ? serie.ProdSerieKm.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieItv.HasValue ? serie.ProdSerieItv.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieFechamatricula.HasValue ? serie.ProdSerieFechamatricula.Value.ToString() : "-1");
                                                datos.Add(serie.ProdSerieColor != null ? serie.ProdSerieColor : "-1");
                                                datos.Add(serie.ProdSerieCilindrada != null ? serie.ProdSerieCilindrada : "-1");
                                                datos.Add(serie.ProdSeriePrecio.HasValue ? serie.ProdSeriePrecio.Value.ToString() : "-1");
                                                ErpProductoSerieDetalle dev = new ErpProductoSerieDetalle();
                                                dev.Query.Where(dev.Query.DetalleSerieProdserieFk == serie.ProdSerieId.GetValueOrDefault());
                                                if (dev.Query.Load())
                                                {
                                                    datos.Add(dev.DetalleSerieDetalle);
                                                }
                                                else
                                                    datos.Add("-1");
                                                datos.Add(serie.ProdSerieCv != null ? serie.ProdSerieCv : "-1");
                                                datos.Add(serie.ProdSerieIva.HasValue ? serie.ProdSerieIva.Value.ToString() : "-1");
                                                frm.DatosEspecificados.Add(pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie, datos);
                                            }
                                        }
                                    }
                                    if (AdmSeries.Count > 0)
                                    {
                                        frm.DatosEspecificados = AdmSeries;
                                    }
                                }
                            }
                            frm.ShowDialog(this);
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                pedclin.NumSerieInsertados = true;
                                bool nouevo = false;
                                //elimina los que no valen los viejos
                                if (pedclin.GetERP_ALB_PROV_LINEA_SERIESRows() != null)
                                {
                                    if (pedclin.GetERP_ALB_PROV_LINEA_SERIESRows().Length > 0)
                                    {
                                        nouevo = true;
                                        for (int i = 0; i < pedclin.GetERP_ALB_PROV_LINEA_SERIESRows().Length; i++)
                                        {
                                            if (!Funciones.DentroLista(pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie, frm.CodigosEspecificados))
                                            {
                                                pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].Delete();
                                                i--;
                                            }
                                        }
                                    }
                                }
                                //inserta los que faltan
                                for (int i = 0; i < frm.CodigosEspecificados.Length; i++)
                                {
                                    if (!nouevo)
                                        ((TiendaDatos.AlbaranProvDS)pedclin.Table.DataSet).ERP_ALB_PROV_LINEA_SERIES.AddERP_ALB_PROV_LINEA_SERIESRow
                                            (pedclin, frm.CodigosEspecificados[i]);
                                    else
                                    {
                                        if (!Funciones.DentroDataRow(frm.CodigosEspecificados[i], pedclin.GetERP_ALB_PROV_LINEA_SERIESRows(), "lineaPSerie_numSerie"))
                                        ((TiendaDatos.AlbaranProvDS)pedclin.Table.DataSet).ERP_ALB_PROV_LINEA_SERIES.AddERP_ALB_PROV_LINEA_SERIESRow
                                        (pedclin, frm.CodigosEspecificados[i]);
                                    }

                                }
                                pedclin.NumSerieInsertados = true;
                                AdmSeries = frm.DatosEspecificados;
                            }
                            else
                            {
                                pedclin.NumSerieInsertados = false;
                            }

                            frm.Dispose();
                        }
                    }
                    else
                    {
                        // For a negative quantity, frmDevolSerie supplies the serials in
                        // NumerosSerie. They are reconciled with the stored rows the same way, but
                        // no detail lists are exchanged and AdmSeries is left alone.
                        frmDevolSerie frm = new frmDevolSerie(pedclin);
                        frm.ShowDialog(this);
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            pedclin.NumSerieInsertados = true;
                            bool nouevo = false;
                            //elimina los que no valen los viejos
                            if (pedclin.GetERP_ALB_PROV_LINEA_SERIESRows() != null)
                            {
                                if (pedclin.GetERP_ALB_PROV_LINEA_SERIESRows().Length > 0)
                                {
                                    nouevo = true;
                                    for (int i = 0; i < pedclin.GetERP_ALB_PROV_LINEA_SERIESRows().Length; i++)
                                    {
                                        if (!Funciones.DentroLista(pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].lineaPSerie_numSerie, frm.NumerosSerie))
                                        {
                                            pedclin.GetERP_ALB_PROV_LINEA_SERIESRows()[i].Delete();
                                            i--;
                                        }
                                    }
                                }
                            }
                            //inserta los que faltan
                            for (int i = 0; i < frm.NumerosSerie.Length; i++)
                            {
                                if (!nouevo)
                                    ((TiendaDatos.AlbaranProvDS)pedclin.Table.DataSet).ERP_ALB_PROV_LINEA_SERIES.AddERP_ALB_PROV_LINEA_SERIESRow
                                        (pedclin, frm.NumerosSerie[i]);
                                else
                                {
                                    if (!Funciones.DentroDataRow(frm.NumerosSerie[i], pedclin.GetERP_ALB_PROV_LINEA_SERIESRows(), "lineaPSerie_numSerie"))
                                    ((TiendaDatos.AlbaranProvDS)pedclin.Table.DataSet).ERP_ALB_PROV_LINEA_SERIES.AddERP_ALB_PROV_LINEA_SERIESRow
                                    (pedclin, frm.NumerosSerie[i]);
                                }
                            }
                            pedclin.NumSerieInsertados = true;
                        }
                        else
                        {
                            pedclin.NumSerieInsertados = false;
                        }
                        frm.Dispose();
                    }
               
            }
        }
        
        /// <summary>
        /// Serves the search button and KeyData.tbusca. It acts only on the focused warehouse or
        /// article box; with any other control focused it does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string temp;
            switch (this.ActiveControl.Name)
            {
                case "aPLinea_CodAlmacenTextBox":
                    temp = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                    if (temp != "")
                    {
                        this.aPLinea_CodAlmacenTextBox.Text = temp;
                        this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
                        TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow AlbClinea = (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
                        AlbClinea.APLinea_AlmacenNombre = AlmacenCN.AlmacenToString(temp);
                        // The warehouse Validating handler is called by hand with a fresh
                        // CancelEventArgs to re-run the checks. Its Cancel result is not read
                        // here.
                        aPLinea_CodAlmacenTextBox_Validating(sender, new CancelEventArgs());
                    }
                    break;

                case "aPLinea_CodArticuloTextBox":
                    temp = "";
                    temp = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Codigo, "", false, desactivados);
                    if (temp != "")
                    {
                        this.aPLinea_CodArticuloTextBox.Text = temp;
                        this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
                        // Under manufactura the article validation is left for when focus leaves
                        // the box, and the text is selected instead.
                        if (!manufactura)
                            aPLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
                        else
                            aPLinea_CodArticuloTextBox.SelectAll();
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the supplier purchase history for the article in selection mode. A chosen line,
        /// meaning seleccionado other than -1, is loaded and its article is validated as if it had
        /// been typed. Its price and description are then copied, and the quantity typed before is
        /// put back, since the article validation can overwrite it.
        /// </summary>
        private void bInfo_Click(object sender, EventArgs e)
        {
            Validate();
            frmProductosCompraProveedor frmShow = new frmProductosCompraProveedor(
                aPLinea_CodArticuloTextBox.Text, sCodProveedor);
            frmShow.selecciona = true;
            frmShow.ShowDialog();
            frmShow.Dispose();
            if (frmShow.seleccionado != -1)
            {
                ErpAlbProvLineas linea = new ErpAlbProvLineas();
                linea.LoadByPrimaryKey(frmShow.seleccionado);

                string cantidad = aPLinea_CantidadTextBox.Text;

                aPLinea_CodArticuloTextBox.Text = (string)linea.APLineaCodArticulo;
                aPLinea_CodArticuloTextBox_Validating(sender,new CancelEventArgs());
                albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
                aPLinea_CodArticuloTextBox_Validated(sender, new EventArgs());

                aPLinea_PrecioTextBox.Text = linea.APLineaPrecio.GetValueOrDefault().ToString();
                aPLinea_CantidadTextBox.Text = cantidad;
                aPLinea_ArticuloDescripcionTextBox.Text = (string)linea.APLineaArticuloDescripcion;
                albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();

                RecalculaLinea();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aPLinea_CantidadTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Stock view needs an article code; an empty box only shows a message.
        /// </summary>
        private void bStock_Click(object sender, EventArgs e)
        {
            if (aPLinea_CodArticuloTextBox.Text.Trim() != "")
            {
                frmStockAlmacenes frm = new frmStockAlmacenes(
                    aPLinea_CodArticuloTextBox.Text, aPLinea_ArticuloDescripcionTextBox.Text);
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un artículo para ver información sobre su stock");
            }
        }
        /// <summary>
        /// Resolves the article by code and then by barcode, and rewrites APLinea_CodArticulo with
        /// the product's own code. A new row is always reset and repriced. An existing row is
        /// repriced only when the code differs from art_ant, and otherwise returns before the
        /// common tail. The tail clears lot and expiry values, sets the conversion Tag, buttons and
        /// IVA, recalculates and moves focus.
        /// </summary>
        private void aPLinea_CodArticuloTextBox_Validated(object sender, EventArgs e)
        {
            string desc_pro = "";
            bool medidas_art=false;
            List<decimal> listamodif = new List<decimal>();
            TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow alblin =
                (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
            TiendaDatos.ProductosDS ProdsDS = new TiendaDatos.ProductosDS();
            ProductoCN.CargarProductoCodigo(ProdsDS, alblin.APLinea_CodArticulo.Trim());
            // The barcode lookup runs only when no product matched the code itself.
            if (ProdsDS.ERP_PRODUCTO.Rows.Count == 0)
            {
                ProductoCN.CargarProductoCodigoBarras(ProdsDS , alblin.APLinea_CodArticulo.Trim());
            }
            // An unknown code only shows a message; the row keeps whatever code was typed.
            if (ProdsDS.ERP_PRODUCTO.Rows.Count == 0)
            {
                MessageBox.Show("El código de producto no existe", "Atención");

            }
            else
            {
                alblin.APLinea_CodArticulo = ProdsDS.ERP_PRODUCTO[0].producto_codigo;

                // A row with no Original version is new. Changing its article discards serials,
                // serial details, pieces, lots and cut measures tied to the previous article.
                if (!alblin.HasVersion(DataRowVersion.Original))
                {
                    medidas_corte.Clear();
                    TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEA_SERIESRow[] numserie = alblin.GetERP_ALB_PROV_LINEA_SERIESRows();
                    if (numserie.Length > 0)
                    {
                        for (int i = 0; i < numserie.Length; i++)
                        {
                            numserie[i].Delete();
                        }
                    }
                    AdmSeries.Clear();
                    alblin.NumSerieInsertados = false;

                    Piezas = new ErpVistaPiezasComprasCollection();

                    AdmLotes.Clear();
                    // definimos unidades a introducir en la liena
                    decimal _uds = decimal.Parse(aPLinea_CantidadTextBox.Text);
                    // A value from 1 to 6 takes producto_precioVenta1SinIva to
                    // producto_precioVenta6SinIva as the purchase price, displayed with
                    // EmpresaData.DECIMALES. Any other value uses the pact price path.
                    int fTarifaP = galriVik.Genericas.Funciones_Estandar.otra_tarifa_pedido();
                    if (fTarifaP > 0 && fTarifaP < 7)
                    {
                        switch (fTarifaP)
                        {
                            case 1:
                                alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta1SinIva;
                                aPLinea_PrecioTextBox.Text =
                                         string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                         ProdsDS.ERP_PRODUCTO[0].producto_precioVenta1SinIva);
                                break;
                            case 2:
                                alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta2SinIva;
                                // Only tier 2 rounds the displayed price to two places before
                                // formatting. The row keeps the unrounded value in every tier.
                                aPLinea_PrecioTextBox.Text =
                                        string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                        System.Math.Round(ProdsDS.ERP_PRODUCTO[0].producto_precioVenta2SinIva,2,
                                        MidpointRounding.AwayFromZero));
                                break;
                            case 3:
                                alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta3SinIva;
                                aPLinea_PrecioTextBox.Text =
                                         string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                         ProdsDS.ERP_PRODUCTO[0].producto_precioVenta3SinIva);
                                break;
                            case 4:
                                alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta4SinIva;
                                aPLinea_PrecioTextBox.Text =
                                         string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                         ProdsDS.ERP_PRODUCTO[0].producto_precioVenta4SinIva);
                                break;
                            case 5:
                                alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta5SinIva;
                                aPLinea_PrecioTextBox.Text =
                                         string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                         ProdsDS.ERP_PRODUCTO[0].producto_precioVenta5SinIva);
                                break;
                            case 6:
                                alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta6SinIva;
                                aPLinea_PrecioTextBox.Text =
                                         string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                         ProdsDS.ERP_PRODUCTO[0].producto_precioVenta6SinIva);
                                break;
                        }
                    }
                    else
                    {
                        // inicializando brackets the call because inicializaPrecioCompra receives
                        // comboBoxTipo and may change its selection.
                        inicializando = true;
                        // The call fills desc_pro and listamodif by ref and returns the price
                        // through out. The price is displayed with EmpresaData.DECIMALESCOMPRAS.
                        PactoCN.inicializaPrecioCompra(TiendaComun.EmpresaData.Empresa,
                                   ref desc_pro,
                                   comboBoxTipo, fecha,
                                   ref listamodif, 
                                   out decimal precio,
                                    _uds, alblin.APLinea_CodArticulo, sCodProveedor, aPLinea_CodAlmacenTextBox.Text, false);
                        inicializando = false;
                        alblin.APLinea_Precio = precio;
                        aPLinea_PrecioTextBox.Text =
                            string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                            alblin.APLinea_Precio);
                    }
                    alblin.APLinea_Cantidad = _uds;
                    // The quantity is set before InsertaDatosEnAlbaranProveedor fills the rest of
                    // the row from the product. ResetBindings then shows everything.
                    ProductoCN.InsertaDatosEnAlbaranProveedor(alblin.APLinea_CodArticulo, alblin);



                    this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.ResetBindings(false);


                    // The nested list is rebuilt with desc_global first and the extra discounts
                    // from listamodif after it, each formatted "N2" and passed through
                    // inserta_arabe. The discount box then shows their compound value from
                    // calcula_descuento_final.
                    listadto.Items.Clear();
                    listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(desc_global.ToString("N2")));
                    foreach(decimal valor_muda in listamodif)
                       listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(valor_muda.ToString("N2")));
                    aPLinea_PorcDtoTextBox.Text=calcula_descuento_final().ToString();


                    // With madera.cfg the pieces button is shown only for products that load and
                    // have a unit of measure.
                    if (ControlFormulario.FormBase.Existe_cfg("madera.cfg"))
                    {
                        ErpProducto prod = new ErpProducto();
                        prod.Query.Where(prod.Query.ProductoCodigo == alblin.APLinea_CodArticulo);
                        if (prod.Query.Load())
                        {
                            if (prod.ProductoUnidadMedida.HasValue)
                                btnpiezas.Visible = true;
                            else
                                btnpiezas.Visible = false;
                        }
                        else
                            btnpiezas.Visible = false;
                    }

                    // For manufactura articles with a unit of measure, the quantity is set to 0
                    // and locked. medidas_art makes the tail open the cut-measure dialog.
                    if (manufactura)
                    {
                        if (ProductoCN.Tiene_Unidad_Medida(alblin.APLinea_CodArticulo))
                        {
                            alblin.APLinea_Cantidad = 0;
                            aPLinea_CantidadTextBox.Text = "0";
                            aPLinea_CantidadTextBox.Enabled = false;
                            medidas_art = true;
                        }
                        else
                            aPLinea_CantidadTextBox.Enabled = true;
                    }
                }
                else
                {
                    // For a stored line only a changed article is repriced. Unlike a new row, its
                    // serials, lots and serial details are kept; only pieces and cut measures are
                    // reset.
                    if (art_ant != alblin.APLinea_CodArticulo)
                    {
                        medidas_corte.Clear();
                        
                        Piezas = new ErpVistaPiezasComprasCollection();

                        decimal _uds = decimal.Parse(aPLinea_CantidadTextBox.Text);

                        int fTarifaP = galriVik.Genericas.Funciones_Estandar.otra_tarifa_pedido();
                        if (fTarifaP > 0 && fTarifaP < 7)
                        {
                            switch (fTarifaP)
                            {
                                case 1:
                                    alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta1SinIva;
                                    aPLinea_PrecioTextBox.Text =
                                             string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                             ProdsDS.ERP_PRODUCTO[0].producto_precioVenta1SinIva);
                                    break;
                                case 2:
                                    alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta2SinIva;
                                    aPLinea_PrecioTextBox.Text =
                                            string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                             ProdsDS.ERP_PRODUCTO[0].producto_precioVenta2SinIva);
                                    break;
                                case 3:
                                    alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta3SinIva;
                                    aPLinea_PrecioTextBox.Text =
                                             string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                             ProdsDS.ERP_PRODUCTO[0].producto_precioVenta3SinIva);
                                    break;
                                case 4:
                                    alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta4SinIva;
                                    aPLinea_PrecioTextBox.Text =
                                             string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                             ProdsDS.ERP_PRODUCTO[0].producto_precioVenta4SinIva);
                                    break;
                                case 5:
                                    alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta5SinIva;
                                    aPLinea_PrecioTextBox.Text =
                                             string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                             ProdsDS.ERP_PRODUCTO[0].producto_precioVenta5SinIva);
                                    break;
                                case 6:
                                    alblin.APLinea_Precio = ProdsDS.ERP_PRODUCTO[0].producto_precioVenta6SinIva;
                                    aPLinea_PrecioTextBox.Text =
                                             string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}",
                                             ProdsDS.ERP_PRODUCTO[0].producto_precioVenta6SinIva);
                                    break;
                            }
                        }
                        else
                        {
                            inicializando = true;
                            PactoCN.inicializaPrecioCompra(TiendaComun.EmpresaData.Empresa,
                                       ref desc_pro,
                                       comboBoxTipo, fecha,
                                       ref listamodif,
                                       out decimal precio,
                                        _uds, alblin.APLinea_CodArticulo, sCodProveedor, aPLinea_CodAlmacenTextBox.Text, false);
                            inicializando = false;
                            alblin.APLinea_Precio = precio;
                            aPLinea_PrecioTextBox.Text =
                                string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                alblin.APLinea_Precio);
                        }


                        alblin.APLinea_Cantidad = _uds;
                        ProductoCN.InsertaDatosEnAlbaranProveedor(alblin.APLinea_CodArticulo, alblin);



                        this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.ResetBindings(false);

                        listadto.Items.Clear();
                        listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(desc_global.ToString("N2")));
                        foreach (decimal valor_muda in listamodif)
                            listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(valor_muda.ToString("N2")));
                        aPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                        if (ControlFormulario.FormBase.Existe_cfg("madera.cfg"))
                        {
                            ErpProducto prod = new ErpProducto();
                            prod.Query.Where(prod.Query.ProductoCodigo == alblin.APLinea_CodArticulo);
                            if (prod.Query.Load())
                            {
                                if (prod.ProductoUnidadMedida.HasValue)
                                    btnpiezas.Visible = true;
                                else
                                    btnpiezas.Visible = false;
                            }
                            else
                                btnpiezas.Visible = false;
                        }


                        if (manufactura)
                        {
                            if (ProductoCN.Tiene_Unidad_Medida(alblin.APLinea_CodArticulo))
                            {
                                alblin.APLinea_Cantidad = 0;
                                aPLinea_CantidadTextBox.Text = "0";
                                aPLinea_CantidadTextBox.Enabled = false;
                                medidas_art = true;
                            }
                            else
                                aPLinea_CantidadTextBox.Enabled = true;
                        }

                    }
                    else
                        return;
                }

                // When none of APLinea_Prodlote, APLinea_Prodcaduca or APLinea_ProdtallaColor is
                // set, leftover values are cleared: the lot becomes a single space and the expiry
                // date null.
                if (!alblin.APLinea_Prodlote && !alblin.APLinea_Prodcaduca && !alblin.APLinea_ProdtallaColor)
                {
                    alblin.APLinea_LoteProducto = " ";
                    alblin.SetAPLinea_FechaCaducidadNull();
                }

                ErpProducto prova = new ErpProducto();
                prova.Query.Where(prova.Query.ProductoCodigo == alblin.APLinea_CodArticulo);
                // A purchase format with a non-zero equivalence stores that equivalence in the
                // quantity box Tag. While the Tag is not null, entering the box or pressing
                // button1 opens the unit conversion dialog, which parses the Tag as its factor.
                if (prova.Query.Load())
                {
                    // configuración en lineas de partida en Compras
                    if (prova.ProductoFormatoCompra != "" && prova.ProductoFormatoCompraEquivalenciaUnidades.GetValueOrDefault(0) != 0)
                    {
                        this.aPLinea_CantidadTextBox.Tag = (object)prova.ProductoFormatoCompraEquivalenciaUnidades.GetValueOrDefault(0);

                    }
                    else
                    {
                        this.aPLinea_CantidadTextBox.Tag = null;
                    }
                    // Serial and lot buttons follow the product flags, and a missing flag counts
                    // as false.
                    bNumSerie.Visible = (bool)prova.ProductoControlaSerie.GetValueOrDefault();
                    bnumlote.Visible = (bool)prova.ProductoLote.GetValueOrDefault();
                }


                // IVA is forced to 0 before recalculating, so the totals never carry tax for an
                // exempt supplier or a hidden series.
                if (Proveedor_exento_iva || serie_sin_iva)
                {
                    alblin.APLinea_PorcIVA = 0;
                }

                RecalculaLinea();



                // Focus moves to the quantity when Funciones_Estandar.es_salto_linea_doc is true
                // for the company, unless the code equals EmpresaData.CODIGOVARIOS or
                // EmpresaData.CODIGOCAPITULO.
                if (Funciones_Estandar.es_salto_linea_doc(EmpresaData.Empresa)
                    && alblin.APLinea_CodArticulo != EmpresaData.CODIGOVARIOS &&
                        alblin.APLinea_CodArticulo != EmpresaData.CODIGOCAPITULO)//salto a cantidad para documentos
                {
                    aPLinea_CantidadTextBox.Focus();
                    this.aPLinea_CantidadTextBox.SelectAll();
                }
                // medidas(false) opens the measure dialog without first calling the form-wide
                // Validate. Without medidas_art, manufactura hides btnpiezas.
                if (medidas_art)
                    medidas(false);
                else
                    if (manufactura)
                    btnpiezas.Visible = false;

            }
        }

        /// <summary>
        /// Turns dots into commas before parsing, so "21.5" is parsed as "21,5". Text that still
        /// fails to parse is replaced with "0,00", and focus is kept in the box.
        /// </summary>
        private void aPLinea_PorcIVATextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                aPLinea_PorcIVATextBox.Text = aPLinea_PorcIVATextBox.Text.Replace(".", ",");
                decimal temp = decimal.Parse(aPLinea_PorcIVATextBox.Text);
                e.Cancel = false;
            }
            catch
            {
                aPLinea_PorcIVATextBox.Text = "0,00";
                e.Cancel = true;
            }
        }

        private void aPLinea_DctoLinealTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void aPLinea_CodArticuloTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void aPLinea_TotalLabel_Click(object sender, EventArgs e)
        {

        }

        private void aPLinea_CuotaLineaIvaLabel_Click(object sender, EventArgs e)
        {

        }

        private void aPLinea_DctoLinealLabel_Click(object sender, EventArgs e)
        {

        }

        private void aPLinea_PrecioLabel_Click(object sender, EventArgs e)
        {

        }

        private void aPLinea_FechaCaducidadLabel_Click(object sender, EventArgs e)
        {

        }

        private void aPLinea_CodArticuloLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// EndEdit is skipped while auxiliar is set. If the quantity differs from cant_ant,
        /// inicializaPrecioCompra is asked again with the new amount and a final true. Only when it
        /// returns true are the price and the nested list replaced. RecalculaLinea runs in every
        /// case.
        /// </summary>
        private void aPLinea_CantidadTextBox_Validated(object sender, EventArgs e)
        {
            if (!this.auxiliar)
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
            decimal d = 0;
            List<decimal> listamodif = new List<decimal>();
            TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow alblin =
                       (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
            decimal cant = alblin.APLinea_Cantidad;
            if (cant != cant_ant)
            {
                //recalcula descuento y precio con el cambio de cantidades
                string desc_pro = "";
                inicializando = true;
                if (PactoCN.inicializaPrecioCompra(TiendaComun.EmpresaData.Empresa, ref desc_pro,
                                comboBoxTipo, fecha, ref listamodif, out d,
                                    alblin.APLinea_Cantidad, alblin.APLinea_CodArticulo, sCodProveedor, aPLinea_CodAlmacenTextBox.Text,true))
                {

                    alblin.APLinea_Precio = d;
                    aPLinea_PrecioTextBox.Text =
                        string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                        alblin.APLinea_Precio);


                    this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.ResetBindings(false);


                    listadto.Items.Clear();
                    listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(desc_global.ToString("N2")));
                    foreach (decimal valor_muda in listamodif)
                        listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(valor_muda.ToString("N2")));
                    aPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                }
                inicializando = false;
            }


            RecalculaLinea();
        }
        /// <summary>
        /// A typed percentage that differs from the compound of the list replaces the list. Item 0
        /// is kept, and obtener_descuento_lineal of the typed value and item 0, rounded to two
        /// places, becomes item 1 unless it is 0. The box is then rewritten from the new list so
        /// box and list agree, and the warning picture is hidden.
        /// </summary>
        private void aPLinea_PorcDtoTextBox_Validated(object sender, EventArgs e)
        {
            // comprobar si lo ha modificsado
            if (System.Convert.ToDecimal(aPLinea_PorcDtoTextBox.Text) != calcula_descuento_final())
            {
                // resetear valor en lista
                decimal descuento = System.Convert.ToDecimal(listadto.Items[0]);
                listadto.Items.Clear();
                listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(descuento.ToString("N2")));
                // calcular descuento lineal
                decimal valor_linea = System.Math.Round(galriVik.Genericas.Funciones_Estandar.
                    obtener_descuento_lineal(System.Convert.ToDecimal(aPLinea_PorcDtoTextBox.Text), descuento), 2, MidpointRounding.AwayFromZero);
                // añadir en lista
                if (valor_linea != 0)
                    listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(valor_linea.ToString("N2")));
                aPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                pictureNOcalculado.Visible = false;
            }
            RecalculaLinea();
        }
        /// <summary>
        /// Price, linear discount and % IVA changes need nothing beyond recomputing the row totals.
        /// </summary>
        private void aPLinea_PorcIVATextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }
        private void aPLinea_PrecioTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }
        private void aPLinea_DctoLinealTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }
        /// <summary>
        /// Opens the product card for the typed code, then re-runs the article validation so edits
        /// made in the card can reach the line. A code that loads no product does nothing.
        /// </summary>
        private void tsVerFichaProducto_Click(object sender, EventArgs e)
        {
            List<int> pro = new List<int>();
            ErpProductoCollection col = new ErpProductoCollection();
            col.Query.Where(col.Query.ProductoCodigo == this.aPLinea_CodArticuloTextBox.Text);
            if (col.Query.Load())
            {
                pro.Add(col[0].ProductoId.GetValueOrDefault());

                // Abrir ficha de productos

                galriVik.Productos.frmNuevoProducto frm = new galriVik.Productos.frmNuevoProducto(pro, col[0].ProductoId.GetValueOrDefault());
                frm.StartPosition = FormStartPosition.CenterScreen;

                frm.modo_nuevo = false;
                frm.ShowDialog();
                frm.Dispose();

                //Validar código para que se resetee los valores del producto por si ha sagdido de la ventana 
                //y ha cambiado el producto
                aPLinea_CodArticuloTextBox_Validated(sender, e);

            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Cut measures under the keys "unidades" and "medida1" to "medida3". carga_propiedades
        /// fills them from the stored line, FrmCalculoCorteM2 replaces them, and they are cleared
        /// when the article changes.
        /// </summary>
        public Dictionary<string, decimal> medidas_corte = new Dictionary<string, decimal>();
        /// <summary>
        /// KeyData.tbusca opens frmAuxConversionUnidades with the Tag as its factor and the current
        /// quantity and price. On OK both values are written back, the line is recalculated and
        /// focus moves to the discount box. The whole attempt sits in an empty catch, so with a
        /// null Tag the parse fails and the key does nothing.
        /// </summary>
        private void aPLinea_CantidadTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            int valorunidad = 100;
            //Abre pantalla de conversión de unidades en caso de que sea una compra especial como
            //comprar tablones y pasar a ud
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                try
                {
                    frmAuxConversionUnidades frm = new frmAuxConversionUnidades();
                    frm.conversionGramosAUnidades = decimal.Parse(this.aPLinea_CantidadTextBox.Tag.ToString());
                    decimal.TryParse(this.aPLinea_CantidadTextBox.Text, out frm.unidades);
                    decimal.TryParse(this.aPLinea_PrecioTextBox.Text, out frm.precio);
                    frm.ShowDialog();
                    frm.Dispose();

                    // auxiliar is set whatever the dialog returned. Both the quantity Validated
                    // handler and the form KeyUp handler read it.
                    auxiliar = true;

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        this.aPLinea_CantidadTextBox.Text = frm.unidades.ToString();
                        this.aPLinea_PrecioTextBox.Text = frm.precio.ToString();

                        albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
                        RecalculaLinea();
                        this.aPLinea_PorcDtoTextBox.Focus();
                    }



                }
                catch
                {
                }

                e.Handled = true;
            }
            // The numeric-pad plus converts the typed amount. With Ctrl it multiplies by
            // ProductoUndsporenvase; without Ctrl it multiplies by ProductoUndsporcaja, unless
            // ProductoMultixcaja is set. For example, 3 with 12 units per box gives 36. The key
            // press is always suppressed, so "+" never reaches the box.
            if (e.KeyCode == Keys.Add)
            {
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow alblin =
                    (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
                decimal cantidad = 0;
                try
                {
                    cantidad = System.Convert.ToDecimal(aPLinea_CantidadTextBox.Text.Trim());
                }
                catch
                {
                    e.SuppressKeyPress = true;

                    return;
                }


                ErpProducto prod = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(alblin.APLinea_CodArticulo);
                // campoCalculado holds the last converted result, so pressing plus again on that
                // same value does not multiply it a second time.
                if (prod != null && campoCalculado != cantidad)
                {
                    // With TransformaAlbaran.cfg the amount is divided by ProductoDimensionAncho /
                    // 100 × ProductoDimensionAlto / 100 and rounded up. A width of 200 and a
                    // height of 300 give 6, so 20 becomes ceiling(3.33) = 4.
                    if (!ControlFormulario.FormBase.Existe_cfg("TransformaAlbaran.cfg"))
                    {
                        if (e.Control)
                        {
                            if (prod.ProductoUndsporenvase.GetValueOrDefault() != 0)
                            {
                                try
                                {
                                    decimal.Parse(this.aPLinea_CantidadTextBox.Text);
                                    alblin.APLinea_Cantidad = decimal.Parse(this.aPLinea_CantidadTextBox.Text) * prod.ProductoUndsporenvase.Value;
                                    this.aPLinea_CantidadTextBox.Text = alblin.APLinea_Cantidad.ToString();
                                    campoCalculado = alblin.APLinea_Cantidad;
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
                                    decimal.Parse(this.aPLinea_CantidadTextBox.Text);
                                    alblin.APLinea_Cantidad = decimal.Parse(this.aPLinea_CantidadTextBox.Text) * prod.ProductoUndsporcaja.Value;
                                    this.aPLinea_CantidadTextBox.Text = alblin.APLinea_Cantidad.ToString();
                                    campoCalculado = alblin.APLinea_Cantidad;
                                    lblControlConver.Visible = true;
                                }
                                catch { }
                            }
                        }
                    }
                    else
                    {
                        if (prod.ProductoDimensionAncho.GetValueOrDefault() != 0 && prod.ProductoDimensionAlto.GetValueOrDefault() != 0)
                        {
                            decimal.Parse(this.aPLinea_CantidadTextBox.Text.Trim());
                            decimal div = (prod.ProductoDimensionAncho / valorunidad * prod.ProductoDimensionAlto / valorunidad).Value;
                            alblin.APLinea_Cantidad = Math.Ceiling(decimal.Parse(aPLinea_CantidadTextBox.Text.Trim()) / div);
                            this.aPLinea_CantidadTextBox.Text = alblin.APLinea_Cantidad.ToString();
                            campoCalculado = alblin.APLinea_Cantidad;
                            lblControlConver.Visible = true;

                        }
                    }
                }
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Records cant_ant for the Validated comparison. When the Tag holds a conversion factor,
        /// the conversion dialog opens immediately on entry through the same KeyDown path.
        /// </summary>
        private void aPLinea_CantidadTextBox_Enter(object sender, EventArgs e)
        {
            if (this.aPLinea_CantidadTextBox.Text.Trim() != "")
                cant_ant = System.Convert.ToDecimal(this.aPLinea_CantidadTextBox.Text.Trim());
            else
                cant_ant = 0;
            if (this.aPLinea_CantidadTextBox.Tag != null)
                aPLinea_CantidadTextBox_KeyDown(sender, new KeyEventArgs(KeyData.tbusca));
        }
        /// <summary>
        /// The small button beside the quantity fakes the matching key. The fake plus key carries
        /// no modifiers, so this button always takes the per-box branch and never the per-envase
        /// one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.aPLinea_CantidadTextBox.Tag != null)
                aPLinea_CantidadTextBox_KeyDown(sender, new KeyEventArgs(KeyData.tbusca));
            else
                aPLinea_CantidadTextBox_KeyDown(sender, new KeyEventArgs(Keys.Add));
        }
        /// <summary>
        /// Focus starts on the article box once the form is visible.
        /// </summary>
        private void frmDatosLineaAlbProv_Shown(object sender, EventArgs e)
        {
            aPLinea_CodArticuloTextBox.Focus();
        }

        /// <summary>
        /// Derives the net unit price from an edited IVA-inclusive total. For example, 121 over a
        /// quantity of 2 gives 60.5, and dividing by 1 + 21/100 gives 50; both steps round to
        /// EmpresaData.DECIMALES. The price box is written and RecalculaLinea rebuilds the totals.
        /// Any exception is swallowed silently.
        /// </summary>
        private void tTotalIva_Validado(object sender, EventArgs e)
        {
            try
            {
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea =
               (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
                decimal precioLinea = System.Math.Round(linea.APLinea_TotalIva / linea.APLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                precioLinea = System.Math.Round(precioLinea / (1 + linea.APLinea_PorcIVA / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                aPLinea_PrecioTextBox.Text = precioLinea.ToString();
                RecalculaLinea();
            }
            catch (Exception ex)
            {
            }


        }

        /// <summary>
        /// Derives the unit price from an edited line total: 100 over a quantity of 4 gives 25,
        /// rounded to EmpresaData.DECIMALES. The price box is then written and the line
        /// recalculated.
        /// </summary>
        private void tTotalLinea_Validado(object sender, EventArgs e)
        {
            try
            {
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea =
              (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
                decimal precioLinea = System.Math.Round(linea.APLinea_Total / linea.APLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                aPLinea_PrecioTextBox.Text = precioLinea.ToString();
                RecalculaLinea();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Applies the discounts one after another to a base of 100 and returns the combined
        /// percentage. Items 10 and 5 leave 100 → 90 → 85.5, so the result is 14.5. An empty list
        /// returns 0.
        /// </summary>
        private decimal calcula_descuento_final()
        {
            decimal total = 100;
            foreach (string desctot in listadto.Items)
            {
                total = total - (total * System.Convert.ToDecimal(desctot)) / 100;
            }
            return System.Math.Round(100-total,2, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Asks for one more percentage, turning dots into commas before parsing. Cancel (null)
        /// does nothing, and unparsable or zero values are refused. The value joins the end of the
        /// list, and the warning picture marks the percentage as not recalculated.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            string valor = galriVik.Genericas.InputBox.showInputBox("Descuentos Anidados", "Nuevo porcentaje de descuento", "0", 50, false, false, false, false);
            if (valor != null) valor = valor.Replace(".", ","); else return;

            decimal valor2;
            try
            {
                valor2 = decimal.Parse(valor);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Valor de porcentaje incorrecto");
                return;
            }
            if (decimal.Parse(valor) == 0)
            {
                MessageBox.Show("El porcentaje de descuento no puede ser cero"); return;
            }

                listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(valor2.ToString("N2")));
                pictureNOcalculado.Visible = true;
        }

        /// <summary>
        /// Item 0 is the document discount and cannot be removed. If it is 0 the user may restore
        /// desc_global, which happens only when that is non-zero; otherwise item 0 may be set to
        /// "0,00" for this line. Any other selected item is removed after confirmation, and each
        /// change shows the warning picture.
        /// </summary>
        private void btnedit_Click(object sender, EventArgs e)
        {
            if (listadto.SelectedItem != null)
            {
                if (listadto.SelectedIndex != 0)
                {
                    if (MessageBox.Show("¿Desea eliminar el porcentaje?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        listadto.Items.Remove(listadto.SelectedItem);
                        pictureNOcalculado.Visible = true;
                    }
                }
                else
                {
                    if (decimal.Parse(listadto.SelectedItem.ToString()) == 0)
                    {
                        if (MessageBox.Show("No se puede eliminar un descuento global sobre la línea, ¿Deseás restaurarlo a su valor por defecto?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK)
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
                        if (MessageBox.Show("No se puede eliminar un descuento global sobre la línea, ¿Deseás omitirlo para está línea?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            try
                            {
                                listadto.Items[0] = "0,00";
                            }
                            catch
                            {
                                listadto.Items.Insert(0, "0,00");
                            }

                            pictureNOcalculado.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the compound of the list to the discount box, recalculates and clears the
        /// not-calculated warning.
        /// </summary>
        private void btncalcula_Click(object sender, EventArgs e)
        {
            aPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
            RecalculaLinea();
            pictureNOcalculado.Visible = false;
        }

        /// <summary>
        /// Reloads the stored nested discounts by splitting APLineaDescAnidados on "|", the format
        /// the save handler writes. It also seeds art_ant with the stored article code.
        /// </summary>
        private void carga_descuentos(int Id_Linea)
        {
            ErpAlbProvLineas lin = new ErpAlbProvLineas();
            if (lin.LoadByPrimaryKey(Id_Linea))
            {
                art_ant = lin.APLineaCodArticulo;

                if (lin.APLineaDescAnidados != null)
                {
                    string[] desclista = lin.APLineaDescAnidados.Split('|');
                    foreach (string desctot in desclista)
                        listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(desctot));
                }

            }

        }
        /// <summary>
        /// Sets the serial and lot button visibility from the stored line's product and shows
        /// btnpiezas for madera products with a unit of measure. For manufactura products with a
        /// unit of measure, it preloads medidas_corte from the stored line and locks the quantity.
        /// An APLineaCaracteristica2 of "2" locks the article code.
        /// </summary>
        private void carga_propiedades(int Id_Linea)
        {
            ErpAlbProvLineas lin = new ErpAlbProvLineas();
            if (lin.LoadByPrimaryKey(Id_Linea))
            {
                ErpProducto prova = new ErpProducto();
                prova.Query.Where(prova.Query.ProductoCodigo == lin.APLineaCodArticulo);
                if (prova.Query.Load())
                {
                    bNumSerie.Visible = (bool)prova.ProductoControlaSerie.GetValueOrDefault();
                    bnumlote.Visible = (bool)prova.ProductoLote.GetValueOrDefault();
                    if (ControlFormulario.FormBase.Existe_cfg("madera.cfg"))
                    {
                        if (prova.ProductoUnidadMedida.HasValue)
                            btnpiezas.Visible = true;
                        else
                            btnpiezas.Visible = false;
                    }
                }
                if (lin.APLineaCaracteristica2 != null && lin.APLineaCaracteristica2 == "2")
                    this.aPLinea_CodArticuloTextBox.Enabled = false;
                if (manufactura)
                {
                    btnpiezas.Text = "F4 Medidas";
                    btnpiezas.Visible = false;
                    if (ProductoCN.Tiene_Unidad_Medida(lin.APLineaCodArticulo))
                    {
                        btnpiezas.Visible = true;
                        // Dictionary.Add throws on an existing key. This runs once from the
                        // constructor, while medidas_corte is still empty.
                        medidas_corte.Add("unidades", (decimal)lin.APLineaUnidadesPiezas.GetValueOrDefault());
                        medidas_corte.Add("medida1", (decimal)lin.APLineaMedida1.GetValueOrDefault());
                        medidas_corte.Add("medida2", (decimal)lin.APLineaMedida2.GetValueOrDefault());
                        medidas_corte.Add("medida3", (decimal)lin.APLineaMedida3.GetValueOrDefault());
                        this.aPLinea_CantidadTextBox.Enabled = false;
                    }
                }
            }

        }
        /// <summary>
        /// Public switch passed to FrmRegistraPiezas. When it is false, the save handler skips the
        /// piece checks.
        /// </summary>
        public bool edita_piezas = true;
        /// <summary>
        /// Set in the constructor from madera.cfg and manufactura.cfg, and read by the constructor,
        /// the pieces button and the article handlers.
        /// </summary>
        private bool madera = false;
        private bool manufactura = false;

        /// <summary>
        /// Hands the current lots, quantity, article and warehouse to frmAdmLotes. Only OK replaces
        /// AdmLotes, whose total the save handler compares with the quantity.
        /// </summary>
        private void bnumlote_Click(object sender, EventArgs e)
        {
            TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow alblin =
               (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;


            frmAdmLotes frm = new frmAdmLotes(AdmLotes, alblin.APLinea_Cantidad, "", "");
            frm.id_linea_prov = 1;
            frm.articulo_dev_prov = alblin.APLinea_CodArticulo;
            frm.almacen_devol_prov = alblin.APLinea_CodAlmacen;

            frm.ShowDialog();
            frm.Dispose();

            if (frm.DialogResult == DialogResult.OK)
            {
                AdmLotes = frm.Lotes;
            }


        }
        private void frmDatosLineaAlbProv_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Records the code on entry so the article validation can tell whether an existing line
        /// changed its article.
        /// </summary>
        private void aPLinea_CodArticuloTextBox_Enter(object sender, EventArgs e)
        {
            art_ant = aPLinea_CodArticuloTextBox.Text.Trim();
        }

        /// <summary>
        /// The one action in this form that writes to storage. After confirmation it copies the
        /// line's price into ProductoPrecioCompraFijo and saves the product. EndEdit first makes
        /// sure a price still being edited is the one copied.
        /// </summary>
        private void btnPrecioFijo_Click(object sender, EventArgs e)
        {
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
            if (MessageBox.Show("¿ Deseas actualizar el precio de compra fijo ?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow alblin =
                   (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;

                ErpProducto prod = new ErpProducto();
                prod.Query.Where(prod.Query.ProductoCodigo == alblin.APLinea_CodArticulo);
                if (prod.Query.Load())
                {
                    prod.ProductoPrecioCompraFijo = alblin.APLinea_Precio;
                    prod.Save();

                    MessageBox.Show("Actualización de Precio De Compra Fijo, Correcta");

                }
                else
                    MessageBox.Show("Código de Artículo inexistente");
            }
        }
        /// <summary>
        /// An emptied discount box is refilled with list item 0. When the list is empty the index
        /// throws, and the catch falls back to desc_global for both the box and item 0.
        /// </summary>
        private void aPLinea_PorcDtoTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (aPLinea_PorcDtoTextBox.Text == "")
                {
                    aPLinea_PorcDtoTextBox.Text = (string)listadto.Items[0];

                }
            }
            catch
            {
                aPLinea_PorcDtoTextBox.Text = desc_global.ToString("n2");
                listadto.Items.Insert(0, desc_global.ToString("n2"));
            }
        }

        private void aPLinea_CantidadLabel_Click(object sender, EventArgs e)
        {
        }

        private void aPLinea_CantidadTextBox_MaskChanged(object sender, MaskChangedEventArgs e)
        {
        }

        private void aPLinea_PrecioTextBox_MaskChanged(object sender, MaskChangedEventArgs e)
        {
        }

        private void aPLinea_PorcDtoLabel_Click(object sender, EventArgs e)
        {
        }

        private void aPLinea_PorcDtoTextBox_MaskChanged(object sender, MaskChangedEventArgs e)
        {
        }

        /// <summary>
        /// Set once the conversion dialog has been shown. It skips EndEdit in the quantity
        /// Validated handler and absorbs one save-key press in the form KeyUp handler.
        /// </summary>
        private bool auxiliar = false;
        /// <summary>
        /// Last quantity produced by the plus-key conversion. Validating keeps lblControlConver
        /// visible only while the box still holds that value, and resets it to 0 otherwise.
        /// </summary>
        decimal campoCalculado = 0;
        /// <summary>
        /// These controls are declared here but created and placed by InitializeComponent like the
        /// rest.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnPrecioFijo;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private DevExpress.XtraEditors.LabelControl lblexentoiva;
        private System.Windows.Forms.ToolStripButton btnpacto;
        private DevExpress.XtraEditors.LabelControl lblControlConver;
        /// <summary>
        /// Reprices when the user picks a price type. "Precio Última Compra", "Precio De Compra
        /// Fijo" and "Precio Pacto Proveedor" map to modes 0, 1 and 2 of PactoCN.obtener_precio,
        /// and any other text maps to 3. Only a true result replaces the price and the nested
        /// discounts. Changes made while inicializando is set are ignored.
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!inicializando)
            {
                List<decimal> listamodif = new List<decimal>();
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow alblin =
                           (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;

                decimal precio;
                if (comboBoxTipo.Text == "Precio Última Compra")
                {
                    if (PactoCN.obtener_precio(alblin.APLinea_CodArticulo, sCodProveedor, 0, fecha, ref listamodif, out precio,alblin.APLinea_Cantidad, alblin.APLinea_CodAlmacen))
                    {
                        alblin.APLinea_Precio = precio;
                        aPLinea_PrecioTextBox.Text =
                                string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                alblin.APLinea_Precio);



                        this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.ResetBindings(false);


                        listadto.Items.Clear();
                        listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(desc_global.ToString("N2")));
                        foreach (decimal valor_muda in listamodif)
                            listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(valor_muda.ToString("N2")));
                        aPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                        RecalculaLinea();
                    }

                }
                else if (comboBoxTipo.Text == "Precio De Compra Fijo")
                {
                    if (PactoCN.obtener_precio(alblin.APLinea_CodArticulo, sCodProveedor, 1, fecha, ref listamodif, out precio,alblin.APLinea_Cantidad, alblin.APLinea_CodAlmacen))
                    {
                        alblin.APLinea_Precio = precio;
                        aPLinea_PrecioTextBox.Text =
                                string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                alblin.APLinea_Precio);



                        this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.ResetBindings(false);


                        listadto.Items.Clear();
                        listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(desc_global.ToString("N2")));
                        foreach (decimal valor_muda in listamodif)
                            listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(valor_muda.ToString("N2")));
                        aPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                        RecalculaLinea();
                    }

                }
                else
                {
                    if (comboBoxTipo.Text == "Precio Pacto Proveedor")
                    {
                        if (PactoCN.obtener_precio(alblin.APLinea_CodArticulo, sCodProveedor, 2, fecha, ref listamodif, out precio,alblin.APLinea_Cantidad, alblin.APLinea_CodAlmacen))
                        {
                            alblin.APLinea_Precio = precio;
                            aPLinea_PrecioTextBox.Text =
                                string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                alblin.APLinea_Precio);



                            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.ResetBindings(false);


                            listadto.Items.Clear();
                            listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(desc_global.ToString("N2")));
                            foreach (decimal valor_muda in listamodif)
                                listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(valor_muda.ToString("N2")));
                            aPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                            RecalculaLinea();
                        }
                    }
                    else
                        if (PactoCN.obtener_precio(alblin.APLinea_CodArticulo, sCodProveedor, 3, fecha, ref listamodif, out precio,alblin.APLinea_Cantidad, alblin.APLinea_CodAlmacen))
                        {
                            alblin.APLinea_Precio = precio;
                            aPLinea_PrecioTextBox.Text =
                                string.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                                alblin.APLinea_Precio);



                            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.ResetBindings(false);


                            listadto.Items.Clear();
                            listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(desc_global.ToString("N2")));
                            foreach (decimal valor_muda in listamodif)
                                listadto.Items.Add(TiendaComun.Funciones.inserta_arabe(valor_muda.ToString("N2")));
                            aPLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                            RecalculaLinea();
                        }
                }

                // Focus returns to the quantity after any user selection, whether or not a price
                // was found.
                aPLinea_CantidadTextBox.Focus();
            }
        }

        /// <summary>
        /// The pacts window is opened non-modally with Show, so the line stays editable while it is
        /// open.
        /// </summary>
        private void btnpacto_Click(object sender, EventArgs e)
        {

            galriVik.Pactos.Compras.frmPactoCompras frm = new galriVik.Pactos.Compras.frmPactoCompras(sCodProveedor, aPLinea_CodArticuloTextBox.Text);
            frm.Show();
        }

        /// <summary>
        /// Commits the box and parses it. For products with ProductoMultixcaja and a non-zero
        /// ProductoUndsporcaja, the amount is multiplied by the units per box every time this runs.
        /// Any exception in this block, such as non-numeric text, shows a message and cancels.
        /// </summary>
        private void aPLinea_CantidadTextBox_Validating(object sender, CancelEventArgs e)
        {
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
            TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea = (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
            try
            {
                decimal valor = decimal.Parse(aPLinea_CantidadTextBox.Text);

                // código de empresas que venden a cajas
                ErpProducto prod = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(linea.APLinea_CodArticulo);
                //conversion unidades 
                if (prod.ProductoUndsporcaja.GetValueOrDefault() != 0 && prod.ProductoMultixcaja.GetValueOrDefault())
                {
                    try
                    {
                        decimal.Parse(this.aPLinea_CantidadTextBox.Text);
                        linea.APLinea_Cantidad = valor * prod.ProductoUndsporcaja.Value;
                        this.aPLinea_CantidadTextBox.Text = linea.APLinea_Cantidad.ToString();

                    }
                    catch { }
                }


                // The conversion label stays visible only while the box holds the value produced
                // by the plus key.
                if(campoCalculado!=0 && campoCalculado == valor)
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
            // For stored lines linked to an order line, an amount above the pending plus the
            // Original quantity is refused unless ModLinAlbProv.cfg exists. With that file
            // present, the user may accept a negative pending instead.
            if (linea.HasVersion(DataRowVersion.Original))
            {
                if (!linea.IsAPLinea_PedidoLinea_idNull() )
                {
                    ErpPedProvLineas peddlin = new ErpPedProvLineas();
                    if (peddlin.LoadByPrimaryKey(linea.APLinea_PedidoLinea_id))
                    {
                        decimal pdterecibir = peddlin.PPLineaPdteRecibir ?? 0, pdtefinal = linea.APLinea_Cantidad;
                        decimal cantidadori = Convert.ToDecimal(linea["APLinea_Cantidad", DataRowVersion.Original].ToString());
                        if (pdterecibir + cantidadori < pdtefinal)
                        {
                            if (!ControlFormulario.FormBase.Existe_cfg("ModLinAlbProv.cfg"))
                            {
                                e.Cancel = true;
                                this.aPLinea_CantidadTextBox.Focus();

                                MessageBox.Show("La cantidad introducida sobre pasa en " + (pdtefinal - (pdterecibir + cantidadori)).ToString() +
                                                " unidades la cantidad pendiente de recibir. Si es necesario Cree una nueva linea con " +
                                                "la cantidad a rectificar ó rectifique la línea de pedido de proveedor");
                            }
                            else
                            {
                                if (mbox.msgbox("La cantidad introducida sobre pasa en " + (pdtefinal - (pdterecibir + cantidadori)).ToString() +
                                                " unidades la cantidad pendiente de recibir. Si Continua el Pendiente de Recibir de la Línea quedará Negativo, " +
                                                "Pará arreglar el descuadre vaya a línea de Pedido y Pulse sobre la Opción Cancelar Entrega Pendiente. ¿ Deseas Continuar ?",
                                                "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                {
                                    e.Cancel = true;
                                    this.aPLinea_CantidadTextBox.Focus();

                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// For new rows a warehouse change deletes serial rows and clears AdmSeries and AdmLotes.
        /// Every piece is moved to the new warehouse code.
        /// </summary>
        private void aPLinea_CodAlmacenTextBox_Validated(object sender, EventArgs e)
        {
            this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.EndEdit();
            TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow alblin =
                          (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)this.albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;
            if (!alblin.HasVersion(DataRowVersion.Original))
            {
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEA_SERIESRow[] numserie = alblin.GetERP_ALB_PROV_LINEA_SERIESRows();
                if (numserie.Length > 0)
                {
                    for (int i = 0; i < numserie.Length; i++)
                    {
                        numserie[i].Delete();
                    }
                }
                AdmSeries.Clear();
                alblin.NumSerieInsertados = false;
                AdmLotes.Clear();



                //controlar piezas tambien
                foreach (ErpVistaPiezasCompras piezasComp in Piezas)
                {
                    piezasComp.CodigoAlm = aPLinea_CodAlmacenTextBox.Text;
                }
            }
        }
        /// <summary>
        /// Opens FrmCalculoCorteM2 for products with a unit of measure, passing the row and
        /// medidas_corte. saca_pantalla true first runs the form-wide Validate and stops if it
        /// fails. On OK the new measures are kept and the line is recalculated between two
        /// ResetBindings.
        /// </summary>
        private void medidas(bool saca_pantalla)
        {
            // The button is hidden first and shown again only for a product that loads with a unit
            // of measure.
            btnpiezas.Visible = false;
            if (saca_pantalla)
            {
                if (!this.Validate()) { return; }
            }
            TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow alblin =
                    (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;

            ErpProducto prova = new ErpProducto();
            prova.Query.Where(prova.Query.ProductoCodigo == alblin.APLinea_CodArticulo);
            if (prova.Query.Load())
            {
                if (prova.ProductoUnidadMedida.HasValue)
                {
                    btnpiezas.Visible = true;
                    ErpUnidadMedida unidadMedidaART = new ErpUnidadMedida();
                    unidadMedidaART.LoadByPrimaryKey(prova.ProductoUnidadMedida.GetValueOrDefault());


                    galriVik.Productos.FrmCalculoCorteM2 medidas_art1 = new galriVik.Productos.FrmCalculoCorteM2(alblin, medidas_corte);
                    if (medidas_art1.ShowDialog() == DialogResult.OK)
                    {
                        medidas_corte = medidas_art1.medidas;
                        albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.ResetBindings(false);
                        this.RecalculaLinea();
                        albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.ResetBindings(false);
                    }
                    medidas_art1.Dispose();
                }
            }
        }
        /// <summary>
        /// Regularizations returned by frmEspecRegularizacion during save, left public for whoever
        /// reads the form afterwards.
        /// </summary>
        public ErpVistaPiezasRegularizacionCollection regularizacion = new ErpVistaPiezasRegularizacionCollection();
        /// <summary>
        /// After validation succeeds, madera opens FrmRegistraPiezas with the current pieces and
        /// edita_piezas, and keeps its list on OK. Otherwise it opens the cut-measure dialog
        /// through medidas(true).
        /// </summary>
        private void btnpiezas_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) { return; }
            if (madera)
            {
                TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow alblin =
                    (TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow)albaranProvDS_ERP_ALB_PROV_LINEASRowBindingSource.Current;

                FrmRegistraPiezas FrmPiezas = new FrmRegistraPiezas(alblin, Piezas,edita_piezas);
                if (FrmPiezas.ShowDialog() == DialogResult.OK)
                {
                    Piezas = FrmPiezas.piezas;

                    RecalculaLinea();
                }
                FrmPiezas.Dispose();
            }
            else
            {
                medidas(true);

            }
        }
    }
}
