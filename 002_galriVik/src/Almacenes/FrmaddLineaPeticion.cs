/*
 * Collects one line of a warehouse request: product code, quantity, comment and movement type. The
 * request passed to the constructor supplies the movement type, the origin and destination
 * warehouses and the date used for stock lookups. Validating the code field turns the typed code
 * into a product and shows its description, origin stock, destination stock and box format. Saving
 * rechecks quantity, code and, for outgoing movements, available stock. It then copies the values
 * into the public fields and sets DialogResult to OK, so the caller reads id_prod, cantidad, tipo
 * and comentario only after an OK result. The key handlers move focus between fields with
 * mcontrol.
 */
using BusinessObjects;
using ControlFormulario;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using galriVik.Genericas;

namespace galriVik.Almacenes
{
    public partial class FrmaddLineaPeticion : FormBase
    {
        /// <summary>
        /// The request whose movement type, warehouses and date drive this form; the constructor
        /// replaces this initial instance with its argument.
        /// </summary>
        ErpPeticionAlmacen peticion = new ErpPeticionAlmacen();
        /// <summary>
        /// These fields are the form's results; id_prod and tipo stay -1, and cantidad stays 0,
        /// until a save succeeds.
        /// </summary>
        public decimal cantidad = 0;
        public string comentario = "";
        public int id_prod = -1;
        public int tipo = -1;
        /// <summary>
        /// Units per box of the last validated product, used by the plus key to scale the quantity;
        /// 0 turns that scaling off.
        /// </summary>
        private decimal unixcaja = 1;
        public FrmaddLineaPeticion(ErpPeticionAlmacen peticion_)
        {
            InitializeComponent();
            peticion = peticion_;
        }

        #region eventos

