/*
 * Collects one line for a warehouse request: a product, a movement type, a quantity, a comment
 * and, for wood articles, a set of pieces. Leaving the product box looks up the article and shows
 * its origin and destination stock for the request's year. For wood articles the quantity can't be
 * typed; the + button opens a pieces dialog, and the quantity is computed from the pieces it
 * returns. The save button checks the input and copies the result into public fields, then sets
 * DialogResult to OK. The caller reads those fields and piezas. campoCalculado links the + key
 * conversion in the quantity box to its Validating handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinMaskedEdit;
using galriVik.Genericas;

namespace galriVik.Almacenes
{
    public partial class FrmaddLineaPeticionMadera : ControlFormulario.FormBase
    {
        /// <summary>
        /// Request this line belongs to, replaced by the constructor argument. Its origin,
        /// destination, date and movement type drive the stock lookups, the locked movement type in
        /// Load and the pieces dialogs.
        /// </summary>
        ErpPeticionAlmacen peticion = new ErpPeticionAlmacen();
        /// <summary>
        /// Results for the caller, written only by btnguarda_Click just before DialogResult.OK. If
        /// the form closes any other way, id_prod and tipo stay at -1.
        /// </summary>
        public decimal cantidad = 0;
        public string comentario = "";
        public int id_prod = -1;
        public int tipo = -1;
        /// <summary>
        /// Units per box of the last validated product; it starts at 1. The Oemplus/Add
        /// multiplication in txtCantidad_KeyUp only runs while this is non-zero and the format
        /// label has text.
        /// </summary>
        decimal unixcaja = 1;
        /// <summary>
        /// Pieces for a wood article. Each time a wood article validates, this becomes a new empty
        /// collection. It is passed into the pieces dialogs and replaced by what they return on OK,
        /// so the caller gets the last accepted set.
        /// </summary>
        public ErpPiezasPeticionLineasCollection piezas = new ErpPiezasPeticionLineasCollection();
        /// <summary>
        /// Load and the validators read the request's fields directly, so the argument must not be
        /// null.
        /// </summary>
        public FrmaddLineaPeticionMadera(ErpPeticionAlmacen peticion_)
        {
            InitializeComponent();
            peticion = peticion_;
            
        }

      

       

        #region cajas de altos

        /// <summary>
        /// Quantity produced by the last + conversion in txtCantidad_KeyUp; 0 means none. The + key
        /// skips converting when the box already holds this value. txtCantidad_Validating keeps
        /// lblControlConver shown only while the box still equals it.
        /// </summary>
        decimal campoCalculado= 0;
        #endregion

        /// <summary>
        /// Runs when focus leaves the product box. It first hides the pieces hint and button so a
        /// previous wood article does not leave them shown. Setting e.Cancel keeps focus here for
        /// an unknown code, or for a lot-controlled article on a type 4 request.
        /// </summary>
        private void edtCodArtEmp_Validating(object sender, CancelEventArgs e)
        {
           
            labelpiezas.Visible = false;
            btnanadir.Visible = false;
            if (edtCodArt.Text.Trim() != "")//si el campo es distinto de nulo
            {
                // The typed code is normalised with the configured product code length and then
                // resolved by devuelve_cod_articulo_new. A result of "-1" leaves the typed code as
                // it is.
                edtCodArt.Text = TiendaNegocio.ProductoCN.remplaza_asterico(edtCodArt.Text,TiendaComun.EmpresaData.LONCODPRODUCTO);
                string producto = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(edtCodArt.Text.Trim(),1);

                
                if (producto != "-1") edtCodArt.Text = producto;


                // Looks for an exact match on the trimmed code. If no row loads, the else branch
                // clears code and description and cancels.
                ErpProducto pp = new ErpProducto();
                pp.Query.Where(pp.Query.ProductoCodigo== edtCodArt.Text.Trim());
                if (pp.Query.Load())
                {
                    ErpTipoRegularizacion tiporegu = new ErpTipoRegularizacion();
                    // Reads the request's regularization type. Type 4 rejects products flagged
                    // with lots, clears the fields and keeps focus.
                    if (tiporegu.LoadByPrimaryKey(peticion.PeticionTipoMovFk.GetValueOrDefault()))
                    {
                        if (tiporegu.TipoRegularizacionMov.GetValueOrDefault() == 4 && 
                            pp.ProductoLote.GetValueOrDefault())
                        {
                            MessageBox.Show("Para los movimientos de tipo traspaso con almacén intermedio no se permiten artículos con lotes");
                            edtCodArt.Text = "";
                            edtdes.Text = "";
                            e.Cancel = true;
                            return;
                        }
                    }
                    edtCodArt.Text = edtCodArt.Text.Trim();
                    edtdes.Text = pp.ProductoDescripcion;
                    TiendaNegocioAlmacen.AlmacenClass classal = new TiendaNegocioAlmacen.AlmacenClass();
                    // Origin stock is looked up with the year of the request's date as the period
                    // and shown with four decimals.
                    txtStock.Text = classal.getStock(this.peticion.PeticionAlmOrigen,
                        this.peticion.PeticionFechaDependiente.GetValueOrDefault().Year.ToString(),
                        edtCodArt.Text).dStockReal.ToString("N4");
                    // A product without units per box gives 0 here, which turns off the unixcaja
                    // multiplication in txtCantidad_KeyUp.
                    unixcaja = pp.ProductoUndsporcaja.GetValueOrDefault();
                    string nom = BusinessObjects.ErpFormatoProductoCollection.nombreformato(pp.ProductoFormatoPresentacion);
                    // The format label is only rewritten when the product has a format name. It
                    // shows that name with the units per box.
                    if (nom.Trim() != "")
                    {
                        lblformato.Text = " Formato : " + nom + " (" + unixcaja.ToString() + " x )";
                    }
                    // Destination stock is only looked up when the request has a destination
                    // warehouse. Load only shows its box for movement types 2 and 4.
                    if (peticion.PeticionAlmDestino!=null)
                    {
                        classal = new TiendaNegocioAlmacen.AlmacenClass();

                        textBoxdes.Text = classal.getStock(this.peticion.PeticionAlmDestino,
                             this.peticion.PeticionFechaDependiente.GetValueOrDefault().Year.ToString(),
                            edtCodArt.Text).dStockReal.ToString("N4");
                    }
                    // For wood articles the quantity box is zeroed and disabled. The + button and
                    // its hint appear and the button takes focus. The pieces start empty, so the
                    // quantity can then only come from anadir.
                    if (TiendaNegocio.OrdenCN.articulo_madera( edtCodArt.Text))
                    {
                        txtCantidad.Enabled = false;
                        txtCantidad.Value = 0;
                        labelpiezas.Visible = true;
                        btnanadir.Visible = true;
                        btnanadir.Focus();
                        piezas= new ErpPiezasPeticionLineasCollection();
                    }

                    e.Cancel = false;
                }
                else
                {
                    MessageBox.Show("Artículo no encontrado");
                    edtCodArt.Text = "";
                    edtdes.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                edtdes.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The configured search key opens the article search, and the arrow keys move between
        /// fields through mcontrol. Return moves on only when a code has been typed, so an empty
        /// box keeps focus.
        /// </summary>
        private void edtCodArtEmp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode== Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (edtCodArt.Text.Trim() != "")//si el campo es distinto de nulo
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    mcontrol(1);
                }
            }

        }

        /// <summary>
        /// Opens the article selector only when the active control's parent is named edtCodArt. Any
        /// exception from the selection is reported as a filter with the wrong format.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                switch (ActiveControl.Parent.Name)
                {
                    case "edtCodArt":
                        edtCodArt.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("",
                            TiendaNegocio.TarifasCN.ModoTarifa.NORMAL, "", false, false);
                        break;
                  
                    default:
                        break;
                }

            }
            catch
            {
                mbox.msgbox("El valor indicado en el filtro de búsqueda no tiene el formato correcto", false);

            }
        }

        /// <summary>
        /// The product box's own button opens the same article selector as F12 Buscar. The chosen
        /// code is then checked when the box loses focus.
        /// </summary>
        private void edtCodArtEmp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtCodArt.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("",
                            TiendaNegocio.TarifasCN.ModoTarifa.NORMAL, "", false, false);
        }

        /// <summary>
        /// Sets the movement type from the request's regularization type. Types 0, 1 and 2 lock the
        /// combo on Entrada, Salida or Traspaso. Type 3 leaves it editable, and type 4 locks it on
        /// Traspaso. Any other value leaves the combo as designed, enabled and with no selection.
        /// </summary>
        private void FrmaddLineaPeticionMadera_Load(object sender, EventArgs e)
        {
            ErpTipoRegularizacion tiporegu = new ErpTipoRegularizacion();
            tiporegu.LoadByPrimaryKey(this.peticion.PeticionTipoMovFk.GetValueOrDefault());
           


            switch (tiporegu.TipoRegularizacionMov.GetValueOrDefault())
            {
                case 0: //entrada
                   
                    comboBoxtipo.SelectedIndex = 0;
                    comboBoxtipo.Enabled = false;
                    break;

                case 1: // salida
                    
                    comboBoxtipo.SelectedIndex = 1;
                    comboBoxtipo.Enabled = false;
                   
                    break;
                case 2: //Traspaso
                    comboBoxtipo.SelectedIndex = 2;
                    comboBoxtipo.Enabled = false;
                    // A traspaso has both a source and a destination warehouse, so the destination
                    // stock label and box become visible.
                    labeldes.Visible = true;
                    textBoxdes.Visible = true;
                    break;
                 
                case 3:// entrada y salida
                    
                    comboBoxtipo.SelectedIndex = 0;
                    comboBoxtipo.Enabled = true;
                    // Type 3 removes Traspaso so only Entrada and Salida can be chosen. Index 2,
                    // and anadir's case 2, are then out of reach.
                    comboBoxtipo.Items.RemoveAt(2);
                    break;

                case 4://intermedio
                    comboBoxtipo.SelectedIndex = 2 ;
                    comboBoxtipo.Enabled = false;
                    labeldes.Visible = true;
                    textBoxdes.Visible = true;
                    break;
                      
            }
            
            edtCodArt.Focus();
            
            // With gallaza.cfg, stock figures are covered by panelocultastock for employees who
            // are not responsible for the source warehouse.
            if (Genericas.Funciones_Estandar.existe_cfg("gallaza.cfg"))
            {
                // Loads the current employee by the code in mainSGI.DependActual so it can be
                // checked as responsible for the origin warehouse.
                ErpDependientes d = new ErpDependientes();
                d.Query.Where(d.Query.Codigo.Equal(mainSGI.DependActual));
                d.Query.Load();

                int iddepend= d.IdDependiente.GetValueOrDefault();

                // No check is made when the request has no origin warehouse, so the stock stays
                // visible then.
                if (peticion.PeticionAlmOrigen!=null)
                if (!TiendaNegocio.DependientesCN.Es_Responsable_almacen(peticion.PeticionAlmOrigen, iddepend ))
                    {
                        panelocultastock.Visible = true;
                    }
            }
        }

        /// <summary>
        /// Arrow and Return keys move focus. The numeric-pad + key converts the typed quantity
        /// once, in one of two ways chosen by configuration. Keys.Add matches both the conversion
        /// block and the Oemplus/Add block further down, so both run for that key.
        /// </summary>
        private void txtCantidad_KeyUp(object sender, KeyEventArgs e)
        {
            // Divisor applied to the product's width and height in the TransformaAlbaran.cfg
            // conversion.
            int factorIva = 100;
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Add)
            {
                ErpProducto producto = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(this.edtCodArt.Text);
                // If the box text is not a number, the key is suppressed and the handler stops,
                // leaving the box unchanged.
                decimal cantidad = new decimal();
                try
                {
                    cantidad = Convert.ToDecimal(this.txtCantidad.Text.Trim());
                }
                catch
                {
                    e.SuppressKeyPress = true;
                    return;
                }
                
                // Converts only when the product exists and the box does not already hold the last
                // converted value. Pressing + again on a converted quantity therefore does not
                // convert it again here.
                if (producto !=null)
                    if (campoCalculado != cantidad)
                    {
                        // With TransformaAlbaran.cfg, the quantity is divided by
                        // (width/100)·(height/100) and rounded up. For example, width 200 and
                        // height 300 give 2·3 = 6, so 25 becomes ceil(25/6) = 5. A null dimension
                        // or a zero result throws, and the empty catch leaves the box unchanged.
                        if (ControlFormulario.FormBase.Existe_cfg("TransformaAlbaran.cfg"))
                        {
                            try
                            {
                                decimal.Parse(txtCantidad.Text);

                                decimal? numAltosRollos = (producto.ProductoDimensionAncho / factorIva);
                                decimal? numCajasxRollo = (producto.ProductoDimensionAlto / factorIva);
                                decimal? numCajas = numAltosRollos * numCajasxRollo;

                                decimal numCajasDecimal = (decimal)numCajas;
                                txtCantidad.Text = Math.Ceiling(decimal.Parse(this.txtCantidad.Text) / numCajasDecimal).ToString(); //convertimos alto rollos en altos cajas
                                campoCalculado= Convert.ToDecimal(txtCantidad.Text.Trim());
                                lblControlConver.Visible = true;
                            }
                            catch
                            {
                            }
                           
                        }
                        else
                            if (producto.ProductoUndsporcaja.GetValueOrDefault()!=0)
                        {
                            // Without that configuration and with units per box set, the quantity
                            // is multiplied: 3 with 12 units per box becomes 36. The result is
                            // stored in campoCalculado and the conversion label is shown.
                            try
                            {
                                txtCantidad.Text = ((decimal.Parse(txtCantidad.Text.Trim())) * producto.ProductoUndsporcaja.Value).ToString();
                                campoCalculado = Convert.ToDecimal(txtCantidad.Text);
                                lblControlConver.Visible = true;
                            }
                            catch
                            {

                            }
                        }
                    }


                e.SuppressKeyPress = true;
            }
            // When a format label is showing and unixcaja is non-zero, the current text is
            // multiplied by the units per box.
            if ((e.KeyCode == Keys.Oemplus) || e.KeyCode == Keys.Add)
            {
                if ((lblformato.Text.Trim() != "") & (unixcaja != 0))
                {
                    txtCantidad.Text = ((decimal.Parse(txtCantidad.Text)) * unixcaja).ToString();
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// The comment box only handles navigation: Down and Return go to the next field, Up to the
        /// previous one.
        /// </summary>
        private void edtComentarioMaterial_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
          
        }

        /// <summary>
        /// Escape closes the form without a result. The configured save key saves, as the toolbar
        /// button does, but only when Ctrl is not held.
        /// </summary>
        private void FrmaddLineaPeticionMadera_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda )
            {
                if (e.Control == false)
                {
                    btnguarda_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validate first runs the pending Validating handler, such as the product lookup, and
        /// stops if it cancels. Then a non-null, non-zero quantity and a product code are required.
        /// A quantity that can't be converted counts as empty.
        /// </summary>
        private void btnguarda_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;

            if (txtCantidad.Value == null)
            {
                MessageBox.Show("Rellene cantidad");
                txtCantidad.Focus();
                txtCantidad.SelectAll();
                return;
            }
            else
            {
                try
                {
                    if (Convert.ToDecimal(txtCantidad.Value) == 0)
                    {
                        mbox.msgbox("Rellene cantidad", false);
                        txtCantidad.Focus();
                        txtCantidad.SelectAll();
                        return;
                    }
                }
                catch
                {
                    mbox.msgbox("Rellene cantidad", false);
                    txtCantidad.Focus();
                    txtCantidad.SelectAll();
                    return;
                }
            }

            if (this.edtCodArt.Text.Trim()=="")
            {
                mbox.msgbox("Rellena el código de artículo", false);
                return;
            }

            // id_prod comes from this lookup by the trimmed product code.
            ErpProducto prod = new ErpProducto();
            prod.Query.Where(prod.Query.ProductoCodigo == this.edtCodArt.Text.Trim());
            prod.Query.Load();

            // comprobar si se permite la salida sin stock
            if (comboBoxtipo.SelectedIndex == 1)
            {
                // A Salida of an article without breakdown, when gallaza.cfg is absent, may not
                // exceed origin stock for the request's year. For example, stock 10 and quantity
                // 12 stop the save.
                if (!prod.ProductoConDesglose.GetValueOrDefault())
                {
                    if (!Genericas.Funciones_Estandar.existe_cfg("gallaza.cfg"))
                    {
                        TiendaNegocioAlmacen.AlmacenClass classal = new TiendaNegocioAlmacen.AlmacenClass();
                        decimal stockd = classal.getStock(
                            this.peticion.PeticionAlmOrigen,
                            this.peticion.PeticionFechaDependiente.GetValueOrDefault().Year.ToString(),
                             this.edtCodArt.Text).dStockReal;
                        if (stockd < Convert.ToDecimal(txtCantidad.Value))
                        {
                            MessageBox.Show("Stock insuficiente para generar los movimientos");
                            return;
                        }
                    }

                }
            }

            // With coche.cfg, an Entrada of a serial-controlled product is rejected.
            if (ControlFormulario.FormBase.Existe_cfg("coche.cfg"))
            {
                if (comboBoxtipo.SelectedIndex == 0)
                {
                    if (prod.ProductoControlaSerie.GetValueOrDefault())
                    {
                        MessageBox.Show("Aun no implementado para entrada se series, Módulo Vehículo");
                        return;
                    }
                }
               
            }

     

            // Copies the results for the caller. tipo is the combo index in designer order: 0
            // Entrada, 1 Salida, 2 Traspaso. Setting DialogResult closes the modal dialog.
            this.id_prod = prod.ProductoId.GetValueOrDefault();
            this.cantidad = Convert.ToDecimal(txtCantidad.Value);
            this.tipo = comboBoxtipo.SelectedIndex;
            this.comentario = edtComentarioMaterial.Text.Trim();
            this.DialogResult = DialogResult.OK;
            
        }
        

        /// <summary>
        /// Focus is set again once the form is on screen, so typing starts in the product box.
        /// </summary>
        private void FrmaddLineaPeticionMadera_Shown(object sender, EventArgs e)
        {
            edtCodArt.Focus();
        }

        /// <summary>
        /// The + button acts on mouse up, or on Return or Add key up; its Click handler does
        /// nothing.
        /// </summary>
        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {
            anadir();
        }

        /// <summary>
        /// Opens the pieces dialog for the movement type, with a package variant when
        /// articulo_madera_paquete is true. Each dialog gets the current pieces. Only on OK are the
        /// pieces replaced and the quantity recomputed by salida_consumo. Each dialog is disposed
        /// whatever the result.
        /// </summary>
        private void anadir()
        {
            // Runs pending validation first, so the product code is resolved before it picks the
            // dialog.
            if (!Validate()) return;

            switch (comboBoxtipo.SelectedIndex)
            {
                // Entrada opens the entry dialogs, which take only the pieces and the code.
                case 0:
                    // tipo entrada
                    if (TiendaNegocio.OrdenCN.articulo_madera_paquete(edtCodArt.Text.Trim()))
                    {
                        FrmRegistraEntradaPiezasPaquete f = new FrmRegistraEntradaPiezasPaquete(piezas, edtCodArt.Text.Trim());
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            piezas = f.piezas;
                            txtCantidad.Value = TiendaNegocio.OrdenCN.salida_consumo(piezas, edtCodArt.Text.Trim());
                        }
                        f.Dispose();
                    }
                    else
                    {
                        FrmRegistraEntradaPiezas f = new FrmRegistraEntradaPiezas(piezas, edtCodArt.Text.Trim());
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            piezas = f.piezas;
                            txtCantidad.Value = TiendaNegocio.OrdenCN.salida_consumo(piezas, edtCodArt.Text.Trim());
                        }
                        f.Dispose();
                    }
                    break;

                // Salida opens the exit dialogs with the origin warehouse and 0 as the last
                // argument.
                case 1: // tipo salida
                    if (TiendaNegocio.OrdenCN.articulo_madera_paquete(edtCodArt.Text.Trim()))
                    {
                        FrmRegistraSalidaPiezasPaquete f = new FrmRegistraSalidaPiezasPaquete(piezas, edtCodArt.Text.Trim(), this.peticion.PeticionAlmOrigen, 0);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            piezas = f.piezas;
                            txtCantidad.Value = TiendaNegocio.OrdenCN.salida_consumo(piezas, edtCodArt.Text.Trim());
                        }
                        f.Dispose();
                    }
                    else
                    {
                        FrmRegistraSalidaPiezas f = new FrmRegistraSalidaPiezas(piezas, edtCodArt.Text.Trim(), this.peticion.PeticionAlmOrigen, 0);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            piezas = f.piezas;
                            txtCantidad.Value = TiendaNegocio.OrdenCN.salida_consumo(piezas, edtCodArt.Text.Trim());
                        }
                        f.Dispose();
                    }
                    break;

                // Traspaso opens the same exit dialogs as Salida, but passes 1 as the last
                // argument.
                case 2: // salida traspaso

                    if (TiendaNegocio.OrdenCN.articulo_madera_paquete(edtCodArt.Text.Trim()))
                    {
                        FrmRegistraSalidaPiezasPaquete f = new FrmRegistraSalidaPiezasPaquete(piezas, edtCodArt.Text.Trim(), this.peticion.PeticionAlmOrigen, 1);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            piezas = f.piezas;
                            txtCantidad.Value = TiendaNegocio.OrdenCN.salida_consumo(piezas, edtCodArt.Text.Trim());
                        }
                        f.Dispose();
                    }
                    else
                    {
                        FrmRegistraSalidaPiezas f = new FrmRegistraSalidaPiezas(piezas, edtCodArt.Text.Trim(), this.peticion.PeticionAlmOrigen, 1);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            piezas = f.piezas;
                            txtCantidad.Value = TiendaNegocio.OrdenCN.salida_consumo(piezas, edtCodArt.Text.Trim());
                        }
                        f.Dispose();
                    }
                    break;

            }
        }

        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return )||(e.KeyCode==Keys.Add))
            {
                anadir();
            }
        }

        private void txtCantidad_MaskChanged(object sender, MaskChangedEventArgs e)
        {
            
        }

        private void btnanadir_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Keeps the conversion label only while the box still equals the last converted value. For
        /// example, after a conversion to 36, typing 40 hides the label and resets campoCalculado
        /// to 0, so + converts again. Text that isn't a number is ignored and never cancels
        /// validation.
        /// </summary>
        private void txtCantidad_Validating(object sender, CancelEventArgs e)
        {
            // para archivar que no se ha modificado el valor calculado


            try
            {
                decimal cantidad = Convert.ToDecimal(txtCantidad.Text.Trim());
                
                if ((campoCalculado != 0) && (campoCalculado == cantidad))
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
                
            }


        }
    }
}
