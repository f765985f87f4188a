/*
 * Applies bulk changes to every product in the form's collection `col`, one button at a time. The
 * load handler fills the selection combos from config files and from the product-type table. Each
 * action handler asks for confirmation, walks `col`, and writes its change. Most handlers change
 * fields on the products and call `col.Save()` once at the end. The others save offers, tag links
 * or family links row by row, or queue web updates through `Inserta_En_Demonio`. All of them read
 * the current state of the form's editors, so those must be filled before a button is pressed.
 */
using System;
using System.Windows.Forms;

namespace galriVik.Productos
{
    public partial class cambiosGlobales_Productos : DevExpress.XtraEditors.XtraForm
    {
        private void cambiosGlobales_Productos_Load(object sender, EventArgs e)
        {
            // Starts with every control inside `grupoapli` switched off; the remaining steps then
            // fill the combos and set default selections.
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(grupoapli.Controls, false, "255");
            cmbchangetarifa.SelectedIndex = 0;
            comboBoxtipoart.SelectedIndex = 3;
            System.Collections.Generic.List<string> webstates;
            webstates = galriVik.Genericas.Funciones_Estandar.Carga_Archivo_Texto(Application.StartupPath + @"\webstate.cfg");
            // The file's lines replace the designer items only when the counts match. This keeps
            // item positions, and so any code that reads `SelectedIndex`, meaning the same thing.
            // For example, a four-line file over a four-item combo replaces all four items, while
            // a three-line file leaves the designer items untouched.
            if (webstates.Count == cmbestado.Items.Count)
            {
                cmbestado.Items.Clear();
                foreach (string s in webstates)
                {
                    cmbestado.Items.Add(s);
                }
            }
            System.Collections.Generic.List<string> webvisibil;
            webvisibil = galriVik.Genericas.Funciones_Estandar.Carga_Archivo_Texto(Application.StartupPath + @"\webvisibility.cfg");
            if (webvisibil.Count == cmbvisibilidad.Items.Count)
            {
                cmbvisibilidad.Items.Clear();
                foreach (string s in webvisibil)
                {
                    cmbvisibilidad.Items.Add(s);
                }
            }
            System.Data.DataSet ds = null;
            // Product types come from the shared database named by `bd_comun`. `ids_tipos_art` is
            // kept as a parallel list to `cmbtipos`, so index i in the combo maps to the code at
            // index i. A row with code 01 and name X shows as "(01) X" and stores "01".
            ds = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(TiendaComun.UsuarioData.Empresa, @"select tipoproducto_codigo,tipoproducto_nombre from " + TiendaComun.DBHelper.bd_comun + @".dbo.ERP_TIPO_PRODUCTO");
            if (ds != null)
            {
                // Both lists are cleared together so their indexes stay aligned when the form
                // loads again.
                ids_tipos_art.Clear();
                cmbtipos.Items.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ids_tipos_art.Add(ds.Tables[0].Rows[i][0].ToString().Trim());
                    cmbtipos.Items.Add(@"(" + ds.Tables[0].Rows[i][0].ToString().Trim() + @") " + ds.Tables[0].Rows[i][1].ToString());
                }
                cmbtipos.SelectedIndex = 0;
            }
            // Changing the article type is only allowed for users holding that permission; without
            // it the combo stays disabled.
            comboBoxtipoart.Enabled = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR TIPO ARTICULO");
            // The order field rejects non-digit keystrokes through the shared handler.
            edtorden.KeyPress += galriVik.Genericas.Funciones_Estandar.soloNumeros_TextBox;
        }

        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Copiar el PVPR Iva incluido al PVP1 , desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                foreach (BusinessObjects.ErpProducto p in col)
                {
                    // A missing recommended price becomes 0, so the product's PVP1 is set to 0
                    // rather than left unchanged.
                    p.ProductoPrecioVenta1 = p.ProductoPvpr ?? 0;
                    // The net price is derived from the gross price by removing the sale VAT
                    // percentage. For example, 121 at 21% gives 121 / 1.21 = 100. A null
                    // percentage counts as 0, so net equals gross.
                    p.ProductoPrecioVenta1SinIva = p.ProductoPrecioVenta1 / (1 + (p.ProductoPorcIvaVenta ?? 0) / 100);
                }
                // One save after the loop persists every modified product together.
                col.Save();
                System.Windows.Forms.MessageBox.Show("Proceso completado");
            }
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Va a establecer el Precio Especial para los productos seleccionados igual a su PVP1, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                foreach (BusinessObjects.ErpProducto p in col)
                {
                    // The special price is copied from PVP1, and its net value is recomputed with
                    // the same gross-to-net division used for PVP1.
                    p.ProductoPrecioOfertaConIva = p.ProductoPrecioVenta1;
                    p.ProductoPrecioOfertaSinIva = p.ProductoPrecioOfertaConIva / (1 + (p.ProductoPorcIvaVenta ?? 0) / 100);
                }
                col.Save();
                System.Windows.Forms.MessageBox.Show("Proceso completado");
            }
        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Va a establecer el Precio Especial para los productos seleccionados igual a su PVP2, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                foreach (BusinessObjects.ErpProducto p in col)
                {
                    // Same as the PVP1 variant, but the source is PVP2.
                    p.ProductoPrecioOfertaConIva = p.ProductoPrecioVenta2;
                    p.ProductoPrecioOfertaSinIva = p.ProductoPrecioOfertaConIva / (1 + (p.ProductoPorcIvaVenta ?? 0) / 100);
                }
                col.Save();
                System.Windows.Forms.MessageBox.Show("Proceso completado");
            }
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Va a establecer el Precio Especial para los productos seleccionados igual a su PVP3, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                foreach (BusinessObjects.ErpProducto p in col)
                {
                    // Same as the PVP1 variant, but the source is PVP3.
                    p.ProductoPrecioOfertaConIva = p.ProductoPrecioVenta3;
                    p.ProductoPrecioOfertaSinIva = p.ProductoPrecioOfertaConIva / (1 + (p.ProductoPorcIvaVenta ?? 0) / 100);
                }
                col.Save();
                System.Windows.Forms.MessageBox.Show("Proceso completado");
            }
        }

        private void txtCambioTipoIVA_ButtonClick(object sender,DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.Genericas.frmSelectorCodigos frm = new galriVik.Genericas.frmSelectorCodigos(galriVik.Genericas.VentanasSeleccion.TipoIva, false, 0);
            // The field changes only when the user confirms a code in the selector; on cancel the
            // previous text stays.
            if (frm.ShowDialog() == DialogResult.OK)
                txtCambioTipoIVA.Text = frm.SeleccionCodigo;
            frm.Dispose();
        }

        /// <summary>
        /// Replaces the VAT code and percentage with the typed code, for both purchase and sale, on
        /// every product. It then rebuilds all six gross sale prices from their stored net prices,
        /// so net prices stay fixed and gross prices follow the new rate.
        /// </summary>
        private void btnCambioDeIVA_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("El proceso modificará los precios de venta de los productos, desea continuar?", "Cambio de IVA", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (BusinessObjects.ErpProducto p in col)
                {
                    p.ProductoCodIvaCompra = txtCambioTipoIVA.Text.Trim();
                    p.ProductoCodIvaVenta = txtCambioTipoIVA.Text.Trim();
                    // The percentage is looked up from the code, so an unknown code yields
                    // whatever `ObtenerPorcentajeIva` returns for it.
                    p.ProductoPorcIvaCompra = TiendaNegocio.TipoIvaCN.ObtenerPorcentajeIva(txtCambioTipoIVA.Text.Trim());
                    p.ProductoPorcIvaVenta = TiendaNegocio.TipoIvaCN.ObtenerPorcentajeIva(txtCambioTipoIVA.Text.Trim());
                    // Gross = net × (1 + pct/100), rounded to the company's configured decimals.
                    // For example, net 10 at 21% with 2 decimals gives 12.10. A null net price
                    // gives 0.
                    p.ProductoPrecioVenta1 = Math.Round((p.ProductoPrecioVenta1SinIva ?? 0) * (1 + (p.ProductoPorcIvaVenta ?? 0) / 100), TiendaComun.EmpresaData.DECIMALES);
                    p.ProductoPrecioVenta2 = Math.Round((p.ProductoPrecioVenta2SinIva ?? 0) * (1 + (p.ProductoPorcIvaVenta ?? 0) / 100), TiendaComun.EmpresaData.DECIMALES);
                    p.ProductoPrecioVenta3 = Math.Round((p.ProductoPrecioVenta3SinIva ?? 0) * (1 + (p.ProductoPorcIvaVenta ?? 0) / 100), TiendaComun.EmpresaData.DECIMALES);
                    p.ProductoPrecioVenta4 = Math.Round((p.ProductoPrecioVenta4SinIva ?? 0) * (1 + (p.ProductoPorcIvaVenta ?? 0) / 100), TiendaComun.EmpresaData.DECIMALES);
                    p.ProductoPrecioVenta5 = Math.Round((p.ProductoPrecioVenta5SinIva ?? 0) * (1 + (p.ProductoPorcIvaVenta ?? 0) / 100), TiendaComun.EmpresaData.DECIMALES);
                    p.ProductoPrecioVenta6 = Math.Round((p.ProductoPrecioVenta6SinIva ?? 0) * (1 + (p.ProductoPorcIvaVenta ?? 0) / 100), TiendaComun.EmpresaData.DECIMALES);
                }
                col.Save();
                System.Windows.Forms.MessageBox.Show("Proceso completado");
            }
            else {
                System.Windows.Forms.MessageBox.Show("Operación cancelada");
            }
        }

        private void btnEtiquetas_Click(object sender, EventArgs e)
        {
            string ids = "";
            foreach (BusinessObjects.ErpProducto p in col)
            {
                // Builds a comma-separated id list, so products 5 and 9 give "5,9," before the
                // next step.
                ids = ids + p.ProductoId.ToString() + ",";
            }
            // The trailing "-1" closes the list without an empty entry, giving "5,9,-1". It also
            // keeps the list non-empty when `col` has no products. Later, "-1" is skipped when
            // adding rows.
            ids = ids + "-1";
            string[] arrIds = ids.Split(',');
            BusinessObjects.TagsProductosCollection eTagHijo = new BusinessObjects.TagsProductosCollection();
            // Loads only the existing tag links for the listed products, so the duplicate check
            // below runs in memory.
            eTagHijo.Query.Where(eTagHijo.Query.IdProducto.In(ids.Split(',')));
            eTagHijo.Query.Load();
            // The checked combo's value is read as a comma-separated list of tag ids; each entry
            // must parse as an integer.
            string[] etiquetasselect = checkedComboBoxEdit1.EditValue.ToString().Split(',');
            BusinessObjects.TagsProductos t;
            foreach (string etiselect in etiquetasselect)
            {
                foreach (string id in arrIds)
                {
                    // The filter narrows the loaded links to one product and tag pair; a count of
                    // zero means that pair has no link yet.
                    eTagHijo.Filter = "IdProducto = " + int.Parse(id).ToString() + "and IdTag = " + int.Parse(etiselect).ToString();
                    if (eTagHijo.Count == 0)
                    {
                        // The sentinel id is never turned into a link.
                        if (id != "-1")
                        {
                            // `AddNew` puts the new link into the same collection, so a later
                            // check of the same pair finds it.
                            t = eTagHijo.AddNew();
                            t.IdProducto = int.Parse(id);
                            t.IdTag = int.Parse(etiselect);
                        }
                    }
                }

            }
            // The filter is cleared so the collection is no longer restricted to the last pair
            // checked before saving.
            eTagHijo.Filter = "";
            eTagHijo.Save();
            System.Windows.Forms.MessageBox.Show("Proceso completado");
        }

        private void btnEditarEtiquetas_Click(object sender, EventArgs e)
        {
            galriVik.Tags.frmTags f = new galriVik.Tags.frmTags();
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();
            f.Dispose();
            // After the tag editor closes, the tag list is reloaded and rebound. Tags created or
            // renamed there then appear in the checked combo, showing `Tag` and returning `Id`.
            etiquetas = new BusinessObjects.TagsCollection();
            etiquetas.LoadAll();
            checkedComboBoxEdit1.Properties.DataSource = etiquetas;
            checkedComboBoxEdit1.Properties.DisplayMember = "Tag";
            checkedComboBoxEdit1.Properties.ValueMember = "Id";
        }

        private void simpleButton9_Click(object sender, EventArgs e)
        {
            // One dataset is created here and reused for every product's stock lookup.
            TiendaDatos.AcumuladoDS ds = new TiendaDatos.AcumuladoDS();
            if (System.Windows.Forms.MessageBox.Show(" Se actualizará el dato seleccionado en la web, los artículos seleccionados deben estar marcados para publicar en web ,excepto la opción de poner inactivos ¿Desea Continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                foreach (BusinessObjects.ErpProducto p in col)
                {
                    // The modification timestamp is set on each product as text from the current
                    // local time.
                    p.ProductoFechaMod = DateTime.Now.ToString();
                    bool enviar = true;
                    // Products are processed only if they are marked for web publishing. Option 3
                    // (active/inactive) is the exception and processes every product regardless of
                    // the flag.
                    if (p.ProductoPublicarEnWeb != null || cmbactweb.SelectedIndex == 3)
                    {
                        if (p.ProductoPublicarEnWeb == true || cmbactweb.SelectedIndex == 3)
                        {
                            int nota = 0;
                            string valor = "";
                            switch (cmbactweb.SelectedIndex)
                            {
                                case 0://stock
                                {
                                    nota = 1;
                                    // Stock is read for the working year and period `PERIODO_99`
                                    // with warehouse "-1". If no row comes back, the stock stays
                                    // 0. The value sent is "id|stock", for example "42|7".
                                    TiendaNegocio.AcumuladoCN.obtenerAcumuladoProdAlmacen(ds, p.ProductoCodigo, TiendaComun.Funciones.WorkYear, TiendaComun.Funciones.PERIODO_99, "-1");
                                    decimal stockreal = 0;
                                    if (ds.ERP_ACUMULADO.Count > 0)
                                        stockreal = ds.ERP_ACUMULADO[0].acumulado_stockReal;
                                    stockreal = stockreal - 0;
                                    valor = p.ProductoId.ToString() + "|" + stockreal.ToString();
                                    break;
                                }
                                case 1://precio
                                {
                                   nota = 2;
                                   valor = p.ProductoId.ToString();
                                    break;
                                }
                                case 2://descr
                                {
                                    nota = 5;
                                    valor = p.ProductoId.ToString();
                                    break;
                                }
                                case 3://act inact
                                {
                                    // Only products whose publish flag is exactly false are queued
                                    // here. A true flag, or a null flag, compared with `== false`
                                    // gives false, so those products are skipped.
                                    enviar = p.ProductoPublicarEnWeb == false;
                                    nota = 6;
                                    valor = p.ProductoId.ToString();
                                    break;
                                }
                                case 4://mostrar precio web
                                    {
                                        nota = 7;
                                        // The value sent appends the flag as "|1" or "|0", for
                                        // example "42|1" when the price is shown on the web.
                                        if ( p.ProductoMostraprecioenweb == true)
                                            valor = p.ProductoId.ToString() + "|1";
                                        else
                                            valor = p.ProductoId.ToString() + "|0";
                                        break;
                                    }
                                case 5://visible en web
                                    {
                                        nota = 10;
                                        if (p.ProductoDisponibleVentaWeb == true)
                                            valor = p.ProductoId.ToString() + "|1";
                                        else
                                            valor = p.ProductoId.ToString() + "|0";
                                        break;
                                    }
                            }
                            // Each product that passes the checks is queued with the note code
                            // picked by the switch and its value string.
                            if (enviar)
                                galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(nota, valor);
                        }
                    }
                }
                System.Windows.Forms.MessageBox.Show("Proceso completado");
            }
        }

        private void simpleButton13_Click(object sender, EventArgs e)
        {
            // Creates and saves one new offer per product using the dates, units and discount
            // typed in the form. Each offer is saved on its own, so an exception partway through
            // leaves the earlier offers already stored.
            if (System.Windows.Forms.MessageBox.Show("Va a crear ofertas para el rango de articulos y fechas seleccionados, ¿Está seguro de continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                foreach (BusinessObjects.ErpProducto p in col)
                {
                    BusinessObjects.ErpOfertas oferta = new BusinessObjects.ErpOfertas();
                    oferta.OfertaCodVenta = p.ProductoCodigo;
                    oferta.OfertaFinicio = datefini.DateTime;
                    // The end date is pushed to 23:59:59, so an end date at midnight covers that
                    // whole day. For example, day 10 at 00:00 becomes day 10 at 23:59:59.
                    TimeSpan t = new TimeSpan(23, 59, 59);
                    oferta.OfertaFfin = dateffin.DateTime.Add(t);
                    oferta.OfertaTipooferta = true;
                    // The units field must hold a decimal number; otherwise `Convert.ToDecimal`
                    // throws.
                    oferta.OfertaCantVenta = Convert.ToDecimal(edtunidades.Text);
                    if (chPrecio.Checked == true)
                        oferta.OfertaTipodctoprecio = true;
                    else
                        oferta.OfertaTipodctoprecio = false;
                    string cadena_textoval = "";
                    if (chPrecio.Checked == true)
                    {
                        // In price mode, the typed amount is subtracted from PVP1 to give the
                        // offer's gross price, and the net price is then derived from the VAT
                        // percentage. For example, PVP1 12.10 minus 2.10 gives 10, and at 21% that
                        // is about 8.26 net. `Convert.ToDecimal` treats a null price or percentage
                        // as 0.
                        oferta.OfertaPVP = Convert.ToDecimal(p.ProductoPrecioVenta1) - Convert.ToDecimal(tPrecio.Text);
                        oferta.OfertaPrecio = oferta.OfertaPVP / (1 + Convert.ToDecimal(p.ProductoPorcIvaVenta) / 100);
                        cadena_textoval = "nuevo precio y vender a " + oferta.OfertaPVP.ToString();
                    }
                    else
                    {
                        // In percentage mode, only a whole-number percentage that fits `Int16` is
                        // accepted; the offer's price fields are left as created.
                        oferta.OfertaPorcDcto = Convert.ToInt16(tPorcDcto.Text);
                        cadena_textoval = "descuento del " + tPorcDcto.Text + " %";
                    }
                    // Stores a readable summary of the offer built from the dates, units, product
                    // description and the chosen discount wording.
                    oferta.OfertaExtra = " Desde el " + datefini.DateTime.ToShortDateString() + " al " + dateffin.DateTime.ToShortDateString() + " al vender " + edtunidades.Text + " unidad(es) del producto " + p.ProductoDescripcion + " aplicar " + cadena_textoval;
                    // A blank description falls back to a fixed label; otherwise the typed text is
                    // prefixed with "(C. G.) ".
                    if (txtdesc.Text.Trim() == "")
                        oferta.OfertaDescripcion = "(cambios globales)";
                    else
                        oferta.OfertaDescripcion = "(C. G.) " + txtdesc.Text;
                    oferta.OfertaActivaApli = chkapli.Checked;
                    oferta.OfertaActivaWeb = chkweb.Checked;
                    oferta.OfertaNoBloque = checknobloque.Checked;
                    oferta.Save();
                    // The product is queued with note code 2, the same code the web-update handler
                    // uses for its price option.
                    galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(2, p.ProductoId.ToString());
                }
                System.Windows.Forms.MessageBox.Show("Proceso de creación de ofertas finalizado");
            }
        }

        private void simpleButton10_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Va a activar/desactivar la opción Publicar el precio en la Web de los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                foreach (BusinessObjects.ErpProducto p in col)
                {
                    // Every product gets the checkbox's current state, so the same button both
                    // turns the flag on and turns it off.
                    p.ProductoMostraprecioenweb = chkpublicaprecioweb.Checked;
                }
                col.Save();
                System.Windows.Forms.MessageBox.Show("Proceso completado");
            }
        }

        private void beCodSeccion_ButtonClick(object sender,DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            beCodSeccion.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.SeccionesC, false, false);
        }

        private void beCodTipo_ButtonClick(object sender,DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            beCodTipo.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoProducto);
        }

        private void btnCambiaTipo_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Cambiar el tipo de producto (material, inmaterial, otros)", "Cambios globales", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                foreach (BusinessObjects.ErpProducto p in col)
                {
                    // The typed code is written as-is to every product, with no lookup or
                    // validation.
                    p.ProductoCodTipo = beCodTipo.Text;
                }
                col.Save();
                System.Windows.Forms.MessageBox.Show("Proceso completado");
            }
        }

        private void simpleButton11_Click(object sender, EventArgs e)
        {
            // The family picker is opened with -1 arguments; its `DialogResult` and `chequeados`
            // list are read only after it closes.
            frmFamiliasMultiples f = new frmFamiliasMultiples(-1, -1, false);
            f.ShowDialog();
            f.Dispose();
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK && f.chequeados.Count > 0)
            {
                 if (System.Windows.Forms.MessageBox.Show("¿Desea asignar las familias seleccionadas a los artículos seleccionados?", "Cambios globales", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                 {
                    BusinessObjects.ErpProductoFamiliasCollection fafc = new BusinessObjects.ErpProductoFamiliasCollection();
                    foreach (BusinessObjects.ErpProducto p in col)
                    {
                        for (int i = 0; i < f.chequeados.Count; i++)
                        {
                            // `QueryReset` clears the previous product and family condition, so
                            // each pair is looked up on its own.
                            fafc.QueryReset();
                            fafc.Query.Where(fafc.Query.ProdFamiliaIdarticulo.Equal(p.ProductoId) && fafc.Query.ProdFamiliaIdfamilia.Equal(f.chequeados[i]));
                            // `Load` returning false means no link exists for this product and
                            // family. A new link is then added and saved right away, so running
                            // the action twice creates no duplicates.
                            if (fafc.Query.Load() == false)
                            {
                                if (fafc.Count == 0)
                                {
                                    BusinessObjects.ErpProductoFamilias fa = fafc.AddNew();
                                    fa.ProdFamiliaIdarticulo = p.ProductoId;
                                    fa.ProdFamiliaIdfamilia = f.chequeados[i];
                                    fafc.Save();
                                }
                            }
                        }
                    }
                    System.Windows.Forms.MessageBox.Show("Proceso Finalizado");
                }
            }
        }

        private void simpleButton12_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton12_Click_1(object sender, EventArgs e)
        {
            // Uses the same picker as the assign action, but removes links instead of adding them.
            frmFamiliasMultiples f = new frmFamiliasMultiples(-1, -1, false);
            f.ShowDialog();
            f.Dispose();
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK && f.chequeados.Count > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("¿Desea quitar las familias seleccionadas a los artículos seleccionados?", "Cambios globales", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    BusinessObjects.ErpProductoFamiliasCollection fafc = new BusinessObjects.ErpProductoFamiliasCollection();
                    foreach (BusinessObjects.ErpProducto p in col)
                    {
                        for (int i = 0; i < f.chequeados.Count; i++)
                        {
                            fafc.QueryReset();
                            fafc.Query.Where(fafc.Query.ProdFamiliaIdarticulo.Equal(p.ProductoId) && fafc.Query.ProdFamiliaIdfamilia.Equal(f.chequeados[i]));
                            // When a link for the product and family is found, every loaded row
                            // for that pair is marked deleted and saved. Pairs with no link are
                            // skipped.
                            if (fafc.Query.Load() == true)
                            {
                                fafc.MarkAllAsDeleted();
                                fafc.Save();
                            }
                        }
                    }
                    System.Windows.Forms.MessageBox.Show("Proceso Finalizado");
                }
            }
        }
    }
}
