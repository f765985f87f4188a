/*
 * Runs the return of one issued customer invoice from the invoice list. It confirms the action,
 * makes sure the point-of-sale setup is valid, and identifies a cashier by password. It then asks
 * for a series and a concept and builds one new customer delivery note with negative quantities
 * that rectifies the invoice. There are two paths. If any delivery note of the invoice is the
 * advance note of a customer order, the return is built straight from the return form's data.
 * Otherwise the user picks lines, lots, serials, component breakdowns and sub-orders in a return
 * dialog. Both paths save through crea_devolucion, link each new line to its original, open a cash
 * movement for the generated invoice, and offer to print it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using TiendaNegocio;
using TiendaComun;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using galriVik.Genericas;
using BusinessObjects;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;
using galriVik.Facturas;
using TiendaDatos;
using galriVik.Clientes;
using ControlFormulario;
using galriVik.TPV;
using galriVik.Administracion;

namespace galriVik.Clientes
{
    public partial class frmListadoFacturas : FormBase
    {
        /// <summary>
        /// Click handler for the return button. It acts only on exactly one selected invoice. It
        /// takes the invoice from the grid's focused row. Each cancel or failed check leaves the
        /// method without writing anything.
        /// </summary>
        private void btndevolver_Click(object sender, EventArgs e)
        {

            // With no selection the handler returns quietly, with no message.
            if (gridView1.SelectedRowsCount == 0) return;

            List<string> SeriesPendientes = new List<string>();

            // Two or more selected rows only show a warning; the return goes on only when the
            // selected count is exactly one.
            if (gridView1.SelectedRowsCount > 1)
                mbox.msgbox("Seleccione una única factura", false);
            else if (gridView1.SelectedRowsCount == 1)
            {
                // Only Yes continues; No and Cancel both end the handler.
                if (MessageBox.Show("¿Desea Realizar la Devolución de la factura seleccionada?", "Devolver Factura", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Starts empty because the cashier selector below receives this value as its
                    // current code.
                    string codcajero = "";
                    bool configvalida = configuracionValida();
                    bool salir = false;
                    // Repeats until configuracionValida reports true or the user declines. If the
                    // user accepts but the data is still invalid after the user-data dialog, the
                    // question is asked again. Declining sets configvalida to true only to leave
                    // the loop, and salir to true so the check after the loop returns.
                    while (!configvalida)
                    {
                        if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The user-data dialog is shown for the current user and disposed at
                            // once, so that configuracionValida is checked again against the
                            // edited data.
                            frmDatosUsuario Mostrar_Dato = new frmDatosUsuario(mainSGI.UsuarioActual);
                            Mostrar_Dato.ShowDialog();
                            Mostrar_Dato.Dispose();
                            configvalida = configuracionValida();
                            salir = false;
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            configvalida = true;
                            salir = true;
                            this.Cursor = Cursors.Arrow;
                        }
                    }
                    // Reached with configvalida true in both exits of the loop, so salir alone
                    // decides whether to continue or to take the else return.
                    if (configvalida && !salir)
                    {
                        // Loads the dependent whose code is the current one. A null EsCajero
                        // counts as false. When that dependent is a cashier, its own code is used
                        // and only its password is checked; a wrong password ends the whole
                        // action.
                        ErpDependientes dependiente = new ErpDependientes();
                        dependiente.Query.Where(dependiente.Query.Codigo == mainSGI.DependActual);
                        if ((dependiente.Query.Load()) && (dependiente.EsCajero.GetValueOrDefault()))
                        {

                            codcajero = mainSGI.DependActual.ToString();

                            if (!Comprueba_Pass(codcajero))
                            {
                                return;
                            }


                        }
                        else
                        {

                            // When the current dependent is not a cashier, one is picked in the
                            // selector. A failed password blanks the code so that the loop below
                            // asks again.
                            codcajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, codcajero, true, false, true);
                            if (!Comprueba_Pass(codcajero))
                            {
                                codcajero = "";
                            }
                            // Loops while no cashier code is set. A failed password inside the
                            // loop returns from the handler, so the user gets one retry after a
                            // failed first choice.
                            while (codcajero == "")
                            {
                                this.Tecla = true;
                                mbox.msgbox("Es obligatorio seleccionar el cajero para continuar"
                                , "TPV"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information
                                , false);
                                codcajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);
                                if (!Comprueba_Pass(codcajero))
                                {
                                    return;
                                }
                            }
                        }

                    }
                    else return;
                    // Cash register number taken from the user data. It is passed both to
                    // crea_devolucion and to the cash movement dialog.
                    int ncaja = Convert.ToInt32(UsuarioData.Caja);

                    // The grid rows are issued-invoice objects, so the focused row is cast
                    // directly to the invoice being returned.
                    ErpFacturasEmitidas fac = (ErpFacturasEmitidas)gridView1.GetFocusedRow();

                    // This dialog supplies the series and concept of the return. Any result other
                    // than OK skips to the final dispose of this form.
                    FrmDatosDevolucion datos = new FrmDatosDevolucion(fac);

                    if (datos.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string serie = datos.serie;

                        string concepto = datos.concepto;

                        // The return form for this invoice. Its concept is preset here. In the
                        // advance path it is never shown, and only its devolucion, tipo_retifica
                        // and concepto are read.
                        FrmDevolucion b2b = new FrmDevolucion(fac.IdFactura.GetValueOrDefault(), 1);

                        // Per-line extras keyed by the return view row. They are filled from the
                        // return form only when its dialog returns OK; the advance path leaves
                        // them empty and never reads them.
                        Dictionary<ErpVistaDevolucion, Dictionary<string, bool>> series_linea = new Dictionary<ErpVistaDevolucion, Dictionary<string, bool>>();
                        Dictionary<ErpVistaDevolucion, List<TiendaNegocio.Lotes>> lotes_alb = new Dictionary<ErpVistaDevolucion, List<TiendaNegocio.Lotes>>();
                        Dictionary<ErpVistaDevolucion, ErpMovimientosComponentesCollection> desglose_producto = new Dictionary<ErpVistaDevolucion, ErpMovimientosComponentesCollection>();
                        Dictionary<ErpVistaDevolucion, Dictionary<int, List<string>>> seleccionados_desglose = new Dictionary<ErpVistaDevolucion, Dictionary<int, List<string>>>();
                        Dictionary<ErpVistaDevolucion, Dictionary<int, List<TiendaNegocio.Lotes>>> lotes_seleccionados = new Dictionary<ErpVistaDevolucion, Dictionary<int, List<TiendaNegocio.Lotes>>>();
                        Dictionary<ErpVistaDevolucion, ErpSubOrdenTrabajo> suborden = new Dictionary<ErpVistaDevolucion, ErpSubOrdenTrabajo>();
                        Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection> consumo_suorden_alb = new Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection>();
                        b2b.concepto = concepto;

                        // All delivery notes billed in this invoice, highest id first. They are
                        // used to detect an advance and, in that path, to clear the order links.
                        ErpAlbaranClienteCollection lista = new ErpAlbaranClienteCollection();
                        lista.Query.Where(lista.Query.AlbaranClienteFacturaFk == fac.IdFactura);
                        lista.Query.OrderBy(lista.Query.AlbaranClienteId.Descending);
                        lista.Query.Load();

                        // Becomes true as soon as one customer order names one of these notes as
                        // its advance note. Top 1 keeps each lookup to a single row, and the loop
                        // stops at the first hit.
                        bool hayanti = false;
                        foreach (ErpAlbaranCliente a in lista)
                        {

                            ErpPedidoCliente p = new ErpPedidoCliente();
                            p.Query.es.Top = 1;
                            p.Query.Where(p.Query.PedidoclienteAlbAnticipo == a.AlbaranClienteId);
                            if (p.Query.Load())
                            {
                                hayanti = true;
                                break;
                            }
                        }
                        //Pedidos a cuenta
                        if (hayanti)
                        {
                            // Advance path: the lines come from the return form's devolucion
                            // without the user choosing them, and the new note is always flagged
                            // as a total rectification.
                            bool iva_incluido = false;
                            bool entrega_a_cuenta = false;
                            Dictionary<ErpAlbaranClienteLineas, ErpVistaDevolucion> lineas_totales = new Dictionary<ErpAlbaranClienteLineas, ErpVistaDevolucion>();

                            // Reads back the same concept that was copied into the return form, so
                            // the note's observation is the text typed in the return data form.
                            concepto = b2b.concepto;

                            // Collection that owns the single new delivery note; both are handed
                            // together to crea_devolucion, which saves them.
                            ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();

                            //Creamos nuestro nuevo documento
                            ErpAlbaranCliente nuev = albaranes.AddNew();

                            // Department, delegation and client come from the invoice. All dates
                            // are now. Ejercicio and periodo are plain year and month numbers as
                            // text, for example month 3 gives "3".
                            nuev.AlbaranclienteIdDepartamento = fac.IdDepartamento;
                            nuev.AlbaranClienteActivo = true;
                            nuev.AlbaranClienteCajeroAlta = codcajero;
                            nuev.AlbaranClienteCodCliente = fac.CodCliente.ToString();
                            nuev.AlbaranClienteEjercicio = DateTime.Now.Year.ToString();
                            nuev.AlbaranClienteFalta = DateTime.Now;
                            nuev.AlbaranClienteFecha = DateTime.Now;
                            nuev.AlbaranClienteFmodifica = DateTime.Now;
                            nuev.AlbaranClienteNotaInterna = "";
                            nuev.AlbaranClienteObservacion = concepto;
                            nuev.AlbaranClienteIdDelegacion = fac.IdDelegacion;
                            // Work code and work year are copied only when the invoice names a
                            // work that loads.
                            if (fac.IdObra != null)
                            {
                                ErpObras ob = new ErpObras();
                                if (ob.LoadByPrimaryKey(fac.IdObra.GetValueOrDefault()))
                                {
                                    nuev.AlbaranClienteNumObra = ob.ObraCodigo;
                                    nuev.AlbaranClienteEjercicioObra = ob.ObraEjercicio;
                                }
                            }
                            nuev.AlbaranClientePeriodo = DateTime.Now.Month.ToString();
                            nuev.AlbaranClienteSerie = serie;
                            nuev.AlbaranClienteStatusFacturado = 0;
                            nuev.AlbaranClienteTipo = 1;
                            nuev.AlbaranClienteUserAlta = EmpresaData.Usuario;
                            nuev.AlbaranClienteUserMod = EmpresaData.Usuario;
                            // The number depends on the ejercicio and series set above, so those
                            // assignments must come before this call.
                            nuev.AlbaranClienteNum = TicketCN.ObtenerNumeroVirtualTicket(nuev.AlbaranClienteEjercicio, nuev.AlbaranClienteSerie, EmpresaData.Empresa);

                            // Marks every view row of the invoice, in invoice order, as selected
                            // with its full pending quantity and recalculates it. If every pending
                            // quantity is zero, for example on an invoice already fully returned,
                            // the user is told and nothing is created. The data form is disposed
                            // here because the return skips the final dispose.
                            ErpVistaDevolucionCollection pendientes = new ErpVistaDevolucionCollection();
                            pendientes.Query.Where(pendientes.Query.IdFac == fac.IdFactura);
                            pendientes.Query.OrderBy(pendientes.Query.Orderfac.Ascending);
                            pendientes.Query.Load();
                            bool haylineas = false;
                            foreach (ErpVistaDevolucion pendiente in pendientes)
                            {
                                pendiente.Seleccionado = true;
                                pendiente.Seleccionada = pendiente.Pendiente.GetValueOrDefault();
                                pendiente.RecalculaLinea(TiendaComun.KeyData.Iva_Inc_Precios, TiendaComun.EmpresaData.DECIMALES);
                                if (pendiente.Seleccionada.GetValueOrDefault() != 0)
                                    haylineas = true;
                            }
                            if (!haylineas)
                            {
                                mbox.msgbox("No Existen Lineas Para Devolver", false);
                                datos.Dispose();
                                return;
                            }

                            // The first row's Id is loaded as the source delivery note. The
                            // guarantee percentage, equivalence-surcharge flag and agent of the
                            // new note are copied from it.
                            ErpVistaDevolucionCollection listasel = b2b.devolucion;
                            ErpAlbaranCliente nuev2 = new ErpAlbaranCliente();
                            nuev2.LoadByPrimaryKey(((ErpVistaDevolucion)listasel[0]).Id.GetValueOrDefault());
                            nuev.AlbaranclientePorcGarantia = nuev2.AlbaranclientePorcGarantia.GetValueOrDefault();
                            // The client's data is inserted after the guarantee percentage and
                            // before the operation type and agent. Those two are then set from the
                            // invoice and the source note.
                            ClienteCN.InsertarDatosClienteAlbaran(fac.CodCliente.ToString(), nuev);
                            nuev.AlbaranclienteTipoOpera = fac.TipoOpera.GetValueOrDefault();
                            nuev.AlbaranClienteCliaplicaRE = nuev2.AlbaranClienteCliaplicaRE.GetValueOrDefault();
                            nuev.AlbaranClienteAgenteFk = nuev2.AlbaranClienteAgenteFk;
                            // When the source note has an agent, the agent id as text replaces the
                            // identified cashier in the creating-cashier field.
                            if (nuev.AlbaranClienteAgenteFk != null)
                                nuev.AlbaranClienteCajeroAlta = nuev2.AlbaranClienteAgenteFk.ToString();

                            // An invoice with more than one delivery note never counts as a
                            // payment on account. With a single note it counts only when the
                            // source note's cash-detail link is above zero; a null link compares
                            // as false. For example, one note with a cash-detail link of 57 gives
                            // true, and two notes give false.
                            ErpAlbaranClienteCollection col = new ErpAlbaranClienteCollection();
                            col.Query.Where(col.Query.AlbaranClienteFacturaFk == fac.IdFactura);
                            if ((col.Query.Load()) && (col.Count > 1))
                                entrega_a_cuenta = false;
                            else
                                if (nuev2.AlbaranClienteDetallecajaFk > 0)
                                    entrega_a_cuenta = true;

                            //Creamos las lineas que va a contener el albarán.
                            foreach (ErpVistaDevolucion El_LlistaDevol in listasel)
                            {



                                // Only rows flagged as selected produce a new line.
                                if (El_LlistaDevol.Seleccionado == true)
                                {
                                    // The original delivery-note line supplies the warehouse, the
                                    // cost prices and the long description.
                                    ErpAlbaranClienteLineas li = new ErpAlbaranClienteLineas();
                                    li.LoadByPrimaryKey(El_LlistaDevol.Idlinea.GetValueOrDefault());


                                    ErpAlbaranClienteLineas nli = nuev.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();

                                    nli.AlbCliLineaCodArticulo = El_LlistaDevol.Codigo;
                                    nli.AlbCliLineaCodAlmacen = li.AlbCliLineaCodAlmacen;
                                    nli.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(li.AlbCliLineaCodAlmacen);
                                    // The returned quantity is stored negated: returning 3 units
                                    // gives -3.
                                    nli.AlbCliLineaCantidad = -1 * El_LlistaDevol.Seleccionada.GetValueOrDefault();

                                    ProductosDS tablaproductodsnombre = new ProductosDS();
                                    ProductoCN.CargarProductoCodigo(tablaproductodsnombre, nli.AlbCliLineaCodArticulo);
                                    string codcaja = "-1";

                                    // Fills the line from the product and the client's tariff with
                                    // cash code "-1". The assignments after it then overwrite the
                                    // retention, description, discounts, VAT and prices with the
                                    // invoiced values. This call must stay before those
                                    // assignments, or the tariff values would replace the invoiced
                                    // ones.
                                    ProductoCN.InsertaDatosEnAlbaranClienteTPV(nli.AlbCliLineaCodArticulo, nli, fac.CodCliente.ToString(), codcaja, TiendaNegocio.TarifasCN.ModoTarifa.Cliente, true);

                                    nli.AlbCliLineaPorcentRet = El_LlistaDevol.Retencion.GetValueOrDefault();
                                    nli.AlbCliLineaProdDescripcion = El_LlistaDevol.Descripcion;
                                    nli.AlbCliLineaDctoLineal = El_LlistaDevol.Dtolineal;
                                    nli.AlbCliLineaPorcDto = El_LlistaDevol.Dto;
                                    nli.AlbCliLineaPorcIVA = El_LlistaDevol.Iva;
                                    nli.AlbCliLineaPrecio = El_LlistaDevol.TotalUnitario.GetValueOrDefault();
                                    nli.AlbCliLineaPrecioIva = El_LlistaDevol.TotalUnitarioIva.GetValueOrDefault();
                                    nli.AlbCliLineaPrecioCosto = li.AlbCliLineaPrecioCosto;
                                    nli.AlbCliLineaCostoMedio = li.AlbCliLineaCostoMedio;
                                    nli.AlbCliLineaDescLarga = li.AlbCliLineaDescLarga;

                                    // When the original line points to an invoice line that loads,
                                    // the invoice's long description replaces the one copied from
                                    // the note.
                                    ErpFacturasEmitidasLineas line = new ErpFacturasEmitidasLineas();
                                    if (line.LoadByPrimaryKey(li.AlbCliLineaLineafacFk.GetValueOrDefault()))
                                    {
                                        nli.AlbCliLineaDescLarga = line.DescripcionLarga;
                                    }
                                    nli.AlbCliLineaMovimientoFk = -1;

                                    //Inserta la linea en el documenton inicializando la linea.
                                    nli.RecalculaLinea(TiendaComun.KeyData.Iva_Inc_Precios, TiendaComun.EmpresaData.DECIMALES);
                                    // Keeps each new line with its view row, so the link records
                                    // can be written once saving has given the new lines their
                                    // ids.
                                    lineas_totales.Add(nli, El_LlistaDevol);
                                }


                            }

                            // Ties the note to the rectified invoice, with the rectification type
                            // chosen in the return form.
                            nuev.AlbaranclienteRectificaFk = fac.IdFactura;

                            nuev.AlbaranclienteTipoRectifica = b2b.tipo_retifica;
                            nuev.AlbaranclienteTotalRectifica = true;

                            // Prices are settled, with or without payment on account, before
                            // crea_devolucion saves the note. The id it returns is later loaded as
                            // an issued invoice. Departments are refreshed with the new note's id,
                            // which exists only after the save.
                            EstablecePreciosDevolucion(nuev, entrega_a_cuenta);
                            int iddoc = crea_devolucion(nuev, albaranes, ncaja);
                            refresca_departamentos(nuev.AlbaranClienteId.GetValueOrDefault());

                            if (lineas_totales.Count > 0)
                            {



                                // One link row per returned line. It holds the positive returned
                                // quantity (-(-3) = 3), the original line id and the new line id.
                                foreach (KeyValuePair<ErpAlbaranClienteLineas, ErpVistaDevolucion> par1 in lineas_totales)
                                {
                                    ErpAlbaranClienteLineas nli = par1.Key;
                                    ErpVistaDevolucion li = par1.Value;
                                    ErpAlbaranClienteLineasDevolucion new_rel = new ErpAlbaranClienteLineasDevolucion();
                                    new_rel.CantidadDevuelta = -1 * nli.AlbCliLineaCantidad.GetValueOrDefault();
                                    new_rel.IdLineaOrginal = li.Idlinea.GetValueOrDefault();
                                    new_rel.IdLineaDevolucion = nli.AlbCliLineaId.GetValueOrDefault();
                                    new_rel.Save();

                                }
                            }



                            //Eliminamos las relaciones de los pedidos con el anticipo
                            foreach (ErpAlbaranCliente low in lista)
                            {
                                // Clears the advance-note reference on every order that points to
                                // one of the invoice's notes and saves. After this, a later return
                                // of the same invoice finds no advance.
                                ErpPedidoClienteCollection borra = new ErpPedidoClienteCollection();
                                borra.Query.Where(borra.Query.PedidoclienteAlbAnticipo == low.AlbaranClienteId);
                                if (borra.Query.Load())
                                {
                                    foreach (ErpPedidoCliente ped in borra)
                                        ped.PedidoclienteAlbAnticipo = null;
                                    borra.Save();
                                }
                            }


                            // When the id from crea_devolucion loads as an invoice, the cash
                            // movement dialog opens for the cashier and register. Its text is
                            // "Rectificación Factura" followed by series, number and year
                            // separated by single backslashes.
                            ErpFacturasEmitidas nuei = new ErpFacturasEmitidas();
                            if (nuei.LoadByPrimaryKey(iddoc))
                            {
                                frmGenMovimiento sell = new frmGenMovimiento(codcajero, ncaja, true, "Rectificación Factura " + fac.SerieFactura + "\\" + fac.NumeroFactura.ToString() + "\\" + fac.EjercicioFactura.ToString(), nuei.IdFactura.Value);
                                sell.ShowDialog();
                                sell.Dispose();
                            }

                            // Optional print of the credit invoice. Only the new invoice's id is
                            // loaded into the report, and its id and client code go to the print
                            // dialog. If the load finds nothing, a message is shown instead.
                            DialogResult respuesta = mbox.msgbox("¿Desea Imprimir la Factura de Abono Generada?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true);

                            if (respuesta == DialogResult.Yes)
                            {
                                String h = "";
                                int[] conjunto_indices = gridView1.GetSelectedRows();
                                List<int> lista_id = new List<int>();
                                List<string> lista_cod = new List<string>();
                                ErpFacturasEmitidasCollection fact1 = new ErpFacturasEmitidasCollection();
                                string facturas = nuei.IdFactura.GetValueOrDefault().ToString();
                                lista_id.Add(nuei.IdFactura.GetValueOrDefault());
                                lista_cod.Add(nuei.CodCliente.ToString());

                                if (fact1.Custom_Carga_Lista_Facturas_Delegaciones_por_id(facturas))
                                {
                                    InformeFacturaCliente informe = new InformeFacturaCliente();
                                    informe.DataSource = fact1;

                                    ImprimirInforme Imprimir = new ImprimirInforme(informe, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                                    Imprimir.ids_Docs = lista_id;
                                    Imprimir.Cod_clientes = lista_cod;
                                    Imprimir.ShowDialog();
                                    Imprimir.Dispose();
                                }

                                else
                                    MessageBox.Show("No hay datos que listar");
                            }


                        }
                        else
                        {
                            // Selection path: the return dialog must end with OK. Its series,
                            // lots, component breakdowns, selections, sub-orders and sub-order
                            // consumption are then copied out for use after the note is saved.
                            if (b2b.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                series_linea = b2b.Linea_series;
                                lotes_alb = b2b.lineas_lotes;
                                desglose_producto = b2b.desglose;
                                seleccionados_desglose = b2b.seleccionados_desglose;
                                lotes_seleccionados = b2b.seleccionados_lotes;
                                suborden = b2b.sub_ordenes;
                                consumo_suorden_alb = b2b.suborden_consumo;

                                // The header below is built like the advance path. The differences
                                // are the marked line flag, the partial-quantity check, and the
                                // lot, serial, breakdown and sub-order handling after the save.
                                bool iva_incluido = false;
                                bool entrega_a_cuenta = false;
                                Dictionary<ErpAlbaranClienteLineas, ErpVistaDevolucion> lineas_totales = new Dictionary<ErpAlbaranClienteLineas, ErpVistaDevolucion>();

                                concepto = b2b.concepto;


                                ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();


                                //Creamos nuestro nuevo documento
                                ErpAlbaranCliente nuev = albaranes.AddNew();

                                nuev.AlbaranclienteIdDepartamento = fac.IdDepartamento;
                                nuev.AlbaranClienteActivo = true;
                                nuev.AlbaranClienteCajeroAlta = codcajero;
                                nuev.AlbaranClienteCodCliente = fac.CodCliente.ToString();
                                nuev.AlbaranClienteEjercicio = DateTime.Now.Year.ToString();
                                nuev.AlbaranClienteFalta = DateTime.Now;
                                nuev.AlbaranClienteFecha = DateTime.Now;
                                nuev.AlbaranClienteFmodifica = DateTime.Now;
                                nuev.AlbaranClienteNotaInterna = "";
                                nuev.AlbaranClienteObservacion = concepto;
                                nuev.AlbaranClienteIdDelegacion = fac.IdDelegacion;
                                if (fac.IdObra != null)
                                {
                                    ErpObras ob = new ErpObras();
                                    if (ob.LoadByPrimaryKey(fac.IdObra.GetValueOrDefault()))
                                    {
                                        nuev.AlbaranClienteNumObra = ob.ObraCodigo;
                                        nuev.AlbaranClienteEjercicioObra = ob.ObraEjercicio;
                                    }
                                }
                                nuev.AlbaranClientePeriodo = DateTime.Now.Month.ToString();
                                nuev.AlbaranClienteSerie = serie;
                                nuev.AlbaranClienteStatusFacturado = 0;
                                nuev.AlbaranClienteTipo = 1;
                                nuev.AlbaranClienteUserAlta = EmpresaData.Usuario;
                                nuev.AlbaranClienteUserMod = EmpresaData.Usuario;
                                nuev.AlbaranClienteNum = TicketCN.ObtenerNumeroVirtualTicket(nuev.AlbaranClienteEjercicio, nuev.AlbaranClienteSerie, EmpresaData.Empresa);


                                // The source delivery note is again the one whose id is on the
                                // first row of the dialog's list.
                                ErpVistaDevolucionCollection listasel = b2b.devolucion;
                                ErpAlbaranCliente nuev2 = new ErpAlbaranCliente();
                                nuev2.LoadByPrimaryKey(((ErpVistaDevolucion)listasel[0]).Id.GetValueOrDefault());
                                nuev.AlbaranclientePorcGarantia = nuev2.AlbaranclientePorcGarantia.GetValueOrDefault();
                                ClienteCN.InsertarDatosClienteAlbaran(fac.CodCliente.ToString(), nuev);
                                nuev.AlbaranclienteTipoOpera = fac.TipoOpera.GetValueOrDefault();
                                nuev.AlbaranClienteCliaplicaRE = nuev2.AlbaranClienteCliaplicaRE.GetValueOrDefault();
                                nuev.AlbaranClienteAgenteFk = nuev2.AlbaranClienteAgenteFk;
                                if (nuev.AlbaranClienteAgenteFk != null)
                                    nuev.AlbaranClienteCajeroAlta = nuev2.AlbaranClienteAgenteFk.ToString();


                                // Same payment-on-account rule as above: more than one note on the
                                // invoice gives false; otherwise a cash-detail link above zero
                                // gives true.
                                ErpAlbaranClienteCollection col = new ErpAlbaranClienteCollection();
                                col.Query.Where(col.Query.AlbaranClienteFacturaFk == fac.IdFactura);
                                if ((col.Query.Load()) && (col.Count > 1))
                                    entrega_a_cuenta = false;
                                else
                                    if (nuev2.AlbaranClienteDetallecajaFk > 0)
                                    entrega_a_cuenta = true;

                                //Creamos las lineas que va a contener el albarán.
                                bool cantidadparcial = false;
                                // Any unselected row, or a selected quantity different from the
                                // original line quantity, sets cantidadparcial. For example, with
                                // an original of 5, returning 5 keeps it false and returning 2
                                // sets it; the note is a total rectification only when it stays
                                // false.
                                foreach (ErpVistaDevolucion El_LlistaDevol in listasel)
                                {
                                    if (El_LlistaDevol.Seleccionado == true)
                                    {
                                        ErpAlbaranClienteLineas li = new ErpAlbaranClienteLineas();
                                        li.LoadByPrimaryKey(El_LlistaDevol.Idlinea.GetValueOrDefault());
                                        if ((li.AlbCliLineaCantidad.GetValueOrDefault()) != (El_LlistaDevol.Seleccionada.GetValueOrDefault()))
                                            cantidadparcial = true;

                                        ErpAlbaranClienteLineas nli = nuev.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();

                                        nli.AlbCliLineaCodArticulo = El_LlistaDevol.Codigo;
                                        nli.AlbCliLineaCodAlmacen = li.AlbCliLineaCodAlmacen;
                                        nli.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(li.AlbCliLineaCodAlmacen);
                                        // Negated like in the advance path, so these lines always
                                        // carry the opposite sign of the selected quantity.
                                        nli.AlbCliLineaCantidad = -1 * El_LlistaDevol.Seleccionada.GetValueOrDefault();

                                        ProductosDS tablaproductodsnombre = new ProductosDS();
                                        ProductoCN.CargarProductoCodigo(tablaproductodsnombre, nli.AlbCliLineaCodArticulo);
                                        string codcaja = "-1";

                                        ProductoCN.InsertaDatosEnAlbaranClienteTPV(nli.AlbCliLineaCodArticulo, nli, fac.CodCliente.ToString(), codcaja, TiendaNegocio.TarifasCN.ModoTarifa.Cliente, true);

                                        nli.AlbCliLineaPorcentRet = El_LlistaDevol.Retencion.GetValueOrDefault();
                                        nli.AlbCliLineaProdDescripcion = El_LlistaDevol.Descripcion;
                                        nli.AlbCliLineaDctoLineal = El_LlistaDevol.Dtolineal;
                                        nli.AlbCliLineaPorcDto = El_LlistaDevol.Dto;
                                        nli.AlbCliLineaPorcIVA = El_LlistaDevol.Iva;
                                        nli.AlbCliLineaPrecio = El_LlistaDevol.TotalUnitario.GetValueOrDefault();
                                        nli.AlbCliLineaPrecioIva = El_LlistaDevol.TotalUnitarioIva.GetValueOrDefault();
                                        nli.AlbCliLineaPrecioCosto = li.AlbCliLineaPrecioCosto;
                                        nli.AlbCliLineaCostoMedio = li.AlbCliLineaCostoMedio;
                                        nli.AlbCliLineaDescLarga = li.AlbCliLineaDescLarga;
                                        // Only this path sets the marked flag on the new line, and
                                        // it leaves the movement link unset.
                                        nli.AlbCliLineaOferta = true;

                                        ErpFacturasEmitidasLineas line = new ErpFacturasEmitidasLineas();
                                        if (line.LoadByPrimaryKey(li.AlbCliLineaLineafacFk.GetValueOrDefault()))
                                        {
                                            nli.AlbCliLineaDescLarga = line.DescripcionLarga;
                                        }


                                        //Inserta la linea en el documenton inicializando la linea.
                                        nli.RecalculaLinea(TiendaComun.KeyData.Iva_Inc_Precios, TiendaComun.EmpresaData.DECIMALES);
                                        lineas_totales.Add(nli, El_LlistaDevol);
                                    }
                                    else
                                        cantidadparcial = true;

                                }

                                // Rectification link and type are set as in the advance path, but
                                // the total flag follows cantidadparcial.
                                nuev.AlbaranclienteRectificaFk = fac.IdFactura;

                                nuev.AlbaranclienteTipoRectifica = b2b.tipo_retifica;
                                nuev.AlbaranclienteTotalRectifica = !cantidadparcial;


                                // Prices are settled before the save. No department refresh is run
                                // in this path.
                                EstablecePreciosDevolucion(nuev, entrega_a_cuenta);
                                int iddoc = crea_devolucion(nuev, albaranes, ncaja);

                                if (lineas_totales.Count > 0)
                                {



                                    foreach (KeyValuePair<ErpAlbaranClienteLineas, ErpVistaDevolucion> par1 in lineas_totales)
                                    {
                                        ErpAlbaranClienteLineas nli = par1.Key;
                                        ErpVistaDevolucion li = par1.Value;
                                        ErpAlbaranClienteLineasDevolucion new_rel = new ErpAlbaranClienteLineasDevolucion();
                                        new_rel.CantidadDevuelta = -1 * nli.AlbCliLineaCantidad.GetValueOrDefault();
                                        new_rel.IdLineaOrginal = li.Idlinea.GetValueOrDefault();
                                        new_rel.IdLineaDevolucion = nli.AlbCliLineaId.GetValueOrDefault();
                                        new_rel.Save();
                                        // The lots chosen for the original line are assigned to
                                        // the new line, dated with the note's date.
                                        if (lotes_alb.ContainsKey(li))
                                        {

                                            TiendaNegocio.Lotes.Actualiza_Lotes_Asignados_Alb_Cli(nli.AlbCliLineaId.GetValueOrDefault(), lotes_alb[li], nuev.AlbaranClienteFecha.GetValueOrDefault());
                                        }

                                        // Each chosen serial number is saved against the new line.
                                        // The product serial with the same product, warehouse and
                                        // number is set to state 1 when the new quantity is
                                        // negative and 0 otherwise, so the usual negative return
                                        // gives 1.
                                        if (series_linea.ContainsKey(li))
                                        {
                                            foreach (KeyValuePair<string, bool> par2 in series_linea[li])
                                            {
                                                ErpAlbCliLineaSeries new_series = new ErpAlbCliLineaSeries();
                                                new_series.LineaSerieLineaFk = nli.AlbCliLineaId;
                                                new_series.LineaSerieNumSerie = par2.Key;
                                                new_series.Save();
                                                ErpProductoSerie serie2 = new ErpProductoSerie();
                                                serie2.Query.Where(serie2.Query.ProdSerieCodProducto == li.Codigo & serie2.Query.ProdSerieCodAlmacen == nli.AlbCliLineaCodAlmacen
                                                    & serie2.Query.ProdSerieNumSerie == new_series.LineaSerieNumSerie);
                                                if (serie2.Query.Load())
                                                {
                                                    if ((nli.AlbCliLineaCantidad.GetValueOrDefault()) < 0)
                                                        serie2.ProdSerieEstado = 1;
                                                    else
                                                        serie2.ProdSerieEstado = 0;
                                                    serie2.Save();
                                                }
                                            }
                                        }

                                        // Each component movement is moved onto the new line and
                                        // note, with type 0 and the line's warehouse. Missing
                                        // selections or lots fall back to empty dictionaries
                                        // before the breakdown is updated for the new line id.
                                        if (desglose_producto.ContainsKey(li))
                                        {
                                            foreach (ErpMovimientosComponentes item in (desglose_producto[li]))
                                            {
                                                item.MovimientosComponentesLineaAlb = nli.AlbCliLineaId;
                                                item.MovimientosComponentesTipo = 0;
                                                item.MovimientosComponentesIdDoc = nli.AlbCliLineaAlbaranFk;
                                                item.MovimientosComponentesAlmacen = nli.AlbCliLineaCodAlmacen;
                                            }
                                            Dictionary<int, List<string>> seleccinados = new Dictionary<int, List<string>>();
                                            Dictionary<int, List<TiendaNegocio.Lotes>> lotes = new Dictionary<int, List<TiendaNegocio.Lotes>>();
                                            if (seleccionados_desglose.ContainsKey(li))
                                                seleccinados = seleccionados_desglose[li];
                                            if (lotes_seleccionados.ContainsKey(li))
                                                lotes = lotes_seleccionados[li];
                                            TiendaNegocio.ProductoCN.ActualizarDesglose(desglose_producto[li], seleccinados, lotes, nli.AlbCliLineaId.GetValueOrDefault());
                                        }


                                        // A sub-order kept for the line is inserted again under
                                        // the new line, with its consumption looked up by the same
                                        // sub-order object. Its id is reset to 0 first. The
                                        // consumption map must hold an entry for that sub-order,
                                        // or the lookup throws.
                                        if (suborden.ContainsKey(li))
                                        {
                                            ErpSubOrdenTrabajo new_suborden = suborden[li];
                                            ErpConsumoSubOrdenCollection consumo = consumo_suorden_alb[suborden[li]];

                                            new_suborden.IdSuborden = 0;
                                            OrdenCN.Inserta_sub_orden(nli.AlbCliLineaId.GetValueOrDefault(), new_suborden, consumo);

                                        }




                                    }

                                }


                                // Same cash movement and print steps as the advance path, for the
                                // invoice whose id crea_devolucion returned.
                                ErpFacturasEmitidas nuei = new ErpFacturasEmitidas();
                                if (nuei.LoadByPrimaryKey(iddoc))
                                {
                                    frmGenMovimiento sell = new frmGenMovimiento(codcajero, ncaja, true, "Rectificación Factura " + fac.SerieFactura + "\\" + fac.NumeroFactura.ToString() + "\\" + fac.EjercicioFactura.ToString(), nuei.IdFactura.Value);
                                    sell.ShowDialog();
                                    sell.Dispose();
                                }

                                DialogResult respuesta = mbox.msgbox("¿Desea Imprimir la Factura de Abono Generada?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true);

                                if (respuesta == DialogResult.Yes)
                                {
                                    String h = "";
                                    int[] conjunto_indices = gridView1.GetSelectedRows();
                                    List<int> lista_id = new List<int>();
                                    List<string> lista_cod = new List<string>();
                                    ErpFacturasEmitidasCollection fact1 = new ErpFacturasEmitidasCollection();
                                    string facturas = nuei.IdFactura.GetValueOrDefault().ToString();
                                    lista_id.Add(nuei.IdFactura.GetValueOrDefault());
                                    lista_cod.Add(nuei.CodCliente.ToString());

                                    if (fact1.Custom_Carga_Lista_Facturas_Delegaciones_por_id(facturas))
                                    {
                                        InformeFacturaCliente informe = new InformeFacturaCliente();
                                        informe.DataSource = fact1;

                                        ImprimirInforme Imprimir = new ImprimirInforme(informe, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                                        Imprimir.ids_Docs = lista_id;
                                        Imprimir.Cod_clientes = lista_cod;
                                        Imprimir.ShowDialog();
                                        Imprimir.Dispose();
                                    }

                                    else
                                        MessageBox.Show("No hay datos que listar");
                                }
                            }
                            // The return form is disposed only in this path, after its dialog,
                            // whatever its result.
                            b2b.Dispose();
                        }
                    }
                    // Reached after both paths and after a cancelled data form; the early returns
                    // before this line do not dispose the data form here.
                    datos.Dispose();
                }
            }


        }


    }
}
