/*
 * Fills the product edit form from a stored ErpProducto record and chooses which measure inputs
 * are shown. rellena_campos_Bussines loads the product by id and copies its fields into the
 * controls, using defaults where values are null. It then fills one of two measure layouts: the
 * minimum/multiple layout when a retal.cfg or tintoreria.cfg check or the manufactura flag holds,
 * or the fixed-length layout otherwise. The number of detail rows of the relevant unit of measure
 * is passed to establece_minimosYmultiplos, which shows up to three labelled min/multiple rows and
 * zeroes the unused ones; establece_fijos receives the same count for the fixed layout. Some
 * inputs are disabled when the product has non-zero stock or rows in ErpPiezasCompras.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using ControlFormulario;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using TiendaNegocioAlmacen;
using System.Drawing.Imaging;


namespace galriVik.Productos
{
    public partial class frmNuevoProducto : FormBase
    {
        /// <summary>
        /// Populates the product controls from the database row whose key is Id. The only control
        /// it reads back is chkdesglose_comp, whose newly set state decides whether BtnConfDesglose
        /// is enabled.
        /// </summary>
        private void rellena_campos_Bussines(int Id)
        {
            // Both layouts are reset with a count of 0 first. So the min/multiple panels stay
            // hidden, with "0" in their fields, when the product is not found, when the unit's
            // detail query finds no rows, or when the detail count is above 3, since no switch
            // case matches it.
            establece_minimosYmultiplos(0, null);
            establece_fijos(0, null);
            ErpProducto producto = new ErpProducto();
            // If no row has this key, the method ends after the resets above, and all other
            // controls keep whatever they showed before.
            if (producto.LoadByPrimaryKey(Id))
            {
                AlmacenClass control = new AlmacenClass();
                // Stock is read for the product code in the current calendar year, with "-1" as
                // the first argument; only dStockReal of the result is used.
                decimal stock = control.getStock("-1", DateTime.Now.Year.ToString(), producto.ProductoCodigo).dStockReal;
                // Any non-zero real stock, positive or negative, disables the serial-control and
                // lot checkboxes. Nothing here enables them again when stock is zero, so boxes
                // disabled by an earlier load stay disabled.
                if(stock != 0)
                {
                    producto_controlaSerieCheckBox.Enabled = false;
                    producto_loteCheckBox.Enabled = false;
                }

                // A nullable flag with no value maps to unchecked. These explicit HasValue
                // branches give the same result as the GetValueOrDefault calls used further down.
                if (producto.ProductoMostraprecioenweb.HasValue)
                    chkprecioenweb.Checked = producto.ProductoMostraprecioenweb.Value;
                else
                    chkprecioenweb.Checked = false;

                if (producto.ProductoDisponibleVentaWeb.HasValue)
                    chkventaweb.Checked = producto.ProductoDisponibleVentaWeb.Value;
                else
                    chkventaweb.Checked = false;

                if (producto.ProductoPublicarEnWebSinStock.HasValue)
                    chkmostrarsinstock.Checked = producto.ProductoPublicarEnWebSinStock.Value;
                else
                    chkmostrarsinstock.Checked = false;
                // The margin note label is visible exactly when the keep-margin box is checked,
                // because both come from the same nullable flag.
                checkBoxNoTocarMargen.Checked = producto.ProductoNoTocarMargen.GetValueOrDefault();
                labelNotaMargen.Visible = producto.ProductoNoTocarMargen.GetValueOrDefault();

                // The fixed purchase price field and its label appear only when the supplier
                // configuration reports fixed purchase prices; the text is filled either way.
                labelpreciofijo.Visible = ProveedorCN.ConfiguracionTipoPrecioCompraFijo();
                edtPrecioCompraFijo.Visible = ProveedorCN.ConfiguracionTipoPrecioCompraFijo();
                // Formatted as currency with EmpresaData.DECIMALESCOMPRAS decimals. For example, a
                // value of 3 gives the format "c3", so 12.5 shows as 12.500 with the current
                // culture's currency symbol; a null price shows as zero.
                edtPrecioCompraFijo.Text = producto.ProductoPrecioCompraFijo.GetValueOrDefault().ToString("c" + EmpresaData.DECIMALESCOMPRAS);

                // Web minimum units default to "1" when unset, while the box, container and
                // shipping fields below default to "0".
                if (producto.ProductoUnidadesminimasweb.HasValue)
                    edtundsminimas.Text = producto.ProductoUnidadesminimasweb.Value.ToString();
                else
                    edtundsminimas.Text = "1";

                if (producto.ProductoReferenciaweb != null)
                    EdtRefWeb.Text = producto.ProductoReferenciaweb.ToString();
                else
                    EdtRefWeb.Text = "";

                if (producto.ProductoConDesglose.HasValue)
                    chkdesglose_comp.Checked = producto.ProductoConDesglose.Value;
                else
                    chkdesglose_comp.Checked = false;
                // The breakdown configuration button follows the checkbox state just set, so it
                // can be used only for products stored with a breakdown.
                BtnConfDesglose.Enabled = chkdesglose_comp.Checked;

                if (producto.ProductoMarcaaguaoferta.HasValue)
                    chkaguaoferta.Checked = producto.ProductoMarcaaguaoferta.Value;
                else
                    chkaguaoferta.Checked = false;
                edtcuentacontable.Text = producto.ProductoCuentaContable;
                edtmodelo.Text = producto.ProductoModelo;
                // These combo boxes use the stored integer directly as the item index, so stored
                // values must match the item order; a null value selects the first item.
                comboBoxtipo.SelectedIndex = producto.ProductoTipo.GetValueOrDefault();
                comboBoxtipoenergetico.SelectedIndex = producto.ProductoTipoEnergetico.GetValueOrDefault();
                // Unlike the neighbouring combos, an unset availability preference selects index 2
                // rather than 0.
                if (producto.ProductoPreferenciaDisponibilidad.HasValue)
                    comboBoxpreferencias.SelectedIndex = producto.ProductoPreferenciaDisponibilidad.GetValueOrDefault();
                else
                    comboBoxpreferencias.SelectedIndex = 2;
                if (producto.ProductoUndsporcaja.HasValue)
                    edtunidadescaja.Text = producto.ProductoUndsporcaja.GetValueOrDefault().ToString();
                else
                    edtunidadescaja.Text = "0";
                if (producto.ProductoUndsporenvase.HasValue)
                    edtundsxenvase.Text = producto.ProductoUndsporenvase.GetValueOrDefault().ToString();
                else
                    edtundsxenvase.Text = "0";
                if (producto.ProductoGastosEnvio.HasValue)
                    edtgastos.Text = producto.ProductoGastosEnvio.GetValueOrDefault().ToString();
                else
                    edtgastos.Text = "0";
                edtdesccorta.Text = producto.ProductoNewdesccorta;
                edtmetatitulo.Text = producto.ProductoMetatitulo;
                edtetiqnostock.Text = producto.ProductoEtiquetaNoStock;
                edtetistock.Text = producto.ProductoEtiquetaStock;
                // A set availability date is shown in the current culture's short date form; an
                // unset one gives the field null text.
                if (producto.ProductoFechaDisponibilidad.HasValue)
                    edtfechadisp.Text = producto.ProductoFechaDisponibilidad.GetValueOrDefault().ToShortDateString();
                else
                    edtfechadisp.Text = null;
                edtmetadesc.Text = producto.ProductoMetadesc;

                // The retention combo is matched by value, using the stored foreign key, rather
                // than by position. Without a key, the choice is left to
                // seleccionar_retencionCero.
                if (producto.ProductoRetencionFk.HasValue)
                {
                    comboBoxRetencion.SelectedValue = producto.ProductoRetencionFk.Value;
                }
                else
                    seleccionar_retencionCero();

                if (producto.ProductoReglaActprecio.HasValue)
                {
                    // The combo position is the index of the stored rule id within ids_reglas, so
                    // that list must stay in the same order as the combo items. this.regla keeps
                    // the id itself, not the position.
                    int i = ids_reglas.IndexOf(producto.ProductoReglaActprecio.Value);
                    cmbregla.SelectedIndex = i;
                    this.regla = (int)producto.ProductoReglaActprecio.GetValueOrDefault();
                }
                else
                {
                    // With no stored rule, the first combo item is selected and regla is set to 0.
                    cmbregla.SelectedIndex = 0;
                    this.regla = 0; 
                }

                cmbestado.SelectedIndex = producto.ProductoEstado.GetValueOrDefault();
                cmbvisibilidad.SelectedIndex = producto.ProductoVisibilidad.GetValueOrDefault();
                chkalquiler.Checked = producto.ProductoAlquiler.GetValueOrDefault();
                checkBoxcantidadentera.Checked = producto.ProductoCantidadEntera.GetValueOrDefault();
                // Graduation shows two decimals and the piece count shows none; null values show
                // as 0.
                editgrados.Text = producto.ProductoGraduacion.GetValueOrDefault().ToString("n2");
                editpiezasperchero.Text = producto.ProductoNumPiezas.GetValueOrDefault().ToString("n0");
                checkBoxmecanizado.Checked = producto.ProductoMecanizado.GetValueOrDefault();
                checkBoxPermiteorden.Checked = producto.ProductoPermiteOrden.GetValueOrDefault();
                editnomostartpv.Checked = producto.ProductoNoTpv.GetValueOrDefault();
                edtordfav.Value = producto.ProductoOrdenFavorito.GetValueOrDefault();
                edtordenfam.Value = producto.ProductoOrdenFamilia.GetValueOrDefault();
                chkMarcadoParaEtiquetas.Checked = producto.ProductoMarcadoParaEtiquetas.GetValueOrDefault();
                editfavoritos.Checked = producto.ProductoFavoritosTpv.GetValueOrDefault();
                editimagentactil.Checked = producto.ProductoImagenTpv.GetValueOrDefault();
                chkmuestanotainterna.Checked = producto.ProductoMostrarNotaInterna.GetValueOrDefault();

                // A null classification key is looked up as 0. When no row matches, the code field
                // is cleared and "Sin Clasificación" is shown.
                ErpClasificacionAlmacen clasificacion = new ErpClasificacionAlmacen();
                if (clasificacion.LoadByPrimaryKey(producto.ProductoClasAlm.GetValueOrDefault()))
                {
                    editcodclasi.Text = clasificacion.ClasAlmCodigo;
                    editnombreclas.Text = clasificacion.ClasAlmDescripcion;
                }
                else
                {
                    editcodclasi.Text = "";
                    editnombreclas.Text = "Sin Clasificación";
                }
                // Measure fields are filled only for products that have a unit of measure; the
                // check below decides which group of fields is filled.
                if (producto.ProductoUnidadMedida.HasValue)
                {
                    // retal.cfg, tintoreria.cfg or the manufactura flag selects the min/multiple
                    // layout; otherwise the fixed-length layout fields are used.
                    if (Existe_cfg("retal.cfg") || Existe_cfg("tintoreria.cfg") || this.manufactura)
                    {
                        ErpUnidadMedida medida = new ErpUnidadMedida();
                        medida.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault());

                        editmedida.Text = medida.MedidaCodigo;
                        edtdesmedida.Text = medida.MedidaDescripcion;
                        editmedidacorte.Text = medida.MedidaCodigo;
                        labelminimounidad.Text = medida.MedidaCodigo;
                        edtdesmedidacorte.Text = medida.MedidaDescripcion;
                        // The stored minimums and multiples are written twice: with four decimals
                        // in the main fields and three in the cut fields. For example, a Min1 of
                        // 1.25 shows as 1.2500 and 1.250. The later call to
                        // establece_minimosYmultiplos overwrites the unused levels with "0".
                        editpieza.Text = producto.ProductoDimension.GetValueOrDefault().ToString("n4");
                        editmin1.Text = producto.ProductoMin1.GetValueOrDefault().ToString("n4");
                        editmult1.Text = producto.ProductoMult1.GetValueOrDefault().ToString("n4");
                        editmin2.Text = producto.ProductoMin2.GetValueOrDefault().ToString("n4");
                        editmult2.Text = producto.ProductoMult2.GetValueOrDefault().ToString("n4");
                        editmin3.Text = producto.ProductoMin3.GetValueOrDefault().ToString("n4");
                        editmult3.Text = producto.ProductoMult3.GetValueOrDefault().ToString("n4");
                        editmin1corte.Text = producto.ProductoMin1.GetValueOrDefault().ToString("n3");
                        editmult1corte.Text = producto.ProductoMult1.GetValueOrDefault().ToString("n3");
                        editmult2corte.Text = producto.ProductoMult2.GetValueOrDefault().ToString("n3");
                        editmult3corte.Text = producto.ProductoMult3.GetValueOrDefault().ToString("n3");

                        // A non-zero retal id points to another product. That product's code,
                        // description and unit code are shown, and the min/multiple rows are built
                        // from the details of its unit, not this product's unit.
                        if (producto.ProductoRetal.GetValueOrDefault() != 0)
                        {
                            ErpProducto retal = new ErpProducto();
                            retal.LoadByPrimaryKey(producto.ProductoRetal.GetValueOrDefault());
                            editretal.Text = retal.ProductoCodigo;
                            edtdesart.Text = retal.ProductoDescripcion;
                            ErpUnidadMedida medidaretal = new ErpUnidadMedida();
                            medidaretal.LoadByPrimaryKey(retal.ProductoUnidadMedida.GetValueOrDefault());
                            labeltextmed.Text = medidaretal.MedidaCodigo;
                            ErpMedidaDetalleCollection detallesRetal = new ErpMedidaDetalleCollection();
                            detallesRetal.Query.Where(detallesRetal.Query.MedidadetalleMedidafk.Equal(retal.ProductoUnidadMedida.GetValueOrDefault()));
                            // Query.Load returns true only when rows are found; with none, the
                            // rows stay hidden from the reset at the top. For example, a unit with
                            // two detail rows shows the first and second levels labelled with
                            // their descriptions and sets the third level to "0".
                            if (detallesRetal.Query.Load())
                            {
                                int count = detallesRetal.Count;
                                this.establece_minimosYmultiplos(count, detallesRetal);
                            }
                        }
                        else
                        {
                            ErpMedidaDetalleCollection detalles = new ErpMedidaDetalleCollection();
                            detalles.Query.Where(detalles.Query.MedidadetalleMedidafk.Equal(producto.ProductoUnidadMedida.GetValueOrDefault()));
                            if (detalles.Query.Load())
                            {
                                int count = detalles.Count;
                                this.establece_minimosYmultiplos(count, detalles);
                            }
                            // Without a retal product, the retal fields are cleared after the rows
                            // are set up from the product's own unit.
                            editretal.Text = "";
                            edtdesart.Text = "";
                            labeltextmed.Text = "";
                        }

                        // When the unit is not marked as whole-piece (false or null), the piece
                        // dimension and retal fields are cleared and disabled. This overrides
                        // whatever the branch above filled in, and nothing here enables these
                        // fields again for whole-piece units.
                        if (!medida.MedidaPiezaCompleta.GetValueOrDefault())
                        {
                            editpieza.Text = "0";
                            editretal.Text = "";
                            edtdesart.Text = "";
                            labeltextmed.Text = "";
                            editpieza.Enabled = false;
                            editretal.Enabled = false;
                        }
                    }
                    else
                    {
                        // Fixed-length layout: the stored Min1 to Min3 values go into the three
                        // fixed fields as numbers, together with the metre and weight
                        // equivalences.
                        ErpUnidadMedida medida = new ErpUnidadMedida();
                        medida.LoadByPrimaryKey(producto.ProductoUnidadMedida.GetValueOrDefault());
                        editmedidamadera.Text = medida.MedidaCodigo;
                        edtdesmedidamadera.Text = medida.MedidaDescripcion;
                        checkBoxpaquete.Checked = producto.ProductoGestionPaquete.GetValueOrDefault();
                        editfija1.EditValue = producto.ProductoMin1.GetValueOrDefault();
                        editfija2.EditValue = producto.ProductoMin2.GetValueOrDefault();
                        editfija3.EditValue = producto.ProductoMin3.GetValueOrDefault();
                        edtmetro.EditValue = producto.ProductoEquivalenciaM.GetValueOrDefault();
                        edtpeso.EditValue = producto.ProductoEquivalenciaP.GetValueOrDefault();
                        ErpMedidaDetalleCollection detallesFijos = new ErpMedidaDetalleCollection();
                        detallesFijos.Query.Where(detallesFijos.Query.MedidadetalleMedidafk.Equal(producto.ProductoUnidadMedida.GetValueOrDefault()));
                        // establece_fijos receives the number of detail rows of the product's
                        // unit, as in the min/multiple layout. When no rows load, it is not called
                        // again, so the 0 passed at the top stands.
                        if (detallesFijos.Query.Load())
                        {
                            int count = detallesFijos.Count;
                            this.establece_fijos(count, detallesFijos);
                        }
                        
                        // If any ErpPiezasCompras row carries this product's code, the unit, the
                        // package flag and the three fixed values are disabled; nothing here
                        // enables them again.
                        ErpPiezasComprasCollection compras = new ErpPiezasComprasCollection();
                        compras.Query.Where(compras.Query.CodigoArt.Equal(producto.ProductoCodigo));
                        if(compras.Query.Load())
                        {
                            editmedidamadera.Enabled = false;
                            checkBoxpaquete.Enabled = false;
                            editfija1.Enabled = false;
                            editfija2.Enabled = false;
                            editfija3.Enabled = false;
                        }
                    }
                }
                else
                {
                    // Without a unit of measure, the unit fields of both layouts are cleared, the
                    // piece and retal inputs are disabled, and the package option is unchecked and
                    // disabled.
                    editmedida.Text = "";
                    edtdesmedida.Text = "";
                    edtdesmedidacorte.Text = "";
                    editmedidacorte.Text = "";
                    labelminimounidad.Text = "";
                    editpieza.Text = "0";
                    editretal.Text = "";
                    edtdesart.Text = "";
                    labeltextmed.Text = "";
                    editpieza.Enabled = false;
                    editretal.Enabled = false;
                    editmedidamadera.Text = "";
                    edtdesmedidamadera.Text = "";
                    checkBoxpaquete.Checked = false;
                    checkBoxpaquete.Enabled = false;
                }
                // recarga_pra runs only after all measure fields have been set.
                recarga_pra();

                // Each rich editor gets an empty string when the stored HTML is null.
                if (producto.ProductoDescWeb != null)
                {
                    richEditControl2.HtmlText = producto.ProductoDescWeb;
                }
                else
                    richEditControl2.HtmlText = "";

                if (producto.ProductoResumen != null)
                {
                    richEditControl3.HtmlText = producto.ProductoResumen;
                }
                else
                    richEditControl3.HtmlText = "";

                if (producto.ProductoNotaInterna != null)
                {
                    richEditControl4.HtmlText = producto.ProductoNotaInterna;
                }
                else
                    richEditControl4.HtmlText = "";

                chkdespiece.Checked = producto.ProductoEsDespiece.GetValueOrDefault();
                // The child order is shown as a plain integer, or 0 when unset.
                edtorden.Text = producto.ProductoOrdenHijo.GetValueOrDefault().ToString();

                if (producto.ProductoMultixcaja.HasValue)
                {
                    chkmultiplica.Checked = producto.ProductoMultixcaja.GetValueOrDefault();
                }
                else
                {
                    chkmultiplica.Checked = false;
                }

            }
            producto = null;
        }

        /// <summary>
        /// Shows one, two or three labelled rows of minimum and multiple inputs, one per unit
        /// detail, in both the normal panel and the cut panel. d must hold at least dimensions
        /// items, because case n reads d[0] to d[n-1]; d may be null only for 0. Any other count
        /// matches no case and changes nothing.
        /// </summary>
        private void establece_minimosYmultiplos(int dimensiones, ErpMedidaDetalleCollection d = null)
        {
            switch (dimensiones)
            {
                // Hides both panels and writes "0" into every min/multiple field. Label and field
                // visibility is left unchanged, so a later call with 1 to 3 sets it again.
                case 0:
                    panelminimos.Visible = false;
                    panelminimoscorte.Visible = false;
                    editmin1.Text = "0";
                    editmult1.Text = "0";
                    editmin2.Text = "0";
                    editmult2.Text = "0";
                    editmin3.Text = "0";
                    editmult3.Text = "0";
                    editmin1corte.Text = "0";
                    editmult1corte.Text = "0";
                    editmult2corte.Text = "0";
                    editmult3corte.Text = "0";
                    break;
                // One level: the first row is labelled from d[0] and keeps its values, while the
                // second and third rows are zeroed and hidden.
                case 1:
                    panelminimos.Visible = true;
                    panelminimoscorte.Visible = true;
                    labelprimera.Visible = true;
                    labelprimeracorte.Visible = true;
                    editmin1.Visible = true;
                    editmult1.Visible = true;
                    editmin1corte.Visible = true;
                    editmult1corte.Visible = true;
                    labelprimera.Text = d[0].MedidadetalleDescripcion;
                    labelprimeracorte.Text = d[0].MedidadetalleDescripcion;
                    editmin2.Text = "0";
                    editmult2.Text = "0";
                    editmult2corte.Text = "0";
                    editmin3.Text = "0";
                    editmult3.Text = "0";
                    editmult3corte.Text = "0";
                    labelsegunda.Visible = false;
                    labelsegundacorte.Visible = false;
                    editmin2.Visible = false;
                    editmult2.Visible = false;
                    editmult2corte.Visible = false;
                    labeltecera.Visible = false;
                    labelterceracorte.Visible = false;
                    editmin3.Visible = false;
                    editmult3.Visible = false;
                    editmult3corte.Visible = false;
                    labelunidad1.Visible = true;
                    labelunidad2.Visible = false;
                    labelunidad3.Visible = false;
                    break;
                // Two levels: the first two rows are labelled from d[0] and d[1] and shown with
                // their current values; only the third row is zeroed and hidden.
                case 2:
                    panelminimos.Visible = true;
                    labelprimera.Visible = true;
                    panelminimoscorte.Visible = true;
                    labelprimeracorte.Visible = true;
                    labelprimera.Text = d[0].MedidadetalleDescripcion;
                    labelprimeracorte.Text = d[0].MedidadetalleDescripcion;
                    labelsegunda.Visible = true;
                    labelsegundacorte.Visible = true;
                    labelsegunda.Text = d[1].MedidadetalleDescripcion;
                    labelsegundacorte.Text = d[1].MedidadetalleDescripcion;
                    labelterceracorte.Visible = false;
                    editmin3.Text = "0";
                    editmult3.Text = "0";
                    editmult3corte.Text = "0";
                    labeltecera.Visible = false;
                    editmin3.Visible = false;
                    editmult3.Visible = false;
                    editmult3corte.Visible = false;
                    editmin1corte.Visible = true;
                    editmin1.Visible = true;
                    editmult1.Visible = true;
                    editmult1corte.Visible = true;
                    editmin2.Visible = true;
                    editmult2.Visible = true;
                    editmult2corte.Visible = true;
                    labelunidad1.Visible = true;
                    labelunidad2.Visible = true;
                    labelunidad3.Visible = false;
                    break;
                // Three levels: all rows are shown and labelled from d[0] to d[2], and no value is
                // reset.
                case 3:
                    panelminimos.Visible = true;
                    panelminimoscorte.Visible = true;
                    labelprimera.Visible = true;
                    labelprimera.Text = d[0].MedidadetalleDescripcion;
                    labelsegunda.Visible = true;
                    labelsegunda.Text = d[1].MedidadetalleDescripcion;
                    labeltecera.Visible = true;
                    labeltecera.Text = d[2].MedidadetalleDescripcion;
                    labelprimeracorte.Visible = true;
                    labelprimeracorte.Text = d[0].MedidadetalleDescripcion;
                    labelsegundacorte.Visible = true;
                    labelsegundacorte.Text = d[1].MedidadetalleDescripcion;
                    labelterceracorte.Visible = true;
                    labelterceracorte.Text = d[2].MedidadetalleDescripcion;
                    editmin3.Visible = true;
                    editmult3.Visible = true;
                    editmin1.Visible = true;
                    editmult1.Visible = true;
                    editmin2.Visible = true;
                    editmult2.Visible = true;
                    editmult3corte.Visible = true;
                    editmin1corte.Visible = true;
                    editmult1corte.Visible = true;
                    editmult2corte.Visible = true;
                    labelunidad1.Visible = true;
                    labelunidad2.Visible = true;
                    labelunidad3.Visible = true;
                    break;
            }
        }
    }
}
