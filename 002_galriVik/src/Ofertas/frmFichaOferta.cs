/*
 * Edits one offer row of the ERP_OFERTAS table in OfertasDS, bound to the controls through
 * ERP_OFERTAS_BS, and stores extra offer fields through the ErpOfertas entity. Load fills the
 * dataset, then either positions the binding source on the row for idoferta and sets the radio
 * buttons, check boxes and article details from it, or appends a new row. While the user edits,
 * Validating and CheckedChanged handlers look up articles, convert between price and PVP with the
 * IVA rate, and rebuild the offer's descriptive text in lblOferta, either in one pass (Recarga) or
 * from the fase1–fase4 pieces (Reescribe). Saving checks the chosen options, writes the dataset
 * through OfertasCN, then writes the discount, flags and customer group to the entity and queues
 * the sold article through Inserta_En_Demonio. The iniciando flag is raised for the whole of Load
 * so chDctoTotal_CheckedChanged skips its panel and default-price logic while controls are being
 * filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using BusinessObjects;
using EntitySpaces.Core;
using ControlFormulario;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Ofertas
{
    public partial class frmFichaOferta : FormBase
    {
        private List<int> id_grupos = new List<int>();
        /// <summary>
        /// Public so the caller can set it before the form loads: when true, Load appends a new row
        /// instead of searching for idoferta, and bSalir asks before discarding that row. A
        /// successful save sets it back to false.
        /// </summary>
        public bool bNuevo = false;      // nuevo o existente
        /// <summary>
        /// Read only by chDctoTotal_CheckedChanged, so setting chDctoTotal.Checked from the stored
        /// row during Load does not enable panels or force chPrecio on.
        /// </summary>
        private bool iniciando = false;  // para evitar la entrada de algunos eventos mientras se inicializa
        /// <summary>
        /// Key passed to FindByoferta_id and Find during Load and to LoadByPrimaryKey in
        /// obtener_datos_businnes; obtener_datos_businnes skips its lookup when it is -1.
        /// </summary>
        private int idoferta;            // oferta a editar
        /// <summary>
        /// Read once when the form is created; when true, the KeyPress handlers swallow a typed dot
        /// without sending a comma in its place.
        /// </summary>
        private bool lanvirex = TiendaComun.KeyData.Lanvirex;

        // partes del texto descriptivo de la oferta
        private string fase1 = "";
        /// <summary>
        /// Together with fase1 these hold the pieces of the offer text: fase1 and fase2 come from
        /// the date Validated handlers, fase3 from the sales units, and fase4 from the PVP or gift
        /// article handlers; fase4 is cleared whenever the offer type radio buttons change.
        /// </summary>
        private string fase2 = "";
        private string fase3 = "";
        private string fase4 = "";

        /// <summary>
        /// Opens the form on an existing offer; _decimales is taken from EmpresaData.DECIMALES here
        /// and again in Load.
        /// </summary>
        public frmFichaOferta(int _idoferta)
        {
            InitializeComponent();
            _decimales = EmpresaData.DECIMALES;
            idoferta = _idoferta;
        }
        /// <summary>
        /// Used for a new offer or when no id is given; idoferta keeps its default of 0 except in
        /// the case handled below.
        /// </summary>
        public frmFichaOferta()
        {
            InitializeComponent();
            _decimales = EmpresaData.DECIMALES;
            // This is -1 only for the Soy_Syvavo setup. Otherwise idoferta stays 0.
            if (TiendaComun.KeyData.Soy_Syvavo)
                idoferta = -1;
        }

        /// <summary>
        /// Shows a message and closes the form when the current user lacks the "CREAR OFERTAS"
        /// permission. The return only leaves this method, so Load carries on with its remaining
        /// steps after the call.
        /// </summary>
        private void Permisos()
        {
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "CREAR OFERTAS"))
            {
                mbox.msgbox("No tiene acceso a este formulario", "Seguridad", false);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Order matters: carga_combo fills cmbgrupo and id_grupos before obtener_datos_businnes
        /// tries to select a group, and the dataset is loaded before the row is searched for.
        /// </summary>
        private void frmFichaOferta_Load(object sender, EventArgs e)
        {
            iniciando = true;

            carga_combo();
            Permisos();
            _decimales = EmpresaData.DECIMALES;

            OfertasCN.CargaOfertas(ofertasDS1);

            // When the offer is not among the rows from the first load, the offers are loaded
            // again with a start date ten years earlier so the row can still be found.
            if (TiendaComun.KeyData.Soy_Syvavo && idoferta != -1)
            {
                if (ofertasDS1.ERP_OFERTAS.FindByoferta_id(idoferta) == null)
                    OfertasCN.CargaOfertas(ofertasDS1, DateTime.Now.AddYears(-10));
            }

            // An existing id that is not in the dataset leaves the form on whatever row the
            // binding source shows first, with no options set.
            if (!bNuevo)
            {
                if (ofertasDS1.ERP_OFERTAS.FindByoferta_id(idoferta) != null)
                {
                    // Find returns the row's index in the binding source view; moving Position
                    // makes that row Current, so every bound control shows it and the casts of
                    // Current in later handlers reach the same row.
                    ERP_OFERTAS_BS.Position = ERP_OFERTAS_BS.Find(ofertasDS1.ERP_OFERTAS.oferta_idColumn.ColumnName, idoferta);


                    OfertasDS.ERP_OFERTASRow f = (OfertasDS.ERP_OFERTASRow)((DataRowView)(ERP_OFERTAS_BS.Current)).Row;

                    // oferta_tipooferta true means discount or new price and false means gift,
                    // matching what bGuardar_Click writes back.
                    chDctoTotal.Checked = f.oferta_tipooferta;

                    BusinessObjects.ErpOfertas ofe = new ErpOfertas();
                    // Fills PorcDto and the group combo from the entity; the separate ofe loaded
                    // below only supplies the four check boxes, which stay unchecked when the
                    // entity is not found.
                    obtener_datos_businnes();
                    if (ofe.LoadByPrimaryKey(f.oferta_id))
                    {
                        chkapli.Checked = ofe.OfertaActivaApli.GetValueOrDefault();
                        chkweb.Checked = ofe.OfertaActivaWeb.GetValueOrDefault();
                        chkagua.Checked = ofe.OfertaMarcaAgua.GetValueOrDefault();
                        checkBoxnobloque.Checked = ofe.OfertaNoBloque.GetValueOrDefault();
                    }

                    // Gift offers check chRegalo; otherwise oferta_tipodctoprecio false selects
                    // chDcto and true selects chPrecio, the reverse of the mapping used on save.
                    if (!f.oferta_tipooferta)
                    {
                        // regalo
                        chRegalo.Checked = true;
                    }
                    else
                    {
                        // descuento o precio?
                        if (!f.oferta_tipodctoprecio)
                            chDcto.Checked = true;
                        else
                            chPrecio.Checked = true;
                    }

                    // Setting the text and calling the Validating handler directly fills the
                    // description, price, IVA and PVP boxes; the CancelEventArgs is discarded, so
                    // a failed lookup only shows its message. The gift handler does nothing unless
                    // chRegalo was checked just above.
                    if (!f.Isoferta_codRegaloNull())
                    {
                        tCodArtRegalo.Text = f.oferta_codRegalo;
                        tCodArtRegalo_Validating(sender, new System.ComponentModel.CancelEventArgs());
                    }

                    if (!f.Isoferta_codVentaNull())
                    {
                        tCodArtVenta.Text = f.oferta_codVenta;
                        // Because the row's oferta_codVenta equals the text just written,
                        // tCodArtVenta_Validating skips the conflict check with other offers for
                        // this unchanged article.
                        tCodArtVenta_Validating(sender, new System.ComponentModel.CancelEventArgs());
                    }

                    // Rebuilds the whole offer text from the filled controls, replacing the stored
                    // oferta_extra shown in lblOferta.
                    Recarga();
                }
            }
            else
            {
                // AddNew appends a row to ERP_OFERTAS and MoveLast makes it Current, so the bound
                // controls edit the new row.
                ERP_OFERTAS_BS.AddNew();
                ERP_OFERTAS_BS.MoveLast();
            }

            iniciando = false;
        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Checks run in order and the first failing one shows a message and returns without
        /// saving, so the user can correct and press again.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // forzamos el refresco de cualquier tecla aun por pulsar
			base.Validate();
			// Validate runs the Validating handlers of the focused control and EndEdit commits
			// pending bound values to the row, so the checks and the row read below see the latest
			// input.
			ERP_OFERTAS_BS.EndEdit();
            // Comprobaciones
            if(!chDctoTotal.Checked && !chRegalo.Checked)
            {
                mbox.msgbox("Debe seleccionar una opción para la oferta", false);
                return;
            }

            if (chDctoTotal.Checked)
            {
                if (!chPrecio.Checked && !chDcto.Checked)
                {
                    mbox.msgbox("Debe seleccionar una opción de descuento o precio para la oferta", false);
                    return;
                }

                if (chPrecio.Checked)
                {
                    // Only emptiness is checked here; numeric content was handled when tPrecio and
                    // tPVP were validated.
                    if (tPVP.Text == "" || tPrecio.Text == "")
                    {
                        mbox.msgbox("Debe seleccionar un precio y PVP para la oferta", false);
                        return;
                    }
                }
                else if (chDcto.Checked)
                {
                    if (PorcDto.Text == "")
                    {
                        mbox.msgbox("Debe seleccionar porcentaje de descuento para la oferta", false);
                        return;
                    }
                }
            }
            else if(chRegalo.Checked)
            {
                if (tCodArtRegalo.Text == "")
                {
                    mbox.msgbox("Debe seleccionar el artículo de regalo", false);
                    return;
                }
                // An empty unit count is replaced by "1" after the message, so a second press of
                // save goes through with one unit.
                if (tUnidadesRegalo.Text == "")
                {
                    mbox.msgbox("Debe indicar las unidades de regalo", false);
                    tUnidadesRegalo.Text = "1";
                    return;
                }
            }
            // comprobar descripción Inventada
            if (tDescripcion.Text == "")
                tDescripcion.Text = lblOferta.Text;

            // Both masked dates are parsed with the current culture; an end date earlier than the
            // start blocks the save, while equal dates are allowed.
            DateTime ini = DateTime.Parse(tFechaInicio.Text);
            DateTime fin = DateTime.Parse(tFechaFin.Text);
            if (fin < ini)
            {
                mbox.msgbox("La fecha de fin de la oferta no puede ser menor que la de inicio", false);
                return;
            }

            // Guardar texto inventado como descripción extendida
            string mifecha = lblOferta.Text;

            // Guardar datos oferta
			OfertasDS.ERP_OFERTASRow fila;
			fila = (OfertasDS.ERP_OFERTASRow)((DataRowView)(ERP_OFERTAS_BS.Current)).Row;
            // tipo oferta;
            fila.oferta_tipooferta = chDctoTotal.Checked;
            // tipo descuento / precio
            fila.oferta_tipodctoprecio = chPrecio.Checked;
            // The descriptive text from lblOferta becomes the extended description stored with the
            // row.
            fila.oferta_extra = mifecha;
            // The end date is moved to the last second of its day, so an offer ending on a given
            // day still applies for that whole day.
            fila.oferta_ffin = DateTime.Parse(fila.oferta_ffin.ToShortDateString() + " 23:59:59");
            // The row's own percentage is zeroed; the real value from PorcDto is written
            // afterwards by guarda_datos_busines through the entity.
            fila.oferta_PorcDcto = 0;
            
            // When ActualizarDatos returns false, the offer is loaded again by primary key and
            // every non-null column of the row is copied onto the entity and saved; this path does
            // nothing if no stored offer has that id.
            if (!OfertasCN.ActualizarDatos(ofertasDS1))
            {
                ErpOfertas ofe = new ErpOfertas();
                if (ofe.LoadByPrimaryKey(fila.oferta_id))
                {
                    if (!fila.Isoferta_almacenNull())
                        ofe.OfertaAlmacen = fila.oferta_almacen;

                    if (!fila.Isoferta_cantRegaloNull())
                        ofe.OfertaCantRegalo = fila.oferta_cantRegalo;

                    if (!fila.Isoferta_cantVentaNull())
                        ofe.OfertaCantVenta = fila.oferta_cantVenta;

                    if (!fila.Isoferta_codRegaloNull())
                        ofe.OfertaCodRegalo = fila.oferta_codRegalo;

                    if (!fila.Isoferta_codVentaNull())
                        ofe.OfertaCodVenta = fila.oferta_codVenta;

                    if (!fila.Isoferta_descripcionNull())
                        ofe.OfertaDescripcion = fila.oferta_descripcion;

                    if (!fila.Isoferta_extraNull())
                        ofe.OfertaExtra = fila.oferta_extra;

                    if (!fila.Isoferta_ffinNull())
                        ofe.OfertaFfin = fila.oferta_ffin;

                    if (!fila.Isoferta_finicioNull())
                        ofe.OfertaFinicio = fila.oferta_finicio;

                    if (!fila.Isoferta_PrecioNull())
                        ofe.OfertaPrecio = fila.oferta_Precio;

                    if (!fila.Isoferta_PVPNull())
                        ofe.OfertaPVP = fila.oferta_PVP;

                    if (!fila.Isoferta_tipodctoprecioNull())
                        ofe.OfertaTipodctoprecio = fila.oferta_tipodctoprecio;

                    if (!fila.Isoferta_tipoofertaNull())
                        ofe.OfertaTipooferta = fila.oferta_tipooferta;

                    ofe.Save();

                }
            }

            bNuevo = false;

            // Runs after the row is stored because it loads the entity by the row's id; a row not
            // yet stored would leave the discount, flags and group unsaved.
            guarda_datos_busines(fila.oferta_id);

            // marca cambio artículo en demonio 

            int cod_id = ProductoCN.Devuelve_CodigoId(tCodArtVenta.Text);
            if (cod_id != 0)
            {
                
                galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(2, cod_id.ToString());
            }
            this.Close();
            return;
        }

        /// <summary>
        /// For a new offer, confirming removes the appended row and writes the dataset so the
        /// removal is stored; answering No leaves the form open.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            if (bNuevo)
            {
                if (mbox.msgbox("¿Desea cancelar el alta de la nueva oferta?", "Atención", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    ERP_OFERTAS_BS.RemoveCurrent();
                    OfertasCN.ActualizarDatos(ofertasDS1);
                    this.Close();
                }
            }
            else
                this.Close();
        }

        /// <summary>
        /// Acts on whichever control has focus, matched by its Name; with focus anywhere else the
        /// button does nothing. The chosen code goes into the box, and the box's Validating handler
        /// checks it when focus leaves.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Name)
            {
                case "tCodArtVenta":
                    tCodArtVenta.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.TODOS,"",false,false);
                    break;
                case "tCodArtRegalo":
                    tCodArtRegalo.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.TODOS,"",false,false);
                    break;
                case "txtCodAlmacen":
                    txtCodAlmacen.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen,false,false);
                    break;
            }
        }

        #region Opciones de oferta y textos inventados

        /// <summary>
        /// chDctoTotal and chRegalo sit in the same container, so as radio buttons checking one
        /// unchecks the other and both handlers run. When checked outside Load, the discount panel
        /// is enabled, the gift panel disabled, and if no discount was chosen the price option is
        /// selected and the PVP recomputed.
        /// </summary>
        private void chDctoTotal_CheckedChanged(object sender, EventArgs e)
        {
            fase4 = "";
            if (chDctoTotal.Checked && !iniciando)
            {
                panDcto.Enabled = true;
                panRegalo.Enabled = false;
                if (!chDcto.Checked)
                {
                    chPrecio.Checked = true;
                    tPrecio_Validating(sender, new System.ComponentModel.CancelEventArgs());
                }
            }
            Reescribe();
        }

        /// <summary>
        /// Each key is tested on its own rather than with else-if; Escape goes through bSalir_Click
        /// so the new-offer prompt still applies, search only runs while bBuscar is enabled, and
        /// the save key is ignored with Control held.
        /// </summary>
        private void frmFichaOferta_KeyUp(object sender, KeyEventArgs e)
        {
            // teclas de acceso rápido
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				mcontrol(1);	
			}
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
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				bSalir_Click(sender, e);
			}
			if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled == true)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
        }

        private void frmFichaOferta_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Validaciones

        /// <summary>
        /// The parse only tests the text; on failure the box is emptied and Cancel keeps focus in
        /// it until a valid date is entered.
        /// </summary>
        private void tFechaInicio_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime v = DateTime.Parse(tFechaInicio.Text);
            }
            catch
            {
                mbox.msgbox("La fecha de inicio no es válida", false);
                tFechaInicio.Text = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same rule as the start date: invalid text is cleared and focus is held in the box.
        /// </summary>
        private void tFechaFin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime v = DateTime.Parse(tFechaFin.Text);
            }
            catch
            {
                mbox.msgbox("La fecha de fin no es válida", false);
                tFechaFin.Text = "";
                e.Cancel = true;
            }

        }

        #endregion

        #region Texto libre inventado para oferta

        /// <summary>
        /// Builds the full offer text from the current controls and writes it to lblOferta; in
        /// price mode it also recomputes tPVP from tPrecio before using it.
        /// </summary>
        private void Recarga()
        {
            string eloferta;

            // Descripción inventada
            eloferta  = "Desde el ";
            eloferta += tFechaInicio.Text;
            eloferta += " al ";
            eloferta += tFechaFin.Text;
            eloferta += " al vender ";
            eloferta += tUnidadesVenta.Text;
            eloferta += " unidad(es) del producto ";
            eloferta += tDescArtVenta.Text;
            eloferta += " (";
            eloferta += tCodArtVenta.Text;
            eloferta += ")";
            if (!chRegalo.Checked)
            {
                // cálculos Precio <->PVP
                if (chPrecio.Checked)
                {
                    if (tPrecio.Text != "")
                    {
                        decimal iva;
                        iva = decimal.Zero;

                        // PVP is Precio times (1 + IVA/100): a price of 10,00 with IVA 21 gives 10
                        // × 1.21 = 12.10, shown in currency format with DECIMALES decimals;
                        // NumberStyles.Currency lets the parse accept the currency symbol that
                        // this format adds.
                        iva = decimal.Parse(tPrecio.Text, System.Globalization.NumberStyles.Currency) * (1 + (decimal.Parse(tIVA.Text) / 100));
                        tPVP.Text = iva.ToString("C" + EmpresaData.DECIMALES.ToString());

                        // Descripción inventada
                        if (chDctoTotal.Checked)
                        {
                            eloferta += " aplicar ";
                            if (chDcto.Checked)
                            {
                                eloferta += " descuento del ";
                                eloferta += PorcDto.Text;
                                eloferta += "%";
                            }
                            else
                            {
                                eloferta += " nuevo precio y vender a ";
                                eloferta += tPVP.Text;
                            }
                        }
                    }
                }
                // chPrecio and chDcto share panDcto, so only one of them is checked and only one
                // branch adds discount or price text.
                if (chDcto.Checked)
                {
                    if (PorcDto.Text != "")
                    {
                        // Descripción inventada
                        eloferta += " aplicar descuento del ";
                        eloferta += PorcDto.Text;
                        eloferta += "%";
                    }
                }
            }
            else
            {
                // Descripción inventada
                eloferta += " regalar ";
                eloferta += tUnidadesRegalo.Text;
                eloferta += " (unidad/es) del artículo ";
                eloferta += tDescArtRegalo.Text;
                eloferta += " (";
                eloferta += tCodArtRegalo.Text;
                eloferta += ")";
            }

            lblOferta.Text = eloferta;
        }

        /// <summary>
        /// Only replaces the text once fase1 has been set by validating the start date; until then
        /// lblOferta keeps what Recarga or the bound row gave it.
        /// </summary>
        private void Reescribe()
        {
            if (fase1 != "")
                lblOferta.Text = fase1 + fase2 + fase3 + fase4;
        }

        private void tFechaInicio_Validated(object sender, EventArgs e)
        {
            // The trailing " al " lets the end date held in fase2 follow directly.
            fase1 = "Desde el " + tFechaInicio.Text + " al ";
            Reescribe();
        }

        private void tFechaFin_Validated(object sender, EventArgs e)
        {
            fase2 = tFechaFin.Text;
            Reescribe();
        }

        /// <summary>
        /// Only an empty value is rejected; other text is left to the binding's N2 parse.
        /// </summary>
        private void tUnidadesVenta_Validating(object sender, CancelEventArgs e)
        {
            if (tUnidadesVenta.Text == "")
            {
                mbox.msgbox("El valor de las Unidades de Venta no es válido", false);
                e.Cancel = true;
            }
        }

        private void tUnidadesVenta_Validated(object sender, EventArgs e)
        {
            fase3 = " al vender " + tUnidadesVenta.Text + " unidad(es) del producto " + tDescArtVenta.Text + " (" + tCodArtVenta.Text + ")";
            Reescribe();
        }

        /// <summary>
        /// Works in the opposite direction to Recarga: Precio is PVP divided by (1 + IVA/100), so
        /// 12,10 with IVA 21 gives 12.10 / 1.21 = 10.00. It also sets fase4 when the
        /// discount-or-price option is active.
        /// </summary>
        private void tPVP_Validating(object sender, CancelEventArgs e)
        {
            if (tPVP.Text != "")
            {
                decimal iva;
                iva = decimal.Zero;
                // cálculos PVP <-> Precio
                iva = decimal.Parse(tPVP.Text, System.Globalization.NumberStyles.Currency) / (1 + (decimal.Parse(tIVA.Text) / 100));
                tPrecio.Text = iva.ToString("C" + EmpresaData.DECIMALES.ToString());

                if (chDctoTotal.Checked)
                {
                    fase4 = " aplicar ";
                    if (chDcto.Checked)
                    {
                        fase4 += " descuento del ";
                        fase4 += PorcDto.Text;
                        fase4 += "%";
                    }
                    else
                    {
                        fase4 += " nuevo precio y vender a ";
                        fase4 += tPVP.Text;
                    }
                }
                Reescribe();
            }
        }

        private void chPrecio_CheckedChanged(object sender, EventArgs e)
        {
            Recarga();
        }

        private void chDcto_ChangeUICues(object sender, UICuesEventArgs e)
        {

        }

        private void chDcto_CheckedChanged(object sender, EventArgs e)
        {
            Recarga();
        }

        private void tPrecio_Validating(object sender, CancelEventArgs e)
        {
            // A box holding only the currency symbol, left over from the C format, counts as
            // empty.
            if (tPrecio.Text.Trim() == "€")
                tPrecio.Text = "";
            // Nothing happens unless the price option is chosen; an empty price becomes "0,00"
            // before the PVP is computed.
            if (chPrecio.Checked)
            {
                if (tPrecio.Text.Trim() == "")
                {
                    tPrecio.Text = "0,00";
                }
			try
			{                 
				decimal iva;
                iva = decimal.Zero;
                // cálculos Precio <->PVP
                iva = decimal.Parse(tPrecio.Text, System.Globalization.NumberStyles.Currency) * (1 + (decimal.Parse(tIVA.Text) / 100));
                tPVP.Text = iva.ToString("C" + EmpresaData.DECIMALES.ToString());

				// Commits the reformatted values to the row before the text is rebuilt.
				ERP_OFERTAS_BS.EndEdit();
                Recarga();

			}
			catch 
			{
                // Text that fails to parse is reset to "0,00" and the same PVP computation and
                // refresh are repeated on that value.
                tPrecio.Text = "0,00";
                decimal iva;
                iva = decimal.Zero;
                // cálculos Precio <->PVP
                iva = decimal.Parse(tPrecio.Text, System.Globalization.NumberStyles.Currency) * (1 + (decimal.Parse(tIVA.Text) / 100));
                tPVP.Text = iva.ToString("C" + EmpresaData.DECIMALES.ToString());

                ERP_OFERTAS_BS.EndEdit();
                Recarga();
			}
            }
        }

        /// <summary>
        /// Has no iniciando check, so during Load it also enables the gift panel and moves focus to
        /// the gift article code.
        /// </summary>
        private void chRegalo_CheckedChanged(object sender, EventArgs e)
        {
            if (chRegalo.Checked)
            {
                panDcto.Enabled = false;
                panRegalo.Enabled = true;
            }
            fase4 = "";
            Reescribe();
            if(chRegalo.Checked)
                tCodArtRegalo.Focus();
        }

        private void tCodArtVenta_Validating(object sender, CancelEventArgs e)
        {
            if (tCodArtVenta.Text != "")
            {
                string nombreart;
                // A result of "-1" keeps the code as typed; any other result replaces the text
                // with the returned code before the existence check.
                string mivalor = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(tCodArtVenta.Text.ToString(), 1);
                if (mivalor != "-1") tCodArtVenta.Text = mivalor;
                if (ProductoCN.ExisteCodigo(tCodArtVenta.Text, out nombreart))
                {

                    OfertasDS.ERP_OFERTASRow fila;
                    fila = (OfertasDS.ERP_OFERTASRow)((DataRowView)(ERP_OFERTAS_BS.Current)).Row;

                    // compruebo conflicto con otras ofertas
                    if (!fila.Isoferta_codVentaNull())
                    {
                        // The conflict check runs only when the code differs from the one already
                        // stored on the row, or the row has none; the trimmed warehouse code goes
                        // with the dates, and an empty one per label20 means all warehouses.
                        if (fila.oferta_codVenta != tCodArtVenta.Text)
                        {
                            if (OfertasCN.ConflictoOferta(tCodArtVenta.Text,
                                DateTime.Parse(tFechaInicio.Text), DateTime.Parse(tFechaFin.Text), txtCodAlmacen.Text.Trim() ?? ""))
                            {
                                mbox.msgbox("Este artículo ya esta asignado a una oferta cuyas fecha de inicio y/o fecha de fin entran en conflicto con las de esta oferta", false);
                                tCodArtVenta.Focus();
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (OfertasCN.ConflictoOferta(tCodArtVenta.Text,
                            DateTime.Parse(tFechaInicio.Text), DateTime.Parse(tFechaFin.Text), txtCodAlmacen.Text.Trim() ?? ""))
                        {
                            mbox.msgbox("Este artículo ya esta asignado a una oferta cuyas fecha de inicio y/o fecha de fin entran en conflicto con las de esta oferta", false);
                            tCodArtVenta.Focus();
                            e.Cancel = true;
                            return;
                        }
                    }

                    // ExisteCodigo has returned true, so the code reads the first ERP_PRODUCTO row
                    // as that article's data.
                    ProductosDS ds = new ProductosDS();
                    ProductoCN.CargarProductoCodigo(ds, tCodArtVenta.Text);
                    tDescArtVenta.Text = nombreart;

                    // precio 1 sin iva
                    if (!ds.ERP_PRODUCTO[0].Isproducto_precioVenta1SinIvaNull())
                        tA1Precio.Text = ds.ERP_PRODUCTO[0].producto_precioVenta1SinIva.ToString("C" + EmpresaData.DECIMALES.ToString());
                    else 
                        tA1Precio.Text = "0";

                    // % Iva
                    if (!ds.ERP_PRODUCTO[0].Isproducto_porcIvaVentaNull())
                        tA1Iva.Text = ds.ERP_PRODUCTO[0].producto_porcIvaVenta.ToString("N0");
                    else
                    {
                        // Without a stored IVA rate the product shows 16; tIVA then copies tA1Iva,
                        // so later Precio/PVP conversions use this article's rate.
                        tA1Iva.Text = "16";
                    }
                    tIVA.Text = tA1Iva.Text;
                    // pvp 1
                    if (!ds.ERP_PRODUCTO[0].Isproducto_precioVenta1Null())
                        tA1PVP.Text = ds.ERP_PRODUCTO[0].producto_precioVenta1.ToString("C" + EmpresaData.DECIMALES.ToString());
                    else 
                        tA1PVP.Text = "0";

                    decimal pvp = decimal.Parse(tA1PVP.Text,System.Globalization.NumberStyles.Currency);
                }
                else
                {
                    mbox.msgbox("El código de producto indicado no existe", false);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Does nothing unless the gift option is chosen; an existing code fills the tA2 boxes and
        /// sets fase4, and an unknown code keeps focus in the box.
        /// </summary>
        private void tCodArtRegalo_Validating(object sender, CancelEventArgs e)
        {
            if (tCodArtRegalo.Text != "" && chRegalo.Checked)
            {
                string nombreart;
                if (ProductoCN.ExisteCodigo(tCodArtRegalo.Text, out nombreart))
                {
                    tDescArtRegalo.Text = nombreart;
                    ProductosDS ds = new ProductosDS();
                    ProductoCN.CargarProductoCodigo(ds, tCodArtRegalo.Text);
                    if (!ds.ERP_PRODUCTO[0].Isproducto_precioVenta1SinIvaNull())
                        tA2Precio.Text = ds.ERP_PRODUCTO[0].producto_precioVenta1SinIva.ToString("C" + EmpresaData.DECIMALES.ToString());
                    else
                        tA2Precio.Text = "0";
                    if (!ds.ERP_PRODUCTO[0].Isproducto_porcIvaVentaNull())
                        tA2Iva.Text = ds.ERP_PRODUCTO[0].producto_porcIvaVenta.ToString("N0");
                    else
                        tA2Iva.Text = "16";
                    if (!ds.ERP_PRODUCTO[0].Isproducto_precioVenta1Null())
                        tA2PVP.Text = ds.ERP_PRODUCTO[0].producto_precioVenta1.ToString("C" + EmpresaData.DECIMALES.ToString());
                    else
                        tA2PVP.Text = "0";

                    fase4 = " regalar el artículo " + tDescArtRegalo.Text + " (" + tCodArtRegalo.Text + ")";
                    Reescribe();
                }
                else
                {
                    mbox.msgbox("El código de producto indicado no existe", false);
                    e.Cancel = true;
                }
            }
        }

        private void tCodArtRegalo_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Only with the discount option chosen: an empty percentage shows a message and cancels,
        /// any other value rebuilds the offer text.
        /// </summary>
        private void tPorcDcto_Validating(object sender, CancelEventArgs e)
        {
            if (chDcto.Checked)
            {
                if (PorcDto.Text == "")
                {
                    Tecla = true;
                    mbox.msgbox("Especifique un porcentaje de descuento", false);
                    e.Cancel = true;
                }
                else
                {
                    Recarga();
                }
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the text so a changed gift quantity appears in lblOferta.
        /// </summary>
        private void tUnidadesRegalo_Validating(object sender, CancelEventArgs e)
        {
            Recarga();
        }

        private void tPrecio_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A comma is refused when the text already has one; with the dot handling below this
            // keeps a single decimal separator.
            if (e.KeyChar == ',')
            {
                if (tPrecio.Text.Contains(","))
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (tPrecio.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    // The dot keystroke is dropped and, unless lanvirex is set, replaced by a
                    // comma, so "." types ",". A second separator is rejected.
                    e.Handled = true;
                    if(!lanvirex)
                    SendKeys.Send(",");
                }
            }
        }

        private void tUnidadesVenta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                if (tUnidadesVenta.Text.Contains(","))
                {
                    e.Handled = true;
                }
            }

            // This uses the same separator rule as the price box: a single comma, and a dot typed
            // as a comma unless lanvirex is set.
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (tUnidadesVenta.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if (!lanvirex)
                        SendKeys.Send(",");
                }
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The watermark option and the group combo are only available while web is enabled;
        /// turning web off also clears the watermark.
        /// </summary>
        private void chkweb_CheckedChanged(object sender, EventArgs e)
        {
            chkagua.Enabled = chkweb.Checked;
            cmbgrupo.Visible = chkweb.Checked;
            if (!chkagua.Enabled)
                chkagua.Checked = false;
        }

        private void ERP_OFERTAS_NAV_RefreshItems(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking web forces checkBoxnobloque on; checkBoxnobloque_Click re-checks it when
        /// clicked while web is on, so it cannot be cleared then.
        /// </summary>
        private void chkweb_Click(object sender, EventArgs e)
        {
            if (chkweb.Checked)
            {
                checkBoxnobloque.Checked = true;
            }
        }

        private void chkapli_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// A blank or unknown warehouse code leaves the box empty and never cancels; EndEdit then
        /// commits the value to oferta_almacen.
        /// </summary>
        private void txtCodAlmacen_Validating(object sender, CancelEventArgs e)
        {

            if (txtCodAlmacen.Text.Trim() != "")
            {
                string mivalor = "";
                if (TiendaNegocio.AlmacenCN.ExisteCodigo(txtCodAlmacen.Text.Trim(), out mivalor))
                {
                    txtCodAlmacen.Text = txtCodAlmacen.Text.Trim();
                }
                else
                    txtCodAlmacen.Text = "";
            }
            else
            {
                txtCodAlmacen.Text = "";
            }
            ERP_OFERTAS_BS.EndEdit();
        }

        private void chkapli_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxnobloque_Click(object sender, EventArgs e)
        {
            if (chkweb.Checked)
            {
                checkBoxnobloque.Checked = true;
            }
        }

        private void carga_combo()
        {
            DataSet ds = new GrupoClienteDS();
            TiendaNegocio.GrupoClienteCN.ObtenerGrupoClientesFiltro((GrupoClienteDS)ds, "");

            id_grupos.Clear();
            cmbgrupo.Items.Clear();
            cmbgrupo.Items.Add("TODOS");
            id_grupos.Add(0);
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                // Reads the id from column 0 and the name from column 2 by position, keeping
                // id_grupos and the combo items aligned.
                id_grupos.Add(int.Parse(ds.Tables[0].Rows[j][0].ToString()));
                cmbgrupo.Items.Add(ds.Tables[0].Rows[j][2].ToString());
            }
            cmbgrupo.SelectedIndex = 0;
        }

        private void obtener_datos_businnes()
        {
            if (idoferta != -1)
            {
                ErpOfertas ofe = new ErpOfertas();
                ofe.LoadByPrimaryKey(idoferta);
                PorcDto.EditValue = ofe.OfertaPorcDcto.GetValueOrDefault();
                string gr = ofe.OfertaGrupoCliente;

                if (gr != null)
                {
                    try
                    {
                        int ggr = int.Parse(gr);
                        int i = id_grupos.IndexOf(ggr);

                        cmbgrupo.SelectedIndex = i;
                    }
                    catch { }
                }
            }
        }

        private void guarda_datos_busines(int idoferta)
        {
            ErpOfertas ofe = new ErpOfertas();
            if (ofe.LoadByPrimaryKey(idoferta))
            {
                try
                {
                    ofe.OfertaPorcDcto = decimal.Parse(PorcDto.Text);
                }
                catch
                {}

                ofe.OfertaActivaApli = chkapli.Checked;
                ofe.OfertaActivaWeb = chkweb.Checked;
                ofe.OfertaMarcaAgua = chkagua.Checked;
                ofe.OfertaNoBloque = checkBoxnobloque.Checked;
                ofe.OfertaMarcaAguaActWeb = 0;
                ofe.OfertaGrupoCliente = id_grupos[cmbgrupo.SelectedIndex].ToString();

                ofe.Save();
            }

        }

    }
}
