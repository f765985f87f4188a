/*
 * Keeps a product form's price, VAT, margin and stock fields consistent with each other and with
 * the product row bound to eRP_PRODUCTOBindingSource. When the binding position moves, the form
 * reloads the labels, packaging list, breakdown grid and stock figures for the current row, then
 * clears the per-tier change flags. The Validated handlers for the net and gross price boxes
 * convert between net and VAT-inclusive amounts. They commit the text to the row with EndEdit,
 * then either recompute the margin themselves (when regla is 0 and the margin is not locked) or
 * pass the row to Actualiza_Precio_Segun_Reglas. Editing the net purchase price triggers the net
 * sale-price handlers, so margins follow the new cost.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Management;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Almacenes;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Enumerados = TiendaComun.Enumerados;


namespace galriVik.Productos 
{
    public partial class frmNuevoProducto : ControlFormulario.FormBase
    {

        /// <summary>
        /// Rebuilds the VAT-inclusive purchase price from the net purchase price and the purchase
        /// VAT percentage, e.g. 10 net at 21% gives 10 * 1.21 = 12.10, shown with
        /// EmpresaData.DECIMALESCOMPRAS decimals.
        /// </summary>
        private void RecalcularIvasCompra()
        {
            decimal precioCompraSinIva;
            decimal porcIvaCompra;


            precioCompraSinIva = default(decimal);
            porcIvaCompra = default(decimal);


            // TryParse with a null provider parses using the current culture, so currency symbols
            // and group separators typed by the user are accepted. Text that will not parse
            // becomes 0, and the gross price then shows zero.
            Decimal.TryParse(producto_PrecioCompraSinIvaTextBox.Text, NumberStyles.Currency, null, out precioCompraSinIva);
            Decimal.TryParse(producto_porcIvaCompraTextBox.Text, NumberStyles.Currency, null, out porcIvaCompra);


            producto_PrecioCompraTextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}",
                (precioCompraSinIva * (1 +  porcIvaCompra / 100)));



        }



        /// <summary>
        /// Fills the warehouse combo from every warehouse row, showing the name and holding the id
        /// as the value, and preselects the first one so later reads of SelectedValue have a value.
        /// </summary>
        private void cargar_almacenes()
        {
            AlmacenDS almaDS = new AlmacenDS();
            AlmacenCN.ObtenerTodosAlmacenes(almaDS);
            cmbAlmacen.DataSource = almaDS.ERP_ALMACEN;
            cmbAlmacen.DisplayMember = almaDS.ERP_ALMACEN.almacen_nombreColumn.ColumnName;
            cmbAlmacen.ValueMember = almaDS.ERP_ALMACEN.almacen_idColumn.ColumnName;
            // With an empty table nothing is selected, and SelectedIndex stays negative; the
            // position handler checks for that before loading serial numbers.
            if (cmbAlmacen.Items.Count > 0)
            {
                cmbAlmacen.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Fills the given serial-number table for a product, using the warehouse whose numeric id
        /// arrives as text. The id is turned into the warehouse code by loading that warehouse row.
        /// </summary>
        private void verNumSer(ProductosDS.ERP_PRODUCTO_SERIEDataTable ser, string prod, string almacen)
        {
            // A non-numeric id, or an id with no warehouse row, throws inside this block; the
            // exception is caught and ignored, so the table keeps whatever it held before.
            try
            {
                AlmacenDS almaDS = new AlmacenDS();
                AlmacenCN.CargarAlmacen(almaDS, Int32.Parse(almacen));

                //aqui dudo de que si hemos elegido almacen en la combo tendria que ser el mismo que el del producto porque yo elegiria entonces el del producto
                //ya que el de la combo significaria que se puede elegir un producto de un almacen y verlo en otro y tambien ver sus series 
                //y las ERP_PRODUCTO_SERIE no las miro por producto_codigo_almacen sino por producto_codigo
                ProductoCN.ObtenerNumerosSerieProducto(ser, prod, almaDS.ERP_ALMACEN[0].almacen_codigo);
            }
            catch { }
        }
        /// <summary>
        /// Runs whenever the current product row changes and refreshes everything on the form that
        /// is not simple data binding. In new-product mode it only clears the change flags at the
        /// end.
        /// </summary>
        private void eRP_PRODUCTOBindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (!modo_nuevo)
            {

                // Error icons belong to the previous row, including the VAT notices set when the
                // sale VAT code is validated.
                errorProvider1.Clear();

                // Current is null when the binding source has no rows, and every row-based step is
                // skipped then.
                if (eRP_PRODUCTOBindingSource.Current != null)
                {
                    ProductosDS.ERP_PRODUCTORow producto_current = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;//Cojo lo que tengo actualmente en pantalla
                    
                    decimal media;
                    media = default(decimal);
                    
                    
                    // Average entry price over the work year and period Funciones.PERIODO_99, with
                    // "-1" passed as the warehouse argument; it is shown using the purchase
                    // decimals.
                    media = new TiendaNegocioAlmacen.AlmacenClass().GetPrecioMedioEntradaGenerico(Funciones.WorkYear, Funciones.PERIODO_99, producto_current.producto_codigo, "-1");

                    

                    lblPVPMedio.Text = String.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}", media);

                    // Each description label falls back to fixed text when its foreign key is
                    // null. The same text goes into a tooltip so that long names cut off by the
                    // label stay readable.
                    if (!producto_current.Isproducto_marca_fkNull()) lblMarca.Text = MarcaCN.MarcaToString(producto_current.producto_marca_fk);
                    else lblMarca.Text = "Sin Marca";

                    toolTip1.SetToolTip(lblMarca, lblMarca.Text);

                    // Serial numbers are looked up only when a warehouse is selected, using the
                    // combo's warehouse rather than any warehouse stored on the product.
                    if (cmbAlmacen.SelectedIndex >= 0)
                    {
                        verNumSer(productosDS.ERP_PRODUCTO_SERIE, producto_current.producto_codigo, cmbAlmacen.SelectedValue.ToString());
                    }

                    if (!producto_current.Isproducto_codproveedorNull())
                    {
                        lblProveedor.Text = ProveedorCN.ProveedorToString(producto_current.producto_codproveedor);
                    }
                    else
                    {
                        lblProveedor.Text = "";
                    }


                    if (!producto_current.Isproducto_familia_fkNull()) lblFamiliaNombre.Text = FamiliaCN.FamiliaToString(producto_current.producto_familia_fk);
                    else lblFamiliaNombre.Text = "Sin Familia";

                    toolTip1.SetToolTip(lblFamiliaNombre, lblFamiliaNombre.Text);

                    if (!producto_current.Isproducto_similarNull()) lblProdSimiliarNombre.Text = ProductoCN.ProductoToString(producto_current.producto_similar);
                    else lblProdSimiliarNombre.Text = "Sin Producto";

                    toolTip1.SetToolTip(lblProdSimiliarNombre, lblProdSimiliarNombre.Text);

                    if (!producto_current.Isproducto_codTipoNull()) lblTipoProdNombre.Text = TipoProductoCN.TipoProductoToString(producto_current.producto_codTipo);
                    else lblTipoProdNombre.Text = "Sin Tipo";

                    toolTip1.SetToolTip(lblTipoProdNombre, lblTipoProdNombre.Text);


                    if (!producto_current.Isproducto_codIvaVentaNull()) txtIvaVentaDesc.Text = TipoIvaCN.TipoIvaToString(producto_current.producto_codIvaVenta);
                    else txtIvaVentaDesc.Text = "";

                    //Embalajes
                    erpEmbalajeCollection1 = new ErpEmbalajeCollection();
                    // The packaging list is rebuilt from all packaging types, each item keyed by
                    // its code as text. If LoadAll returns false, the list is not cleared and
                    // keeps the previous row's items.
                    if (erpEmbalajeCollection1.LoadAll())
                    {
                        listaEmbalajes.Items.Clear();
                        foreach (ErpEmbalaje ee in erpEmbalajeCollection1)
                        {
                            listaEmbalajes.Items.Add(ee.EmbalajeCodigo.ToString(), ee.EmbalajeNombre);
                        }
                    }
                    //Ponemos a check en la lista los que sean
                    ErpProductoEmbalajeCollection peC = new ErpProductoEmbalajeCollection();
                    // The item lookup below uses the link's packaging code as text, so it only
                    // finds items whose key was written from the same code.
                    peC.Query.Where(peC.Query.ProductoembalajeCodigoproducto.Equal(producto_current.producto_codigo));
                    if (peC.Query.Load())
                    {
                        foreach (ErpProductoEmbalaje pe in peC)
                        {
                            // Links for this product tick the matching items. Items are not
                            // unticked first here; the list is only reset when the Clear above
                            // runs.
                            listaEmbalajes.Items[pe.ProductoembalajeCodigoembalaje.ToString()].CheckState = CheckState.Checked;
                        }
                    }

                    //Escandallos (grid)
                    erpVistaProductosEscandallosCollection1 = new ErpVistaProductosEscandallosCollection();
                    erpVistaProductosEscandallosCollection1.Query.Where(erpVistaProductosEscandallosCollection1.Query.EscandalloCodigoProducto.Equal(producto_current.producto_codigo));
                    // Breakdown lines for the product are listed newest id first.
                    erpVistaProductosEscandallosCollection1.Query.OrderBy("Escandallo_Id", EntitySpaces.Interfaces.esOrderByDirection.Descending);
                    erpVistaProductosEscandallosCollection1.Query.Load();
                    gridEscandallos.DataSource = erpVistaProductosEscandallosCollection1;

                    if (!producto_current.Isproducto_codIvaCompraNull()) txtIvaCompraDesc.Text = TipoIvaCN.TipoIvaToString(producto_current.producto_codIvaCompra);
                    else txtIvaCompraDesc.Text = "";

                    // Stock is only queried for rows already stored; a row still in the Added
                    // state shows empty stock boxes and keeps its code editable.
                    if (producto_current.RowState != DataRowState.Added)
                    {
                        // The stock query uses the current calendar year from the system clock,
                        // not Funciones.WorkYear as used for the average price above.
                        Enumerados.StockRealVirtual stk_producto = ProductoCN.ConsultarStockProductoDetalle(producto_current.producto_codigo,
                                                                                                            System.DateTime.Now.Year.ToString(),
                                                                                                            Funciones.PERIODO_99,
                                                                                                            "-1");


                        // Without stockdisponible, the middle box shows real plus virtual stock.
                        // For example, real 50 and virtual 8 show 58.
                        if (!stockdisponible)
                        {
                            this.txtstockrealreal.Text = stk_producto.dStockReal.ToString("n4");
                            this.txtStockReal.Text = (stk_producto.dStockReal + stk_producto.dStockVirtual).ToString("n4");
                            this.txtstockvirtu.Text = (stk_producto.dStockVirtual).ToString("n4");
                        }
                        else
                        {
                            // With stockdisponible, the virtual figure is the pending quantity of
                            // open customer order lines for the product, taken from the first
                            // result row. The middle box shows real minus that amount, e.g. 50
                            // real with 8 pending shows 42. If the query returns false, the
                            // pending amount stays 0.
                            ErpPedidoClienteLineasCollection linLineas = new ErpPedidoClienteLineasCollection();
                            decimal cantidadVirtual;
                            cantidadVirtual = default(decimal);
                            if (linLineas.Custom_Lineas_Pedidos_Pendientes_suma("", producto_current.producto_codigo))
                            {
                                cantidadVirtual = linLineas[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                            }
                            this.txtstockrealreal.Text = stk_producto.dStockReal.ToString("n4");
                            this.txtStockReal.Text = (stk_producto.dStockReal - cantidadVirtual).ToString("n4");
                            this.txtstockvirtu.Text = (cantidadVirtual).ToString("n4");

                        }


                        // An existing product's code is locked and selected in full, so the user
                        // can copy it but not change the key.
                        producto_codigoTextBox.ReadOnly = true;
                        producto_codigoTextBox.SelectAll();
                    }
                    else
                    {
                        producto_codigoTextBox.ReadOnly = false;
                        txtStockReal.Text = "";
                        txtstockvirtu.Text = "";
                        this.txtstockrealreal.Text = "";
                    }

                    // The row goes in by ref. mostrarStockProducto then receives the row as it
                    // stands after the VAT default.
                    estableceIvaDefecto(ref producto_current, 16);//si el producto no tiene iva en su ficha, entonces ponemos el de 16
                    mostrarStockProducto(producto_current, Funciones.WorkYear, Funciones.PERIODO_99);
                }
            }

            // All six flags are reset on every position change, also in new-product mode. The
            // net-price handlers act only while their flag is true, so values loaded from the row
            // are not treated as user edits.
            _bCambioPVP1 = false;
            _bCambioMargen1 = false;
            _bCambioPVP2 = false;
            _bCambioMargen2 = false;
            _bCambioPVP3 = false;
            _bCambioMargen3 = false;

            _bCambioProducto = false;

        }

        /// <summary>
        /// Tier 1 net sale price: does nothing unless _bCambioPVP1 is set. It derives the
        /// VAT-inclusive price from the net price and the sale VAT %, then updates the margin or
        /// applies the pricing rule.
        /// </summary>
        private void producto_precioVenta1SinIvaTextBox_Validated(object sender, EventArgs e)
        {
            if (_bCambioPVP1)
            {
                decimal porcIva, neto, pvp, margenVenta;

                neto = default(decimal);
                pvp = default(decimal);
                porcIva = default(decimal);
                margenVenta = default(decimal);

                // Unparsable net or VAT text counts as 0, so a blank VAT box makes the gross price
                // equal the net price.
                Decimal.TryParse(producto_precioVenta1SinIvaTextBox.Text, NumberStyles.Currency, null, out neto);
                Decimal.TryParse(producto_porcIvaVentaTextBox.Text, NumberStyles.Currency, null, out porcIva);


                // Removes the notice that validating the VAT code puts on the gross price box,
                // since the gross price is recalculated just below.
                errorProvider1.SetError(this.producto_precioVenta1TextBox, "");
                // Gross = net * (1 + VAT/100); e.g. 100 net at 21% gives 121.00 when DECIMALES is
                // 2. The value is not rounded first; the format string rounds only what is shown.
                producto_precioVenta1TextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", (neto * (1 + porcIva / 100)));
                decimal decPreCos;
                decPreCos = default(decimal);
                Decimal.TryParse(this.producto_PrecioCompraSinIvaTextBox.Text, NumberStyles.Currency, null, out decPreCos);
                // Commits the box values to the current row before the margin is computed or the
                // row is handed to the rule method.
                this.eRP_PRODUCTOBindingSource.EndEdit();
                // The margin is computed here only when no pricing rule is active (regla 0) and
                // the margin is not locked. Otherwise the row goes to
                // Actualiza_Precio_Segun_Reglas.
                if (regla == 0 && !checkBoxNoTocarMargen.Checked)
                {
                    // When the company's "margin on purchase" setting is null, it is handled the
                    // same as false: the margin is taken over the sale price. For example, net 100
                    // and cost 75 give (100-75)/100*100 = 25.
                    if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                        if (neto != 0)
                            producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                        else
                            producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                    else
                    {
                        // With the setting true, the margin is a markup over cost. The same net
                        // 100 and cost 75 give (100-75)/75*100 = 33.33.
                        if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                            if (neto != 0)
                                producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                            else
                                producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                        else
                        {
                            // A zero divisor (net price or cost) writes margenVenta, which is
                            // still 0, instead of dividing.
                            if (decPreCos != 0)
                                producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / decPreCos) * 100);
                            else
                                producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                        }

                    }

                    // Second commit, so a margin written above reaches the row if its box is
                    // bound.
                    this.eRP_PRODUCTOBindingSource.EndEdit();
                }
                else
                {
                    eRP_PRODUCTOBindingSource.EndEdit();
                    // The row is read after EndEdit, so the rule method sees the net and gross
                    // prices just typed.
                    ProductosDS.ERP_PRODUCTORow producto_current = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    Actualiza_Precio_Segun_Reglas(producto_current, regla, checkBoxNoTocarMargen.Checked, false);
                }
            }
        }
        /// <summary>
        /// Tier 1 gross sale price: runs on every validation with no change-flag check. It derives
        /// the net price by removing VAT, then updates the margin or applies the pricing rule in
        /// the same way as the net-price handler.
        /// </summary>
        private void producto_precioVenta1TextBox_Validated(object sender, EventArgs e)
        {
            decimal pvp, porcIva, neto, margenVenta;


            pvp = default(decimal);
            porcIva = default(decimal);
            neto = default(decimal);
            margenVenta = default(decimal);
            Decimal.TryParse(producto_precioVenta1TextBox.Text, NumberStyles.Currency, null, out pvp);
            Decimal.TryParse(producto_porcIvaVentaTextBox.Text, NumberStyles.Currency, null, out porcIva);


            // Net = gross / (1 + VAT/100), rounded to DECIMALES with halves away from zero; e.g.
            // 10.00 at 21% is 8.2644… and becomes 8.26. The margin below uses this rounded net
            // price.
            neto = Math.Round((pvp / (1 + porcIva / 100)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            producto_precioVenta1SinIvaTextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", neto);
            decimal decPreCos;
            decPreCos = default(decimal);
            Decimal.TryParse(this.producto_PrecioCompraSinIvaTextBox.Text, NumberStyles.Currency, null, out decPreCos);
            this.eRP_PRODUCTOBindingSource.EndEdit();
            // Same margin choice as in the net-price handler: over the sale price when the company
            // setting is null or false, over cost when it is true, and 0 when the divisor is 0.
            if (regla == 0 && !checkBoxNoTocarMargen.Checked)
            {
                if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                    if (neto != 0)
                        producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                    else
                        producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                else
                {
                    if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                        if (neto != 0)
                            producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                        else
                            producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                    else
                    {
                        if (decPreCos != 0)
                            producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / decPreCos) * 100);
                        else
                            producto_margenVenta1TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                    }

                }

                eRP_PRODUCTOBindingSource.EndEdit();
            }
            else
            {
                this.eRP_PRODUCTOBindingSource.EndEdit();
                // Current is read without a null check; it holds a row whenever the price boxes
                // are bound to one.
                ProductosDS.ERP_PRODUCTORow producto_current = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                Actualiza_Precio_Segun_Reglas(producto_current, regla, checkBoxNoTocarMargen.Checked, false);
            }

        }
        /// <summary>
        /// Tier 2 version of the tier 1 net-price handler, guarded by _bCambioPVP2 and writing the
        /// tier 2 gross price and margin boxes.
        /// </summary>
        private void producto_precioVenta2SinIvaTextBox_Validated(object sender, EventArgs e)
        {
            if (_bCambioPVP2)
            {
                decimal porcIva, neto, pvp, margenVenta;
                neto = default(decimal);
                pvp = default(decimal);
                porcIva = default(decimal);
                margenVenta = default(decimal);
                Decimal.TryParse(producto_precioVenta2SinIvaTextBox.Text, NumberStyles.Currency, null, out neto);
                Decimal.TryParse(producto_porcIvaVentaTextBox.Text, NumberStyles.Currency, null, out porcIva);


                // Clears the VAT-change notice on the tier 2 gross box before recalculating it.
                errorProvider1.SetError(this.producto_precioVenta2TextBox, "");
                producto_precioVenta2TextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", (neto * (1 + porcIva / 100)));
                decimal decPreCos;
                decPreCos = default(decimal);
                Decimal.TryParse(this.producto_PrecioCompraSinIvaTextBox.Text, NumberStyles.Currency, null, out decPreCos);
                this.eRP_PRODUCTOBindingSource.EndEdit();
                // The margin is computed here only when no pricing rule is active (regla 0) and
                // the margin is not locked; otherwise the committed row goes to the rule method.
                if (regla == 0 && !checkBoxNoTocarMargen.Checked)
                {
                    if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                        if (neto != 0)
                            producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                        else
                            producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                    else
                    {
                        if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                            if (neto != 0)
                                producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                            else
                                producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                        else
                        {
                            if (decPreCos != 0)
                                producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / decPreCos) * 100);
                            else
                                producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                        }

                    }

                    this.eRP_PRODUCTOBindingSource.EndEdit();
                }
                else
                {
                    eRP_PRODUCTOBindingSource.EndEdit();
                    ProductosDS.ERP_PRODUCTORow producto_current = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    Actualiza_Precio_Segun_Reglas(producto_current, regla, checkBoxNoTocarMargen.Checked, false);
                }
            }
        }
        /// <summary>
        /// Tier 2 version of the gross-price handler: derives the rounded net price and then the
        /// tier 2 margin, or applies the pricing rule, with no change-flag check.
        /// </summary>
        private void producto_precioVenta2TextBox_Validated(object sender, EventArgs e)
        {
            decimal pvp, porcIva, neto, margenVenta;
            pvp = default(decimal);
            porcIva = default(decimal);
            neto = default(decimal);
            margenVenta = default(decimal);
            Decimal.TryParse(producto_precioVenta2TextBox.Text, NumberStyles.Currency, null, out pvp);
            Decimal.TryParse(producto_porcIvaVentaTextBox.Text, NumberStyles.Currency, null, out porcIva);


            // Example: 24.20 at 21% gives 20.00; the rounding uses DECIMALES decimals, halves away
            // from zero.
            neto = Math.Round((pvp / (1 + porcIva / 100)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            producto_precioVenta2SinIvaTextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", neto);
            decimal decPreCos;
            decPreCos = default(decimal);
            Decimal.TryParse(this.producto_PrecioCompraSinIvaTextBox.Text, NumberStyles.Currency, null, out decPreCos);
            this.eRP_PRODUCTOBindingSource.EndEdit();
            // Zero net price or zero cost writes 0 as the margin instead of dividing.
            if (regla == 0 && !checkBoxNoTocarMargen.Checked)
            {
                if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                    if (neto != 0)
                        producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                    else
                        producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                else
                {
                    if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                        if (neto != 0)
                            producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                        else
                            producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                    else
                    {
                        if (decPreCos != 0)
                            producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / decPreCos) * 100);
                        else
                            producto_margenVenta2TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                    }

                }

                eRP_PRODUCTOBindingSource.EndEdit();
            }
            else
            {
                eRP_PRODUCTOBindingSource.EndEdit();
                ProductosDS.ERP_PRODUCTORow producto_current = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                Actualiza_Precio_Segun_Reglas(producto_current, regla, checkBoxNoTocarMargen.Checked, false);
            }
        }
        /// <summary>
        /// Tier 3 version of the net-price handler, guarded by _bCambioPVP3 and writing the tier 3
        /// gross price and margin boxes.
        /// </summary>
        private void producto_precioVenta3SinIvaTextBox_Validated(object sender, EventArgs e)
        {
            if (_bCambioPVP3)
            {
                decimal porcIva, neto, pvp, margenVenta;
                neto = default(decimal);
                pvp = default(decimal);
                porcIva = default(decimal);
                margenVenta = default(decimal);
                Decimal.TryParse(producto_precioVenta3SinIvaTextBox.Text, NumberStyles.Currency, null, out neto);
                Decimal.TryParse(producto_porcIvaVentaTextBox.Text, NumberStyles.Currency, null, out porcIva);


                // Clears the VAT-change notice on the tier 3 gross box before recalculating it.
                errorProvider1.SetError(this.producto_precioVenta3TextBox, "");
                producto_precioVenta3TextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", (neto * (1 + porcIva / 100)));
                decimal decPreCos;
                decPreCos = default(decimal);
                Decimal.TryParse(this.producto_PrecioCompraSinIvaTextBox.Text, NumberStyles.Currency, null, out decPreCos);
                this.eRP_PRODUCTOBindingSource.EndEdit();
                // The margin is computed here only when no pricing rule is active (regla 0) and
                // the margin is not locked; the company setting chooses margin over sale price or
                // markup over cost.
                if (regla == 0 && !checkBoxNoTocarMargen.Checked)
                {
                    if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                        if (neto != 0)
                            producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                        else
                            producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                    else
                    {
                        if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                            if (neto != 0)
                                producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                            else
                                producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                        else
                        {
                            if (decPreCos != 0)
                                producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / decPreCos) * 100);
                            else
                                producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                        }

                    }

                    this.eRP_PRODUCTOBindingSource.EndEdit();
                }
                else
                {
                    eRP_PRODUCTOBindingSource.EndEdit();
                    ProductosDS.ERP_PRODUCTORow producto_current = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    Actualiza_Precio_Segun_Reglas(producto_current, regla, checkBoxNoTocarMargen.Checked, false);
                }
            }
        }
        /// <summary>
        /// Tier 3 version of the gross-price handler, with no change-flag check, so it recalculates
        /// on every validation of the box.
        /// </summary>
        private void producto_precioVenta3TextBox_Validated(object sender, EventArgs e)
        {
            decimal pvp, porcIva, neto, margenVenta;
            pvp = default(decimal);
            porcIva = default(decimal);
            neto = default(decimal);
            margenVenta = default(decimal);
            Decimal.TryParse(producto_precioVenta3TextBox.Text, NumberStyles.Currency, null, out pvp);
            Decimal.TryParse(producto_porcIvaVentaTextBox.Text, NumberStyles.Currency, null, out porcIva);
            // Net is rounded before it is shown and before the margin is computed, so both use the
            // same value.
            neto = Math.Round((pvp / (1 + porcIva / 100)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            producto_precioVenta3SinIvaTextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", neto);
            decimal decPreCos;
            decPreCos = default(decimal);
            Decimal.TryParse(this.producto_PrecioCompraSinIvaTextBox.Text, NumberStyles.Currency, null, out decPreCos);
            this.eRP_PRODUCTOBindingSource.EndEdit();
            // When a rule is active or the margin is locked, the row is committed and passed to
            // Actualiza_Precio_Segun_Reglas instead.
            if (regla == 0 && !checkBoxNoTocarMargen.Checked)
            {
                if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                    if (neto != 0)
                        producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                    else
                        producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                else
                {
                    if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                        if (neto != 0)
                            producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / neto) * 100);
                        else
                            producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                    else
                    {
                        if (decPreCos != 0)
                            producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", ((neto - decPreCos) / decPreCos) * 100);
                        else
                            producto_margenVenta3TextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenVenta);
                    }

                }

                eRP_PRODUCTOBindingSource.EndEdit();
            }
            else
            {
                eRP_PRODUCTOBindingSource.EndEdit();
                ProductosDS.ERP_PRODUCTORow producto_current = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                Actualiza_Precio_Segun_Reglas(producto_current, regla, checkBoxNoTocarMargen.Checked, false);
            }
        }

        /// <summary>
        /// Net purchase price changed: recomputes the gross purchase price with the purchase
        /// decimals, commits the row, then refreshes the sale tiers. Example: 50 net at 10% shows
        /// 55.00.
        /// </summary>
        private void producto_PrecioCompraSinIvaTextBox_Validated(object sender, EventArgs e)
        {
            decimal silva, iva;

            silva = default(decimal);
            iva = default(decimal);

            Decimal.TryParse(producto_PrecioCompraSinIvaTextBox.Text, NumberStyles.Currency, null, out silva);
            Decimal.TryParse(producto_porcIvaCompraTextBox.Text, NumberStyles.Currency, null, out iva);

            producto_PrecioCompraTextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}", silva * (1 + iva / 100));

            // Only the tier 3 gross box has its notice cleared here.
            errorProvider1.SetError(this.producto_precioVenta3TextBox, "");
            this.eRP_PRODUCTOBindingSource.EndEdit();

            ProductosDS.ERP_PRODUCTORow producto_current = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
            // With no active rule and no margin lock, the six net sale-price handlers are run. For
            // tiers 1 to 3 shown here, each returns at once unless its change flag is set, so only
            // tiers edited since the last position change get their gross price and margin rebuilt
            // against the new cost.
            if (regla == 0 && !checkBoxNoTocarMargen.Checked)
            {


                producto_precioVenta1SinIvaTextBox_Validated(sender, new System.EventArgs());
                producto_precioVenta2SinIvaTextBox_Validated(sender, new System.EventArgs());
                producto_precioVenta3SinIvaTextBox_Validated(sender, new System.EventArgs());
                producto_precioVenta4SinIvaTextBox_Validated(sender, new System.EventArgs());
                producto_precioVenta5SinIvaTextBox_Validated(sender, new System.EventArgs());
                producto_precioVenta6SinIvaTextBox_Validated(sender, new System.EventArgs());
            }
            else
            {
                // With a rule or margin lock, the rule method gets the committed row once, with
                // the new cost already in it.
                Actualiza_Precio_Segun_Reglas(producto_current, regla, checkBoxNoTocarMargen.Checked, false);
            }



        }

        /// <summary>
        /// Gross purchase price changed: derives the net purchase price as gross / (1 + VAT/100),
        /// e.g. 12.10 at 21% gives 10.00. It only rounds for display and does not touch sale prices
        /// or margins.
        /// </summary>
        private void producto_PrecioCompraTextBox_Validated(object sender, EventArgs e)
        {
            decimal con, silva, iva;
            con = default(decimal);
            silva = default(decimal);
            iva = default(decimal);
            Decimal.TryParse(producto_PrecioCompraTextBox.Text, NumberStyles.Currency, null, out con);
            Decimal.TryParse(producto_porcIvaCompraTextBox.Text, NumberStyles.Currency, null, out iva);
            producto_PrecioCompraSinIvaTextBox.Text = String.Format("{0:C" + EmpresaData.DECIMALESCOMPRAS.ToString() + "}", (con / (1 + iva / 100)));

            this.eRP_PRODUCTOBindingSource.EndEdit();
        }

        /// <summary>
        /// Sale VAT code validation: an empty box is accepted with no lookup. Otherwise focus stays
        /// in the box (Cancel) while the code is unknown.
        /// </summary>
        private void producto_codIvaVentaTextBox_Validating(object sender, CancelEventArgs e)
        {
            String _desc = "";
            decimal _iva = 0;
            if (producto_codIvaVentaTextBox.Text != "")
            {
                // The description and percentage from the lookup are written even when the code is
                // not found, whatever values the out parameters hold then.
                e.Cancel = !TipoIvaCN.ExisteCodigo(producto_codIvaVentaTextBox.Text, out _desc, out _iva);
                this.txtIvaVentaDesc.Text = _desc;
                // The new sale VAT % is committed to the row right away, so later gross-to-net or
                // net-to-gross conversions use it.
                producto_porcIvaVentaTextBox.Text = String.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", _iva);
                this.eRP_PRODUCTOBindingSource.EndEdit();

                // Puts a notice icon on the three gross sale price boxes. The net-price handlers
                // clear these, and a position change clears all of them.
                errorProvider1.SetError(this.producto_precioVenta1TextBox, "Se actualizó el precio de acuerdo con el nuevo IVA");
                errorProvider1.SetError(this.producto_precioVenta2TextBox, "Se actualizó el precio de acuerdo con el nuevo IVA");
                errorProvider1.SetError(this.producto_precioVenta3TextBox, "Se actualizó el precio de acuerdo con el nuevo IVA");
            }
        }



    }
}