        /// <summary>
        /// Setting e.Cancel to true keeps focus in the code field, so the user cannot leave it
        /// holding a code that did not resolve.
        /// </summary>
        private void edtCodArtEmp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A blank code is accepted and only clears the description; the save step rejects it
            // later.
            if (this.edtCodArt.Text.Trim() != "")
            {
                // Al escribir los campos reales de la tabla y no el campo con asteriscos,
                // este se desdobla automáticamente en el campo con asteriscos para encontrar el artículo.
                edtCodArt.Text = TiendaNegocio.ProductoCN.remplaza_asterico(edtCodArt.Text, TiendaComun.EmpresaData.LONCODPRODUCTO);

                // A result of "-1" means no replacement code was found, and the typed text is
                // kept.
                String txtAux = Funciones_Estandar.devuelve_cod_articulo_new(edtCodArt.Text.Trim(), 1);
                if (txtAux != "-1")
                    edtCodArt.Text = txtAux;
                ErpProducto pr = new ErpProducto();
                pr.Query.Where(pr.Query.ProductoCodigo == this.edtCodArt.Text.Trim());
                // Load returns true only when a product with exactly this trimmed code exists;
                // otherwise the else branch clears both fields and cancels.
                if (pr.Query.Load())
                {
                    ErpTipoRegularizacion tipor = new ErpTipoRegularizacion();
                    // The lot check runs only when the request's type row loads;
                    // intermediate-transfer movements refuse lot-tracked products and clear the
                    // fields.
                    if(tipor.LoadByPrimaryKey(peticion.PeticionTipoMovFk.GetValueOrDefault()))
                    if (tipor.TipoRegularizacionMov.GetValueOrDefault() == (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.TRASPASO_ALMACEN_INTERMEDIO && pr.ProductoLote.GetValueOrDefault())
                    {
                        MessageBox.Show("Para los movimientos de tipo traspaso con almacén intermedio no se permiten artículos con lotes");
                        this.edtCodArt.Text = "";
                        this.edtdes.Text = "";
                        e.Cancel = true;
                        return;
                    }
                    this.edtCodArt.Text = this.edtCodArt.Text.Trim();
                    this.edtdes.Text = pr.ProductoDescripcion;
                    // Busqueda stocks
                    TiendaNegocioAlmacen.AlmacenClass ac = new TiendaNegocioAlmacen.AlmacenClass();
                    // Stock is looked up for the year of the request date, passed as a string, and
                    // shown with four decimals, for example 12.5 as "12.5000" in an invariant
                    // culture.
                    TiendaComun.Enumerados.StockRealVirtual stock = ac.getStock(peticion.PeticionAlmOrigen, (peticion.PeticionFechaDependiente.GetValueOrDefault().Year).ToString(), this.edtCodArt.Text);
                    txtStock.Text = stock.dStockReal.ToString("N4");
                    // A missing units-per-box value becomes 0, which disables the plus-key
                    // multiplication.
                    unixcaja = pr.ProductoUndsporcaja.GetValueOrDefault();
                    String nameformato = ErpFormatoProductoCollection.nombreformato(pr.ProductoFormatoPresentacion);
                    if (nameformato.Trim() != "")
                    {
                        this.lblformato.Text = " Formato : " + nameformato + " (" + unixcaja.ToString() + " x )";
                    }
                    // Destination stock is filled only when the request has a destination
                    // warehouse; the field is visible only for transfer types.
                    if (peticion.PeticionAlmDestino != null)
                    {
                        ac = new TiendaNegocioAlmacen.AlmacenClass();
                        stock = ac.getStock(peticion.PeticionAlmDestino, (peticion.PeticionFechaDependiente.GetValueOrDefault().Year).ToString(), this.edtCodArt.Text);
                        textBoxdes.Text = stock.dStockReal.ToString("N4");
                    }
                    e.Cancel = false;
                }
                else
                {
                    MessageBox.Show("Artículo no encontrado");
                    this.edtCodArt.Text = "";
                    this.edtdes.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                this.edtdes.Text = "";
                e.Cancel = false;
            }

        }

        /// <summary>
        /// Return advances focus only when a code is present, so Enter cannot skip past an empty
        /// code field.
        /// </summary>
        private void edtCodArtEmp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true; bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true; this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true; this.mcontrol(-1);
            }
            if (this.edtCodArt.Text.Trim() != "")
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true; this.mcontrol(1);
                }
        }

        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            string filtro = "";
            try
            {
                // The search acts only when the focused control's parent is named edtCodArt; from
                // any other control the key does nothing. Any exception thrown while selecting is
                // shown as a filter-format message.
                switch (this.ActiveControl.Parent.Name)
                {
                    case "edtCodArt":
                        this.edtCodArt.Text = Funciones_Estandar.Selecciona_Articulo(filtro, TiendaNegocio.TarifasCN.ModoTarifa.PAQUETE, "", false, false);
                        break;
                }
            }
            catch
            {
                mbox.msgbox("El valor indicado en el filtro de búsqueda no tiene el formato correcto", false);
            }
        }

        /// <summary>
        /// The editor's button opens the same product selector with an empty filter and puts the
        /// chosen code into the field.
        /// </summary>
        private void edtCodArtEmp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.edtCodArt.Text = Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.PAQUETE, "", false, false);
        }

        /// <summary>
        /// The request's regularization type fixes the movement type, and the enum value is used
        /// directly as the combo index. For the types that map to a single movement, the combo is
        /// locked.
        /// </summary>
        private void FrmaddLineaPeticion_Load(object sender, EventArgs e)
        {
            ErpTipoRegularizacion tr= new ErpTipoRegularizacion();
            tr.LoadByPrimaryKey(peticion.PeticionTipoMovFk.GetValueOrDefault());
            switch (tr.TipoRegularizacionMov.GetValueOrDefault())
            {
                case (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.ENTRADA:
                    this.comboBoxtipo.SelectedIndex = (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.ENTRADA;
                    this.comboBoxtipo.Enabled = false;
                    break;
                case (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.SALIDA:

                    this.comboBoxtipo.SelectedIndex = (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.SALIDA;
                    this.comboBoxtipo.Enabled = false;
                    break;
                case (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.TRASPASO:
                    this.comboBoxtipo.SelectedIndex = (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.TRASPASO;
                    this.comboBoxtipo.Enabled = false;
                    this.labeldes.Visible = true;
                    this.textBoxdes.Visible = true;
                    break;
                // The mixed type leaves the combo editable, starting on the first item, and
                // removes the third item so the user can only pick between the first two.
                case (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.AMBOS:
                    this.comboBoxtipo.SelectedIndex = (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.ENTRADA;
                    this.comboBoxtipo.Enabled = true;
                    comboBoxtipo.Items.RemoveAt(2);
                    break;
                // Intermediate transfers show as the plain transfer entry and also show the
                // destination stock.
                case (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.TRASPASO_ALMACEN_INTERMEDIO:
                    this.comboBoxtipo.SelectedIndex = (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.TRASPASO;
                    this.comboBoxtipo.Enabled = false;
                    this.labeldes.Visible = true;
                    this.textBoxdes.Visible = true;
                    break;
            }
            this.edtCodArt.Focus();
            //Si es Gallaza no se ve el stock si no eres responsable 
            if (Funciones_Estandar.existe_cfg("gallaza.cfg"))
            {
                ErpDependientes de = new ErpDependientes();
                de.Query.Where(de.Query.Codigo == mainSGI.DependActual);
                de.Query.Load();
                int id = de.IdDependiente.GetValueOrDefault();
                if (peticion.PeticionAlmOrigen != null)
                {
                    if (!TiendaNegocio.DependientesCN.Es_Responsable_almacen(peticion.PeticionAlmOrigen, id))
                    {
                        this.panelocultastock.Visible = true;
                    }
                }


            }
        }

        private void txtCantidad_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true; this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true; this.mcontrol(-1);
            }
            // With a format shown and a nonzero box size, plus turns boxes into units. For
            // example, 3 with 12 units per box becomes 36.
            if((e.KeyCode==Keys.Oemplus || e.KeyCode==Keys.Add ))
            {
                if(this.lblformato.Text.Trim()!="" && this.unixcaja!=0)
                {
                    this.txtCantidad.Text=(Decimal.Parse(this.txtCantidad.Text)*this.unixcaja).ToString();
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true; this.mcontrol(1);
            }
        }

        private void edtComentarioMaterial_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true; this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true; this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true; this.mcontrol(1);
            }
        }

        /// <summary>
        /// Escape closes without a result. The save key triggers a save only when Ctrl is not held.
        /// </summary>
        private void FrmaddLineaPeticion_KeyUp(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true; this.Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda&&!e.Control)
            {
                this.btnguarda_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validate first runs the focused control's Validating handler, so an unresolved code
        /// stops the save here.
        /// </summary>
        private void btnguarda_Click(object sender, EventArgs e)
        {
            if (this.Validate())
            {
                if (this.txtCantidad.Value == null)
                {
                    MessageBox.Show("Rellene cantidad");
                    this.txtCantidad.Focus();
                    this.txtCantidad.SelectAll();
                    return;
                }
                else
                {
                    try
                    {
                        // A zero quantity, or one that cannot be converted to decimal, is rejected
                        // the same way as an empty one, and focus returns to the quantity.
                        if (Convert.ToDecimal(this.txtCantidad.Value) == 0)
                        {
                            mbox.msgbox("Rellene cantidad", false);
                            this.txtCantidad.Focus();
                            this.txtCantidad.SelectAll();
                            return;
                        }

                    }
                    catch
                    {
                        mbox.msgbox("Rellene cantidad", false);
                        this.txtCantidad.Focus();
                        this.txtCantidad.SelectAll();
                        return;

                    }
                }
                if (this.edtCodArt.Text.Trim() == "")
                {
                    mbox.msgbox("Rellena el código de artículo", false);
                    return;
                }
                // The product is reloaded by code to read its flags and id; an unmatched code
                // leaves id_prod at the value GetValueOrDefault gives.
                ErpProducto pr = new ErpProducto();
                pr.Query.Where(pr.Query.ProductoCodigo == this.edtCodArt.Text.Trim());
                // For outgoing movements, products with a breakdown skip the stock check, and so
                // does any run where the same config file exists. Otherwise a quantity above the
                // origin's real stock blocks the save, for example 10 requested against 7.5 in
                // stock.
                pr.Query.Load();
                //Si es una salida de almacén se comprueba si hay stock
                if (this.comboBoxtipo.SelectedIndex == (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.SALIDA)
                {

                    
                   
                    // si es un juego de compros no decrementa el stock
                    //por estar usando los almacenes de venta
                    if (!pr.ProductoConDesglose.GetValueOrDefault())
                    {
                        //si es Gallaza saltamos el control del Stock
                        //que lo hacen luego desde el órden
                        if (!Funciones_Estandar.existe_cfg("gallaza.cfg"))
                        {
                            TiendaNegocioAlmacen.AlmacenClass ac = new TiendaNegocioAlmacen.AlmacenClass();
                            Decimal stock = ac.getStock(this.peticion.PeticionAlmOrigen, this.peticion.PeticionFechaDependiente.GetValueOrDefault().Year.ToString(), this.edtCodArt.Text).dStockReal;
                            if (stock < Convert.ToDecimal(this.txtCantidad.Value))
                            {
                                MessageBox.Show("Stock insuficiente para generar los movimientos");
                                return;
                            }
                        }
                    }
                }
                // With this config file present, incoming movements of serial-controlled products
                // are refused.
                if (FormBase.Existe_cfg("coche.cfg"))
                {
                    if (this.comboBoxtipo.SelectedIndex == (int)TiendaComun.Enumerados.ETipoMovimientoPeticionAlmacen.ENTRADA)
                        if (pr.ProductoControlaSerie.GetValueOrDefault())
                        {
                            MessageBox.Show("Aun no implementado para entrada se series, Módulo Vehículo");
                            return;
                        }
                }
                // The results are assigned only here. Setting DialogResult closes a modally shown
                // form with OK.
                id_prod = pr.ProductoId.GetValueOrDefault();
                this.cantidad = Convert.ToDecimal(this.txtCantidad.Value);
                this.tipo = this.comboBoxtipo.SelectedIndex;
                this.comentario = this.edtComentarioMaterial.Text.Trim();
                this.DialogResult = DialogResult.OK;
            }


        }

        /// <summary>
        /// Focus is set again once the form is shown, so typing starts in the product code.
        /// </summary>
        private void FrmaddLineaPeticion_Shown(object sender, EventArgs e)
        {
            this.edtCodArt.Focus();
        }
        #endregion

        
    }
}
