/*
 * Windows Forms screen that builds a list of price labels for one user and one tab, then prints
 * it. A product code typed into tCodArtIni can carry an "N*" prefix for the label count and a
 * "|text" suffix for Campo5. tCodArtIni_Validating resolves it and fills the price and text fields
 * from active offers, clearance or reduced-price data, asking the user at each step. It then calls
 * bAñadir_Click, which appends a row to etiquetasDS1 and saves it through EtiquetasCN. The import
 * menu items send document lines down the same path, or through Inserta_Linea_Etiqueta when lots
 * or serial numbers are imported. Printing expands each row into one row per physical label; an
 * idUsuario of -1 keeps the list temporary and deletes it when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinMaskedEdit;
using TiendaComun;
using TiendaNegocio;
using ZXing;
using ZXing.Common;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using galriVik.Informes2;
using TiendaDatos;
using galriVik.Properties;
using Label = System.Windows.Forms.Label;
using ControlFormulario;
using System.Xml.Serialization;
using System.Xml.XPath;
using galriVik.Configuracion;
using galriVik.Genericas;
using System.Management;

namespace galriVik.Informes
{
    using KeyData = TiendaComun.KeyData;
    /// <summary>
    /// Keeps the label list in etiquetasDS1, which is bound through ERP_ETIQUETAS_BS to
    /// dgEtiquetas. Methods that change rows usually call EtiquetasCN.ActualizarDatos and then
    /// dametotal, so the stored list and the total box follow the grid.
    /// </summary>
    public class frmEtiquetas : FormBase
    {
        /// <summary>
        /// User whose labels are loaded and stamped on new rows. The value -1 marks a temporary
        /// list: it is not loaded at start, line removal and quantity edits are not saved, and rows
        /// of user -1 for this tab are deleted when the form closes.
        /// </summary>
        private int idUsuario=0;
        /// <summary>
        /// Tab or window key. It is passed to the load and delete calls and written to
        /// etiqueta_ventana of every new row, so lists opened with different values stay apart.
        /// </summary>
        private int idTab = 0;
        /// <summary>
        /// When not empty, Imprime converts this value with Convert.ToInt32 and writes it into
        /// EtiquetaProveedor of each stored label record before printing.
        /// </summary>
        public string cod_proveedor = "";
        /// <summary>
        /// Five extra-field texts captured by guarda_Valores and restored by Carga_Valores; stays
        /// empty until the first add made with chkguardavalores checked.
        /// </summary>
        private List<string> guarda = new List<string>();


        public frmEtiquetas()
        {
            // Only this constructor sets _decimales from EmpresaData; the other two constructors
            // do not set it.
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
        }

        public frmEtiquetas(int idUser, int idT)
        {
            InitializeComponent();
            idUsuario = idUser;
            idTab = idT;
        }

        public frmEtiquetas(int idUser, int idT, EtiquetasDS _etiquetas)
        {
            InitializeComponent();
            idUsuario = idUser;
            idTab = idT;
            // Replaces the dataset created by the designer after InitializeComponent. The binding
            // source still points at the old dataset until frmEtiquetas_Load rebinds it.
            etiquetasDS1 = _etiquetas;
        }

        private void frmEtiquetas_Load(object sender, EventArgs e)
        {
            // When the stored value is true, setting Checked raises chMargenes_CheckedChanged,
            // which writes the same value back to the user settings file.
            chMargenes.Checked = UsuarioData.Margen;
            // Hides the direct label-printer button for every caller, whatever constructor was
            // used.
            toolStripButton1.Visible = false;
            // A real user gets the stored list for this tab. User -1 starts from whatever dataset
            // the constructor left, and bAñadir is disabled (the designer also creates it hidden).
            if (idUsuario != -1)
                EtiquetasCN.CargarEtiquetas(etiquetasDS1, idUsuario, idTab);
            else
            {
                bAñadir.Enabled = false;
            }

            // Rebinding here makes a dataset passed to the third constructor the one the grid
            // shows, instead of the instance the designer bound.
            ERP_ETIQUETAS_BS.DataSource = etiquetasDS1;
            dgEtiquetas.DataSource = ERP_ETIQUETAS_BS;
            // Shows the sum of the loaded quantities before the user starts typing.
            dametotal();
            tCodArtIni.Focus();
        }

        /// <summary>
        /// Resolves the typed entry and, when it succeeds, adds a label at once through
        /// bAñadir_Click. The "|" part is handled first, then the "*" part. For example,
        /// "5*ABC|Lot7" first sets tCampo5 to "Lot7" and leaves "5*ABC", then sets enetiqueta to 5
        /// and the code to "ABC". Import methods call this handler with e == null, so every use of
        /// e is guarded.
        /// </summary>
        private void tCodArtIni_Validating(object sender, CancelEventArgs e)
        {
            // Fixed at 1, so the "Al comprar N unidades" text below appears only when the offer's
            // sale quantity is above 1.
            int multiplica = 1;
            // enoferta means offer data has been written to the fields. encancela means the user
            // declined an offer or clearance prompt; that skips every later prompt for this
            // product and, for a declined offer, also skips filling in the list price.
            Boolean enoferta = false;
            Boolean encancela = false;
            // Label count taken from an "N*" prefix. It stays 0 when there is no prefix or the
            // prefix is not a number, and 0 becomes a quantity of 1 further down.
            int enetiqueta = 0;

            // Empty text passes validation without a message, so focus can leave the box without
            // adding anything.
            if (tCodArtIni.Text != "")
            {
                //Código alfanumérico
                if (tCodArtIni.Text.Contains("|"))
                {
                    // Split keeps only the first two pieces here; any text after a second "|" is
                    // dropped.
                    tCampo5.Text = tCodArtIni.Text.Split('|')[1];
                    tCodArtIni.Text = tCodArtIni.Text.Split('|')[0];
                }
                //multiplicacón
                if (tCodArtIni.Text.Contains("*"))
                {
                    // TryParse leaves enetiqueta at 0 for a non-numeric prefix such as "x*ABC",
                    // and that later gives a count of 1.
                    Int32.TryParse(tCodArtIni.Text.Split('*')[0], out enetiqueta);
                    tCodArtIni.Text = tCodArtIni.Text.Split('*')[1];
                }

                // ExisteCodigo gates the lookup. ProductoToString supplies a first description
                // that the loaded product row overwrites below.
                if (ProductoCN.ExisteCodigo(tCodArtIni.Text))
                {
                    tDescArtIni.Text = ProductoCN.ProductoToString(tCodArtIni.Text);

                    ProductosDS p = new ProductosDS();
                    // Products are looked up by product code first.
                    ProductoCN.CargarProductoCodigo(p, tCodArtIni.Text);

                    // Falls back to a barcode lookup, so a barcode entered in the box also
                    // resolves to its product.
                    if (p.ERP_PRODUCTO.Count == 0)
                        ProductoCN.CargarProductoCodigoBarras(p, tCodArtIni.Text);

                    if (p.ERP_PRODUCTO.Count > 0)
                    {
                        tDescArtIni.Text = p.ERP_PRODUCTO[0].producto_descripcion;
                        // Replaces the entry with the product code, which bAñadir_Click later uses
                        // to reload the product by code.
                        tCodArtIni.Text = p.ERP_PRODUCTO[0].producto_codigo;


                        //Compruebo si está en oferta
                        if (p.ERP_PRODUCTO[0].Isproducto_ofertaHastaNull() == false)
                        {
                            if (p.ERP_PRODUCTO[0].producto_ofertaHasta >= DateTime.Now)
                            {
                                if (p.ERP_PRODUCTO[0].Isproducto_ofertaDesdeNull() == false)
                                {
                                    if (p.ERP_PRODUCTO[0].producto_ofertaDesde <= DateTime.Now)
                                    {
                                        if (MessageBox.Show("El Producto está en oferta, ¿Deseas incluir la información de la oferta?", "", MessageBoxButtons.YesNo) ==
                                            DialogResult.Yes)
                                        {
                                            // Currency formatting uses the current culture, and
                                            // bAñadir_Click parses it back with
                                            // NumberStyles.Currency under the same culture.
                                            tPVP.Text = p.ERP_PRODUCTO[0].producto_precioOfertaConIva.ToString("C2");
                                            tCampo1.Text = "Antes: " + p.ERP_PRODUCTO[0].producto_precioVenta1.ToString("C2");
                                            tCampo2.Text = "OFERTA!!";
                                            enoferta = true;
                                        }
                                        else
                                        {
                                            // Declining skips the ErpOfertas lookup, the
                                            // list-price fill and the clearance and rebate
                                            // prompts. tPVP then stays empty (unless the user
                                            // typed a price), so bAñadir_Click uses
                                            // producto_precioVenta1.
                                            encancela = true;
                                            enoferta = false;
                                        }
                                    }
                                }
                            }
                        }

                        // Second source of offers, checked only when the product's own offer was
                        // neither applied nor declined.
                        if (!enoferta && !encancela)
                        {
                            //Miro si tiene ofertas para imprimir 
                            ErpOfertasCollection lOFCol = new ErpOfertasCollection();
                            lOFCol.QueryReset();
                            // Selects ErpOfertas rows for this product code whose start and end
                            // dates bracket the current time.
                            lOFCol.Query.Where(lOFCol.Query.OfertaCodVenta.Equal(p.ERP_PRODUCTO[0].producto_codigo) &
                                                                          lOFCol.Query.OfertaFinicio.LessThanOrEqual(System.DateTime.Now)
                                                                          & lOFCol.Query.OfertaFfin.GreaterThanOrEqual(System.DateTime.Now));
                            // Ordered by start date, oldest first, and only lOFCol[0] is read
                            // below, so when offers overlap the earliest-starting one wins.
                            lOFCol.Query.OrderBy(lOFCol.Query.OfertaFinicio.Ascending);
                            if (lOFCol.Query.Load())
                            {
                                if (MessageBox.Show("El Producto está en oferta, ¿Deseas incluir la información de la oferta?", "", MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                                {
                                    decimal pvp = 0;
                                    // A true OfertaTipooferta is handled as a price or percentage
                                    // promotion; false is handled as a gift of another product.
                                    if (lOFCol[0].OfertaTipooferta.Value) //oferta promocional
                                    {
                                        // OfertaTipodctoprecio chooses between a fixed offer price
                                        // and a percentage taken off the first sale price.
                                        if (Convert.ToBoolean(lOFCol[0].OfertaTipodctoprecio))//precio
                                        {

                                            pvp = Convert.ToDecimal(lOFCol[0].OfertaPVP);
                                            tPVP.Text = pvp.ToString("C2");
                                            tCampo1.Text = "Antes: " + p.ERP_PRODUCTO[0].producto_precioVenta1.ToString("C2");
                                        }
                                        else //descuento
                                        {
                                            // Percentage discount from the first sale price: 20.00
                                            // with OfertaPorcDcto 15 gives 20.00 - 20.00*15/100 =
                                            // 17.00.
                                            pvp = p.ERP_PRODUCTO[0].producto_precioVenta1 - ((p.ERP_PRODUCTO[0].producto_precioVenta1 * Convert.ToDecimal(lOFCol[0].OfertaPorcDcto)) / 100);
                                            tPVP.Text = pvp.ToString("C2");
                                            tCampo1.Text = "Antes: " + p.ERP_PRODUCTO[0].producto_precioVenta1.ToString("C2");
                                            // The raw percentage value goes into Campo3 without
                                            // formatting.
                                            tCampo3.Text = lOFCol[0].OfertaPorcDcto + " % Dto.";
                                        }
                                    }
                                    else// oferta regalo
                                    {
                                        ErpProducto p2 = ProductoCN.Devuelve_Articulo_por_Codigo(lOFCol[0].OfertaCodRegalo);
                                        // The gift text is the quantity rounded to two decimals
                                        // followed by the gift product's description. tPVP is not
                                        // set on this path, so bAñadir_Click falls back to
                                        // producto_precioVenta1.
                                        tCampo3.Text = Math.Round((decimal) lOFCol[0].OfertaCantRegalo,2)  + "  " + p2.ProductoDescripcion + " de regalo";
                                    }
                                    tCampo2.Text = "OFERTA!!";
                                    // Adds the buy-N text only when the offer needs more than one
                                    // unit. Convert.ToInt16 rounds the quantity, so 3 gives "Al
                                    // comprar 3 unidades".
                                    if (lOFCol[0].OfertaCantVenta > multiplica)
                                        tCampo4.Text = "Al comprar " +
                                                       Convert.ToInt16(lOFCol[0].OfertaCantVenta).ToString("D") +
                                                       " unidades";
                                    // Marking the offer as applied skips the list-price, clearance
                                    // and rebate block below.
                                    enoferta = true;
                                }
                                else
                                {
                                    enoferta = false;
                                    encancela = true;
                                }
                            }
                        }

                        // Reached only when no offer was applied or declined. It shows the first
                        // sale price, then checks clearance and then a reduced price.
                        if (!enoferta && !encancela)
                        {
                            // With no first sale price, tPVP becomes "0", and bAñadir_Click parses
                            // that as a price of zero.
                            if (p.ERP_PRODUCTO[0].Isproducto_precioVenta1Null() == false)
                            {
                                tPVP.Text = p.ERP_PRODUCTO[0].producto_precioVenta1.ToString("C2");

                                //Miro si está en liquidación
                                if (!p.ERP_PRODUCTO[0].Isproducto_en_liquidacionNull())
                                {
                                    // Clearance is offered only when the flag is set and true;
                                    // declining it sets encancela and skips the rebate prompt.
                                    if (p.ERP_PRODUCTO[0].producto_en_liquidacion)
                                    {
                                        if (MessageBox.Show("El Producto está en liquidación, ¿Deseas incluir la información de la liquidación?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            if (!p.ERP_PRODUCTO[0].Isproducto_pvprNull())
                                                tCampo1.Text = "Antes: " + p.ERP_PRODUCTO[0].producto_pvpr + "€";
                                            tCampo2.Text = "LIQUIDACIÓN";
                                        }
                                        else encancela = true;
                                    }
                                }

                                // The rebate prompt needs Campo1 to be blank. Text restored by
                                // Carga_Valores or typed by the user therefore suppresses it. It
                                // also needs pvpr above producto_precioVenta1, for example 30
                                // against 25.
                                if (tCampo1.Text.Trim() == "" && !encancela)
                                {
                                    if (!p.ERP_PRODUCTO[0].Isproducto_pvprNull())
                                    {
                                        if (p.ERP_PRODUCTO[0].producto_pvpr > p.ERP_PRODUCTO[0].producto_precioVenta1)
                                        {
                                            if (MessageBox.Show("El Producto está Rebajado, ¿Deseas incluir la información de la Rebaja?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                tCampo1.Text = "PVPr: " + p.ERP_PRODUCTO[0].producto_pvpr + " €";
                                                tCampo2.Text = "REBAJADO!!";
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A product with no first sale price gets a zero price shown.
                                tPVP.Text = "0";
                            }
                        }
                        // The count goes into the hidden quantity box that bAñadir_Click parses.
                        if (enetiqueta != 0)
                            tCantidad.Text = enetiqueta.ToString();
                        else
                            tCantidad.Text = "1";



                        // The add happens inside validation, so no separate Add press is needed;
                        // bAñadir_Click then clears the code box for the next entry.
                        bAñadir_Click(null, null);
                    }
                    else
                    {
                        // Setting Tecla makes the form's next KeyUp mark the event handled and
                        // flush pending SendKeys input.
                        Tecla = true;
                        mbox.msgbox("El código de artículo no existe", false);
                        // Only interactive validation is cancelled, which keeps focus in the code
                        // box; import calls pass e as null and just continue with the next line.
                        if (e != null)
                            e.Cancel = true;
                        tCodArtIni.Focus();
                    }
                }
                else
                {
                    // Same handling when ExisteCodigo rejects the code. The branch above covers a
                    // code that passed ExisteCodigo but loaded no row by code or by barcode.
                    Tecla = true;
                    mbox.msgbox("El código de artículo no existe", false);
                    if (e != null)
                        e.Cancel = true;
                    tCodArtIni.Focus();
                }
            }
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            bImprimir.Checked = true;
            Application.DoEvents();
            Imprime();
        }

        /// <summary>
        /// Imprime la etiqueta
        /// </summary>
        private void Imprime()
        {
            // An empty table only resets the cursor and button state that the caller set. The
            // count also includes rows still marked Deleted.
            if (etiquetasDS1.ERP_ETIQUETAS.Count == 0)
            {
                MessageBox.Show("No existen registros");
                Cursor = Cursors.Default;
                bImprimir.Checked = false;
            }
            else
            {
                // A new dataset receives one row per physical label, so the report needs no
                // quantity logic. Rows with quantities 3 and 2 produce 5 report rows; a quantity
                // of 0 or less produces none.
                EtiquetasDS etiquetasDS = new EtiquetasDS();
                // Saving runs first, so the rows exist in storage when LoadByPrimaryKey reads them
                // by etiquetas_id below.
                EtiquetasCN.ActualizarDatos(etiquetasDS1);

                foreach (EtiquetasDS.ERP_ETIQUETASRow Etiqueta in etiquetasDS1.ERP_ETIQUETAS)
                {
                    int contador = 0;
                    // Reading fields of a row marked Deleted throws, so such rows are skipped.
                    if (Etiqueta.RowState != DataRowState.Deleted)
                    {
                        if (cod_proveedor != "")
                        {
                            ErpEtiquetas lEti = new ErpEtiquetas();
                            lEti.LoadByPrimaryKey(Etiqueta.etiquetas_id);
                            lEti.EtiquetaProveedor = Convert.ToInt32(cod_proveedor);
                            // Each label record is reloaded, stamped and saved on its own, which
                            // means one round trip per row.
                            lEti.Save();
                        }


                        contador = 0;
                        // Copies every field except quantity, which is fixed at 1 in each copy.
                        while (contador < Etiqueta.etiquetas_cantidad)
                        {
                            EtiquetasDS.ERP_ETIQUETASRow Etiqueta2 = etiquetasDS.ERP_ETIQUETAS.NewERP_ETIQUETASRow();
                            Etiqueta2.etiquetas_codbarra = Etiqueta.etiquetas_codbarra;
                            Etiqueta2.etiquetas_codproducto = Etiqueta.etiquetas_codproducto;
                            Etiqueta2.etiquetas_descripcion = Etiqueta.etiquetas_descripcion;
                            Etiqueta2.etiquetas_precio = Etiqueta.etiquetas_precio;
                            Etiqueta2.etiquetas_usuario = Etiqueta.etiquetas_usuario;

                            Etiqueta2.etiquetas_cantidad = 1;
                            Etiqueta2.etiquetas_campo1 = Etiqueta.etiquetas_campo1;
                            Etiqueta2.etiquetas_campo2 = Etiqueta.etiquetas_campo2;
                            Etiqueta2.etiquetas_campo3 = Etiqueta.etiquetas_campo3;
                            Etiqueta2.etiquetas_campo4 = Etiqueta.etiquetas_campo4;
                            Etiqueta2.etiquetas_campo5 = Etiqueta.etiquetas_campo5;
                            
                            // In the print copy, etiqueta_ventana carries the source row's id, not
                            // the tab key that the stored rows hold.
                            Etiqueta2.etiqueta_ventana = Etiqueta.etiquetas_id;
                            etiquetasDS.ERP_ETIQUETAS.AddERP_ETIQUETASRow(Etiqueta2);
                            contador++;
                        }
                    }
                }

                galriVik.Informes2.Etiquetas.etiquetasBase etib = new galriVik.Informes2.Etiquetas.etiquetasBase();
                // The report binds to the expanded dataset, not to the list shown in the grid.
                etib.DataSource = etiquetasDS;

                galriVik.Informes2.ImprimirInforme fImprimirInforme = new galriVik.Informes2.ImprimirInforme(etib, "Etiquetas");
                // The print window is modal. The cursor and button are reset only after it closes
                // and is disposed.
                fImprimirInforme.ShowDialog();
                fImprimirInforme.Dispose();
                Cursor = Cursors.Default;
                bImprimir.Checked = false;
                Application.DoEvents();
            }
        }

        private void frmEtiquetas_KeyUp(object sender, KeyEventArgs e)
        {
            // Tecla is used up on the next key release. The checks below still run for that same
            // key.
            if (Tecla)
            {
                e.Handled = true;
                Tecla = false;
                SendKeys.Flush();
            }

            // Each test below is a separate if, so one key release can match several. The save key
            // with Ctrl held is left alone.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAñadir_Click(sender, e);
            }

            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Return is passed to the inherited mcontrol(1). If that moves focus away from
                // tCodArtIni, its Validating handler adds the label.
                mcontrol(1);
            }

            //Salir
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;  
                // Escape goes through the same path as the exit button, including the prompt to
                // delete the list.
                bSalir_Click(sender, e);
            }

            // The search shortcut works only while bBuscar is enabled.
            if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == KeyData.timprime)
            {
                e.Handled = true;
                // The print key uses the same handler as the F8 Imprimir button.
                bImprimir_Click_1(sender, e);
            }
            if (e.KeyCode == KeyData.telimina)
            {
                e.Handled = true;
                bBorrar_Click(sender, e);
            }
            if (e.KeyCode == KeyData.ttarifa)
            {
                e.Handled = true;
                bMargenes_Click(sender, e);
            }
            if (e.Control && e.KeyCode == Keys.M)
            {
                e.Handled = true;
                // Ctrl+M shows or hides button1, whose handler rewrites barcodes for every
                // product.
                button1.Visible = !button1.Visible;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // The delete question appears only when the grid has rows; the form closes whatever
            // the answer is.
            if (dgEtiquetas.Rows.Count > 0)
                if (MessageBox.Show("¿Desea borrar las etiquetas?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    bBorrar_Click(sender, e);
            Close();
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Search acts only when the code box has focus; on any other control the key does
            // nothing.
            switch (ActiveControl.Name)
            {
                case "tCodArtIni":
                    {
                        // An empty result from the selector clears the code box and leaves the
                        // description as it was.
                        tCodArtIni.Text = Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.ModoBusquedaProductoNV, "",false,false);
                        if (tCodArtIni.Text != "")
                            tDescArtIni.Text = ProductoCN.ProductoToString(tCodArtIni.Text);
                    } break;
            }
        }

        private void tCantidad_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Turns a 12-digit string into a symbol string that ends with the computed EAN-13 check
        /// digit; any other input, including 13 digits, returns an empty string. The output is the
        /// first digit unchanged, then the next six digits as letters counted from 'A' and moved up
        /// by 10 where p[first digit, position] is 1, then '*', then the last five digits and the
        /// check digit as letters from 'a', then '+'.
        /// </summary>
        public string EAN13(string value)
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d{12}$"))
            {
                // The row index is the first digit and the column is the position among digits 2
                // to 7. Only the 0 or 1 value is used, to choose the letter range.
                int[,] p = new int[10, 6] { { 0, 0, 0, 0, 0, 0 },
                { 0, 0, 1, 0, 1, 1 }, { 0, 0, 1, 1, 0, 1 }, { 0, 0, 1, 1, 1, 0 }, { 0, 1, 0, 0, 1, 1 },
                { 0, 1, 1, 0, 0, 1 }, { 0, 1, 1, 1, 0, 0 }, { 0, 1, 0, 1, 0, 1 }, { 0, 1, 0, 1, 1, 0 },
                { 0, 1, 1, 0, 1, 0 } };
                string sum = value.Substring(0, 1);
                int c = Convert.ToInt32(sum);
                int s = c;
                int x = 0;
                for (int i = 1; i <= 6; i++)
                {
                    x = Convert.ToInt32(value.Substring(i, 1));
                    // Starting with the first digit at weight 1, weights alternate 3 and 1 from
                    // the second digit on.
                    s += x * ((i % 2 == 0) ? (1) : (3));
                    sum += ((char)(65 + x + p[c, i - 1] * 10)).ToString();
                }
                sum += "*";
                for (int i = 7; i < 12; i++)
                {
                    x = Convert.ToInt32(value.Substring(i, 1)); s += x * ((i % 2 == 0) ? (1) : (3));
                    sum += ((char)(97 + x)).ToString();
                }
                // Check digit: for 123456789012 the weighted sum is 92, so x = (10 - 2) % 10 = 8
                // and the string ends in 'i' then '+'. The outer % 10 turns a sum ending in 0 into
                // 0 instead of 10.
                x = (10 - s % 10) % 10;
                sum += ((char)(97 + x)).ToString();
                sum += "+";

                return sum;
            }
            else
                return "";
        }

        /// <summary>
        /// Sums etiquetas_cantidad over rows not marked Deleted and writes the total to tTotal;
        /// rows of 3 and 2 plus a deleted row of 4 show 5.
        /// </summary>
        private void dametotal()
        {
            int i = 0;
            int total = 0;
            foreach (EtiquetasDS.ERP_ETIQUETASRow drVenta in etiquetasDS1.ERP_ETIQUETAS)
            {
                if (drVenta.RowState != DataRowState.Deleted)
                    total += drVenta.etiquetas_cantidad;
            }
            tTotal.Text = total.ToString();
        }

        private void dgEtiquetas_KeyUp(object sender, KeyEventArgs e)
        {
            // On Delete the grid removes the selected row itself. This handler saves that removal
            // for every user, including -1, then recounts and returns focus to the code box.
            if (e.KeyCode == Keys.Delete)
            {
                EtiquetasCN.ActualizarDatos(etiquetasDS1);
                dametotal();
                tCodArtIni.Focus();
            }
        }

        private void tCampo1_KeyUp(object sender, KeyEventArgs e)
        {
            if(tCampo1.Text == "")
                tCantidad.Focus();
        }

        /// <summary>
        /// For the temporary user, stored rows of user -1 for this tab are deleted on every close.
        /// Any exception is swallowed, so closing is never blocked.
        /// </summary>
        private void frmEtiquetas_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (idUsuario == -1)
                {
                    EtiquetasCN.BorrarTodas(-1,idTab);
                }
            }
            catch
            {

            }
        }

        private void tCantidad_Enter(object sender, EventArgs e)
        {
            if (tCantidad.Text == "")
            {
                tCantidad.Text = "1";
            }
        }

        private void tPVP_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A real user's stored rows are deleted and the list is reloaded. The temporary list is
        /// only cleared in memory. On any failure the form reports it and closes itself.
        /// </summary>
        private void bBorrar_Click(object sender, EventArgs e)
        {
            try
            {

                if (idUsuario != -1)
                {
                    // Deletes by the session user, mainSGI.UsuarioActual, while the reload below
                    // uses idUsuario; when the two match, the grid ends up empty.
                    EtiquetasCN.BorrarTodas(mainSGI.UsuarioActual, idTab);
                    etiquetasDS1.Clear();
                    EtiquetasCN.CargarEtiquetas(etiquetasDS1, idUsuario, idTab);
                }
                else
                {
                    etiquetasDS1.Clear();
                    // With no reload for user -1, the binding is reset so the grid reflects the
                    // cleared table.
                    ERP_ETIQUETAS_BS.ResetBindings(false);
                }
                // The total is set to zero directly rather than recounted.
                tTotal.Text = "0";
            }
            catch
            {
                mbox.msgbox("Error al borrar las etiquetas. La ventana se cerrará", false);
                Close();
            }
        }

        private void bMargenes_Click(object sender, EventArgs e)
        {
            // Opens the margin settings dialog modally and disposes it; nothing here reads its
            // result.
            Configuracion.frmMargen fMargen = new Configuracion.frmMargen();
            fMargen.ShowDialog();
            fMargen.Dispose();
        }

        private void chMargenes_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the flag to the user's settings under the application folder, keyed by
            // idUsuario, which is -1 for a temporary list.
            UsuarioData.Margen = chMargenes.Checked;
            UsuarioData.GuardaUsuario(Application.StartupPath, idUsuario);
        }

        /// <summary>
        /// For every product whose barcode starts with "20", rebuilds the barcode through
        /// Ean13.DameEan13 from the product code left-padded with zeros to 11 characters; code 123
        /// gives 00000000123. Longer codes are passed unpadded. All products are loaded and saved
        /// in one ActualizarDatos call.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ProductosDS p = new ProductosDS();
            TiendaNegocio.ProductoCN.ObtenerTodoslosProductos(p);
            TiendaComun.Ean13 eguiller = new TiendaComun.Ean13();

            foreach (DataRow drVenta in p.ERP_PRODUCTO.Rows)
            {
                if (((ProductosDS.ERP_PRODUCTORow)drVenta).Isproducto_codigoBarrasNull() == false)
                {
                    // Null and empty barcodes are skipped; only non-empty values are tested for
                    // the prefix.
                    if (((ProductosDS.ERP_PRODUCTORow)drVenta).producto_codigoBarras != "")
                    {
                        if (((ProductosDS.ERP_PRODUCTORow)drVenta).producto_codigoBarras.StartsWith("20"))
                            ((ProductosDS.ERP_PRODUCTORow)drVenta).producto_codigoBarras = eguiller.DameEan13("", ((ProductosDS.ERP_PRODUCTORow)drVenta).producto_codigo.PadLeft(11, char.Parse("0")));

                    }

                }
            }

            ProductoCN.ActualizarDatos(p);
            mbox.msgbox("OK", false);
        }

        private void bImprimir_Click_1(object sender, EventArgs e)
        {
            // The wait cursor and checked state are set first, and DoEvents repaints them before
            // the possibly long Imprime call; Imprime resets both.
            Cursor = Cursors.WaitCursor;
            bImprimir.Checked = true;
            Application.DoEvents();
            Imprime();
        }

        private void tCantidad_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds one label row from the entry fields and from the product loaded by
        /// tCodArtIni.Text, saves it, and clears the fields for the next entry. The code must
        /// resolve through CargarProductoCodigo; tCodArtIni_Validating has already turned a barcode
        /// into the product code.
        /// </summary>
        private void bAñadir_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty code shows a message and returns before any row is created.
                if (tCodArtIni.Text == "")
                {
                    Tecla = true;
                    mbox.msgbox("Indique un código de artículo válido", false);
                    tCodArtIni.Focus();
                    return;
                }
                // int.Parse reads the hidden quantity box; a failure jumps to the catch below
                // before any row is added.
                int cantidad = int.Parse(tCantidad.Text);
                EtiquetasDS.ERP_ETIQUETASRow Etiqueta = etiquetasDS1.ERP_ETIQUETAS.NewERP_ETIQUETASRow();
                ProductosDS lproducadd = new ProductosDS();
                ProductoCN.CargarProductoCodigo(lproducadd, tCodArtIni.Text);

                // A null barcode is stored as empty text.
                if (!lproducadd.ERP_PRODUCTO[0].Isproducto_codigoBarrasNull())
                    Etiqueta.etiquetas_codbarra = lproducadd.ERP_PRODUCTO[0].producto_codigoBarras;
                else
                    Etiqueta.etiquetas_codbarra = "";
                Etiqueta.etiquetas_codproducto = tCodArtIni.Text;
                // The description is upper-cased and cut to 50 characters.
                if (tDescArtIni.Text.Length > 50)
                    Etiqueta.etiquetas_descripcion = tDescArtIni.Text.ToUpper().Substring(0, 50);
                else
                    Etiqueta.etiquetas_descripcion = tDescArtIni.Text.ToUpper();

                // A price typed in or filled in by validation wins; an empty tPVP falls back to
                // producto_precioVenta1.
                if (tPVP.Text != "")
                    Etiqueta.etiquetas_precio = decimal.Parse(tPVP.Text, System.Globalization.NumberStyles.Currency);
                else
                    Etiqueta.etiquetas_precio = lproducadd.ERP_PRODUCTO[0].producto_precioVenta1;
                
                if(chkguardavalores.Checked)
                {
                    // The combo texts are saved before sustituye_combos runs, so a choice such as
                    // "Ref. Web" is kept instead of one product's value, and the next product gets
                    // its own substitution after Carga_Valores.
                    guarda_Valores();
                }

                // Replaces any Campo combo whose text matches a list item with the product's
                // matching field before the texts are copied into the row.
                sustituye_combos(lproducadd.ERP_PRODUCTO[0].producto_id);

                Etiqueta.etiquetas_usuario = idUsuario;
                Etiqueta.etiquetas_cantidad = cantidad;
                Etiqueta.etiquetas_campo1 = tCampo1.Text;
                Etiqueta.etiquetas_campo2 = tCampo2.Text;
                Etiqueta.etiquetas_campo3 = tCampo3.Text;
                Etiqueta.etiquetas_campo4 = tCampo4.Text;
                Etiqueta.etiquetas_campo5 = tCampo5.Text;

                // The tab key, not a row id, is stored in etiqueta_ventana for rows in the list.
                Etiqueta.etiqueta_ventana = idTab;

                etiquetasDS1.ERP_ETIQUETAS.AddERP_ETIQUETASRow(Etiqueta);

                // Saved at once for every user, including -1, so the stored list follows each add.
                EtiquetasCN.ActualizarDatos(etiquetasDS1);
                dametotal();

                // The fields are cleared only after a successful save.
                tCodArtIni.Text = "";
                tDescArtIni.Text = "";
                tPVP.Text = "";

                tCampo1.Text = "";
                tCampo2.Text = "";
                tCampo3.Text = "";
                tCampo4.Text = "";
                tCampo5.Text = "";

                // The quantity is reset to 1, the count used when no "N*" prefix is given.
                tCantidad.Text = "1";
                if (chkguardavalores.Checked)
                {
                    // Restores the saved combo texts after the reset, so repeated adds keep the
                    // same extra-field choices.
                    Carga_Valores();
                }

                tCodArtIni.Focus();
            }
            catch (Exception er)
            {
                // Any exception from the try block, not only a failed quantity parse, ends here
                // with the quantity message and a quantity reset to 1.
                Tecla = true;
                mbox.msgbox("La cantidad indicada no es un valor numerico", false);
                tCantidad.Text = "1";
                tCantidad.SelectAll();
            }
        }


        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Yes prints every row through the saved etiqueta.repx layout to the printer named in
            // the call, with etiquetas_cantidad copies per row. No shows only the first row with
            // one copy, because the loop breaks after it.
            if (MessageBox.Show("¿Imprimir etiquetas?","",MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (EtiquetasDS.ERP_ETIQUETASRow drVenta in etiquetasDS1.ERP_ETIQUETAS)
                {
                    galriVik.Informes2.OrdenFabricacion.XtraReport1 gr = new galriVik.Informes2.OrdenFabricacion.XtraReport1();
                    gr.lote.Value = drVenta.etiquetas_codbarra;
                    gr.cliente.Value = drVenta.etiquetas_campo1;
                    gr.producto.Value = drVenta.etiquetas_descripcion;
                    // The date and quantity parameters get fixed values, and RequestParameters is
                    // off, so the report does not prompt for them.
                    gr.fecha.Value = DateTime.MinValue;
                    gr.cantidad.Value = "0";
                    gr.RequestParameters = false;
                    ImprimirInforme fImprimirInforme = new ImprimirInforme(gr, "OrdenFabricacion", "etiqueta.repx","ZDesigner S4M-203dpi EPL", drVenta.etiquetas_cantidad, false);
                    fImprimirInforme.ShowDialog(this);
                    fImprimirInforme.Dispose();
                }
            }
            else
            {
                foreach (EtiquetasDS.ERP_ETIQUETASRow drVenta in etiquetasDS1.ERP_ETIQUETAS)
                {
                    galriVik.Informes2.OrdenFabricacion.XtraReport1 gr = new galriVik.Informes2.OrdenFabricacion.XtraReport1();
                    gr.lote.Value = drVenta.etiquetas_codbarra;
                    gr.cliente.Value = drVenta.etiquetas_campo1;
                    gr.producto.Value = drVenta.etiquetas_descripcion;
                    gr.fecha.Value = DateTime.MinValue;
                    gr.cantidad.Value = "0";
                    gr.RequestParameters = false;
                    ImprimirInforme fImprimirInforme = new ImprimirInforme(gr, "OrdenFabricacion", "ZDesigner S4M-203dpi EPL", "1" );
                    fImprimirInforme.ShowDialog(this);
                    fImprimirInforme.Dispose();
                    // Leaves the loop after the first row, so the No branch never goes past one
                    // label.
                    break;
                }
            }


        }

        /// <summary>
        /// Prompts for series, number and year. A number that does not parse aborts; the series
        /// defaults to a single space and the year to the current one.
        /// </summary>
        private void cargarDatosDesdeAlbaránDeCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string serie = "";
            int numero;
            string Ejercicio = "";

            serie = Inputbox.showInputBox("Cargar desde albarán de compra", "Serie del albarán", " ");

            if (!int.TryParse(Inputbox.showInputBox("Cargar desde albarán de compra", "Número del albarán", ""), out numero))
                return;
            Ejercicio = Inputbox.showInputBox("Cargar desde albarán de compra", "Ejercicio(Año) del albarán", DateTime.Now.Year.ToString());

            ErpAlbaranProveedorCollection coAlb = new ErpAlbaranProveedorCollection();
            // Only coAlb[0] is used if several delivery notes match.
            coAlb.Query.Where(coAlb.Query.AlbProveedorSerie.Equal(serie),coAlb.Query.AlbProveedorNum.Equal(numero),
                coAlb.Query.AlbProveedorEjercicio.Equal(Ejercicio));
            if (coAlb.Query.Load())
            {
                // Each line becomes labels either by its lots and serials (when chklotes is
                // checked) or as "quantity*code" fed through tCodArtIni_Validating, which adds the
                // row and may ask the offer questions again for each line.
                foreach (ErpAlbProvLineas a in coAlb[0].ErpAlbProvLineasCollectionByAPLineaAlbProveedorFk)
                {
                   
                    if (chklotes.Checked == true)
                        Trata_Linea_Alb_Prov_lotes_Series(a);
                    else
                    {
                        // The cast truncates: a quantity of 2.7 gives "2*code". A null quantity
                        // gives "0*code", which validation turns into one label.
                        tCodArtIni.Text = ((int) a.APLineaCantidad.GetValueOrDefault()).ToString() + "*" +
                                          a.APLineaCodArticulo;
                        tCodArtIni_Validating(null, null);
                    }
                }

            }
        }

        private void cargarDatosDesdeTraspasoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string numero = "";
            string Ejercicio = "";

            numero = Inputbox.showInputBox("Cargar desde traspaso", "Traspaso número:", "");
            Ejercicio = Inputbox.showInputBox("Cargar desde traspaso", "Ejercicio(Año) del traspaso", DateTime.Now.Year.ToString());
            // Selects stock movements whose origin is "TRASPASO" followed by the trimmed number,
            // so "15" gives "TRASPASO15", in the given year.
            ErpMovimientoCollection coTra = new ErpMovimientoCollection();
            coTra.Query.Where(coTra.Query.MovimientoOrigen.Equal("TRASPASO" + numero.Trim()),
                coTra.Query.MovimientoEjercicio.Equal(Ejercicio));
            if (coTra.Query.Load())
            {
                foreach (ErpMovimiento a in coTra)
                {

                    // Only movements with positive units become labels, each as "units*code"; zero
                    // or negative lines of the same transfer are skipped.
                    if (a.MovimientoUnidadStock.GetValueOrDefault() > 0)
                    {
                        tCodArtIni.Text = ((int)a.MovimientoUnidadStock.GetValueOrDefault()).ToString() + "*" + a.MovimientoCodigoProducto;
                        tCodArtIni_Validating(null, null);
                    }
                }
            }
        }

        private void cargarDatosDesdeAlbaránDeVentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string serie = "";
            int numero;
            string Ejercicio = "";

            serie = Inputbox.showInputBox("Cargar desde albarán de venta", "Serie del albarán", " ");

            if (!int.TryParse(Inputbox.showInputBox("Cargar desde albarán de venta", "Número del albarán", ""), out numero))
                return;
            Ejercicio = Inputbox.showInputBox("Cargar desde albarán de venta", "Ejercicio(Año) del albarán", DateTime.Now.Year.ToString());
            // Yes gives one label per product line (the plain code); No gives one label per unit
            // ("quantity*code"). The choice has no effect on lines expanded by lot or serial.
            bool Unauna = false;
            if (MessageBox.Show("Si quiere imprimir una sola etiqueta para cada producto pulsa SI," +
                    " para imprimir tantas etiquetas como unidades de producto pulsa NO", "Cargar desde albarán de venta",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                Unauna = true;



            ErpAlbaranClienteCollection coAlb = new ErpAlbaranClienteCollection();
            coAlb.Query.Where(coAlb.Query.AlbaranClienteSerie.Equal(serie), coAlb.Query.AlbaranClienteNum.Equal(numero),
                coAlb.Query.AlbaranClienteEjercicio.Equal(Ejercicio));
            if (coAlb.Query.Load())
            {
                // Only coAlb[0] is used if several delivery notes match.
                foreach (ErpAlbaranClienteLineas a in coAlb[0].ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                {
                    
                    if (chklotes.Checked == true)
                        Trata_Linea_Alb_Cli_lotes_Series(a);
                    else
                    { 
                        if (Unauna)
                            tCodArtIni.Text = a.AlbCliLineaCodArticulo;
                        else
                            tCodArtIni.Text = ((int)a.AlbCliLineaCantidad.GetValueOrDefault()).ToString() + "*" +
                                          a.AlbCliLineaCodArticulo;
                        tCodArtIni_Validating(null, null);
                    }
                }

            }
        }

        /// <summary>
        /// Uses the date and label count from frmIntroduccionDatos to list every offer active on
        /// that date, oldest start first, and sends each offer's sale code through
        /// tCodArtIni_Validating. That handler checks offers against the current time, not against
        /// the chosen date.
        /// </summary>
        private void cargarDatosDesdeOfertasToolStripMenuItem_Click(object sender, EventArgs e)
        {


            frmIntroduccionDatos fidatos = new frmIntroduccionDatos(0);
            if (fidatos.ShowDialog() == DialogResult.OK)
            {
               

                ErpOfertasCollection lcoof = new ErpOfertasCollection();
                lcoof.QueryReset();
                lcoof.Query.Where(lcoof.Query.OfertaFinicio.LessThanOrEqual(fidatos.fecha)
                                                    & lcoof.Query.OfertaFfin.GreaterThanOrEqual(fidatos.fecha));
                lcoof.Query.OrderBy(lcoof.Query.OfertaFinicio.Ascending);
                if (lcoof.Query.Load())
                {
                    foreach (ErpOfertas ofe in lcoof)
                    {
                        // A count of 1 sends the plain code; any other count is added as a prefix,
                        // so 3 gives "3*code".
                        if (fidatos.n_etiq == 1)
                            tCodArtIni.Text = ofe.OfertaCodVenta.ToString();
                        else
                            tCodArtIni.Text = fidatos.n_etiq + "*" + ofe.OfertaCodVenta.ToString();
                        tCodArtIni_Validating(null, null);
                    }
                }
            }
            else
            {
                // The dialog is disposed on both paths after this branch.
                MessageBox.Show("Creación de etiquetas cancelada");
            }
            fidatos.Dispose();
        }

        /// <summary>
        /// Same prompts and one-per-line choice as the sales import; lines are never expanded by
        /// lot or serial here, whatever chklotes says.
        /// </summary>
        private void cargarDatosDesdePedidoAProveedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string serie = "";
            int numero;
            string Ejercicio = "";

            serie = Inputbox.showInputBox("Cargar desde pedido a proveedor", "Serie del pedido", " ");
            if (!int.TryParse(Inputbox.showInputBox("Cargar desde pedido a proveedor", "Número del pedido", ""), out numero)) 
                return;
            Ejercicio = Inputbox.showInputBox("Cargar desde pedido a proveedor", "Ejercicio(Año) del pedido", DateTime.Now.Year.ToString());
            bool Unauna = false;

            if (MessageBox.Show("Si quiere imprimir una sola etiqueta para cada producto pulsa SI," +
                    " para imprimir tantas etiquetas como unidades de producto pulsa NO", "Cargar desde pedido a proveedor",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                Unauna = true;

            ErpPedidoProveedorCollection co = new ErpPedidoProveedorCollection();
            co.Query.Where(co.Query.PedProveedorSerie.Equal(serie) & co.Query.PedProveedorNum.Equal(numero) &
                co.Query.PedProveedorEjercicio.Equal(Ejercicio));
            if (co.Query.Load())
            {
                foreach (ErpPedProvLineas li in co[0].ErpPedProvLineasCollectionByPPLineaPEDProveedorFk)
                {
                    if (Unauna)
                        tCodArtIni.Text = li.PPLineaCodArticulo;
                    else
                        tCodArtIni.Text = ((int)li.PPLineaCantidad.GetValueOrDefault()).ToString() + "*" + li.PPLineaCodArticulo;
                    // When DestArt.cfg exists, the line's destination is appended after "|", and
                    // tCodArtIni_Validating moves it into tCampo5. With 5 units and destination
                    // "X" the entry is "5*code|X".
                    if (KeyData.Existe_cfg("DestArt.cfg"))
                        tCodArtIni.Text += "|" + li.PPLineaDestinoArt;

                    tCodArtIni_Validating(null, null);
                }

            }
        }

        /// <summary>
        /// Passes the list to the thermal-printer form as ";"-joined codes plus parallel lists of
        /// codes and quantities. In lot mode it also passes Campo5 values as lots and Campo4 values
        /// as the caduca list, all kept aligned by index.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            string codigos = "";
            List<string> codigoart = new List<string>();
            List<int> cantidad = new List<int>();
            List<string> Lote = new List<string>();
            List<string> caduca = new List<string>();

            // Any live row with a non-null Campo5 turns lot mode on. The checkbox stays checked
            // afterwards, which also changes how later imports expand lines.
            for (int i = 0; i < etiquetasDS1.ERP_ETIQUETAS.Count; i++)
            {
                if (etiquetasDS1.ERP_ETIQUETAS[i].RowState != DataRowState.Deleted)
                {
                    if (etiquetasDS1.ERP_ETIQUETAS[i].etiquetas_campo5 != null)
                    {
                        chklotes.Checked = true;
                        break;
                    }
                }
            }

            for (int i = 0; i < etiquetasDS1.ERP_ETIQUETAS.Count; i++)
            {
                if (etiquetasDS1.ERP_ETIQUETAS[i].RowState != DataRowState.Deleted)
                {
                    // The separator comes first: codes A and B give ";A;B".
                    codigos += ";" + etiquetasDS1.ERP_ETIQUETAS[i].etiquetas_codproducto;
                    codigoart.Add(etiquetasDS1.ERP_ETIQUETAS[i].etiquetas_codproducto);
                    cantidad.Add(etiquetasDS1.ERP_ETIQUETAS[i].etiquetas_cantidad);
                    if (chklotes.Checked)
                    {
                        Lote.Add(etiquetasDS1.ERP_ETIQUETAS[i].etiquetas_campo5);
                        caduca.Add(etiquetasDS1.ERP_ETIQUETAS[i].etiquetas_campo4);
                    }
                }
            }

            galriVik.Informes2.frmImprimeEtiquetas pef;
            // The lot and caduca lists are passed only in lot mode; otherwise the shorter
            // constructor is used.
            if (chklotes.Checked)
                pef = new galriVik.Informes2.frmImprimeEtiquetas(codigos, codigoart,cantidad, Lote, caduca);
            else
                pef = new galriVik.Informes2.frmImprimeEtiquetas(codigos, codigoart, cantidad);

            pef.ShowDialog();
            pef.Dispose();
        }

      

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Removes the grid's current row after confirmation. The removal is saved only for a
            // real user; the temporary list just changes in memory.
            if (ERP_ETIQUETAS_BS.Count > 0)
            {

                if (MessageBox.Show("¿Está seguro de eliminar la línea?","Borrar Línea Etiqueta",MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                
                ERP_ETIQUETAS_BS.RemoveCurrent();
                    if (idUsuario != -1)
                    EtiquetasCN.ActualizarDatos(etiquetasDS1);
                dametotal();
                }
            }
            else
            {
                MessageBox.Show("No hay líneas que borrar");
            }
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the current row's quantity from an input box. Null, which is what cancel returns,
        /// leaves the row unchanged. Text that Convert.ToInt32 rejects, including an empty string,
        /// shows an error and returns.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (ERP_ETIQUETAS_BS.Count > 0)
            {

                // Current is a DataRowView because the binding source sits on a DataTable; its Row
                // is the typed label row.
                EtiquetasDS.ERP_ETIQUETASRow drVenta = (EtiquetasDS.ERP_ETIQUETASRow)((DataRowView)ERP_ETIQUETAS_BS.Current).Row;
                int cantidad = 0;
                string Cantide = galriVik.Genericas.InputBox.showInputBox("Asignar Cantidad", "Introduzca la cantidad a Asignar", "", 9, true, false, false, false);
                if (Cantide != null)
                {
                    try
                    {
                        cantidad = Convert.ToInt32(Cantide);
                    }
                    catch
                    {
                        MessageBox.Show("La Cantidad introducida es incorrecta");
                        return;
                    }
                }
                else
                    return;

                // Any integer is accepted, including 0 or a negative number, and Imprime prints no
                // labels for such a row.
                drVenta.etiquetas_cantidad = cantidad;
                if (idUsuario != -1)
                    EtiquetasCN.ActualizarDatos(etiquetasDS1);
                dametotal();
            }
            else
            {
                MessageBox.Show("No hay líneas que borrar");
            }
        }

        /// <summary>
        /// Loads the production order by number, then the lot line tied to the order's stock
        /// movement, and inserts one label with that lot's quantity and lot number. A number that
        /// does not parse, a missing order or a missing lot adds nothing.
        /// </summary>
        private void cargarDatosDesdeFabricaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int numero=0;

            if (!int.TryParse(Inputbox.showInputBox("Cargar desde Fabricación", "Orden de Fabricación", ""), out numero))
                return;

            ErpOrdenProduccion orden = new ErpOrdenProduccion();
            ErpAlbProvLineaLotes li_lot = new ErpAlbProvLineaLotes();
            if (orden.LoadByPrimaryKey(numero))
            {
                // The lot line is read into a single entity, so at most one lot line is used even
                // if the movement has several.
                li_lot.Query.Where(li_lot.Query.LineaLoteIdMovimiento.Equal(orden.OrdenMovimientostock.Value));
                if (li_lot.Query.Load())
                {
                    // The cast truncates the lot quantity to a whole number of labels.
                    Inserta_Linea_Etiqueta(orden.OrdenCodigoproducto, (int) li_lot.LineaLoteCantidad.Value,li_lot.LineaLoteNumLote);
                }
            }
            orden = null;

            li_lot = null;
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For each of the five combos whose text exactly equals one of its list items, replaces
        /// that text with the matching product field; free text stays as typed. The item order set
        /// in InitializeComponent must match the cases of sustituye_valor, so choosing "Ref. Web"
        /// (index 2) writes ProductoReferenciaweb. A product id that does not load leaves all five
        /// combos unchanged.
        /// </summary>
        private void sustituye_combos(int idarti)
        {
            int sustituir = -1;
            BusinessObjects.ErpProducto art = new ErpProducto();
            if (art.LoadByPrimaryKey(idarti))
            {
                // IndexOf compares the whole text, including the trailing space on the "Precio
                // Venta 5 " item.
                sustituir = tCampo1.Items.IndexOf(tCampo1.Text);
                if (sustituir != -1)
                    tCampo1.Text = sustituye_valor(art, sustituir);

                sustituir = tCampo2.Items.IndexOf(tCampo2.Text);
                if (sustituir != -1)
                    tCampo2.Text = sustituye_valor(art, sustituir);

                sustituir = tCampo3.Items.IndexOf(tCampo3.Text);
                if (sustituir != -1)
                    tCampo3.Text = sustituye_valor(art, sustituir);

                sustituir = tCampo4.Items.IndexOf(tCampo4.Text);
                if (sustituir != -1)
                    tCampo4.Text = sustituye_valor(art, sustituir);

                sustituir = tCampo5.Items.IndexOf(tCampo5.Text);
                if (sustituir != -1)
                    tCampo5.Text = sustituye_valor(art, sustituir);

            }
        }

        /// <summary>
        /// Maps a combo index to a product field: 0 is the barcode, 1 the supplier reference, 2 the
        /// web reference, and 3 to 7 are sale prices 2 to 6 as text. Any other index returns an
        /// empty string.
        /// </summary>
        private string sustituye_valor(ErpProducto art, int indice)
        {
            string salida = "";

            switch (indice)
            {
                case 0:
                    {
                        salida = art.ProductoCodigoBarras;
                        break;
                    }
                case 1:
                    {
                        salida = art.ProductoRefproveedor;
                        break;
                    }
                case 2:
                    {
                        salida = art.ProductoReferenciaweb;
                        break;
                    }
                case 3:
                    {
                        salida = art.ProductoPrecioVenta2.ToString();
                        break;
                    }
                case 4:
                    {
                        salida = art.ProductoPrecioVenta3.ToString();
                        break;
                    }
                case 5:
                    {
                        salida = art.ProductoPrecioVenta4.ToString();
                        break;
                    }
                case 6:
                    {
                        salida = art.ProductoPrecioVenta5.ToString();
                        break;
                    }
                case 7:
                    {
                        salida = art.ProductoPrecioVenta6.ToString();
                        break;
                    }
            }

            return salida;
        }

        private void guarda_Valores()
        {
            // Clearing first keeps exactly five entries, in combo order, which is what
            // Carga_Valores indexes.
            guarda.Clear();
            guarda.Add(tCampo1.Text.Trim());
            guarda.Add(tCampo2.Text.Trim());
            guarda.Add(tCampo3.Text.Trim());
            guarda.Add(tCampo4.Text.Trim());
            guarda.Add(tCampo5.Text.Trim());
        }

        private void Carga_Valores()
        {
            // guarda must hold five entries. guarda_Valores provides them when it runs earlier in
            // the same bAñadir_Click call under the same checkbox state.
            tCampo1.Text = guarda[0];
            tCampo2.Text = guarda[1];
            tCampo3.Text = guarda[2];
            tCampo4.Text = guarda[3];
            tCampo5.Text = guarda[4];
        }

        /// <summary>
        /// Expands one purchase line into labels: one label of quantity 1 per serial number, and
        /// one label per lot with that lot's quantity. A line flagged for both gets both sets.
        /// Labels made here skip the offer prompts and take producto_precioVenta1 as their price.
        /// </summary>
        private void Trata_Linea_Alb_Prov_lotes_Series(ErpAlbProvLineas Linea)
        {
            Boolean latino = false;

            if (Linea.APLineaProdNumSerie.Value)
            {
                ErpAlbProvLineaSeriesCollection lseries = new ErpAlbProvLineaSeriesCollection();
                lseries.Query.Where(lseries.Query.LineaPSerieLineaFk.Equal(Linea.APLineaId));
                if (lseries.Query.Load())
                {
                    // latino records that at least one serial or lot row was found and inserted.
                    latino = true;
                    foreach (ErpAlbProvLineaSeries ss in lseries)
                    {
                        Inserta_Linea_Etiqueta(Linea.APLineaCodArticulo, 1, ss.LineaPSerieNumSerie);
                    }

                }
                lseries = null;

            }

            if (Linea.APLineaProdlote.Value)
            {
                ErpAlbProvLineaLotesCollection lLotes = new ErpAlbProvLineaLotesCollection();
                lLotes.Query.Where(lLotes.Query.LineaLoteIdLinea.Equal(Linea.APLineaId));
                if (lLotes.Query.Load())
                {
                    latino = true;

                    foreach (ErpAlbProvLineaLotes ss in lLotes)
                    {
                        Inserta_Linea_Etiqueta(Linea.APLineaCodArticulo, (int) ss.LineaLoteCantidad.Value, ss.LineaLoteNumLote);
                    }

                }
                lLotes = null;

            }

            // Only when no serial or lot rows were found does the line fall back to
            // "quantity*code" through tCodArtIni_Validating.
            if (latino == false)
            {
                tCodArtIni.Text = ((int)Linea.APLineaCantidad.GetValueOrDefault()).ToString() + "*" + Linea.APLineaCodArticulo;
                tCodArtIni_Validating(null, null);
            }

        }

        /// <summary>
        /// Same expansion for a sales delivery line. Lots come from the line's related collection,
        /// and latino is set inside the loop, so an empty collection still falls back to the plain
        /// path.
        /// </summary>
        private void Trata_Linea_Alb_Cli_lotes_Series(ErpAlbaranClienteLineas Linea)
        {
            Boolean latino = false;

            if (Linea.AlbCliLineaProdNumSerie.Value)
            {
                ErpAlbCliLineaSeriesCollection lseries = new ErpAlbCliLineaSeriesCollection();
                lseries.Query.Where(lseries.Query.LineaSerieLineaFk.Equal(Linea.AlbCliLineaId));
                if (lseries.Query.Load())
                {
                    latino = true;
                    foreach (ErpAlbCliLineaSeries ss in lseries)
                    {
                        Inserta_Linea_Etiqueta(Linea.AlbCliLineaCodArticulo, 1, ss.LineaSerieNumSerie);
                    }

                }
                lseries = null;

            }

            if (Linea.AlbCliLineaProdlote.Value)
            {
                foreach (ErpAlbCliLineaLotes ss in Linea.ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea)
                {
                    latino = true;
                    Inserta_Linea_Etiqueta(Linea.AlbCliLineaCodArticulo, (int)ss.LineaLoteCantidad.Value, ss.LineaLoteNumLote);
                }
            }

            if (latino == false)
            {
                tCodArtIni.Text = ((int)Linea.AlbCliLineaCantidad.GetValueOrDefault()).ToString() + "*" + Linea.AlbCliLineaCodArticulo;
                tCodArtIni_Validating(null, null);
            }

        }

        /// <summary>
        /// Adds a label without any prompts, using the barcode, product code, upper-cased
        /// description cut to 50 characters, producto_precioVenta1, the current Campo1 to Campo4
        /// texts, and lote_serie as Campo5. The product must resolve by code.
        /// </summary>
        private void Inserta_Linea_Etiqueta(string producto, int cantidad, string lote_serie)
        {
            EtiquetasDS.ERP_ETIQUETASRow Etiqueta = etiquetasDS1.ERP_ETIQUETAS.NewERP_ETIQUETASRow();
            ProductosDS lproducadd = new ProductosDS();
            ProductoCN.CargarProductoCodigo(lproducadd, producto);

            if (!lproducadd.ERP_PRODUCTO[0].Isproducto_codigoBarrasNull())
                Etiqueta.etiquetas_codbarra = lproducadd.ERP_PRODUCTO[0].producto_codigoBarras;
            else
                Etiqueta.etiquetas_codbarra = "";
            Etiqueta.etiquetas_codproducto = producto;

            if (lproducadd.ERP_PRODUCTO[0].producto_descripcion.Length > 50)
                Etiqueta.etiquetas_descripcion = lproducadd.ERP_PRODUCTO[0].producto_descripcion.ToUpper().Substring(0, 50);
            else
                Etiqueta.etiquetas_descripcion = lproducadd.ERP_PRODUCTO[0].producto_descripcion.ToUpper();

            Etiqueta.etiquetas_precio = lproducadd.ERP_PRODUCTO[0].producto_precioVenta1;

            Etiqueta.etiquetas_usuario = idUsuario;
            Etiqueta.etiquetas_cantidad = cantidad;
            Etiqueta.etiquetas_campo1 = tCampo1.Text;
            Etiqueta.etiquetas_campo2 = tCampo2.Text;
            Etiqueta.etiquetas_campo3 = tCampo3.Text;
            Etiqueta.etiquetas_campo4 = tCampo4.Text;
            // Campo5 always carries the lot or serial, whatever the tCampo5 combo holds.
            Etiqueta.etiquetas_campo5 = lote_serie;

            Etiqueta.etiqueta_ventana = idTab;

            etiquetasDS1.ERP_ETIQUETAS.AddERP_ETIQUETASRow(Etiqueta);

            // Each call saves the whole dataset, so an import with many lots saves once per lot.
            EtiquetasCN.ActualizarDatos(etiquetasDS1);
           
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components before the base class disposes the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. tCantidad and bAñadir are created hidden, so labels are added during
        /// tCodArtIni validation using the "N*code" syntax explained in label7. The five Campo
        /// combos share one item list whose order sustituye_valor depends on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEtiquetas));
            Navigator = new System.Windows.Forms.BindingNavigator(components);
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            bImprimir = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            bBorrar = new System.Windows.Forms.ToolStripButton();
            bMargenes = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            bBuscar = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            cargarDatosDesdeTraspasoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cargarDatosDesdeAlbaránDeCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cargarDatosDesdeAlbaránDeVentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cargarDatosDesdeOfertasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cargarDatosDesdePedidoAProveedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cargarDatosDesdeFabricaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bSalir = new System.Windows.Forms.ToolStripButton();
            tDescArtIni = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            tCodArtIni = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            dgEtiquetas = new System.Windows.Forms.DataGridView();
            etiquetasidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            etiquetascodproductoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            etiquetascodbarraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            etiquetasdescripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            etiquetascantidadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            etiquetasprecioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            etiquetas_campo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            etiquetas_campo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            etiquetas_campo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            etiquetas_campo4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            etiquetas_campo5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            etiquetasusuarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ERP_ETIQUETAS_BS = new System.Windows.Forms.BindingSource(components);
            etiquetasDS1 = new TiendaDatos.EtiquetasDS();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            tPVP = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            chMargenes = new System.Windows.Forms.CheckBox();
            pMargen = new System.Windows.Forms.PageSetupDialog();
            label6 = new System.Windows.Forms.Label();
            tTotal = new System.Windows.Forms.TextBox();
            button1 = new System.Windows.Forms.Button();
            tCantidad = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            bAñadir = new System.Windows.Forms.Button();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            label7 = new System.Windows.Forms.Label();
            cachedpruebasCrystal1 = new CachedpruebasCrystal();
            cachedpruebasCrystal2 = new CachedpruebasCrystal();
            cachedpruebasCrystal3 = new CachedpruebasCrystal();
            cachedpruebasCrystal4 = new CachedpruebasCrystal();
            tCampo1 = new System.Windows.Forms.ComboBox();
            cachedpruebasCrystal5 = new CachedpruebasCrystal();
            tCampo2 = new System.Windows.Forms.ComboBox();
            tCampo3 = new System.Windows.Forms.ComboBox();
            tCampo4 = new System.Windows.Forms.ComboBox();
            tCampo5 = new System.Windows.Forms.ComboBox();
            cachedpruebasCrystal6 = new CachedpruebasCrystal();
            chkguardavalores = new System.Windows.Forms.CheckBox();
            chklotes = new System.Windows.Forms.CheckBox();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Navigator).BeginInit();
            Navigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgEtiquetas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ERP_ETIQUETAS_BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)etiquetasDS1).BeginInit();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(chklotes);
            gradientPanel1.Controls.Add(chkguardavalores);
            gradientPanel1.Controls.Add(tCampo5);
            gradientPanel1.Controls.Add(tCampo4);
            gradientPanel1.Controls.Add(tCampo3);
            gradientPanel1.Controls.Add(tCampo2);
            gradientPanel1.Controls.Add(tCampo1);
            gradientPanel1.Controls.Add(label7);
            gradientPanel1.Controls.Add(bAñadir);
            gradientPanel1.Controls.Add(tCantidad);
            gradientPanel1.Controls.Add(button1);
            gradientPanel1.Controls.Add(tTotal);
            gradientPanel1.Controls.Add(label6);
            gradientPanel1.Controls.Add(chMargenes);
            gradientPanel1.Controls.Add(label5);
            gradientPanel1.Controls.Add(tPVP);
            gradientPanel1.Controls.Add(label4);
            gradientPanel1.Controls.Add(dgEtiquetas);
            gradientPanel1.Controls.Add(label2);
            gradientPanel1.Controls.Add(Navigator);
            gradientPanel1.Controls.Add(label1);
            gradientPanel1.Controls.Add(tDescArtIni);
            gradientPanel1.Controls.Add(tCodArtIni);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Size = new System.Drawing.Size(889, 474);
            gradientPanel1.TabIndex = 28;
            gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(gradientPanel1_Paint);
            gradientPanel1.Controls.SetChildIndex(label3, 0);
            gradientPanel1.Controls.SetChildIndex(tCodArtIni, 0);
            gradientPanel1.Controls.SetChildIndex(tDescArtIni, 0);
            gradientPanel1.Controls.SetChildIndex(label1, 0);
            gradientPanel1.Controls.SetChildIndex(Navigator, 0);
            gradientPanel1.Controls.SetChildIndex(label2, 0);
            gradientPanel1.Controls.SetChildIndex(dgEtiquetas, 0);
            gradientPanel1.Controls.SetChildIndex(label4, 0);
            gradientPanel1.Controls.SetChildIndex(tPVP, 0);
            gradientPanel1.Controls.SetChildIndex(label5, 0);
            gradientPanel1.Controls.SetChildIndex(chMargenes, 0);
            gradientPanel1.Controls.SetChildIndex(label6, 0);
            gradientPanel1.Controls.SetChildIndex(tTotal, 0);
            gradientPanel1.Controls.SetChildIndex(button1, 0);
            gradientPanel1.Controls.SetChildIndex(tCantidad, 0);
            gradientPanel1.Controls.SetChildIndex(bAñadir, 0);
            gradientPanel1.Controls.SetChildIndex(label7, 0);
            gradientPanel1.Controls.SetChildIndex(tCampo1, 0);
            gradientPanel1.Controls.SetChildIndex(tCampo2, 0);
            gradientPanel1.Controls.SetChildIndex(tCampo3, 0);
            gradientPanel1.Controls.SetChildIndex(tCampo4, 0);
            gradientPanel1.Controls.SetChildIndex(tCampo5, 0);
            gradientPanel1.Controls.SetChildIndex(chkguardavalores, 0);
            gradientPanel1.Controls.SetChildIndex(chklotes, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTitulo.Size = new System.Drawing.Size(889, 33);
            lblTitulo.Text = "Imprimir etiquetas";
            // 
            // pannel3
            // 
            pannel3.Size = new System.Drawing.Size(889, 474);
            // 
            // Navigator
            // 
            Navigator.AddNewItem = null;
            Navigator.CountItem = null;
            Navigator.DeleteItem = null;
            Navigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            Navigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripButton1,
            bImprimir,
            toolStripButton2,
            toolStripButton4,
            toolStripButton3,
            bBorrar,
            bMargenes,
            toolStripSeparator1,
            bBuscar,
            toolStripSeparator2,
            toolStripDropDownButton1,
            bSalir});
            Navigator.Location = new System.Drawing.Point(0, 445);
            Navigator.MoveFirstItem = null;
            Navigator.MoveLastItem = null;
            Navigator.MoveNextItem = null;
            Navigator.MovePreviousItem = null;
            Navigator.Name = "Navigator";
            Navigator.PositionItem = null;
            Navigator.Size = new System.Drawing.Size(889, 29);
            Navigator.TabIndex = 75;
            Navigator.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(108, 26);
            toolStripButton1.Text = "Imprimir etiquetas";
            toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
            // 
            // bImprimir
            // 
            bImprimir.Image = Resource22.document_print;
            bImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bImprimir.Name = "bImprimir";
            bImprimir.Size = new System.Drawing.Size(94, 26);
            bImprimir.Text = "F8 Imprimir";
            bImprimir.Click += new System.EventHandler(bImprimir_Click_1);
            // 
            // toolStripButton2
            // 
            toolStripButton2.Image = Resource22.document_print;
            toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(196, 26);
            toolStripButton2.Text = "Imprimir en Impresora Térmica";
            toolStripButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // 
            // toolStripButton4
            // 
            toolStripButton4.Image = Resource22._1272916389_edit_list_icon22;
            toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new System.Drawing.Size(135, 26);
            toolStripButton4.Text = "Modificar Cantidad";
            toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.Image = Resource32.edit_clear;
            toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(96, 26);
            toolStripButton3.Text = "Borrar Línea";
            toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
            // 
            // bBorrar
            // 
            bBorrar.Image = Resource22.process_stop;
            bBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bBorrar.Name = "bBorrar";
            bBorrar.Size = new System.Drawing.Size(113, 26);
            bBorrar.Text = "F9 Borrar Todos";
            bBorrar.Click += new System.EventHandler(bBorrar_Click);
            // 
            // bMargenes
            // 
            bMargenes.Image = Resource22.document_properties;
            bMargenes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bMargenes.Name = "bMargenes";
            bMargenes.Size = new System.Drawing.Size(106, 26);
            bMargenes.Text = "F11 Márgenes";
            bMargenes.Click += new System.EventHandler(bMargenes_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            bBuscar.Image = Resource22.system_search;
            bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bBuscar.Name = "bBuscar";
            bBuscar.Size = new System.Drawing.Size(89, 26);
            bBuscar.Text = "F12 Buscar";
            bBuscar.ToolTipText = "F3";
            bBuscar.Click += new System.EventHandler(bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            cargarDatosDesdeTraspasoToolStripMenuItem,
            cargarDatosDesdeAlbaránDeCompraToolStripMenuItem,
            cargarDatosDesdeAlbaránDeVentaToolStripMenuItem,
            cargarDatosDesdeOfertasToolStripMenuItem,
            cargarDatosDesdePedidoAProveedorToolStripMenuItem,
            cargarDatosDesdeFabricaciónToolStripMenuItem});
            toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new System.Drawing.Size(105, 19);
            toolStripDropDownButton1.Text = "Mas opciones ...";
            toolStripDropDownButton1.Click += new System.EventHandler(toolStripDropDownButton1_Click);
            // 
            // cargarDatosDesdeTraspasoToolStripMenuItem
            // 
            cargarDatosDesdeTraspasoToolStripMenuItem.Name = "cargarDatosDesdeTraspasoToolStripMenuItem";
            cargarDatosDesdeTraspasoToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            cargarDatosDesdeTraspasoToolStripMenuItem.Text = "Cargar datos desde traspaso";
            cargarDatosDesdeTraspasoToolStripMenuItem.Click += new System.EventHandler(cargarDatosDesdeTraspasoToolStripMenuItem_Click);
            // 
            // cargarDatosDesdeAlbaránDeCompraToolStripMenuItem
            // 
            cargarDatosDesdeAlbaránDeCompraToolStripMenuItem.Name = "cargarDatosDesdeAlbaránDeCompraToolStripMenuItem";
            cargarDatosDesdeAlbaránDeCompraToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            cargarDatosDesdeAlbaránDeCompraToolStripMenuItem.Text = "Cargar datos desde albarán de compra";
            cargarDatosDesdeAlbaránDeCompraToolStripMenuItem.Click += new System.EventHandler(cargarDatosDesdeAlbaránDeCompraToolStripMenuItem_Click);
            // 
            // cargarDatosDesdeAlbaránDeVentaToolStripMenuItem
            // 
            cargarDatosDesdeAlbaránDeVentaToolStripMenuItem.Name = "cargarDatosDesdeAlbaránDeVentaToolStripMenuItem";
            cargarDatosDesdeAlbaránDeVentaToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            cargarDatosDesdeAlbaránDeVentaToolStripMenuItem.Text = "Cargar datos desde albarán de venta";
            cargarDatosDesdeAlbaránDeVentaToolStripMenuItem.Click += new System.EventHandler(cargarDatosDesdeAlbaránDeVentaToolStripMenuItem_Click);
            // 
            // cargarDatosDesdeOfertasToolStripMenuItem
            // 
            cargarDatosDesdeOfertasToolStripMenuItem.Name = "cargarDatosDesdeOfertasToolStripMenuItem";
            cargarDatosDesdeOfertasToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            cargarDatosDesdeOfertasToolStripMenuItem.Text = "Cargar datos desde Ofertas";
            cargarDatosDesdeOfertasToolStripMenuItem.Click += new System.EventHandler(cargarDatosDesdeOfertasToolStripMenuItem_Click);
            // 
            // cargarDatosDesdePedidoAProveedorToolStripMenuItem
            // 
            cargarDatosDesdePedidoAProveedorToolStripMenuItem.Name = "cargarDatosDesdePedidoAProveedorToolStripMenuItem";
            cargarDatosDesdePedidoAProveedorToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            cargarDatosDesdePedidoAProveedorToolStripMenuItem.Text = "Cargar datos desde Pedido a Proveedor";
            cargarDatosDesdePedidoAProveedorToolStripMenuItem.Click += new System.EventHandler(cargarDatosDesdePedidoAProveedorToolStripMenuItem_Click);
            // 
            // cargarDatosDesdeFabricaciónToolStripMenuItem
            // 
            cargarDatosDesdeFabricaciónToolStripMenuItem.Name = "cargarDatosDesdeFabricaciónToolStripMenuItem";
            cargarDatosDesdeFabricaciónToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            cargarDatosDesdeFabricaciónToolStripMenuItem.Text = "Cargar datos desde Fabricación";
            cargarDatosDesdeFabricaciónToolStripMenuItem.Click += new System.EventHandler(cargarDatosDesdeFabricaciónToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            bSalir.Image = Resource22.system_log_out;
            bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bSalir.Name = "bSalir";
            bSalir.Size = new System.Drawing.Size(78, 26);
            bSalir.Text = "ESC Salir";
            bSalir.Click += new System.EventHandler(bSalir_Click);
            // 
            // tDescArtIni
            // 
            tDescArtIni.Location = new System.Drawing.Point(187, 39);
            tDescArtIni.MaxLength = 50;
            tDescArtIni.Name = "tDescArtIni";
            tDescArtIni.Size = new System.Drawing.Size(350, 21);
            tDescArtIni.TabIndex = 1;
            tDescArtIni.TabStop = false;
            tDescArtIni.Tag = "";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(38, 42);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(54, 13);
            label3.TabIndex = 71;
            label3.Text = "Producto:";
            // 
            // tCodArtIni
            // 
            tCodArtIni.Location = new System.Drawing.Point(98, 39);
            tCodArtIni.Name = "tCodArtIni";
            tCodArtIni.Size = new System.Drawing.Size(83, 21);
            tCodArtIni.TabIndex = 0;
            tCodArtIni.Tag = "B";
            tCodArtIni.Validating += new System.ComponentModel.CancelEventHandler(tCodArtIni_Validating);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(38, 94);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 13);
            label1.TabIndex = 76;
            label1.Text = "Cantidad:";
            label1.Visible = false;
            // 
            // dgEtiquetas
            // 
            dgEtiquetas.AllowUserToAddRows = false;
            dgEtiquetas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dgEtiquetas.AutoGenerateColumns = false;
            dgEtiquetas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgEtiquetas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            etiquetasidDataGridViewTextBoxColumn,
            etiquetascodproductoDataGridViewTextBoxColumn,
            etiquetascodbarraDataGridViewTextBoxColumn,
            etiquetasdescripcionDataGridViewTextBoxColumn,
            etiquetascantidadDataGridViewTextBoxColumn,
            etiquetasprecioDataGridViewTextBoxColumn,
            etiquetas_campo1,
            etiquetas_campo2,
            etiquetas_campo3,
            etiquetas_campo4,
            etiquetas_campo5,
            etiquetasusuarioDataGridViewTextBoxColumn});
            dgEtiquetas.DataSource = ERP_ETIQUETAS_BS;
            dgEtiquetas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgEtiquetas.Location = new System.Drawing.Point(12, 141);
            dgEtiquetas.Name = "dgEtiquetas";
            dgEtiquetas.RowHeadersWidth = 23;
            dgEtiquetas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgEtiquetas.Size = new System.Drawing.Size(865, 266);
            dgEtiquetas.TabIndex = 77;
            dgEtiquetas.KeyUp += new System.Windows.Forms.KeyEventHandler(dgEtiquetas_KeyUp);
            // 
            // etiquetasidDataGridViewTextBoxColumn
            // 
            etiquetasidDataGridViewTextBoxColumn.DataPropertyName = "etiquetas_id";
            etiquetasidDataGridViewTextBoxColumn.HeaderText = "etiquetas_id";
            etiquetasidDataGridViewTextBoxColumn.Name = "etiquetasidDataGridViewTextBoxColumn";
            etiquetasidDataGridViewTextBoxColumn.ReadOnly = true;
            etiquetasidDataGridViewTextBoxColumn.Visible = false;
            // 
            // etiquetascodproductoDataGridViewTextBoxColumn
            // 
            etiquetascodproductoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            etiquetascodproductoDataGridViewTextBoxColumn.DataPropertyName = "etiquetas_codproducto";
            etiquetascodproductoDataGridViewTextBoxColumn.HeaderText = "Cód.";
            etiquetascodproductoDataGridViewTextBoxColumn.Name = "etiquetascodproductoDataGridViewTextBoxColumn";
            etiquetascodproductoDataGridViewTextBoxColumn.Width = 55;
            // 
            // etiquetascodbarraDataGridViewTextBoxColumn
            // 
            etiquetascodbarraDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            etiquetascodbarraDataGridViewTextBoxColumn.DataPropertyName = "etiquetas_codbarra";
            etiquetascodbarraDataGridViewTextBoxColumn.HeaderText = "Cód.Barras";
            etiquetascodbarraDataGridViewTextBoxColumn.Name = "etiquetascodbarraDataGridViewTextBoxColumn";
            etiquetascodbarraDataGridViewTextBoxColumn.Width = 86;
            // 
            // etiquetasdescripcionDataGridViewTextBoxColumn
            // 
            etiquetasdescripcionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            etiquetasdescripcionDataGridViewTextBoxColumn.DataPropertyName = "etiquetas_descripcion";
            etiquetasdescripcionDataGridViewTextBoxColumn.HeaderText = "Producto";
            etiquetasdescripcionDataGridViewTextBoxColumn.Name = "etiquetasdescripcionDataGridViewTextBoxColumn";
            // 
            // etiquetascantidadDataGridViewTextBoxColumn
            // 
            etiquetascantidadDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            etiquetascantidadDataGridViewTextBoxColumn.DataPropertyName = "etiquetas_cantidad";
            etiquetascantidadDataGridViewTextBoxColumn.HeaderText = "Cantidad";
            etiquetascantidadDataGridViewTextBoxColumn.Name = "etiquetascantidadDataGridViewTextBoxColumn";
            etiquetascantidadDataGridViewTextBoxColumn.Width = 75;
            // 
            // etiquetasprecioDataGridViewTextBoxColumn
            // 
            etiquetasprecioDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            etiquetasprecioDataGridViewTextBoxColumn.DataPropertyName = "etiquetas_precio";
            etiquetasprecioDataGridViewTextBoxColumn.HeaderText = "PVP";
            etiquetasprecioDataGridViewTextBoxColumn.Name = "etiquetasprecioDataGridViewTextBoxColumn";
            etiquetasprecioDataGridViewTextBoxColumn.Width = 50;
            // 
            // etiquetas_campo1
            // 
            etiquetas_campo1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            etiquetas_campo1.DataPropertyName = "etiquetas_campo1";
            etiquetas_campo1.HeaderText = "Campo1";
            etiquetas_campo1.Name = "etiquetas_campo1";
            etiquetas_campo1.Width = 71;
            // 
            // etiquetas_campo2
            // 
            etiquetas_campo2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            etiquetas_campo2.DataPropertyName = "etiquetas_campo2";
            etiquetas_campo2.HeaderText = "Campo2";
            etiquetas_campo2.Name = "etiquetas_campo2";
            etiquetas_campo2.Width = 71;
            // 
            // etiquetas_campo3
            // 
            etiquetas_campo3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            etiquetas_campo3.DataPropertyName = "etiquetas_campo3";
            etiquetas_campo3.HeaderText = "Campo3";
            etiquetas_campo3.Name = "etiquetas_campo3";
            etiquetas_campo3.Width = 71;
            // 
            // etiquetas_campo4
            // 
            etiquetas_campo4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            etiquetas_campo4.DataPropertyName = "etiquetas_campo4";
            etiquetas_campo4.HeaderText = "Campo4";
            etiquetas_campo4.Name = "etiquetas_campo4";
            etiquetas_campo4.Width = 71;
            // 
            // etiquetas_campo5
            // 
            etiquetas_campo5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            etiquetas_campo5.DataPropertyName = "etiquetas_campo5";
            etiquetas_campo5.HeaderText = "Campo5";
            etiquetas_campo5.Name = "etiquetas_campo5";
            etiquetas_campo5.Width = 71;
            // 
            // etiquetasusuarioDataGridViewTextBoxColumn
            // 
            etiquetasusuarioDataGridViewTextBoxColumn.DataPropertyName = "etiquetas_usuario";
            etiquetasusuarioDataGridViewTextBoxColumn.HeaderText = "etiquetas_usuario";
            etiquetasusuarioDataGridViewTextBoxColumn.Name = "etiquetasusuarioDataGridViewTextBoxColumn";
            etiquetasusuarioDataGridViewTextBoxColumn.Visible = false;
            // 
            // ERP_ETIQUETAS_BS
            // 
            ERP_ETIQUETAS_BS.DataMember = "ERP_ETIQUETAS";
            ERP_ETIQUETAS_BS.DataSource = etiquetasDS1;
            // 
            // etiquetasDS1
            // 
            etiquetasDS1.DataSetName = "EtiquetasDS";
            etiquetasDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(9, 118);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(152, 13);
            label2.TabIndex = 79;
            label2.Text = "Listado de etiquetas a imprimir";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(548, 42);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(29, 13);
            label4.TabIndex = 80;
            label4.Text = "PVP:";
            // 
            // tPVP
            // 
            tPVP.Location = new System.Drawing.Point(583, 39);
            tPVP.Name = "tPVP";
            tPVP.Size = new System.Drawing.Size(83, 21);
            tPVP.TabIndex = 2;
            tPVP.Tag = "";
            tPVP.Leave += new System.EventHandler(tPVP_Leave);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(14, 69);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(78, 13);
            label5.TabIndex = 81;
            label5.Text = "Campos extra:";
            // 
            // chMargenes
            // 
            chMargenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            chMargenes.AutoSize = true;
            chMargenes.Location = new System.Drawing.Point(17, 416);
            chMargenes.Name = "chMargenes";
            chMargenes.Size = new System.Drawing.Size(232, 17);
            chMargenes.TabIndex = 82;
            chMargenes.Text = "Aplicar márgenes personalizados al imprimir";
            chMargenes.UseVisualStyleBackColor = true;
            chMargenes.CheckedChanged += new System.EventHandler(chMargenes_CheckedChanged);
            // 
            // label6
            // 
            label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(673, 415);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(83, 13);
            label6.TabIndex = 83;
            label6.Text = "Total Etiquetas:";
            // 
            // tTotal
            // 
            tTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            tTotal.Location = new System.Drawing.Point(762, 412);
            tTotal.Name = "tTotal";
            tTotal.Size = new System.Drawing.Size(100, 21);
            tTotal.TabIndex = 84;
            tTotal.Tag = "I";
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(802, 94);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 85;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // tCantidad
            // 
            tCantidad.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            tCantidad.InputMask = "nnnnnnnnn";
            tCantidad.Location = new System.Drawing.Point(98, 91);
            tCantidad.Name = "tCantidad";
            tCantidad.Size = new System.Drawing.Size(83, 21);
            tCantidad.TabIndex = 8;
            tCantidad.Text = "ultraMaskedEdit1";
            tCantidad.Visible = false;
            tCantidad.Validating += new System.ComponentModel.CancelEventHandler(tCantidad_Validating);
            tCantidad.Validated += new System.EventHandler(tCantidad_Validated);
            // 
            // bAñadir
            // 
            bAñadir.Image = Resource22.list_add;
            bAñadir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            bAñadir.Location = new System.Drawing.Point(187, 90);
            bAñadir.Name = "bAñadir";
            bAñadir.Size = new System.Drawing.Size(83, 23);
            bAñadir.TabIndex = 9;
            bAñadir.Text = "F3 Añadir";
            bAñadir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            bAñadir.UseVisualStyleBackColor = true;
            bAñadir.Visible = false;
            bAñadir.Click += new System.EventHandler(bAñadir_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn1.DataPropertyName = "etiquetas_id";
            dataGridViewTextBoxColumn1.HeaderText = "etiquetas_id";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewTextBoxColumn2.DataPropertyName = "etiquetas_codproducto";
            dataGridViewTextBoxColumn2.HeaderText = "Cód.";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn3.DataPropertyName = "etiquetas_descripcion";
            dataGridViewTextBoxColumn3.HeaderText = "Producto";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn4.DataPropertyName = "etiquetas_codbarra";
            dataGridViewTextBoxColumn4.HeaderText = "Cód.Barras";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewTextBoxColumn5.DataPropertyName = "etiquetas_precio";
            dataGridViewTextBoxColumn5.HeaderText = "etiquetas_precio";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn6.DataPropertyName = "etiquetas_cantidad";
            dataGridViewTextBoxColumn6.HeaderText = "etiquetas_cantidad";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewTextBoxColumn7.DataPropertyName = "etiquetas_usuario";
            dataGridViewTextBoxColumn7.HeaderText = "etiquetas_usuario";
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewTextBoxColumn8.DataPropertyName = "etiquetas_campo2";
            dataGridViewTextBoxColumn8.HeaderText = "Campo2";
            dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewTextBoxColumn9.DataPropertyName = "etiquetas_campo3";
            dataGridViewTextBoxColumn9.HeaderText = "Campo3";
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewTextBoxColumn10.DataPropertyName = "etiquetas_campo4";
            dataGridViewTextBoxColumn10.HeaderText = "Campo4";
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewTextBoxColumn11.DataPropertyName = "etiquetas_campo5";
            dataGridViewTextBoxColumn11.HeaderText = "Campo5";
            dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.DataPropertyName = "etiquetas_usuario";
            dataGridViewTextBoxColumn12.HeaderText = "etiquetas_usuario";
            dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            dataGridViewTextBoxColumn12.Visible = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(14, 94);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(459, 13);
            label7.TabIndex = 86;
            label7.Text = "(Para indicar una cantidad distinta de 1:  Producto=5*codigoproducto para indicar 5 unidades)";
            // 
            // tCampo1
            // 
            tCampo1.FormattingEnabled = true;
            tCampo1.Items.AddRange(new object[] {
            "Código de Barras",
            "Ref. de Proveedor",
            "Ref. Web",
            "Precio Venta 2",
            "Precio Venta 3",
            "Precio Venta 4",
            "Precio Venta 5 ",
            "Precio Venta 6"});
            tCampo1.Location = new System.Drawing.Point(98, 66);
            tCampo1.Name = "tCampo1";
            tCampo1.Size = new System.Drawing.Size(121, 21);
            tCampo1.TabIndex = 87;
            // 
            // tCampo2
            // 
            tCampo2.FormattingEnabled = true;
            tCampo2.Items.AddRange(new object[] {
            "Código de Barras",
            "Ref. de Proveedor",
            "Ref. Web",
            "Precio Venta 2",
            "Precio Venta 3",
            "Precio Venta 4",
            "Precio Venta 5 ",
            "Precio Venta 6"});
            tCampo2.Location = new System.Drawing.Point(225, 66);
            tCampo2.Name = "tCampo2";
            tCampo2.Size = new System.Drawing.Size(121, 21);
            tCampo2.TabIndex = 88;
            // 
            // tCampo3
            // 
            tCampo3.FormattingEnabled = true;
            tCampo3.Items.AddRange(new object[] {
            "Código de Barras",
            "Ref. de Proveedor",
            "Ref. Web",
            "Precio Venta 2",
            "Precio Venta 3",
            "Precio Venta 4",
            "Precio Venta 5 ",
            "Precio Venta 6"});
            tCampo3.Location = new System.Drawing.Point(352, 66);
            tCampo3.Name = "tCampo3";
            tCampo3.Size = new System.Drawing.Size(121, 21);
            tCampo3.TabIndex = 89;
            // 
            // tCampo4
            // 
            tCampo4.FormattingEnabled = true;
            tCampo4.Items.AddRange(new object[] {
            "Código de Barras",
            "Ref. de Proveedor",
            "Ref. Web",
            "Precio Venta 2",
            "Precio Venta 3",
            "Precio Venta 4",
            "Precio Venta 5 ",
            "Precio Venta 6"});
            tCampo4.Location = new System.Drawing.Point(479, 66);
            tCampo4.Name = "tCampo4";
            tCampo4.Size = new System.Drawing.Size(121, 21);
            tCampo4.TabIndex = 90;
            // 
            // tCampo5
            // 
            tCampo5.FormattingEnabled = true;
            tCampo5.Items.AddRange(new object[] {
            "Código de Barras",
            "Ref. de Proveedor",
            "Ref. Web",
            "Precio Venta 2",
            "Precio Venta 3",
            "Precio Venta 4",
            "Precio Venta 5 ",
            "Precio Venta 6"});
            tCampo5.Location = new System.Drawing.Point(606, 66);
            tCampo5.Name = "tCampo5";
            tCampo5.Size = new System.Drawing.Size(121, 21);
            tCampo5.TabIndex = 91;
            // 
            // chkguardavalores
            // 
            chkguardavalores.AutoSize = true;
            chkguardavalores.Location = new System.Drawing.Point(759, 69);
            chkguardavalores.Name = "chkguardavalores";
            chkguardavalores.Size = new System.Drawing.Size(103, 17);
            chkguardavalores.TabIndex = 93;
            chkguardavalores.Text = "Guardar Valores";
            chkguardavalores.UseVisualStyleBackColor = true;
            // 
            // chklotes
            // 
            chklotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            chklotes.AutoSize = true;
            chklotes.Location = new System.Drawing.Point(305, 416);
            chklotes.Name = "chklotes";
            chklotes.Size = new System.Drawing.Size(286, 17);
            chklotes.TabIndex = 94;
            chklotes.Text = "Importar Lotes o Números de Serie de los Documentos";
            chklotes.UseVisualStyleBackColor = true;
            // 
            // frmEtiquetas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            botonbusqueda = bBuscar;
            ClientSize = new System.Drawing.Size(889, 474);
            Name = "frmEtiquetas";
            Text = "Imprimir etiquetas";
            Titulo = "Imprimir etiquetas";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmEtiquetas_FormClosing);
            Load += new System.EventHandler(frmEtiquetas_Load);
            KeyUp += new System.Windows.Forms.KeyEventHandler(frmEtiquetas_KeyUp);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Navigator).EndInit();
            Navigator.ResumeLayout(false);
            Navigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgEtiquetas).EndInit();
            ((System.ComponentModel.ISupportInitialize)ERP_ETIQUETAS_BS).EndInit();
            ((System.ComponentModel.ISupportInitialize)etiquetasDS1).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgEtiquetas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingNavigator Navigator;
        private System.Windows.Forms.ToolStripButton bBorrar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox tDescArtIni;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tCodArtIni;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Replaced by the third constructor; frmEtiquetas_Load points ERP_ETIQUETAS_BS at
        /// whichever instance is current.
        /// </summary>
        private TiendaDatos.EtiquetasDS etiquetasDS1;
        private System.Windows.Forms.BindingSource ERP_ETIQUETAS_BS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.TextBox tPVP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripButton bImprimir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.CheckBox chMargenes;
        private System.Windows.Forms.ToolStripButton bMargenes;
        private System.Windows.Forms.PageSetupDialog pMargen;
        private System.Windows.Forms.TextBox tTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tCantidad;
        private System.Windows.Forms.Button bAñadir;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetasidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetascodproductoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetascodbarraDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetasdescripcionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetascantidadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetasprecioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetas_campo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetas_campo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetas_campo3;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetas_campo4;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetas_campo5;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetasusuarioDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem cargarDatosDesdeTraspasoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarDatosDesdeAlbaránDeCompraToolStripMenuItem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripMenuItem cargarDatosDesdeAlbaránDeVentaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarDatosDesdeOfertasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarDatosDesdePedidoAProveedorToolStripMenuItem;
        private CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private CachedpruebasCrystal cachedpruebasCrystal2;
        private CachedpruebasCrystal cachedpruebasCrystal3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private CachedpruebasCrystal cachedpruebasCrystal4;
        private System.Windows.Forms.ComboBox tCampo1;
        private CachedpruebasCrystal cachedpruebasCrystal5;
        private System.Windows.Forms.ComboBox tCampo5;
        private System.Windows.Forms.ComboBox tCampo4;
        private System.Windows.Forms.ComboBox tCampo3;
        private System.Windows.Forms.ComboBox tCampo2;
        private System.Windows.Forms.CheckBox chkguardavalores;
        private CachedpruebasCrystal cachedpruebasCrystal6;
        private System.Windows.Forms.CheckBox chklotes;
        private System.Windows.Forms.ToolStripMenuItem cargarDatosDesdeFabricaciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        /// <summary>
        /// Container for designer components, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
