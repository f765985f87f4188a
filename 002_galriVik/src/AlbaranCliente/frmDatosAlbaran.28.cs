/*
 * Handles several button and link actions of the customer delivery-note form: importing a package,
 * adding machining lines for selected tree rows, creating a work with the note's serial numbers,
 * generating return or periodic notes from a rental note, and moving between related rental notes.
 * Several handlers first check the read-only and rental flags and run Validate, then open a modal
 * dialog, act only when it returns OK, and dispose it afterwards. The machining path edits
 * albaranClienteDS in memory and passes it to ActualizarDatos. It then reloads the lines,
 * recalculates the new ones, passes the dataset again and reloads the whole note. The return and
 * periodic paths share one sequence and differ only in the type value 2 or 3 they pass on.
 * Navigation stores the current note's id in the opened form's albaranprohibido, and that form
 * then refuses to open this one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ControlFormulario;
using System.ComponentModel;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Linq;
using galriVik.Genericas;
using galriVik.Productos;
using galriVik.Paquetes;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {

        #region Declaraciones


        #endregion

        #region Eventos

        /// <summary>
        /// Does nothing when the form is read-only, and on a rental series it only shows a message.
        /// Otherwise the checks run in order and the first failure shows a message and stops: form
        /// validation, agent code, series, the year of the date, and the customer code on
        /// Soy_Syvavo installations.
        /// </summary>
        private void BtnImportapaquete_Click(object sender, EventArgs e)
        {
            //validaciones

            if (!soloLectura)
            {
                if (!es_alquiler)
                {
                    if (!Validate())
                        return;

                    if (tCodAgente.Text.Trim()=="")
                    {
                        mbox.msgbox("Debe introducir un código de Agente", false);
                        return;
                    }


                    if (albaranCliente_SerieTextBox.Text == "")
                    {
                        mbox.msgbox("Debe especificar una serie válida", false);
                        return;
                    }

                    // DateTime.Parse throws if the picker text is not a date. The year is compared
                    // as text with WorkYear, so both must be formatted the same way to match.
                    if (DateTime.Parse(albaranCliente_FechaDateTimePicker.Text).Year.ToString() != TiendaComun.Funciones.WorkYear)
                    {
                        mbox.msgbox("La fecha no pertenece al ejercicio actual", false);
                        return;
                    }




                    // Customer code is required only for Soy_Syvavo installations.
                    if (TiendaComun.KeyData.Soy_Syvavo && albaranCliente_CodClienteTextBox.Text.Trim() == "")
                    {
                        mbox.msgbox("Debe introducir un código de cliente", false);
                        return;
                    }


                    // The dialog supplies seleccionado and descripcion, and lines are inserted
                    // only on OK. The note is saved without closing only when it is new and the
                    // insert returned true; & on two bools gives the same result as && here.
                    FrmCargaPaquete nuevafrm = new FrmCargaPaquete();
                    if (nuevafrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        bool inserto=inserta_lineas_paquete(nuevafrm.seleccionado,nuevafrm.descripcion);
                        if (bNuevo & inserto)
                        {
                            guardar_sin_salir();
                        }
                    }
                    // Runs whether or not the dialog returned OK.
                    nuevafrm.Dispose();
                }
                else
                    mbox.msgbox("Imposible realizar la operación sobre serie alquiler", false);
            }

        }


        /// <summary>
        /// Adds one line per product id in mecanizados, each with a quantity equal to the summed
        /// quantity of the lines in lineas. It then passes the changes on, recalculates prices and
        /// reloads the note. Returns false without adding lines when the stored note is invoiced or
        /// its collected amount differs from the form's cobrado value, and also returns false when
        /// any step inside the try throws. lineas[0] is read inside the try, so an empty list ends
        /// in the catch.
        /// </summary>
        bool inserta_lineas_mecanizado(List<int> lineas,List<int> mecanizados)
        {
            int alb_id;
            // The customer is looked up by the code on header row 0. Its ClienteId is later used
            // for the VAT-free check, and GetValueOrDefault gives 0 when no customer loaded.
            BusinessObjects.ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente);
            cliente.Query.Load();

            // Read before any line is added; this value plus one is later passed to
            // Rellena_Nuevos_Datos_Desde_Mecanizado.
            decimal ord_mec = TiendaNegocio.CapitulosCN.Obtener_Orden_Nivel_Cero(1, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

            alb_id = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            BusinessObjects.ErpAlbaranCliente alb_check = new ErpAlbaranCliente();
            // The stored note is checked against the form; if it cannot be loaded, both checks are
            // skipped.
            if (alb_check.LoadByPrimaryKey(alb_id))
            {

                if (alb_check.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
                {
                    MessageBox.Show("El Albarán ya fue Facturado, imposible generar la operación. Cierre la pantalla para refrescar el documento");
                    return false;
                }
                

                // Collected amount = total to collect rounded to 2 decimals minus pending.
                // Example: a total of 120.456 rounds to 120.46, and with 20.46 pending that gives
                // 100.00, which must equal cobrado or the operation stops.
                decimal total_now=Math.Round( alb_check.AlbaranClienteTotalCobrar.GetValueOrDefault(),2)-alb_check.AlbaranClientePendiente.GetValueOrDefault();
                if (cobrado != total_now)
                {
                    

                    mbox.msgbox("Se registro un apunte de cobro por otro usuario. Cierre la pantalla para refrescar el documento", false);
                    return false;
                }


            }


            List<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow> linea_new = new List<TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow>();
            List<int> lientes_old = new List<int>();

            // Progress window for the whole operation; both the normal return and the catch call
            // FinalizarHilo(5000) to end it.
            HiloNuevoCN ThreadBarra = new HiloNuevoCN();
            ThreadBarra.HiloDeCarga(() => new frmBarraProgreso("Calculando Mecanizado."));
            try
            {

                // Header row of the binding source's current item; its id becomes the foreign key
                // of each new line.
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowview = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                string almacen_trabajo = TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(rowview.albaranCliente_Serie, TiendaComun.UsuarioData.Almacen);

                BusinessObjects.ErpAlbaranClienteLineas vista_datos = new ErpAlbaranClienteLineas();
                vista_datos.LoadByPrimaryKey(lineas[0]);
                // Overwrites the series' sales warehouse just computed, so the first selected
                // line's warehouse is what every new line uses.
                almacen_trabajo = vista_datos.AlbCliLineaCodAlmacen;


                foreach (int id_mec in mecanizados)
                {
                    // The total is read again from the database for each machining product, so all
                    // products get the same quantity. Example: selected lines of 2 and 3 units
                    // give each new line a quantity of 5.
                    decimal cantidad_line = 0;
                    foreach (int linea in lineas)
                    {
                        BusinessObjects.ErpAlbaranClienteLineas data = new ErpAlbaranClienteLineas();
                        data.LoadByPrimaryKey(linea);
                        cantidad_line = cantidad_line + data.AlbCliLineaCantidad.GetValueOrDefault();

                    }

                    BusinessObjects.ErpProducto producto = new ErpProducto();

                    producto.LoadByPrimaryKey(id_mec);
                    // Defaults set here are partly replaced: the product's own type overwrites "M"
                    // a few lines below.
                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_albaran = albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                    linea_albaran.AlbCliLinea_albaran_fk = rowview.albaranCliente_Id;
                    linea_albaran.AlbCliLinea_CodAlmacen = almacen_trabajo;
                    linea_albaran.AlbCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(almacen_trabajo);
                    linea_albaran.AlbCliLinea_LoteProducto = "";
                    linea_albaran.AlbCliLinea_prodNumSerie = false;
                    linea_albaran.AlbCliLinea_tipoProducto = "M";
                    linea_albaran.AlbCliLinea_ProdtallaColor = false;

                    linea_albaran.AlbCliLinea_CodArticulo = producto.ProductoCodigo;
                    linea_albaran.AlbCliLinea_tipoProducto = producto.ProductoCodTipo;
                    string cod_producto = linea_albaran.AlbCliLinea_CodArticulo;
                    linea_albaran.AlbCliLinea_prodDescripcion = producto.ProductoDescripcion;

                    decimal multi = TiendaNegocio.OrdenCN.establece_Multiplicador(cod_producto);

                    linea_albaran.AlbCliLinea_Cantidad = cantidad_line;
                    // Only one of the two price columns is set, depending on whether prices
                    // include VAT.
                    if (TiendaComun.KeyData.Iva_Inc_Precios) linea_albaran.AlbCliLinea_PrecioIva = producto.ProductoPrecioVenta1.GetValueOrDefault();
                    else linea_albaran.AlbCliLinea_Precio = producto.ProductoPrecioVenta1SinIva.GetValueOrDefault();

                    linea_albaran.AlbCliLinea_DctoLineal = 0;
                    linea_albaran.AlbCliLinea_PorcDto = 0;


                    int deledado_sex= 0;


                    // An empty field means delegation 0. Non-numeric text makes Int32.Parse throw,
                    // which lands in the catch and returns false.
                    if (internodelega.Text != "") deledado_sex = Int32.Parse(internodelega.Text);
                    // The VAT rate is 0 when the customer or delegation is flagged as VAT-free or
                    // the series is hidden; otherwise the product's sales VAT rate is used.
                    if (TiendaNegocio.ClienteCN.Cliente_o_Delegacion_Sin_Iva (cliente.ClienteId.GetValueOrDefault(), deledado_sex) || TiendaNegocio.SeriesCN.EsSerieOculta(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie)) linea_albaran.AlbCliLinea_PorcIVA = 0;
                    else linea_albaran.AlbCliLinea_PorcIVA = producto.ProductoPorcIvaVenta.GetValueOrDefault();
                    // Marks the line with "paquete-" followed by the note id.
                    linea_albaran.AlbCliLinea_ProdCaracteristica2Nombre = "paquete-" + alb_id.ToString();

                    // The CODIGOVARIOS article gets a cost of 0; every other product takes its
                    // purchase price for the working warehouse.
                    if(linea_albaran.AlbCliLinea_CodArticulo!=TiendaComun.EmpresaData.CODIGOVARIOS)
                        linea_albaran.AlbCliLinea_precioCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(linea_albaran.AlbCliLinea_CodArticulo, almacen_trabajo, TiendaComun.Enumerados.TiposPrecioMvto.Compra, "");
                    else
                        linea_albaran.AlbCliLinea_precioCosto =0;


                    linea_albaran.RecalculaLinea(0, false,0);

                    // Each row goes into the dataset and is also kept in linea_new so its id can
                    // be read after ActualizarDatos.
                    albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(linea_albaran);
                    linea_new.Add(linea_albaran);
                }



                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);


                // Ids are read after the dataset is passed on, so they are whatever the rows hold
                // at that point. After the reload below, new lines are found by these ids rather
                // than by row object.
                foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow fila in linea_new)
                {
                    lientes_old.Add(fila.AlbCliLinea_Id);
                }





                alb_id = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;

             



                // Passes the order value read before the lines were added, plus one.
                TiendaNegocio.AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Mecanizado(alb_id, ord_mec + 1);


      

                TiendaNegocio.AlbaranClienteCN.CargarLineasAlbaran(albaranClienteDS, alb_id);

                // Only lines whose id is in lientes_old are recalculated. Lines that are neither
                // chapter nor CODIGOVARIOS and whose Caracteristica2 is null or 1 get tariff and
                // discount recalculation. CODIGOVARIOS lines with that same Caracteristica2 get
                // only the discount step. Chapter lines and lines with other Caracteristica2
                // values are left as they are.
                foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow fila in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                {


                    if (lientes_old.Contains(fila.AlbCliLinea_Id))
                    {

                        

                        if (fila.AlbCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO && fila.AlbCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOVARIOS && (fila.IsAlbCliLinea_Caracteristica2Null() || fila.AlbCliLinea_Caracteristica2 == 1))
                        {
                            RecalculaLineaTarifaDescuento(fila);
                        }
                        else
                        {
                            if(fila.AlbCliLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO && (fila.IsAlbCliLinea_Caracteristica2Null() || fila.AlbCliLinea_Caracteristica2 == 1))
                             RecalculaLineaDescuento(fila);//linea con precio cero asociado a un mecanizado.
                        }



                      

                    }

                }



                // Header prices are set from the recalculated lines, and the dataset is passed to
                // ActualizarDatos a second time. That happens before the tariff refill, business
                // save and average margin steps, which work from the note id alone.
                EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);

                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);


                TiendaNegocio.AlbaranClienteCN.Rellena_Nuevos_Datos_Desde_Tarifas(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                Guarda_Bussines(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

              

                EstableceBeneficioMedio(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                // The note is reloaded before RecalculaCapitulos, so the chapter recalculation
                // works on the reloaded rows.
                recargar_albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);


                RecalculaCapitulos(-1, false);

                ThreadBarra.FinalizarHilo(5000);

               

                return true;


            }
            catch (Exception ex)
            {
                // The progress window is ended, and DoEvents lets pending window messages run
                // before the modal error box opens.
                ThreadBarra.FinalizarHilo(5000);
                Application.DoEvents();
                MessageBox.Show("error inexperado:" + ex.Message);

                return false;
            }




        }




        /// <summary>
        /// Collects the ids of the selected tree rows plus their children from devuelve_hijos, each
        /// id once. The machining dialog opens only if at least one id was found.
        /// </summary>
        private void Btnmecanizado_Click(object sender, EventArgs e)
        {
            if (!soloLectura)
            {
                if (!es_alquiler)
                {



                    if (!Validate())
                        return;



                    // Each node's id comes from column colidlinea. A node whose id was already
                    // added as a child of an earlier node is skipped, together with its own child
                    // lookup.
                    DevExpress.XtraTreeList.TreeListSelection marcas = treeList1.Selection;

                    List<int> selecionados = new List<int>();
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nododata in marcas)
                    {
                        List<int> elim = new List<int>();
                        if (!selecionados.Contains((int)nododata.GetValue(colidlinea)))
                        {
                            selecionados.Add((int)nododata.GetValue(colidlinea));
                            elim = TiendaNegocio.CapitulosCN.devuelve_hijos(1, (int)nododata.GetValue(colidlinea));
                            foreach (int id in elim)
                            {
                                if (!selecionados.Contains(id))
                                {
                                    selecionados.Add(id);
                                }
                            }
                        }
                    }




                    if (selecionados.Count > 0)
                    {
                        FrmMecanizado nuevafrm = new FrmMecanizado();
                        if (nuevafrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            inserta_lineas_mecanizado(selecionados, nuevafrm.selecionados);
                           
                        }
                        nuevafrm.Dispose();
                    }
                    else
                    {
                        mbox.msgbox("No hay Lineas Seleccionadas para Realizar el Mecanizado", false);
                    }



                }
                else
                    mbox.msgbox("Imposible realizar la operación sobre serie alquiler", false);
            }

        }

        /// <summary>
        /// Acts only when a customer code is entered. It gathers serial numbers from lines marked
        /// as serial-numbered, keyed by serial with the line description as value; a repeated
        /// serial keeps the first description. If any are found the user may decline, which clears
        /// them. Any exception is swallowed without a message.
        /// </summary>
        private void crearObraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (albaranCliente_CodClienteTextBox.Text.Trim() != "")
                {
                    Dictionary<string, string> series_cargar = new Dictionary<string, string>();

                    BusinessObjects.ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
                    lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    if (lineas.Query.Load())
                    {
                        foreach (BusinessObjects.ErpAlbaranClienteLineas linea in lineas)
                        {
                            if (linea.AlbCliLineaProdNumSerie.GetValueOrDefault())
                            {
                                if (linea.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk.Count > 0)
                                {
                                    foreach (BusinessObjects.ErpAlbCliLineaSeries serie in linea.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk)
                                    {
                                        if (!series_cargar.ContainsKey(serie.LineaSerieNumSerie))
                                        {
                                            series_cargar.Add(serie.LineaSerieNumSerie, linea.AlbCliLineaProdDescripcion);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (series_cargar.Count > 0)
                    {
                        if (mbox.msgbox("Existen Series en el Albarán de Venta, Para un Futuro Control de Mantenieminto. ¿ Deseas Importalos a la Obra ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == System.Windows.Forms.DialogResult.No)
                        {
                            series_cargar.Clear();
                        }
                    }



                    // Opened with -1 and the customer code; series_alb is set before ShowDialog so
                    // the form has the serials when it is shown.
                    galriVik.Obras.frmAdministracionObrasNew nuevafrm = new galriVik.Obras.frmAdministracionObrasNew(-1, albaranCliente_CodClienteTextBox.Text.Trim());
                    nuevafrm.series_alb = series_cargar;
                    nuevafrm.ShowDialog();
                    nuevafrm.Dispose();
                }
            }
            catch
            {
            }

        }

        private void albarancliente_CodClienteTextChanged(object sender, EventArgs e)
        {

        }

     


        #endregion

        private void linkLabel3_Click(object sender, EventArgs e)
        {

        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            credenciales_entrega();
        }

        /// <summary>
        /// Before the dialog, the dataset is passed to ActualizarDatos and the header business data
        /// and VAT info are updated for the current note, because the dialog receives only the note
        /// id. Dialog and generator both receive type 2, while btnalbaranperiodico_Click runs the
        /// same sequence with 3.
        /// </summary>
        private void BtnGeneraDevolucion_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;

            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowview = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
            guarda_datos_bussines_cabecera(rowview.albaranCliente_Id);
            TiendaNegocio.AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(rowview.albaranCliente_Id, false);

            FrmFacturarAlquiler nuevafrm = new FrmFacturarAlquiler(rowview.albaranCliente_Id, 2);
            if (nuevafrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Dictionary<string, string> datos_factura = nuevafrm.DatosFactura;
                BusinessObjects.ErpVistaAlbaranClienteLineasCollection coleccion_lineas = nuevafrm.Lineas;

                // The generated note then gets third-party, employee commission and distributor
                // commission updates by its id; GetValueOrDefault turns a missing id into 0.
                BusinessObjects.ErpAlbaranCliente alb_new= TiendaNegocio.AlbaranClienteCN.Genera_Albaran_alquiler(rowview.albaranCliente_Id, nuevafrm.DatosFactura, coleccion_lineas, 2, mainSGI.DependActual);

                TiendaNegocio.AlbaranClienteCN.Actualiza_tercero(alb_new.AlbaranClienteId.GetValueOrDefault());
                TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(alb_new.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
                TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(alb_new.AlbaranClienteId.GetValueOrDefault());


                // When the new note carries a quote number, the quote is matched by number, series
                // and year. If one is found, its collections are created for the new note.
                if (alb_new.AlbaranClienteNumPresup.HasValue)
                {
                    BusinessObjects.ErpPresupuesto provcozobe = new ErpPresupuesto();
                    provcozobe.Query.Where(provcozobe.Query.PresupuestoNum == alb_new.AlbaranClienteNumPresup.GetValueOrDefault()
                        & provcozobe.Query.PresupuestoSerie == alb_new.AlbaranClienteSeriePresup
                        & provcozobe.Query.PresupuestoEjercicio == alb_new.AlbaranClienteEjercicioPresup);
                    if (provcozobe.Query.Load())
                    {
                        TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(provcozobe.PresupuestoId.GetValueOrDefault(), alb_new.AlbaranClienteId.GetValueOrDefault());
                    }
                }




                if (mbox.msgbox("Albarán de Devolución Generado, ¿ Desea visualizar el albarán ahora?", "Presupuestos", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Opened modally over Parent; the current note is reloaded afterwards whatever
                    // the answer.
                    frmDatosAlbaran consultaForm = new frmDatosAlbaran(alb_new.AlbaranClienteId.GetValueOrDefault());
                    consultaForm.ShowDialog(Parent);
                    consultaForm.Dispose();
                }
            }
            nuevafrm.Dispose();
            // The current note is reloaded even when the dialog was cancelled.
            recargar_albaran(((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id);
        }


        /// <summary>
        /// Any text that DateTime.Parse rejects is replaced by today's short date. The event is
        /// never cancelled, so focus can always leave the field.
        /// </summary>
        private void edit_fechainifac_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime f = DateTime.Parse(edit_fechainifac.Text);
            }
            catch
            {
                edit_fechainifac.Text = DateTime.Now.ToShortDateString();
            }
        }

        /// <summary>
        /// Same sequence as BtnGeneraDevolucion_Click, but with type 3 and a different confirmation
        /// text.
        /// </summary>
        private void btnalbaranperiodico_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;

            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowview = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS, mainSGI.DependActual);
            guarda_datos_bussines_cabecera(rowview.albaranCliente_Id);
            TiendaNegocio.AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(rowview.albaranCliente_Id, false);

            FrmFacturarAlquiler nuevafrm = new FrmFacturarAlquiler(rowview.albaranCliente_Id, 3);
            if (nuevafrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Dictionary<string, string> datos_factura = nuevafrm.DatosFactura;
                BusinessObjects.ErpVistaAlbaranClienteLineasCollection coleccion_lineas = nuevafrm.Lineas;

                BusinessObjects.ErpAlbaranCliente alb_new = TiendaNegocio.AlbaranClienteCN.Genera_Albaran_alquiler(rowview.albaranCliente_Id, nuevafrm.DatosFactura, coleccion_lineas, 3, mainSGI.DependActual);

                TiendaNegocio.AlbaranClienteCN.Actualiza_tercero(alb_new.AlbaranClienteId.GetValueOrDefault());
                TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(alb_new.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
                TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(alb_new.AlbaranClienteId.GetValueOrDefault());


                if (alb_new.AlbaranClienteNumPresup.HasValue)
                {
                    BusinessObjects.ErpPresupuesto provcozobe = new ErpPresupuesto();
                    provcozobe.Query.Where(provcozobe.Query.PresupuestoNum == alb_new.AlbaranClienteNumPresup.GetValueOrDefault()
                        & provcozobe.Query.PresupuestoSerie == alb_new.AlbaranClienteSeriePresup
                        & provcozobe.Query.PresupuestoEjercicio == alb_new.AlbaranClienteEjercicioPresup);
                    if (provcozobe.Query.Load())
                    {
                        TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(provcozobe.PresupuestoId.GetValueOrDefault(), alb_new.AlbaranClienteId.GetValueOrDefault());
                    }
                }




                if (mbox.msgbox("Albarán Periodico Generado, ¿ Desea visualizar el albarán ahora?", "Presupuestos", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    frmDatosAlbaran consultaForm = new frmDatosAlbaran(alb_new.AlbaranClienteId.GetValueOrDefault());
                    consultaForm.ShowDialog(Parent);
                    consultaForm.Dispose();
                }
            }
            nuevafrm.Dispose();
            recargar_albaran(((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id);
        }

        /// <summary>
        /// Hides the panel and empties the combo first, so with tipo_alq 0 or an empty result the
        /// panel stays hidden. tipo_alq 1 loads through CustomCargarAlbaranesDeAlquiler with the
        /// label "Albaranes:". Any other non-zero value loads through
        /// CustomCargarAlbaranesDeAlquilerPadre with the label "Alquiler:".
        /// </summary>
        void evalua_albaran_alquiler()
        {
            panelalb.Visible = false;
            // DataSource is cleared before Items.Clear because WinForms throws when Items is
            // changed while a DataSource is bound.
            comboBoxAlbaranes.DataSource = null;
            comboBoxAlbaranes.Items.Clear();
            if (tipo_alq != 0)
            {
                if (tipo_alq == 1)
                {
                    linkLabel4.Text = "Ir a Albarán";
                    labelalbaran.Text = "Albaranes:";

                    BusinessObjects.ErpAlbaranClienteCollection alb_rel = new ErpAlbaranClienteCollection();                              
                    alb_rel.CustomCargarAlbaranesDeAlquiler(((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id);


                    // The combo shows each note's Documento and returns AlbaranClienteId as
                    // SelectedValue, which linkLabel4_LinkClicked casts to int.
                    comboBoxAlbaranes.DataSource = alb_rel;
                    comboBoxAlbaranes.DisplayMember = "Documento";
                    comboBoxAlbaranes.ValueMember = "AlbaranClienteId";
                    if(alb_rel.Count>0)
                        panelalb.Visible = true;
                }
                else
                {
                    linkLabel4.Text = "Ir a Alquiler";
                    labelalbaran.Text = "Alquiler:";


                    BusinessObjects.ErpAlbaranClienteCollection alb_rel = new ErpAlbaranClienteCollection();
                    alb_rel.CustomCargarAlbaranesDeAlquilerPadre(((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id);


                    comboBoxAlbaranes.DataSource = alb_rel;
                    comboBoxAlbaranes.DisplayMember = "Documento";
                    comboBoxAlbaranes.ValueMember = "AlbaranClienteId";
                    if(alb_rel.Count>0)
                        panelalb.Visible = true;
                }
            }
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // SelectedValue must hold an int id; the link's panel is shown only when the combo has
            // entries.
            int id_alb =(int) comboBoxAlbaranes.SelectedValue; 
            // albaranprohibido holds the id of the note that opened this form, so going back to it
            // from here is refused. The new form gets the current id for the same reason.
            if (id_alb == albaranprohibido)
            {
                MessageBox.Show("Albarán Abierto, Imposible realizar Operación");
                return;
            }
            frmDatosAlbaran f = new frmDatosAlbaran(id_alb);
            f.albaranprohibido = ((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id;
            f.ShowDialog();
            f.Dispose();
            // Reloads the current note after the other form closes, since that form may have
            // changed related data.
            recargar_albaran(((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row).albaranCliente_Id);
        }

     
    }
}
