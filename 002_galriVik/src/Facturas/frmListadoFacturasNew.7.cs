/*
 * Handles the return of a single issued invoice. It checks the TPV configuration, gets a cashier
 * who passes Comprueba_Pass, and asks FrmDatosDevolucion for a series and concept. It then builds
 * a new customer delivery note with negative quantities against the invoice and lets
 * crea_devolucion generate the credit invoice. Each new line is linked to the original line it
 * returns, frmGenMovimiento is opened for the cash entry, and printing is offered. There are two
 * paths. When one of the invoice's delivery notes is the advance of a customer order, lines are
 * built without showing FrmDevolucion and those orders are released afterwards. Otherwise the user
 * picks lines in FrmDevolucion, whose series, lots, component breakdowns and suborders are carried
 * over to the new lines. The flags permiso_caja and devolucion_parcial change meaning between the
 * two paths, so read them per branch.
 */
#region "Librerias"

using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using ControlFormulario;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;
using galriVik.TPV;
using KeyData = TiendaComun.KeyData;

#endregion "Librerias"

namespace galriVik.Facturas
{
    public partial class frmListadoFacturasNew : FormBase
    {
        //Función para devolver las lineas seleccionadas a un albarán nuevo.
        private void btndevolver_Click(object sender, EventArgs e)
        {
            //Si no hay nada seleccionado me piro.
            if (gridView1.SelectedRowsCount == 0) return;
            // Several selected rows are refused because everything after this point works only on
            // the focused row of gridView1.
            if (gridView1.SelectedRowsCount > 1)
            {
                mbox.msgbox("Seleccione una única factura", false);
                return;
            }
            // Any answer other than Yes, including Cancel or closing the box, ends the handler
            // before any form is opened or record is created.
            if (MessageBox.Show("¿Desea Realizar la Devolución de la factura seleccionada?", "Devolver Factura", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            //Lo ideal, por rendimiento, será que la devolución se realice desde la vista de la factura, pero de momento lo dejaremos así.

            bool permiso_caja = false;
            // devolucion_parcial is read only in the branch without order advances, where it is
            // set from the number of delivery notes on the invoice.
            bool devolucion_parcial = false;
            // El cajero que realiza la operación debe ser pedido siempre no?
            string cajero = "";
            // En primer lugar compruebo que el TPV Funciona correctamente.
            bool tpvOk = this.configuracionValida();
            // The loop ends when configuracionValida returns true after the user data form, or
            // when the user declines. Declining sets permiso_caja, so the test below falls to the
            // final return and the handler aborts.
            while (tpvOk == false)
            {
                if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // The user data form is modal and is disposed by the using block before the
                    // configuration is checked again.
                    using (Administracion.frmDatosUsuario frm = new Administracion.frmDatosUsuario(mainSGI.UsuarioActual))
                    {
                        frm.ShowDialog();
                    }
                    tpvOk = this.configuracionValida();
                    // Keeps permiso_caja false after each configuration attempt, so a
                    // configuration that becomes valid leads on to the cashier check.
                    permiso_caja = false;
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    // Setting tpvOk here only breaks the loop. The permiso_caja value set next is
                    // what makes the following test reject the operation.
                    tpvOk = true;
                    permiso_caja = true;
                    this.Cursor = Cursors.Arrow;
                }
            }
            // This test passes only when the configuration is valid and the user did not decline,
            // so permiso_caja is false here. A cashier code must then be obtained; otherwise
            // control reaches the return in the else.
            if ((tpvOk) && (!permiso_caja))
            {
                //Aquí valido el acceso del usuario.
                BusinessObjects.ErpDependientes dependData = new BusinessObjects.ErpDependientes();
                // Looks up the current dependent by code. The current user becomes the cashier
                // directly only when that record loads and is flagged EsCajero.
                dependData.Query.Where(dependData.Query.Codigo == mainSGI.DependActual);
                if (dependData.Query.Load() && dependData.EsCajero == true)
                {
                    cajero = mainSGI.DependActual.ToString();
                    // A failed password for the current cashier ends the handler at once; no
                    // selector is offered in this case.
                    if (!Comprueba_Pass(cajero))
                    {
                        return;
                    }
                }
                else
                {
                    // Otherwise the cashier is picked from the cashier selector. A code whose
                    // password check fails is blanked, which makes it count as no selection.
                    cajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, cajero, true, false, true);

                    if (!Comprueba_Pass(cajero)) cajero = "";
                    // Keeps asking while no cashier is set. Inside the loop a failed password
                    // check returns instead of retrying, so the loop is left normally only with a
                    // non-empty code that passed the check.
                    while (cajero == "") // Porque estos cajeros que éstan tan duros
                    {
                        Tecla = true;
                        mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                        cajero = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
                        if (!Comprueba_Pass(cajero)) return;
                    }
                }
            }
            else return;
            //Si estoy aquí es que ya se puede continuar.
            //Registro de caja.

            int idCaja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
            //Cogere la factura que está seleccionada.
            BusinessObjects.ErpFacturasEmitidas factura = (BusinessObjects.ErpFacturasEmitidas)gridView1.GetFocusedRow();
            // FrmDatosDevolucion is built from the focused invoice and supplies the series and
            // concept. If it is cancelled, nothing is created and only this form is disposed at
            // the end.
            FrmDatosDevolucion frmDevolucion = new FrmDatosDevolucion(factura);
            if (frmDevolucion.ShowDialog() == DialogResult.OK)
            {
                //Iniciare un frmDevolucion general para tratar la devolución.
                string serie = frmDevolucion.serie;
                string concepto = frmDevolucion.concepto;
                // FrmDevolucion is created for every accepted return but shown only in the branch
                // without order advances. The automatic branch reads only its concepto, devolucion
                // and tipo_retifica.
                FrmDevolucion frmDev = new FrmDevolucion(factura.IdFactura.GetValueOrDefault(), 1);
                // recojo los lotes
                Dictionary<BusinessObjects.ErpVistaDevolucion, Dictionary<string, bool>> Linea_series = new Dictionary<BusinessObjects.ErpVistaDevolucion, Dictionary<string, bool>>();
                // These maps start empty and are replaced with FrmDevolucion's data only in the
                // manual branch. All are keyed by the view rows being returned, except
                // suborden_consumo, which is keyed by suborder.
                Dictionary<BusinessObjects.ErpVistaDevolucion, List<Lotes>> lineas_lotes = new Dictionary<BusinessObjects.ErpVistaDevolucion, List<Lotes>>();
                Dictionary<BusinessObjects.ErpVistaDevolucion, BusinessObjects.ErpMovimientosComponentesCollection> desglose = new Dictionary<BusinessObjects.ErpVistaDevolucion, BusinessObjects.ErpMovimientosComponentesCollection>();
                Dictionary<BusinessObjects.ErpVistaDevolucion, Dictionary<int, List<string>>> seleccionados_desglose = new Dictionary<BusinessObjects.ErpVistaDevolucion, Dictionary<int, List<string>>>();
                Dictionary<BusinessObjects.ErpVistaDevolucion, Dictionary<int, List<Lotes>>> seleccionados_lotes = new Dictionary<BusinessObjects.ErpVistaDevolucion, Dictionary<int, List<Lotes>>>();
                Dictionary<BusinessObjects.ErpVistaDevolucion, BusinessObjects.ErpSubOrdenTrabajo> sub_ordenes = new Dictionary<BusinessObjects.ErpVistaDevolucion, BusinessObjects.ErpSubOrdenTrabajo>();
                Dictionary<BusinessObjects.ErpSubOrdenTrabajo, BusinessObjects.ErpConsumoSubOrdenCollection> suborden_consumo = new Dictionary<BusinessObjects.ErpSubOrdenTrabajo, BusinessObjects.ErpConsumoSubOrdenCollection>();

                // Hands the concept chosen in FrmDatosDevolucion to FrmDevolucion; both branches
                // later read it back from frmDev.concepto.
                frmDev.concepto = concepto;
                //Creo el albarán exactamente igual a como funcionaba la anterior.
                //Compruebo si se crea un albarán para un ticket o para todos por igual.
                BusinessObjects.ErpAlbaranClienteCollection auxAnticipos = new BusinessObjects.ErpAlbaranClienteCollection();
                // Collects the delivery notes that were invoiced in this invoice. The same
                // collection is walked again after the return to clear the order references that
                // point at these notes.
                auxAnticipos.Query.Where(auxAnticipos.Query.AlbaranClienteFacturaFk == factura.IdFactura.GetValueOrDefault());
                // Newest id first, so the scan below reaches the most recent notes before the
                // older ones.
                auxAnticipos.Query.OrderBy(auxAnticipos.Query.AlbaranClienteId.Descending);
                auxAnticipos.Query.Load();
                bool validado = false;
                // A certification note aborts the whole return. Otherwise, the first note that a
                // customer order uses as its advance sets validado and stops the scan. Notes after
                // it in this order are then not checked for the certification flag.
                foreach (BusinessObjects.ErpAlbaranCliente alb in auxAnticipos)
                {
                    //Control de anticipos creados desde pedidos a clientes.
                    if (alb.AlbaranclienteCertificacion.GetValueOrDefault())
                    {
                        mbox.msgbox("Proceso de Rectificación Automático no implementado para Certificaciones. Cree un albarán negativo en la serie de Rectificación y Realize su Factura de Abono. ", false);
                        // Both forms are disposed by hand on each early return, because neither is
                        // wrapped in a using block.
                        frmDev.Dispose();
                        frmDevolucion.Dispose();
                        return;
                    }

                    BusinessObjects.ErpPedidoCliente automatico = new BusinessObjects.ErpPedidoCliente();
                    // Top 1 is enough because only the existence of one referencing order is
                    // tested, not which order it is.
                    automatico.Query.es.Top = 1;
                    automatico.Query.Where(automatico.Query.PedidoclienteAlbAnticipo == alb.AlbaranClienteId.GetValueOrDefault());
                    if (automatico.Query.Load())
                    {
                        validado = true;
                        break;
                    }
                }
                // Automatic branch: the return note is assembled without showing FrmDevolucion,
                // and is marked as a full rectification.
                if (validado)
                {

                    // In this branch permiso_caja is reset and later means that the invoice came
                    // from a single delivery note tied to a cash detail, not that the return is
                    // partial.
                    permiso_caja = false;
                    devolucion_parcial = false;
                    // Pairs each new negative line with the view row it returns, so that the
                    // return links can be written once crea_devolucion has processed the lines.
                    Dictionary<BusinessObjects.ErpAlbaranClienteLineas, BusinessObjects.ErpVistaDevolucion> dicc_devolucion = new Dictionary<BusinessObjects.ErpAlbaranClienteLineas, BusinessObjects.ErpVistaDevolucion>();

                    concepto = frmDev.concepto;
                    BusinessObjects.ErpAlbaranClienteCollection albaranes_nuevos = new BusinessObjects.ErpAlbaranClienteCollection();
                    // The new note is added to albaranes_nuevos because crea_devolucion receives
                    // both the note and its collection.
                    BusinessObjects.ErpAlbaranCliente albNuevo = albaranes_nuevos.AddNew();
                    albNuevo.AlbaranclienteIdDepartamento = factura.IdDepartamento;
                    albNuevo.AlbaranClienteActivo = true;
                    albNuevo.AlbaranClienteCajeroAlta = cajero;
                    albNuevo.AlbaranClienteCodCliente = factura.CodCliente.ToString();
                    // Exercise and period come from the current date, not from the original
                    // invoice. Being built with int ToString, month 3 gives period "3" with no
                    // leading zero.
                    albNuevo.AlbaranClienteEjercicio = DateTime.Now.Year.ToString();
                    albNuevo.AlbaranClienteFalta = DateTime.Now;
                    albNuevo.AlbaranClienteFecha = DateTime.Now;
                    albNuevo.AlbaranClienteFmodifica = DateTime.Now;
                    albNuevo.AlbaranClienteNotaInterna = "";
                    albNuevo.AlbaranClienteObservacion = concepto;
                    albNuevo.AlbaranClienteIdDelegacion = factura.IdDelegacion;

                    // The obra code and exercise are copied only when the invoice has an obra and
                    // that record loads; otherwise both stay unset.
                    if (factura.IdObra != null)
                    {
                        BusinessObjects.ErpObras obraAux = new BusinessObjects.ErpObras();
                        if (obraAux.LoadByPrimaryKey(factura.IdObra.GetValueOrDefault()))
                        {
                            albNuevo.AlbaranClienteNumObra = obraAux.ObraCodigo;
                            albNuevo.AlbaranClienteEjercicioObra = obraAux.ObraEjercicio;
                        }
                    }
                    albNuevo.AlbaranClientePeriodo = DateTime.Now.Month.ToString();
                    albNuevo.AlbaranClienteSerie = serie;
                    albNuevo.AlbaranClienteStatusFacturado = 0;
                    albNuevo.AlbaranClienteTipo = 1;
                    albNuevo.AlbaranClienteUserAlta = EmpresaData.Usuario;
                    albNuevo.AlbaranClienteUserMod = EmpresaData.Usuario;
                    // Requested after exercise and series are set, because both are passed to
                    // ObtenerNumeroVirtualTicket together with the company.
                    albNuevo.AlbaranClienteNum = TiendaNegocio.TicketCN.ObtenerNumeroVirtualTicket(albNuevo.AlbaranClienteEjercicio, albNuevo.AlbaranClienteSerie, TiendaComun.EmpresaData.Empresa);
                    BusinessObjects.ErpVistaDevolucionCollection devolucion = new BusinessObjects.ErpVistaDevolucionCollection();
                    // Loads this invoice's return view in invoice order. In this branch the
                    // collection serves only to decide whether anything is left to return.
                    devolucion.Query.Where(devolucion.Query.IdFac == factura.IdFactura.GetValueOrDefault());
                    devolucion.Query.OrderBy(devolucion.Query.Orderfac.Ascending);
                    devolucion.Query.Load();


                    bool hayDevolucion = false;
                    foreach (BusinessObjects.ErpVistaDevolucion linea in devolucion)
                    {
                        // Every row is marked selected with its pending quantity. A null Pendiente
                        // counts as 0, so such a row does not count as something to return.
                        linea.Seleccionado = true;
                        //Valores por defecto
                        linea.Seleccionada = linea.Pendiente.GetValueOrDefault();
                        // Recomputes the row with the new quantity, using the company's
                        // VAT-included flag and decimal places.
                        linea.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                        //Cambiare la comprobación para ver que se esté devolviendo algo, para no guardar vacíos.
                        if (linea.Seleccionada != 0)
                            hayDevolucion = true;
                    }
                    // When every pending quantity is zero, nothing is saved and both forms are
                    // disposed.
                    if (!hayDevolucion)
                    {
                        mbox.msgbox("No Existen Lineas Para Devolver", false);
                        frmDev.Dispose();
                        frmDevolucion.Dispose();
                        return;
                    }

                    // The new lines are built from frmDev.devolucion, not from the collection just
                    // checked. The selection flags and quantities used below are therefore the
                    // ones FrmDevolucion holds.
                    BusinessObjects.ErpVistaDevolucionCollection devolucionAux = frmDev.devolucion;

                    BusinessObjects.ErpAlbaranCliente albOriginal = new BusinessObjects.ErpAlbaranCliente();
                    // Index 0 requires at least one row. Its Id is loaded as the original delivery
                    // note, which supplies the guarantee percentage, agent, RE flag and cash
                    // detail.
                    albOriginal.LoadByPrimaryKey(devolucionAux[0].Id.GetValueOrDefault());
                    albNuevo.AlbaranclientePorcGarantia = albOriginal.AlbaranclientePorcGarantia.GetValueOrDefault();
                    //copio el cliente.
                    TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(factura.CodCliente.ToString(), albNuevo);
                    //Cojo De la factura, el cajero el que árbitra y suyo el cliente
                    albNuevo.AlbaranClienteAgenteFk = albOriginal.AlbaranClienteAgenteFk;
                    // When the original note has an agent, its key replaces the cashier code on
                    // the new note. The cash movement later still receives cajero.
                    if (albNuevo.AlbaranClienteAgenteFk != null) albNuevo.AlbaranClienteCajeroAlta = albOriginal.AlbaranClienteAgenteFk.ToString();
                    albNuevo.AlbaranclienteTipoOpera = factura.TipoOpera.GetValueOrDefault();

                    albNuevo.AlbaranClienteCliaplicaRE = albOriginal.AlbaranClienteCliaplicaRE.GetValueOrDefault();
                    BusinessObjects.ErpAlbaranClienteCollection alb_anticipo = new BusinessObjects.ErpAlbaranClienteCollection();
                    alb_anticipo.Query.Where(alb_anticipo.Query.AlbaranClienteFacturaFk == factura.IdFactura.GetValueOrDefault());
                    // More than one delivery note on the invoice leaves permiso_caja false. With
                    // one note, or none loaded, it becomes true only when the original note has a
                    // cash detail above 0. For example, one note with detail 12 gives true, while
                    // two notes give false whatever their details.
                    if (alb_anticipo.Query.Load() && alb_anticipo.Count > 1) permiso_caja = false;
                    else
                    {
                        //Si es de una sola venta he de asignarselo
                        if (albOriginal.AlbaranClienteDetallecajaFk.GetValueOrDefault() > 0) permiso_caja = true;
                    }
                    //Para cuantas lineas estoy trabajando
                    int lineas = 0;
                    // Only rows flagged Seleccionado become lines. The counter gives the new lines
                    // consecutive order numbers starting at 1, with no gaps for unselected rows.
                    foreach (BusinessObjects.ErpVistaDevolucion ficha in devolucionAux)
                    {
                        if (ficha.Seleccionado.GetValueOrDefault())
                        {
                            BusinessObjects.ErpAlbaranClienteLineas linAux = new BusinessObjects.ErpAlbaranClienteLineas();
                            // The original delivery note line supplies the warehouse, costs, long
                            // description, free field, measures, piece units and the link to its
                            // invoice line.
                            linAux.LoadByPrimaryKey(ficha.Idlinea.GetValueOrDefault());
                            BusinessObjects.ErpAlbaranClienteLineas linea = albNuevo.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                            lineas++;
                            linea.AlbCliLineaOrden = lineas;//esta bien
                            linea.AlbCliLineaCodArticulo = ficha.Codigo;
                            linea.AlbCliLineaCodAlmacen = linAux.AlbCliLineaCodAlmacen;
                            linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(linAux.AlbCliLineaCodAlmacen);
                            // Returned quantities are stored negative, so 3 selected units become
                            // -3. A zero selection still yields a line with quantity 0.
                            linea.AlbCliLineaCantidad = -1 * ficha.Seleccionada.GetValueOrDefault();
                            //Atencion porque la cantidad puede llegar a ser 0
                            ProductosDS productoDs = new ProductosDS();
                            TiendaNegocio.ProductoCN.CargarProductoCodigo(productoDs, linea.AlbCliLineaCodArticulo);
                            string ejercicio = "-1";
                            // Product and tariff data are filled in first. Every field assigned
                            // after this call overrides what it wrote, so the return keeps the
                            // invoiced retention, discounts, VAT and prices.
                            ProductoCN.InsertaDatosEnAlbaranClienteTPV(linea.AlbCliLineaCodArticulo, linea, factura.CodCliente.ToString(), ejercicio, TiendaNegocio.TarifasCN.ModoTarifa.IDFactura, true);
                            //Por ultimo recogemos los datos que forzosamente han de cambiar de la original.
                            linea.AlbCliLineaPorcentRet = ficha.Retencion.GetValueOrDefault();
                            linea.AlbCliLineaProdDescripcion = ficha.Descripcion;//Por si el nombre de algun artículo varía entre distintas facturación, de todas formas no debería
                            linea.AlbCliLineaDctoLineal = ficha.Dtolineal;
                            linea.AlbCliLineaPorcDto = ficha.Dto;
                            linea.AlbCliLineaPorcIVA = ficha.Iva;
                            linea.AlbCliLineaPrecio = ficha.TotalUnitario.GetValueOrDefault();
                            linea.AlbCliLineaPrecioIva = ficha.TotalUnitarioIva.GetValueOrDefault();
                            // Cost price and average cost are copied from the original line, so
                            // the return is costed as the sale was.
                            linea.AlbCliLineaPrecioCosto = linAux.AlbCliLineaPrecioCosto;
                            linea.AlbCliLineaCostoMedio = linAux.AlbCliLineaCostoMedio;
                            linea.AlbCliLineaDescLarga = linAux.AlbCliLineaDescLarga;
                            linea.AlbclilineaLibre = linAux.AlbclilineaLibre;
                            linea.AlbclilineaMedida1 = linAux.AlbclilineaMedida1;
                            linea.AlbclilineaMedida2 = linAux.AlbclilineaMedida2;
                            linea.AlbclilineaMedida3 = linAux.AlbclilineaMedida3;
                            linea.AlbCliLineaOferta = true;
                            // Piece units are negated only when the original has a value, so a
                            // null stays null instead of becoming 0.
                            if (linAux.AlbclilineaUnidadesPiezas.HasValue)
                                linea.AlbclilineaUnidadesPiezas = -1 * linAux.AlbclilineaUnidadesPiezas.GetValueOrDefault();
                            //Control de que tan bien no pasaba, las series y los lotes los gestionaré por separado.
                            BusinessObjects.ErpFacturasEmitidasLineas previa_orginal = new BusinessObjects.ErpFacturasEmitidasLineas();
                            // When the original line points to an invoice line that loads, that
                            // invoice line's long description replaces the one copied from the
                            // delivery note.
                            if (previa_orginal.LoadByPrimaryKey(linAux.AlbCliLineaLineafacFk.GetValueOrDefault()))
                            {
                                linea.AlbCliLineaDescLarga = previa_orginal.DescripcionLarga;
                            }
                            // Only this branch writes -1 as the movement key of each new line.
                            linea.AlbCliLineaMovimientoFk = -1;//No se pueveden interrelacionar.

                            // Runs after every price, discount and VAT field is in place, so the
                            // line totals reflect the overrides.
                            linea.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                            //Quitaré de aquí series, lotes y demás porque hablaremos forzozamente de que no hay.
                            dicc_devolucion.Add(linea, ficha);
                        }
                    }

                    // The note is marked as rectifying this invoice in full, with the
                    // rectification type held by FrmDevolucion.
                    albNuevo.AlbaranclienteRectificaFk = factura.IdFactura;
                    albNuevo.AlbaranclienteTipoRectifica = frmDev.tipo_retifica;
                    albNuevo.AlbaranclienteTotalRectifica = true;
                    // Prices are set before crea_devolucion. Both calls receive the same
                    // permiso_caja flag, and crea_devolucion returns the id used below to load the
                    // generated invoice.
                    this.EstablecePreciosDevolucion(albNuevo, permiso_caja);//Le pasó los datos de descuentos
                    int idFactura = crea_devolucion(albNuevo, albaranes_nuevos, idCaja, permiso_caja);

                    // Passes the new note's id as read after crea_devolucion.
                    refresca_departamentos(albNuevo.AlbaranClienteId.GetValueOrDefault());
                    if (dicc_devolucion.Count > 0)
                    {
                        foreach (KeyValuePair<BusinessObjects.ErpAlbaranClienteLineas, BusinessObjects.ErpVistaDevolucion> entrada in dicc_devolucion)
                        {
                            BusinessObjects.ErpAlbaranClienteLineas linDevolucion = entrada.Key;
                            BusinessObjects.ErpVistaDevolucion linOriginal = entrada.Value;
                            BusinessObjects.ErpAlbaranClienteLineasDevolucion relacion = new BusinessObjects.ErpAlbaranClienteLineasDevolucion();
                            // Each link stores the returned amount as a positive number, so a line
                            // of -3 records 3, along with the original and new line ids. The loop
                            // runs after crea_devolucion and reads the new line ids at that point.
                            relacion.CantidadDevuelta = -1 * linDevolucion.AlbCliLineaCantidad.GetValueOrDefault();
                            relacion.IdLineaOrginal = linOriginal.Idlinea.GetValueOrDefault();
                            relacion.IdLineaDevolucion = linDevolucion.AlbCliLineaId.GetValueOrDefault();
                            relacion.Save();
                        }
                    }

                    //Libero los pedidos que tenían estos albaranes como anticipo.
                    foreach (BusinessObjects.ErpAlbaranCliente albAnticipo in auxAnticipos)
                    {
                        // Clears the advance reference on every order pointing to one of the
                        // invoice's delivery notes, and saves each changed collection. Notes with
                        // no such order are skipped.
                        BusinessObjects.ErpPedidoClienteCollection pedidos = new BusinessObjects.ErpPedidoClienteCollection();
                        pedidos.Query.Where(pedidos.Query.PedidoclienteAlbAnticipo == albAnticipo.AlbaranClienteId.GetValueOrDefault());
                        if (pedidos.Query.Load())
                        {
                            foreach (BusinessObjects.ErpPedidoCliente pedido in pedidos)
                            {
                                pedido.PedidoclienteAlbAnticipo = null;
                            }
                            pedidos.Save();
                        }
                    }

                    //Y finalmente Creo la factura.
                    //insertamos el documento en facturas emitidas
                    BusinessObjects.ErpFacturasEmitidas facturac = new BusinessObjects.ErpFacturasEmitidas();
                    // The cash movement form opens only when the generated invoice loads. Its
                    // description is built from the original invoice; for example, series A and
                    // number 15 give "Rectificación Factura A\15\" followed by the exercise.
                    if (facturac.LoadByPrimaryKey(idFactura))
                    {
                        galriVik.TPV.frmGenMovimiento frmAPuntes = new galriVik.TPV.frmGenMovimiento(cajero, idCaja, true, "Rectificación Factura " + factura.SerieFactura + "\\" + factura.NumeroFactura + "\\" + factura.EjercicioFactura, facturac.IdFactura.Value);
                        frmAPuntes.ShowDialog();
                        // Disposed right after its modal dialog closes, before printing is
                        // offered.
                        frmAPuntes.Dispose();
                    }
                    //Despues del proceso le preguntaré por imprimir.
                    if (mbox.msgbox("¿Desea Imprimir la Factura de Abono Generada?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {
                        // Printing works on the generated credit invoice, not the original. Its id
                        // and customer code go into the one-element lists that ImprimirInforme
                        // receives.
                        List<int> listids = new List<int>();
                        List<string> codcliente = new List<string>();
                        BusinessObjects.ErpFacturasEmitidasCollection facturas = new BusinessObjects.ErpFacturasEmitidasCollection();
                        string id_factura_texto = facturac.IdFactura.GetValueOrDefault().ToString();
                        listids.Add(facturac.IdFactura.GetValueOrDefault());
                        codcliente.Add(facturac.CodCliente.ToString());
                        // The loader takes the id as text. When it loads nothing, a message is
                        // shown instead of the report.
                        if (facturas.Custom_Carga_Lista_Facturas_Delegaciones_por_id(id_factura_texto))
                        {
                            InformeFacturaCliente informe = new InformeFacturaCliente();
                            informe.DataSource = facturas;
                            // The report name is passed as "FacturaCliente", and the third
                            // argument comes from FacturasCN.copia_factura for the current
                            // company.
                            ImprimirInforme imprimindo = new ImprimirInforme(informe, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                            imprimindo.ids_Docs = listids;
                            imprimindo.Cod_clientes = codcliente;
                            imprimindo.ShowDialog();
                            imprimindo.Dispose();
                        }
                        else
                            System.Windows.Forms.MessageBox.Show("No hay datos que listar");
                    }
                }
                else
                {
                    //Si quiero mantener supuestamente este proceso.
                    //Bueno, ahora será mucho más pesado si realizaré un proceso de rectificación de facturas completo, todo realizado por el programa.
                    //Recorreré las lineas de la devolución y comprobaré cuanto tengo seleccionado y con ello, ampliaré o reduciré los cálculos.
                    if (frmDev.ShowDialog() == DialogResult.OK)
                    {
                        //Cojo las lineas de serie, y los lotes.

                        Linea_series = frmDev.Linea_series;
                        // Manual branch. It starts only when FrmDevolucion closes with OK, and
                        // takes the series, lots, breakdowns, selections, suborders and
                        // consumptions chosen there.
                        lineas_lotes = frmDev.lineas_lotes;
                        desglose = frmDev.desglose;
                        seleccionados_desglose = frmDev.seleccionados_desglose;
                        seleccionados_lotes = frmDev.seleccionados_lotes;
                        sub_ordenes = frmDev.sub_ordenes;
                        suborden_consumo = frmDev.suborden_consumo;

                        // Here permiso_caja tracks whether the return is partial.
                        // devolucion_parcial takes the single-note cash-detail role that
                        // permiso_caja had in the automatic branch.
                        permiso_caja = false;
                        devolucion_parcial = false;
                        Dictionary<BusinessObjects.ErpAlbaranClienteLineas, BusinessObjects.ErpVistaDevolucion> dicc_devolucion = new Dictionary<BusinessObjects.ErpAlbaranClienteLineas, BusinessObjects.ErpVistaDevolucion>();

                        concepto = frmDev.concepto;
                        BusinessObjects.ErpAlbaranClienteCollection albaranes_nuevos = new BusinessObjects.ErpAlbaranClienteCollection();
                        // The header is filled exactly as in the automatic branch, from the
                        // invoice, the current date, the series and the concept.
                        BusinessObjects.ErpAlbaranCliente albNuevo = albaranes_nuevos.AddNew();
                        albNuevo.AlbaranclienteIdDepartamento = factura.IdDepartamento;
                        albNuevo.AlbaranClienteActivo = true;
                        albNuevo.AlbaranClienteCajeroAlta = cajero;
                        albNuevo.AlbaranClienteCodCliente = factura.CodCliente.ToString();
                        albNuevo.AlbaranClienteEjercicio = DateTime.Now.Year.ToString();
                        albNuevo.AlbaranClienteFalta = DateTime.Now;
                        albNuevo.AlbaranClienteFecha = DateTime.Now;
                        albNuevo.AlbaranClienteFmodifica = DateTime.Now;
                        albNuevo.AlbaranClienteNotaInterna = "";
                        albNuevo.AlbaranClienteObservacion = concepto;
                        albNuevo.AlbaranClienteIdDelegacion = factura.IdDelegacion;

                        if (factura.IdObra != null)
                        {
                            BusinessObjects.ErpObras obraAux = new BusinessObjects.ErpObras();
                            if (obraAux.LoadByPrimaryKey(factura.IdObra.GetValueOrDefault()))
                            {
                                albNuevo.AlbaranClienteNumObra = obraAux.ObraCodigo;
                                albNuevo.AlbaranClienteEjercicioObra = obraAux.ObraEjercicio;
                            }
                        }
                        albNuevo.AlbaranClientePeriodo = DateTime.Now.Month.ToString();
                        albNuevo.AlbaranClienteSerie = serie;
                        albNuevo.AlbaranClienteStatusFacturado = 0;
                        albNuevo.AlbaranClienteTipo = 1;
                        albNuevo.AlbaranClienteUserAlta = EmpresaData.Usuario;
                        albNuevo.AlbaranClienteUserMod = EmpresaData.Usuario;
                        albNuevo.AlbaranClienteNum = TiendaNegocio.TicketCN.ObtenerNumeroVirtualTicket(albNuevo.AlbaranClienteEjercicio, albNuevo.AlbaranClienteSerie, TiendaComun.EmpresaData.Empresa);
                        // aquí hacemos una pequeña comprobación para ver si se están devolviendo lineas parciales o son lineas completas
                        BusinessObjects.ErpVistaDevolucionCollection devolucion = frmDev.devolucion;

                        BusinessObjects.ErpAlbaranCliente albOriginal = new BusinessObjects.ErpAlbaranCliente();
                        // As in the automatic branch, the first row of frmDev.devolucion must
                        // exist, and it names the original delivery note.
                        albOriginal.LoadByPrimaryKey(devolucion[0].Id.GetValueOrDefault());
                        albNuevo.AlbaranclientePorcGarantia = albOriginal.AlbaranclientePorcGarantia.GetValueOrDefault();
                        //copio el cliente.
                        TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(factura.CodCliente.ToString(), albNuevo);
                        //Cojo De la factura, el cajero el que árbitra y suyo el cliente
                        albNuevo.AlbaranclienteTipoOpera = factura.TipoOpera.GetValueOrDefault();
                        albNuevo.AlbaranClienteCliaplicaRE = albOriginal.AlbaranClienteCliaplicaRE.GetValueOrDefault();
                        albNuevo.AlbaranClienteAgenteFk = albOriginal.AlbaranClienteAgenteFk;
                        if (albNuevo.AlbaranClienteAgenteFk != null) albNuevo.AlbaranClienteCajeroAlta = albOriginal.AlbaranClienteAgenteFk.ToString();

                        BusinessObjects.ErpAlbaranClienteCollection alb_anticipo = new BusinessObjects.ErpAlbaranClienteCollection();
                        alb_anticipo.Query.Where(alb_anticipo.Query.AlbaranClienteFacturaFk == factura.IdFactura.GetValueOrDefault());
                        // Same rule as before: more than one note on the invoice gives false;
                        // otherwise a cash detail above 0 on the original note gives true.
                        if (alb_anticipo.Query.Load() && alb_anticipo.Count > 1) devolucion_parcial = false;
                        else
                        {
                            //Si es de una sola venta he de asignarselo
                            if (albOriginal.AlbaranClienteDetallecajaFk.GetValueOrDefault() > 0) devolucion_parcial = true;
                        }
                        //Para cuantas lineas estoy trabajando
                        int lineas = 0;
                        // When RecargoEnergetico.cfg exists, products whose ProductoTipoEnergetico
                        // is 3 or 4 are left out of the line loop, and Aplica_recargo_energetico
                        // is called afterwards.
                        bool RecargoEnergetico = FormBase.Existe_cfg("RecargoEnergetico.cfg");
                        // Stays -1 unless the config file exists and a selected row is processed.
                        // In that case it holds the delivery note of the last such row.
                        int id_original = -1;
                        foreach (BusinessObjects.ErpVistaDevolucion ficha in devolucion)
                        {
                            if (ficha.Seleccionado.GetValueOrDefault())
                            {


                                BusinessObjects.ErpAlbaranClienteLineas linAux = new BusinessObjects.ErpAlbaranClienteLineas();
                                // A selected quantity that differs from the original note line's
                                // quantity marks the return as partial. For example, 5 on the note
                                // with 3 selected sets permiso_caja to true.
                                linAux.LoadByPrimaryKey(ficha.Idlinea.GetValueOrDefault());
                                //Control para ver si el objeto se está rectificando completamente o no
                                if (linAux.AlbCliLineaCantidad.GetValueOrDefault() != ficha.Seleccionada.GetValueOrDefault())
                                    permiso_caja = true;//No está rectificando completamente

                                //Control para sólo devolver lineas que no sean de recargo energetico por rectificación, será más tarde cuando los incluya.
                                if (RecargoEnergetico)
                                {
                                    BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
                                    id_original = linAux.AlbCliLineaAlbaranFk.GetValueOrDefault();

                                    producto.Query.Where(producto.Query.ProductoCodigo == linAux.AlbCliLineaCodArticulo);
                                    // Skipped rows have already been checked for a partial return
                                    // but do not advance the line counter, so order numbers stay
                                    // consecutive.
                                    if (producto.Query.Load() && ((producto.ProductoTipoEnergetico.GetValueOrDefault() == 3) || (producto.ProductoTipoEnergetico.GetValueOrDefault() == 4)))
                                    {
                                        //Este producto se saltaría el proceso de creación de albarán puesto que ya está incluido en archivo.
                                        continue;
                                    }
                                }

                                BusinessObjects.ErpAlbaranClienteLineas linea = albNuevo.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                                lineas++;
                                linea.AlbCliLineaOrden = lineas;//esta bien
                                linea.AlbCliLineaCodArticulo = ficha.Codigo;
                                linea.AlbCliLineaCodAlmacen = linAux.AlbCliLineaCodAlmacen;
                                linea.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(linAux.AlbCliLineaCodAlmacen);
                                // Negative as in the automatic branch, so a zero selection still
                                // creates a line with quantity 0.
                                linea.AlbCliLineaCantidad = -1 * ficha.Seleccionada.GetValueOrDefault();
                                //Atencion porque la cantidad puede llegar a ser 0
                                ProductosDS productoDs = new ProductosDS();
                                TiendaNegocio.ProductoCN.CargarProductoCodigo(productoDs, linea.AlbCliLineaCodArticulo);
                                string ejercicio = "-1";
                                // Fills the product and tariff data first, so the assignments that
                                // follow override them with the values of the returned row.
                                ProductoCN.InsertaDatosEnAlbaranClienteTPV(linea.AlbCliLineaCodArticulo, linea, factura.CodCliente.ToString(), ejercicio, TiendaNegocio.TarifasCN.ModoTarifa.IDFactura, true);
                                //Por ultimo recogemos los datos que forzosamente han de cambiar de la original.
                                linea.AlbCliLineaPorcentRet = ficha.Retencion.GetValueOrDefault();
                                linea.AlbCliLineaProdDescripcion = ficha.Descripcion;//Por si el nombre de algun artículo varía entre distintas facturación, de todas formas no debería
                                linea.AlbCliLineaDctoLineal = ficha.Dtolineal;
                                linea.AlbCliLineaPorcDto = ficha.Dto;
                                linea.AlbCliLineaPorcIVA = ficha.Iva;
                                linea.AlbCliLineaPrecio = ficha.TotalUnitario.GetValueOrDefault();
                                linea.AlbCliLineaPrecioIva = ficha.TotalUnitarioIva.GetValueOrDefault();
                                linea.AlbCliLineaPrecioCosto = linAux.AlbCliLineaPrecioCosto;
                                linea.AlbCliLineaCostoMedio = linAux.AlbCliLineaCostoMedio;
                                linea.AlbCliLineaDescLarga = linAux.AlbCliLineaDescLarga;
                                linea.AlbclilineaLibre = linAux.AlbclilineaLibre;
                                linea.AlbclilineaMedida1 = linAux.AlbclilineaMedida1;
                                linea.AlbclilineaMedida2 = linAux.AlbclilineaMedida2;
                                linea.AlbclilineaMedida3 = linAux.AlbclilineaMedida3;
                                linea.AlbCliLineaOferta = true;
                                if (linAux.AlbclilineaUnidadesPiezas.HasValue)
                                    linea.AlbclilineaUnidadesPiezas = -1 * linAux.AlbclilineaUnidadesPiezas.GetValueOrDefault();
                                //Control de que tan bien no pasaba, las series y los lotes los gestionaré por separado.
                                BusinessObjects.ErpFacturasEmitidasLineas previa_orginal = new BusinessObjects.ErpFacturasEmitidasLineas();
                                // The invoice line's long description wins when the original line
                                // is linked to an invoice line that loads.
                                if (previa_orginal.LoadByPrimaryKey(linAux.AlbCliLineaLineafacFk.GetValueOrDefault()))
                                {
                                    linea.AlbCliLineaDescLarga = previa_orginal.DescripcionLarga;
                                }
                                linea.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                                dicc_devolucion.Add(linea, ficha);
                            }
                            else
                            {
                                //Si no se está devolviendo esa línea se está devolviendo parcialmente la factura original, engullo el true de devolución, lo mismo delo anterior.
                                permiso_caja = true;//No está rectificando completamente

                            }
                        }

                        albNuevo.AlbaranclienteRectificaFk = factura.IdFactura;
                        albNuevo.AlbaranclienteTipoRectifica = frmDev.tipo_retifica;
                        // TotalRectifica is true only when every row was selected with its full
                        // quantity, including rows later skipped as energy products.
                        albNuevo.AlbaranclienteTotalRectifica = !permiso_caja;
                        //Esto solo lo añado si es un recargo energético.
                        if (RecargoEnergetico)
                        {
                            // Receives the original note id and the number of lines actually
                            // added, which excludes the skipped products.
                            TiendaNegocio.AlbaranClienteCN.Aplica_recargo_energetico(id_original, albNuevo, lineas);
                        }


                        // Both calls receive devolucion_parcial here, which is the cash-detail
                        // flag, not the partial-return flag.
                        this.EstablecePreciosDevolucion(albNuevo, devolucion_parcial);//Le pasó los datos de descuentos
                        int idFactura = crea_devolucion(albNuevo, albaranes_nuevos, idCaja, devolucion_parcial);

                        //SERIES, LOTES Y DEMÁS.
                        if (dicc_devolucion.Count > 0)
                        {
                            foreach (KeyValuePair<BusinessObjects.ErpAlbaranClienteLineas, BusinessObjects.ErpVistaDevolucion> entrada in dicc_devolucion)
                            {
                                BusinessObjects.ErpAlbaranClienteLineas linDevolucion = entrada.Key;
                                BusinessObjects.ErpVistaDevolucion linOriginal = entrada.Value;
                                BusinessObjects.ErpAlbaranClienteLineasDevolucion relacion = new BusinessObjects.ErpAlbaranClienteLineasDevolucion();
                                relacion.CantidadDevuelta = -1 * linDevolucion.AlbCliLineaCantidad.GetValueOrDefault();
                                relacion.IdLineaOrginal = linOriginal.Idlinea.GetValueOrDefault();
                                relacion.IdLineaDevolucion = linDevolucion.AlbCliLineaId.GetValueOrDefault();
                                // The link is saved before lots, series, breakdown and suborders
                                // are handled, and all of these use the new line id.
                                relacion.Save();
                                //Asignemos lotes si los hubiese

                                if (lineas_lotes.ContainsKey(linOriginal))
                                {
                                    // Lots chosen in FrmDevolucion are assigned to the new line
                                    // with the new note's date. As with every map here, the lookup
                                    // succeeds only when frmDev's keys are the row objects of
                                    // frmDev.devolucion, or compare equal to them.
                                    Lotes.Actualiza_Lotes_Asignados_Alb_Cli(linDevolucion.AlbCliLineaId.GetValueOrDefault(), lineas_lotes[linOriginal], albNuevo.AlbaranClienteFecha.GetValueOrDefault());
                                }
                                //Ahora le toca a la matancia de series, se me liará todo.
                                if (Linea_series.ContainsKey(linOriginal))
                                {
                                    // Each serial key is recorded against the new line; the bool
                                    // value stored in the map is not read.
                                    foreach (KeyValuePair<string, bool> serie_aux in Linea_series[linOriginal])
                                    {
                                        BusinessObjects.ErpAlbCliLineaSeries lineaSerie = new BusinessObjects.ErpAlbCliLineaSeries();
                                        lineaSerie.LineaSerieLineaFk = linDevolucion.AlbCliLineaId;
                                        lineaSerie.LineaSerieNumSerie = serie_aux.Key;
                                        lineaSerie.Save();
                                        //Ahora metemos la serie en si mismo, miramos su estado entrada o salida


                                        BusinessObjects.ErpProductoSerie ser_aux = new BusinessObjects.ErpProductoSerie();
                                        // The product serial is looked up by the original article
                                        // code, the new line's warehouse and the serial number. A
                                        // serial not found there only gets the line record.
                                        ser_aux.Query.Where(ser_aux.Query.ProdSerieCodProducto == linOriginal.Codigo & ser_aux.Query.ProdSerieCodAlmacen == linDevolucion.AlbCliLineaCodAlmacen & ser_aux.Query.ProdSerieNumSerie == lineaSerie.LineaSerieNumSerie);
                                        if (ser_aux.Query.Load())
                                        {
                                            // A negative quantity, as returned lines normally
                                            // have, sets state 1; a zero or positive quantity sets
                                            // 0.
                                            if (linDevolucion.AlbCliLineaCantidad.GetValueOrDefault() < 0)
                                                ser_aux.ProdSerieEstado = 1;
                                            else ser_aux.ProdSerieEstado = 0;
                                            ser_aux.Save();
                                        }
                                    }

                                }
                                if (desglose.ContainsKey(linOriginal))
                                {
                                    // Each component movement of the original line is moved onto
                                    // the new line, its note and its warehouse, with type 0,
                                    // before ActualizarDesglose receives the movements.
                                    foreach (BusinessObjects.ErpMovimientosComponentes movi_orig in desglose[linOriginal])
                                    {
                                        movi_orig.MovimientosComponentesLineaAlb = linDevolucion.AlbCliLineaId;
                                        movi_orig.MovimientosComponentesTipo = 0;
                                        movi_orig.MovimientosComponentesIdDoc = linDevolucion.AlbCliLineaAlbaranFk;
                                        movi_orig.MovimientosComponentesAlmacen = linDevolucion.AlbCliLineaCodAlmacen;
                                    }
                                    // Missing selections are passed as empty maps rather than
                                    // null.
                                    Dictionary<int, List<string>> selected_detail = new Dictionary<int, List<string>>();
                                    Dictionary<int, List<Lotes>> selected_lots = new Dictionary<int, List<Lotes>>();
                                    if (seleccionados_desglose.ContainsKey(linOriginal)) selected_detail = seleccionados_desglose[linOriginal];
                                    if (seleccionados_lotes.ContainsKey(linOriginal)) selected_lots = seleccionados_lotes[linOriginal];
                                    ProductoCN.ActualizarDesglose(desglose[linOriginal], selected_detail, selected_lots, linDevolucion.AlbCliLineaId.GetValueOrDefault());//Esto es de cajitas y demás
                                }
                                //Quedaría ahora meterle los componentes, si los hubiese.
                                //Buscare esta suborden original y la meteré en la devolución :D igualita.
                                if (sub_ordenes.ContainsKey(linOriginal))
                                {
                                    BusinessObjects.ErpSubOrdenTrabajo suborden = sub_ordenes[linOriginal];
                                    // suborden_consumo must contain every suborder stored in
                                    // sub_ordenes; otherwise this indexer throws.
                                    BusinessObjects.ErpConsumoSubOrdenCollection consumo = suborden_consumo[sub_ordenes[linOriginal]];
                                    // The suborder object is reused with its id set to 0 and
                                    // handed, with its consumption and the new line id, to
                                    // OrdenCN.Inserta_sub_orden, so it no longer carries the
                                    // original suborder's key.
                                    suborden.IdSuborden = 0;
                                    OrdenCN.Inserta_sub_orden(linDevolucion.AlbCliLineaId.GetValueOrDefault(), suborden, consumo);
                                }

                            }
                        }

                        //Y finalmente Creo la factura.
                        //insertamos el documento en facturas emitidas
                        BusinessObjects.ErpFacturasEmitidas facturaAux = new BusinessObjects.ErpFacturasEmitidas();
                        // Same cash movement step as in the automatic branch, using the invoice id
                        // returned by crea_devolucion.
                        if (facturaAux.LoadByPrimaryKey(idFactura))
                        {
                            galriVik.TPV.frmGenMovimiento frmAPuntes = new galriVik.TPV.frmGenMovimiento(cajero, idCaja, true, "Rectificación Factura " + factura.SerieFactura + "\\" + factura.NumeroFactura + "\\" + factura.EjercicioFactura, facturaAux.IdFactura.Value);
                            frmAPuntes.ShowDialog();
                            frmAPuntes.Dispose();
                        }
                        //Despues del proceso le preguntaré por imprimir.
                        if (mbox.msgbox("¿Desea Imprimir la Factura de Abono Generada?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                        {
                            // Same print flow as in the automatic branch, driven by the credit
                            // invoice that was just generated.
                            List<int> listids = new List<int>();
                            List<string> codcliente = new List<string>();
                            BusinessObjects.ErpFacturasEmitidasCollection facturas = new BusinessObjects.ErpFacturasEmitidasCollection();
                            string id_factura_texto = facturaAux.IdFactura.GetValueOrDefault().ToString();
                            listids.Add(facturaAux.IdFactura.GetValueOrDefault());
                            codcliente.Add(facturaAux.CodCliente.ToString());
                            if (facturas.Custom_Carga_Lista_Facturas_Delegaciones_por_id(id_factura_texto))
                            {
                                InformeFacturaCliente informe = new InformeFacturaCliente();
                                informe.DataSource = facturas;
                                ImprimirInforme imprimindo = new ImprimirInforme(informe, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                                imprimindo.ids_Docs = listids;
                                imprimindo.Cod_clientes = codcliente;
                                imprimindo.ShowDialog();
                                imprimindo.Dispose();
                            }
                            else
                                System.Windows.Forms.MessageBox.Show("No hay datos que listar");
                        }

                    }
                }
                // Disposed after either branch, including when FrmDevolucion was cancelled. The
                // early returns in the automatic branch dispose it themselves.
                frmDev.Dispose();
            }
            // Also reached when FrmDatosDevolucion is cancelled, in which case frmDev was never
            // created.
            frmDevolucion.Dispose();
        }
    }
}
