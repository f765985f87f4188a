/*
 * Adds accessory lines to a customer delivery note and loads the note's header fields from the
 * business-object layer into the form's controls. Procesa_Accesorios reads the article's accessory
 * list and appends one priced line per applicable accessory to albaranClienteDS. It then has
 * EstablecePrecios recompute prices on the first header row. carga_bussines fills the controls and
 * sets the fields id_fac_rec, ultima_certificacion, es_certificacion, tipo_alq and
 * id_departamento, which other parts of the class read. It ends by calling
 * rellena_datos_departamento and evalua_albaran_alquiler once those fields are set.
 * listaConfiguraciones_Click_1 restores a saved treeList1 layout chosen from a menu.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : ControlFormulario.FormBase
    {
        /// <summary>
        /// For the article identified by codigo, appends one line per applicable accessory to
        /// ERP_ALBARAN_CLIENTE_LINEAS. Each line's quantity is scaled by cantidad, and each line's
        /// order is one above orden. The note currently selected in
        /// eRP_ALBARAN_CLIENTEBindingSource is the parent of the new lines, so a row must be
        /// selected before calling.
        /// </summary>
        void Procesa_Accesorios(string codigo, decimal cantidad, decimal orden)
        {
            // A result of -1 means the article has no accessory set, and the method then does
            // nothing; any other value is the key used to filter the accessory table.
            int codigo_accesorio = TiendaNegocio.ProductoCN.Articulo_Con_Accesorios(codigo);

            if ( codigo_accesorio != -1)
            {
                // A single product entity is reused for every accessory; QueryReset clears it
                // before each LoadByPrimaryKey.
                BusinessObjects.ErpProducto rowp = new BusinessObjects.ErpProducto();
                BusinessObjects.ErpProductoAccesoriosCollection coleccion_accesorio = new BusinessObjects.ErpProductoAccesoriosCollection();
                coleccion_accesorio.Query.Where(coleccion_accesorio.Query.ProdAccesorioIdArticulo == codigo_accesorio);
                // If the query returns no rows, no lines are added and the note row is left
                // untouched.
                if (coleccion_accesorio.Query.Load())
                {
                    // The parent note is the current row of the binding source, not
                    // ERP_ALBARAN_CLIENTE[0], which is the row EstablecePrecios receives below. It
                    // is marked as not cancelled as soon as at least one accessory row exists,
                    // even if none of them ends up being added.
                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowalb = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    rowalb.albaranCliente_cancelado = false;

                    foreach (BusinessObjects.ErpProductoAccesorios rowa in coleccion_accesorio)
                    {
                        // Only accessories whose application flag is true produce a line, and a
                        // null flag counts as false. An accessory whose product key does not load
                        // is skipped silently.
                        if (rowa.ProdAccesorioAplicacion.GetValueOrDefault())
                        {
                            rowp.QueryReset();
                            // ProdAccesorioIdAccesorio.Value throws InvalidOperationException if
                            // the accessory has no product id.
                            if (rowp.LoadByPrimaryKey(rowa.ProdAccesorioIdAccesorio.Value))
                            {
                                var rowlinea = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();

                                rowlinea.AlbCliLinea_albaran_fk = rowalb.albaranCliente_Id;
                                /*Determinar Almacen*/
                                rowlinea.AlbCliLinea_CodAlmacen = TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(rowalb.albaranCliente_Serie, TiendaComun.UsuarioData.Almacen);
                                rowlinea.AlbCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(rowalb.albaranCliente_Serie, TiendaComun.UsuarioData.Almacen));
                                rowlinea.AlbCliLinea_LoteProducto = "";
                                rowlinea.AlbCliLinea_prodNumSerie = false;
                                rowlinea.AlbCliLinea_tipoProducto = "M";
                                rowlinea.AlbCliLinea_ProdtallaColor = false;
                                rowlinea.AlbCliLinea_CodArticulo = rowa.ProdAccesorioCodAccesorio;
                                rowlinea.AlbCliLinea_prodDescripcion = rowa.ProdAccesorioNomAccesorio;
                                // Accessory quantity is per unit of the parent article: with
                                // cantidad 3 and an accessory quantity of 2 the line gets 6. A
                                // null accessory quantity throws here.
                                rowlinea.AlbCliLinea_Cantidad = cantidad * rowa.ProdAccesorioCantidad.Value;
                                // Every accessory line added in one call gets the same order
                                // value, one above the parent line's order.
                                rowlinea.AlbCliLinea_orden = orden + 1;
                                // The accessory's tariff number (1 to 6) picks which of the
                                // product's six sale prices is used. Any other value assigns no
                                // price in this method, so the totals below use whatever Precio
                                // the new row already holds.
                                switch (rowa.ProdAccesorioTarifa)
                                {
                                    case 1:
                                        // The VAT-inclusive price is rounded to the company's
                                        // DECIMALES with midpoint away from zero. The
                                        // VAT-exclusive price on the next line is stored unrounded
                                        // and is the one all totals use.
                                        rowlinea.AlbCliLinea_PrecioIva = Math.Round(rowp.ProductoPrecioVenta1.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        rowlinea.AlbCliLinea_Precio = rowp.ProductoPrecioVenta1SinIva.GetValueOrDefault();
                                        break;
                                    case 2:
                                        rowlinea.AlbCliLinea_PrecioIva = Math.Round(rowp.ProductoPrecioVenta2.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        rowlinea.AlbCliLinea_Precio = rowp.ProductoPrecioVenta2SinIva.GetValueOrDefault();
                                        break;
                                    case 3:
                                        rowlinea.AlbCliLinea_PrecioIva = Math.Round(rowp.ProductoPrecioVenta3.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        rowlinea.AlbCliLinea_Precio = rowp.ProductoPrecioVenta3SinIva.GetValueOrDefault();
                                        break;
                                    case 4:
                                        rowlinea.AlbCliLinea_PrecioIva = Math.Round(rowp.ProductoPrecioVenta4.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        rowlinea.AlbCliLinea_Precio = rowp.ProductoPrecioVenta4SinIva.GetValueOrDefault();
                                        break;
                                    case 5:
                                        rowlinea.AlbCliLinea_PrecioIva = Math.Round(rowp.ProductoPrecioVenta5.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        rowlinea.AlbCliLinea_Precio = rowp.ProductoPrecioVenta5SinIva.GetValueOrDefault();
                                        break;
                                    case 6:
                                        rowlinea.AlbCliLinea_PrecioIva = Math.Round(rowp.ProductoPrecioVenta6.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        rowlinea.AlbCliLinea_Precio = rowp.ProductoPrecioVenta6SinIva.GetValueOrDefault();
                                        break;
                                }
                                rowlinea.AlbCliLinea_DctoLineal = 0;
                                rowlinea.AlbCliLinea_PorcDto = 0;
                                // A product with no sale VAT percentage makes .Value throw, after
                                // the line has been partly filled but before it is added to the
                                // table.
                                rowlinea.AlbCliLinea_PorcIVA = rowp.ProductoPorcIvaVenta.Value;
                                // Net total is the unrounded net price times the quantity, rounded
                                // once. With Precio 10.005, Cantidad 2 and DECIMALES 2, the total
                                // is 20.01.
                                rowlinea.AlbCliLinea_Total = Math.Round(rowlinea.AlbCliLinea_Precio * rowlinea.AlbCliLinea_Cantidad, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                // The VAT amount is per unit, not per line: with Precio 10 and
                                // PorcIVA 21, CuotaIva is 10 × 0.21 = 2.10.
                                rowlinea.AlbCliLinea_CuotaIva = Math.Round(rowlinea.AlbCliLinea_Precio * (rowlinea.AlbCliLinea_PorcIVA / 100), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                // The line's VAT is the rounded per-unit VAT times the quantity.
                                // Continuing the example with Cantidad 2 gives 4.20, and TotalIva
                                // below becomes 20 + 4.20 = 24.20.
                                rowlinea.AlbCliLinea_CuotaIvaTotal = Math.Round(rowlinea.AlbCliLinea_CuotaIva * rowlinea.AlbCliLinea_Cantidad, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                rowlinea.AlbCliLinea_margen = 0;
                                rowlinea.AlbCliLinea_TotalIva = Math.Round(rowlinea.AlbCliLinea_Total + rowlinea.AlbCliLinea_CuotaIvaTotal, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(rowlinea);
                                // Prices on the first header row are recalculated after each
                                // accessory line is added, so the header reflects every line added
                                // so far.
                                EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                            }
                        }
                    }
                }
                rowp = null;
                coleccion_accesorio = null;
            }
        }
        private void gridControl1_ControlAdded(object sender, ControlEventArgs e)
        {

        }
        private void gridView1_ColumnChanged(object sender, EventArgs e)
        {
        }
        private void gridView1_ColumnPositionChanged(object sender, EventArgs e)
        {
        }
        private void bSelector_Click(object sender, EventArgs e)
        {
        }
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Handles a click on one entry of the saved-layout menu. The entry's Tag holds the numeric
        /// id of a stored grid configuration; a null Tag does nothing, and an empty Tag unchecks
        /// every entry without loading a layout.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                // The loop casts each drop-down entry to ToolStripMenuItem, so every entry in
                // listaConfiguraciones must be a menu item. Unchecking them all first leaves only
                // the chosen entry checked at the end.
                foreach (ToolStripMenuItem c in listaConfiguraciones.DropDownItems)
                {
                    c.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA uda = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS uds = new TiendaDatos.UsuarioDS();

                    uda.FillByLogin(uds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                    // int.Parse throws FormatException if the Tag text is not an integer.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(item.Tag.ToString()));
                    // The layout is read from the first returned row's XML column, stored as
                    // bytes; Rows[0] throws if no configuration has that id.
                    MemoryStream ms = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.treeList1.RestoreLayoutFromStream(ms);
                    item.Checked = true;
                }
            }
        }

        /// <summary>
        /// Loads the delivery note idalb into the header controls. When the key is not found, the
        /// controls that depend on the loaded record are reset to defaults. The transport, text,
        /// third-party, date and rental-type sections that follow run in both cases, reading from
        /// the same entity.
        /// </summary>
        private void carga_bussines(int idalb)
        {
            BusinessObjects.ErpAlbaranCliente albaranRow = new BusinessObjects.ErpAlbaranCliente();
            if (albaranRow.LoadByPrimaryKey(idalb))
            {
                // A note whose invoiced status is 1 cannot be deleted from the form; any other
                // status, including null, enables the delete button.
                if (albaranRow.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
                    this.btneliminar.Enabled = false;
                else
                    this.btneliminar.Enabled = true;
                // Mode starts at 0, or at 1 when running in the works-based setup. A branch
                // (delegación) then forces 0, and a works number then forces 1. Because of this
                // order, a note with both ends in mode 1.
                if (!TiendaComun.KeyData.Soy_Obras)
                        this.comboBoxModo.SelectedIndex = 0;
                    else
                        this.comboBoxModo.SelectedIndex = 1;
                    string codigo_obra = "";
                    string nombre_obra ="";
                    this.internodelega.Text = "";
                    if( albaranRow.AlbaranClienteIdDelegacion.GetValueOrDefault() != 0 )
                    { 
                        // Fills codigo_obra and nombre_obra through ref. With no branch id (null
                        // or 0) both stay empty and are still written to the controls below.
                        TiendaNegocio.Delegaciones.Devuelve_info_delegacion(albaranRow.AlbaranClienteIdDelegacion.Value, ref codigo_obra, ref nombre_obra);
                        this.internodelega.Text= albaranRow.AlbaranClienteIdDelegacion.ToString();
                        this.comboBoxModo.SelectedIndex = 0;
                    }
                    this.coddelega.Text = codigo_obra;
                    this.nomdelega.Text = nombre_obra;
                if( albaranRow.AlbaranClienteNumObra.HasValue)
                {
                    this.comboBoxModo.SelectedIndex = 1;
                }
                
                // Works data is loaded only when the MultiObra.CFG configuration exists. A null
                // works number is passed as "0", the same value the not-found branch uses.
                if (galriVik.Genericas.Funciones_Estandar.existe_cfg("MultiObra.CFG"))
                        rellena_datos_obra(albaranRow.AlbaranClienteNumObra.GetValueOrDefault().ToString());
                this.edtdesc.Text = albaranRow.AlbaranClientePorcDto.GetValueOrDefault().ToString();
                this.editgarantia.Text = albaranRow.AlbaranclientePorcGarantia.GetValueOrDefault().ToString();
                // "C2" formats the net total as currency with two decimals in the current culture.
                this.edtliquido.Text = albaranRow.AlbaranclienteTotalLiquido.GetValueOrDefault().ToString("C2");
                this.edtprefac.Text = albaranRow.AlbaranclientePrefijoFac;
                this.edtpreenv.Text = albaranRow.AlbaranclientePrefijoEnv;
                // These two fields are kept for use elsewhere; es_certificacion also decides below
                // whether the client record is queried at all.
                ultima_certificacion = albaranRow.AlbaranclienteUltCert.GetValueOrDefault();
                es_certificacion = albaranRow.AlbaranclienteCertificacion.GetValueOrDefault();
                if (albaranRow.AlbaranClienteTablaIvaFk.HasValue)
                {
                    // A null VAT table key selects value 0.
                    this.cmbTablaIVA.SelectedValue = albaranRow.AlbaranClienteTablaIvaFk.GetValueOrDefault();
                }
                else
                {
                    this.cmbTablaIVA.SelectedValue = 0;
                }
                // The liquid total is shown only when a guarantee percentage is set. It is hidden
                // again, with the label switched to "Total a Cobrar:", when the note is a
                // certification that is not the last one and its client has guarantee-on-base set.
                if (albaranRow.AlbaranclientePorcGarantia.GetValueOrDefault() != 0)
                {

                    BusinessObjects.ErpCliente row = new BusinessObjects.ErpCliente();
                    row.Query.Where(row.Query.ClienteCodigo == albaranRow.AlbaranClienteCodCliente);
                    // Because && short-circuits, the client query runs only for certification
                    // notes. A client code that matches no client falls to the else branch and
                    // shows the liquid total.
                    if (es_certificacion && row.Query.Load() && row.ClienteGarantiaBase.GetValueOrDefault() && (!albaranRow.AlbaranclienteUltCert.GetValueOrDefault()))
                    {
                        this.edtliquido.Visible = false;
                        this.label13.Text = "Total a Cobrar:";
                    }
                    else
                    {
                        this.edtliquido.Visible = true;
                        this.label13.Text = " Total Líquido:";
                    }
                }
                else
                {
                    this.edtliquido.Visible = false;
                    this.label13.Text = "Total a Cobrar:";
                }
                // Discount and guarantee percentages are always shown read-only once a note is
                // found.
                this.edtdesc.Properties.ReadOnly = true;
                this.editgarantia.Properties.ReadOnly = true;
                // A null operation type selects the first entry.
                this.cmbTipoOperacion.SelectedIndex = albaranRow.AlbaranclienteTipoOpera.GetValueOrDefault();
                if (albaranRow.AlbaranclienteTeceroFk.HasValue)
                {
                    BusinessObjects.ErpDistribuidores row = new BusinessObjects.ErpDistribuidores();
                    // The distributor's code and legal name fill the representative fields; a null
                    // code is shown as 0.
                    row.LoadByPrimaryKey(albaranRow.AlbaranclienteTeceroFk.GetValueOrDefault());
                    this.edtrepresentante.Text = row.DistribuidorCodigo.GetValueOrDefault().ToString();
                    this.edtnomrepresen.Text = row.DistribuidorRazon;
                }
                else
                {
                    this.edtrepresentante.Text = "";
                    this.edtnomrepresen.Text = "";
                }
                if (albaranRow.AlbaranclienteFechaEnvio.HasValue)
                    this.edtenvio.Text = albaranRow.AlbaranclienteFechaEnvio.GetValueOrDefault().ToShortDateString();
                else
                    this.edtenvio.Text = "";
                if (albaranRow.AlbaranclienteFechaRecepcion.HasValue)
                    this.editrecepcion.Text = albaranRow.AlbaranclienteFechaRecepcion.GetValueOrDefault().ToShortDateString();
                else
                    this.editrecepcion.Text = "";
                if (albaranRow.AlbaranclienteFechaAlquilerFac.HasValue)
                    this.edit_fechainifac.Text = albaranRow.AlbaranclienteFechaAlquilerFac.GetValueOrDefault().ToShortDateString();
                else
                    this.edit_fechainifac.Text = "";
                // id_fac_rec holds the id of the invoice this note rectifies. It is -1 when there
                // is none or when the invoice no longer loads, and in both cases the rectification
                // controls are cleared.
                if( albaranRow.AlbaranclienteRectificaFk.HasValue)
                {
                    id_fac_rec = albaranRow.AlbaranclienteRectificaFk.GetValueOrDefault();

                    BusinessObjects.ErpFacturasEmitidas rowf = new BusinessObjects.ErpFacturasEmitidas();
                    if (rowf.LoadByPrimaryKey(id_fac_rec))
                    {
                        this.edtserie.Text = rowf.SerieFactura;
                        this.edtnumero.Text = rowf.NumeroFactura.GetValueOrDefault().ToString();
                        this.edtejercicio.Text = rowf.EjercicioFactura.GetValueOrDefault().ToString();
                        // Rectification types 0 to 4 map to radioButton1 to radioButton5. Any
                        // other value leaves the radio buttons as they already were.
                        switch (albaranRow.AlbaranclienteTipoRectifica.GetValueOrDefault())
                        {
                           case 0:
                                this.radioButton1.Checked = true;
                                break;
                            case 1:
                                this.radioButton2.Checked = true;
                                break;
                            case 2:
                                this.radioButton3.Checked = true;
                                break;
                            case 3:
                                this.radioButton4.Checked = true;
                                break;
                            case 4:
                                this.radioButton5.Checked = true;
                                break;
                        }
                        this.checkBoxrec.Checked = albaranRow.AlbaranclienteTotalRectifica.GetValueOrDefault();
                    }
                    else
                    {
                        id_fac_rec = -1;
                        this.edtserie.Text = "";
                        this.edtnumero.Text = "";
                        this.edtejercicio.Text = "";
                        this.radioButton1.Checked = true;
                        this.checkBoxrec.Checked = false;
                    }
                }
                else
                {
                    id_fac_rec = -1;
                    this.edtserie.Text = "";
                    this.edtnumero.Text = "";
                    this.edtejercicio.Text = "";
                    this.radioButton1.Checked = true;
                    this.checkBoxrec.Checked = false;
                }
            }
            else
            {
                this.edtenvio.Text = "";
                this.editrecepcion.Text = "";
                this.edtdesc.Text = "0";
                this.editgarantia.Text = "0";
                this.edtliquido.Text = 0m.ToString("C2");
                if (!TiendaComun.KeyData.Soy_Obras)
                        this.comboBoxModo.SelectedIndex = 0;
                    else
                        this.comboBoxModo.SelectedIndex = 1;
                if (galriVik.Genericas.Funciones_Estandar.existe_cfg("MultiObra.CFG"))
                        rellena_datos_obra("0");
                this.cmbTipoOperacion.SelectedIndex = 0;
                this.edtrepresentante.Text = "";
                this.edtnomrepresen.Text = "";
                this.edit_fechainifac.Text ="";
                id_fac_rec = -1;
                this.edtserie.Text = "";
                this.edtnumero.Text = "";
                this.edtejercicio.Text = "";
                this.radioButton1.Checked = true;
                this.checkBoxrec.Checked = false;
            }
            // Transport data is applied whether or not the note itself was found.
            if (albaranRow.AlbaranclienteTransportistaFk.HasValue)
            {
                BusinessObjects.ErpTransportistas rowt = new BusinessObjects.ErpTransportistas();
                rowt.LoadByPrimaryKey(albaranRow.AlbaranclienteTransportistaFk.GetValueOrDefault());
                this.edttrans.Text = rowt.Codigo.ToString();
                // The transport code's validation handler is run directly before the truck, driver
                // and trailer values are set, so whatever it loads is done first.
                edttrans_Validating(this, new System.ComponentModel.CancelEventArgs());
                // validando is true only while the truck value is being set and is cleared right
                // after.
                this.validando = true;
                this.comboBoxcamion.SelectedValue = albaranRow.AlbaranclienteCamionFk.GetValueOrDefault();
                this.validando = false;
                // Any exception while selecting driver or trailer is swallowed. If the driver
                // selection throws, the trailer is not set.
                try
                {
                    this.comboBoxconductor.SelectedValue = albaranRow.AlbaranclienteConductorFk.GetValueOrDefault();
                    this.comboBoxremolque.SelectedValue = albaranRow.AlbaranclienteIdremolque.GetValueOrDefault();
                }
                catch
                {

                }

            }
            // Null text fields are shown as empty strings.
            if (albaranRow.AlbaranclienteTitulo != null)
            {
                this.edittitulo.Text = albaranRow.AlbaranclienteTitulo;
            }
            else this.edittitulo.Text = "";

            if (albaranRow.AlbaranclienteLicitacion != null)
            {
                this.editlicitacion.Text = albaranRow.AlbaranclienteLicitacion;
            }
            else this.editlicitacion.Text = "";
            if (albaranRow.AlbaranclienteReferencia != null)
            {
                this.editreferencia.Text = albaranRow.AlbaranclienteReferencia;
            }
            else this.editreferencia.Text = "";
            // The delivery third party is copied into both the general and the rental tab fields
            // so the two stay the same.
            if (albaranRow.AlbaranclienteTerceroEntrega.HasValue)
            {
                BusinessObjects.ErpDistribuidores row = new BusinessObjects.ErpDistribuidores();
                row.LoadByPrimaryKey(albaranRow.AlbaranclienteTerceroEntrega.GetValueOrDefault());
                this.edtcodterentr.Text = row.DistribuidorCodigo.GetValueOrDefault().ToString();
                this.edtnomterentr.Text = row.DistribuidorNombreComercial;
                this.edtcodterentralq.Text = this.edtcodterentr.Text;
                this.edtnomterentralq.Text = this.edtnomterentr.Text;


            }
            else
            {
                this.edtcodterentr.Text = "";
                this.edtnomterentr.Text = "";
                this.edtcodterentralq.Text = "";
                this.edtnomterentralq.Text = "";
            }
            // Any exception while formatting the delivery date clears all four delivery date and
            // time fields.
            try
            {
                if (albaranRow.AlbaranclienteFentrega.HasValue)
                {
                    string hora = albaranRow.AlbaranclienteFentrega.GetValueOrDefault().ToShortTimeString();
                    // Short times with a one-digit hour are padded to five characters, so "9:30"
                    // becomes "09:30" before going into the time editor.
                    if (hora.Length < 5)
                        hora = "0" + hora;
                    dateEditFechaEntrega.Text = albaranRow.AlbaranclienteFentrega.GetValueOrDefault().ToShortDateString();
                    timeEditEntrega.Text = hora;
                    // The rental tab repeats the delivery date and time exactly as already
                    // formatted.
                    fechaentregaalquiler.Text = dateEditFechaEntrega.Text;
                    horaentregaalquiler.Text = timeEditEntrega.Text;
                }
                else
                {
                    dateEditFechaEntrega.Text = "";
                    timeEditEntrega.Text = "";
                    fechaentregaalquiler.Text = "";
                    horaentregaalquiler.Text = "";
                }
            }
            catch
            {
                dateEditFechaEntrega.Text = "";
                timeEditEntrega.Text = "";
                fechaentregaalquiler.Text = "";
                horaentregaalquiler.Text = "";

            }
            // A failure while formatting the start period clears it, the same as a null value.
            try
            {
                if (albaranRow.AlbaranclientePeriodoIni.HasValue)
                {
                    maskedTextBoxeditperiodoinicial.Text = albaranRow.AlbaranclientePeriodoIni.GetValueOrDefault().ToShortDateString();
                }
                else
                {
                    maskedTextBoxeditperiodoinicial.Text = "";
                }
            }
            catch
                    {
                maskedTextBoxeditperiodoinicial.Text = "";
            }
            // The end period follows the same rule: null or a formatting failure leaves it empty.
            try
            {
                if (albaranRow.AlbaranclientePeriodoFin.HasValue)
                {
                        maskedTextBoxperiodofinal.Text = albaranRow.AlbaranclientePeriodoFin.GetValueOrDefault().ToShortDateString();
                }
                else
                {
                        maskedTextBoxperiodofinal.Text = "";
                }
            }
            catch
            {
                    maskedTextBoxperiodofinal.Text = "";
            }
            // The return third party is looked up like the delivery one but is not copied to the
            // rental tab.
            if (albaranRow.AlbaranclienteTerceroDevolucion.HasValue)
            {
                BusinessObjects.ErpDistribuidores row = new BusinessObjects.ErpDistribuidores();
                row.LoadByPrimaryKey(albaranRow.AlbaranclienteTerceroDevolucion.GetValueOrDefault());
                this.edtcodterdev.Text = row.DistribuidorCodigo.GetValueOrDefault().ToString();
                this.edtnomterdev.Text = row.DistribuidorNombreComercial;

            }
            else
            {
                this.edtcodterdev.Text = "";
                this.edtnomterdev.Text = "";
            }
            // The return date is shown in the "salida" date and time controls, using the same
            // one-digit-hour padding as the delivery time.
            if (albaranRow.AlbaranclienteFdevolucion.HasValue)
            {
                string horasalida = albaranRow.AlbaranclienteFdevolucion.GetValueOrDefault().ToShortTimeString();
                if (horasalida.Length < 5)
                    horasalida = "0" + horasalida;
                this.dateEditFechaSalida.Text = albaranRow.AlbaranclienteFdevolucion.GetValueOrDefault().ToShortDateString();
                this.timeEditSalida.Text = horasalida;
            }
            else
            {
                this.dateEditFechaSalida.Text = "";
                this.timeEditSalida.Text = "";
            }
            // Rental types 0 to 3 set both the caption and tipo_alq. Any other value leaves both
            // as they were before the load.
            switch (albaranRow.AlbaranclienteTipoalq.GetValueOrDefault())
            {
                case 0:
                    textBoxtipoalb.Text = "Normal";
                    tipo_alq = 0;
                    break;
                case 1:
                    textBoxtipoalb.Text = "Alquiler";
                    tipo_alq = 1;
                    break;
                case 2:
                    textBoxtipoalb.Text = "Devolución Alquiler";
                    tipo_alq = 2;
                    break;
                case 3:
                    textBoxtipoalb.Text = "Facturación Periódica Alquiler";
                    tipo_alq = 3;
                    break;
            }
            // Certification notes lock the tariff selector; this method never re-enables it for
            // non-certification notes.
            if (albaranRow.AlbaranclienteCertificacion.GetValueOrDefault() )
                this.comboBoxTarifa.Enabled = false;
            // id_departamento is stored before the department data is filled.
            // evalua_albaran_alquiler runs last, after tipo_alq has been set above.
            id_departamento= albaranRow.AlbaranclienteIdDepartamento.GetValueOrDefault();
            rellena_datos_departamento(id_departamento);
            evalua_albaran_alquiler();
            albaranRow = null;
        }
        /// <summary>
        /// Saving the note's business data is done by guarda_datos_bussines_cabecera, using the
        /// same note id.
        /// </summary>
        private void Guarda_Bussines(int idalb)
        {
            guarda_datos_bussines_cabecera(idalb);
        }

    }
}
