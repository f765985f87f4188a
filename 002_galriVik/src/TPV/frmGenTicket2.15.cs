/*
 * Settles a point-of-sale ticket when the settle button is pressed. A note with a positive header
 * id goes to liquida_pre_ticket. A new ticket either has its cash-customer fiscal ID turned into a
 * customer, or has its lines checked (component breakdowns, blocked products, stock, serials,
 * lots, wood sub-orders) before frmPagar2 takes payment. After a confirmed payment, form-level
 * data keyed by line id (components, picked serials and lots, sub-orders, cut measurements, return
 * links) is saved, with AlbCliLinea_capitulo used to find entries made under a line's earlier id.
 * The document is then printed according to the dialog's result and the form is cleared.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.IO;

using C1.Win.C1FlexGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;
using static TiendaNegocio.TarifasCN;
using TiendaNegocioAlmacen;
using TiendaComun;
using TiendaComun.Ticket;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Runtime.InteropServices.ComTypes;
using Ionic.Zlib;
using galriVik.Genericas;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : ControlFormulario.FormBase
    {

        /// <summary>
        /// Entry point of the settle action. Once the first Validate check passes, fardon is
        /// cleared, and each return or fall-through below sets it back to true, so it reads false
        /// only while this handler works; a new exit path needs the same assignment. The four
        /// action buttons are re-enabled explicitly on the empty-ticket, blocked-product and
        /// below-stock exits and in the common tail at the end.
        /// </summary>
        private void bLiquidar_Click(object sender, System.EventArgs e)
        {
            // When validation of the child controls fails, the handler returns before fardon is
            // touched, leaving it as it was.
            if (!Validate()) return;

            fardon = false;

            // Branches on the header id. A positive id means the note already has a stored record,
            // so it is settled through liquida_pre_ticket. Zero or a negative id marks a ticket
            // still being built, which goes through the customer and line checks below.
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id > 0)
            {

                // A note whose invoiced status is 1 cannot be settled here. A null status counts
                // as not invoiced, and the null test has to come first because the typed row
                // throws when a null column is read.
                if (!albaranClienteDS.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_statusFacturadoNull() && albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_statusFacturado == 1)
                    MessageBox.Show("Imposible Liquidar un Albarán Facturado, Cobre directamente su factura");
                else
                    liquida_pre_ticket();

                // Set on both outcomes of the stored-note branch, whether the settle ran or the
                // invoiced message was shown.
                fardon = true;

            }
            else
            {
                // Si se ha añadido un NIF/CIF hay que crear un cliente
                if (_sCodClienteContado == albaranCliente_CodClienteTextBox.Text && !albaranClienteDS.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_cliidentificacionFiscalNull() && albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliidentificacionFiscal.Trim() != "")
                {

                    // Runs only for the cash customer with a non-blank fiscal ID on the header.
                    // ExisteNIF gets the trimmed text box value and the current customer code; a
                    // result above zero means another customer already uses that ID. No outcome of
                    // this branch reaches the payment dialog, so the user presses the button again
                    // once the customer is set.
                    if (TiendaNegocio.ClienteCN.ExisteNIF(Cliente_identificacionFiscalTextBox.Text.Trim(), albaranCliente_CodClienteTextBox.Text) > 0)
                    {
                        if (mbox.msgbox("Ya existe un cliente con esa identificación fiscal. Si Continua con este Cif / Nif se refrescaran los datos del cliente ¿Desea continuar con este CIF/NIF?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Error, false) == DialogResult.No)
                        {
                            // Answering No empties the fiscal ID box and puts the cursor back in
                            // it, so another ID can be typed before the next settle attempt.
                            Cliente_identificacionFiscalTextBox.Text = "";
                            Cliente_identificacionFiscalTextBox.Focus();
                        }
                        else
                        {
                            // Answering Yes switches the ticket to the customer that already owns
                            // the ID.
                            ErpCliente cl = new ErpCliente();
                            // Top 1 makes the query return a single record even when several
                            // customers share the ID; with no ordering, which one comes back
                            // depends on the database.
                            cl.Query.es.Top = 1;
                            cl.Query.Where(cl.Query.ClienteIdentificacionFiscal == Cliente_identificacionFiscalTextBox.Text.Trim());
                            if (cl.Query.Load())
                            {
                                // The code is written into the text box and the box's Validating
                                // and Validated handlers are called by hand, so the header
                                // refreshes as if the code had been typed; the cancel flag on the
                                // fresh CancelEventArgs is not read afterwards.
                                albaranCliente_CodClienteTextBox.Text = cl.ClienteCodigo;
                                albaranCliente_CodClienteTextBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
                                albaranCliente_CodClienteTextBox_Validated(sender, new EventArgs());
                            }
                        }
                    }
                    else
                    {

                        // No customer has the ID yet, so the new-customer dialog opens in TPV mode
                        // and gets the current header row through AlbaranTpv.
                        Clientes.frmNuevoCliente2 form = new galriVik.Clientes.frmNuevoCliente2();
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTERow alb = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                        form.modo_nuevo = true;
                        form.desde_tpv = true;
                        ErpCaja ErpCaja = new ErpCaja();
                        // The customer series for the new record comes from the cash register
                        // loaded by _datosCaja.caja_id.
                        ErpCaja.LoadByPrimaryKey(_datosCaja.caja_id);
                        form.serie_tpv = ErpCaja.CajaSerieCliente;
                        form.AlbaranTpv = alb;
                        form.ShowDialog();
                        form.Dispose();

                        // An empty codigo_tpv after the dialog closes means no customer was
                        // created; the handler stops with fardon set.
                        if (form.codigo_tpv == "")
                        {
                            MessageBox.Show("Operación Cancelada");
                            fardon = true;
                            return;

                        }
                        else
                        {

                            // The new code goes on the header row, and InsertarDatosClienteAlbaran
                            // fills the row from that customer. The agent comes from the cashier
                            // text box through int.Parse, which throws when that box does not hold
                            // a whole number.
                            alb.albaranCliente_CodCliente = form.codigo_tpv;
                            ClienteCN.InsertarDatosClienteAlbaran(form.codigo_tpv, alb);
                            alb.albaranCliente_Agente_fk = int.Parse(albaranCliente_cajeroAltaTextBox.Text);
                            // The calls that follow refresh the customer combo and the header
                            // binding, then reload the customer series. They reset the risk data,
                            // reload the note panel for the new code, call habilita_cif_contado
                            // with false and call comprueba_delega with -1, so the screen matches
                            // the new customer before the next settle.
                            EstablecerComboCliente(alb);
                            eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);

                            recarga_serie_cliente();
                            reinicia_datos_riesgo();
                            recarga_panel_nota(albaranCliente_CodClienteTextBox.Text);
                            habilita_cif_contado(false);
                            comprueba_delega(-1);
                        }
                    }
                    fardon = true;
                }
                else if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
                {
                    // A new ticket with no lines cannot be settled; the user is asked to pick an
                    // article and the action buttons are enabled again.
                    Tecla = true;
                    mbox.msgbox("Seleccione un articulo", "Imprimir Ticket", false);
                    bLiquidar.Enabled = true;
                    btngenerapresupuesto.Enabled = true;
                    btnimportapaquete.Enabled = true;
                    btnmecanizado.Enabled = true;
                    fardon = true;
                    return;
                }
                else
                {

                    // The grid's current line is read from the binding source. If its article code
                    // is empty, the line is removed before any check runs, so it never reaches the
                    // breakdown, stock or serial checks.
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowsel = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                    if (rowsel.AlbCliLinea_CodArticulo == "")
                    {
                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();
                    }

                    // pregunta records that the breakdown question has been answered. When it is
                    // still false and checkBoxdesglose is unchecked, it is set true, so breakdown
                    // lines get default components without a prompt. This method never sets it
                    // back to false.
                    if (!pregunta)
                    {
                        if (!checkBoxdesglose.Checked)
                            pregunta = true;
                    }

                    foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow alb in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                    {
                        if (alb.RowState != DataRowState.Deleted)
                        {
                            // Only lines whose article is a breakdown article go further. Default
                            // components are built only when none were reviewed yet, meaning
                            // desglose has no entry under the line id or the entry is an empty
                            // collection; a non-empty entry keeps what was picked earlier.
                            if (ProductoCN.Articulo_Desglose(alb.AlbCliLinea_CodArticulo))
                            {

                                if (!desglose.ContainsKey(alb.AlbCliLinea_Id) || desglose[alb.AlbCliLinea_Id].Count == 0)
                                {

                                    // The question is asked at most once per run. Yes builds the
                                    // defaults and sets pregunta so later lines skip the prompt;
                                    // No stops the whole settle.
                                    if (!pregunta)
                                    {
                                        if (mbox.msgbox("Existen desgloses de componentes sin revisar, Si continuas se asignarán los componentes por defecto", "Desglose de componentes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes){
                                            // Defaults cannot be built for a parent whose children
                                            // need serials or lots. Such a line stops the settle
                                            // with a message in both the prompted and the
                                            // unprompted paths.
                                            if (!ProductoCN.Articulo_Padre_Con_Hijos_Con_Series(alb.AlbCliLinea_CodArticulo))
                                            {

                                                // The parent product is loaded by article code, then
                                                // its breakdown rows by that product id, ordered by
                                                // DesgloseOrden so components are added in their
                                                // configured order. If the parent does not load, the
                                                // filter uses ProductoId's default of 0.
                                                ErpMovimientosComponentesCollection componentes = new ErpMovimientosComponentesCollection();

                                                ErpProducto prod = new ErpProducto();
                                                prod.Query.Where(prod.Query.ProductoCodigo == alb.AlbCliLinea_CodArticulo);
                                                prod.Query.Load();

                                                ErpProductoDesgloseCollection desgloseprod = new ErpProductoDesgloseCollection();
                                                desgloseprod.Query.Where(desgloseprod.Query.ProductoId == prod.ProductoId.GetValueOrDefault());
                                                desgloseprod.Query.OrderBy(desgloseprod.Query.DesgloseOrden.Ascending);

                                                // When the breakdown query loads no rows, no
                                                // component is built and the line's cost is left
                                                // alone, but an empty collection is still stored for
                                                // the line below.
                                                if (desgloseprod.Query.Load())
                                                {
                                                    // The tariff code is the trimmed tCodTarifa text, or
                                                    // an empty string when the box is blank; both
                                                    // variables end up holding the same value.
                                                    string codigo_tarifa = "";
                                                    string nombretarifa = "";

                                                    if (tCodTarifa.Text.Trim() != "")
                                                        nombretarifa = tCodTarifa.Text.Trim();

                                                    codigo_tarifa = nombretarifa;

                                                    // The price mode follows comboBoxTarifa: index 0
                                                    // gives the service tariff, 1 customer tariffs and 2
                                                    // discounts. Any other index, such as -1 with
                                                    // nothing selected, keeps the Descuentos default set
                                                    // on the declaration.
                                                    ModoTarifa modotarifa = ModoTarifa.Descuentos;
                                                    switch (comboBoxTarifa.SelectedIndex) {
                                                        case 0:
                                                            modotarifa = ModoTarifa.TarifaServicio;
                                                            break;
                                                        case 1:
                                                            modotarifa = ModoTarifa.TarifasCliente;
                                                            break;
                                                        case 2:
                                                            modotarifa = ModoTarifa.Descuentos;
                                                            break;
                                                    }
                                                    decimal costoestandar = 0;
                                                    // One component is added per breakdown row, in
                                                    // DesgloseOrden order. costoestandar gathers their
                                                    // total cost for the line's unit cost computed after
                                                    // the loop.
                                                    foreach (ErpProductoDesglose desg in desgloseprod)
                                                    {
                                                        // Only the return value of DamePrecioTarifaSinIva is
                                                        // kept as the component price. The discount,
                                                        // discounted price, total and undiscounted price
                                                        // that come back through these out variables are not
                                                        // used.
                                                        decimal totalarticulo, dtoarticulo, preciodtoarticulo, preciosindto;
                                                        totalarticulo = 0;
                                                        dtoarticulo = 0;
                                                        preciodtoarticulo = 0;
                                                        preciosindto = 0;

                                                        ErpProducto prodhijo = new ErpProducto();
                                                        // The child product is loaded with DesgloseId used
                                                        // as its primary key.
                                                        prodhijo.LoadByPrimaryKey(desg.DesgloseId.GetValueOrDefault());

                                                        ErpMovimientosComponentes componente = componentes.AddNew();
                                                        componente.MovimientosComponentesIdHijo = prodhijo.ProductoId.GetValueOrDefault(); // codigo del articulo hijo
                                                        componente.MovimientosComponentesCodarticulo = prodhijo.ProductoCodigo;
                                                        componente.MovimientosComponentesDescripcion = prodhijo.ProductoDescripcion;
                                                        // Component quantity is the per-unit breakdown
                                                        // quantity times the line quantity. Children without
                                                        // serial control keep EmpresaData.DECIMALES
                                                        // decimals; serial-controlled children round to
                                                        // whole units. Example: 0.5 per unit on a line of 3
                                                        // gives 1.5, which becomes 2 for a serial child,
                                                        // while with DECIMALES at 2 a plain child keeps
                                                        // 1.50. AwayFromZero turns 2.5 into 3, where
                                                        // banker's rounding would give 2.
                                                        if(!prodhijo.ProductoControlaSerie.GetValueOrDefault())
                                                            componente.MovimientosComponentesCantidad = Math.Round((desg.Cantidad.GetValueOrDefault() * alb.AlbCliLinea_Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                        else
                                                            componente.MovimientosComponentesCantidad = Math.Round((desg.Cantidad.GetValueOrDefault() * alb.AlbCliLinea_Cantidad), 0, MidpointRounding.AwayFromZero);
                                                        
                                                        //Precio
                                                        componente.MovimientosComponentesPrecio = TarifaPreciosCN.DamePrecioTarifaSinIva(prodhijo.ProductoCodigo, codigo_tarifa, out dtoarticulo, out preciodtoarticulo, out totalarticulo, out preciosindto, modotarifa, alb.AlbCliLinea_CodAlmacen);

                                                        // Each component records the line id, the header fk,
                                                        // the tariff code used, type 0 and the line's
                                                        // warehouse. Its cost price comes from
                                                        // Devuelve_Tipo_Precio for that warehouse, and cost
                                                        // times the rounded quantity is added to
                                                        // costoestandar.
                                                        componente.MovimientosComponentesLineaAlb = alb.AlbCliLinea_Id;
                                                        componente.MovimientosComponentesTarifa = codigo_tarifa;
                                                        componente.MovimientosComponentesTipo = 0;
                                                        componente.MovimientosComponentesAlmacen = alb.AlbCliLinea_CodAlmacen;
                                                        componente.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(componente.MovimientosComponentesCodarticulo, componente.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.Costo);
                                                        componente.MovimientosComponentesIdDoc = alb.AlbCliLinea_albaran_fk;
                                                        costoestandar += componente.MovimientosComponentesCosto.GetValueOrDefault() * componente.MovimientosComponentesCantidad.GetValueOrDefault();

                                                    }
                                                    try { 
                                                        // The line's cost price becomes the summed component
                                                        // cost divided by the line quantity, rounded to
                                                        // EmpresaData.DECIMALESCOMPRAS. Example: components
                                                        // of 4 × 1.5 and 2 × 3 on a line of 3 give 12 / 3 =
                                                        // 4. A line quantity of 0 throws inside the try, the
                                                        // exception is swallowed and the cost price keeps
                                                        // its previous value.
                                                        alb.AlbCliLinea_precioCosto = Math.Round(costoestandar / alb.AlbCliLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                                    }
                                                    catch { }
                                                }

                                                // The collection is stored under the line id,
                                                // replacing an empty entry or adding a new one.
                                                // capitulo is set to the line id as text so the data
                                                // can be found again after payment, when the stored
                                                // line may carry a different id.
                                                if (desglose.ContainsKey(alb.AlbCliLinea_Id))
                                                {
                                                    desglose[alb.AlbCliLinea_Id] = componentes;
                                                    alb.AlbCliLinea_capitulo = alb.AlbCliLinea_Id.ToString();
                                                }
                                                else
                                                {
                                                    desglose.Add(alb.AlbCliLinea_Id, componentes);
                                                    alb.AlbCliLinea_capitulo = alb.AlbCliLinea_Id.ToString();
                                                }
                                            }
                                            else
                                            {
                                                // A parent with serial or lot children ends the
                                                // settle here; nothing built for earlier lines in
                                                // this loop is undone.
                                                MessageBox.Show("Imposible realizar la operación, existen componentes que no se le asignaron las series / lotes");
                                                fardon = true;
                                                return;
                                            }
                                            // Marks the question as answered, so the next
                                            // breakdown line in this loop takes the unprompted
                                            // path.
                                            pregunta = true;

                                        }
                                        else
                                        {
                                            // Answering No to the defaults question ends the whole
                                            // settle.
                                            fardon = true;
                                            return;
                                        }

                                    }
                                    else { 
                                        // Same default build as the prompted block above, used
                                        // once pregunta is already true. The two blocks are
                                        // copies, so a change to how defaults are built has to be
                                        // made in both.
                                        if (!ProductoCN.Articulo_Padre_Con_Hijos_Con_Series(alb.AlbCliLinea_CodArticulo))
                                        {

                                            ErpMovimientosComponentesCollection componentes = new ErpMovimientosComponentesCollection();

                                            ErpProducto prod = new ErpProducto();
                                            prod.Query.Where(prod.Query.ProductoCodigo == alb.AlbCliLinea_CodArticulo);
                                            prod.Query.Load();

                                            ErpProductoDesgloseCollection desgloseprod = new ErpProductoDesgloseCollection();
                                            desgloseprod.Query.Where(desgloseprod.Query.ProductoId == prod.ProductoId.GetValueOrDefault());
                                            desgloseprod.Query.OrderBy(desgloseprod.Query.DesgloseOrden.Ascending);

                                            if (desgloseprod.Query.Load())
                                            {
                                                string codigo_tarifa = "";
                                                string nombretarifa = "";

                                                if (tCodTarifa.Text.Trim() != "")
                                                    nombretarifa = tCodTarifa.Text.Trim();

                                                codigo_tarifa = nombretarifa;

                                                ModoTarifa modotarifa = ModoTarifa.Descuentos;
                                                switch (comboBoxTarifa.SelectedIndex) {
                                                    case 0:
                                                        modotarifa = ModoTarifa.TarifaServicio;
                                                        break;
                                                    case 1:
                                                        modotarifa = ModoTarifa.TarifasCliente;
                                                        break;
                                                    case 2:
                                                        modotarifa = ModoTarifa.Descuentos;
                                                        break;
                                                }
                                                decimal costoestandar = 0;
                                                foreach (ErpProductoDesglose desg in desgloseprod)
                                                {
                                                    decimal totalarticulo, dtoarticulo, preciodtoarticulo, preciosindto;
                                                    totalarticulo = 0;
                                                    dtoarticulo = 0;
                                                    preciodtoarticulo = 0;
                                                    preciosindto = 0;

                                                    ErpProducto prodhijo = new ErpProducto();
                                                    prodhijo.LoadByPrimaryKey(desg.DesgloseId.GetValueOrDefault());

                                                    ErpMovimientosComponentes componente = componentes.AddNew();
                                                    componente.MovimientosComponentesIdHijo = prodhijo.ProductoId.GetValueOrDefault(); // codigo del articulo hijo
                                                    componente.MovimientosComponentesCodarticulo = prodhijo.ProductoCodigo;
                                                    componente.MovimientosComponentesDescripcion = prodhijo.ProductoDescripcion;
                                                    if (!prodhijo.ProductoControlaSerie.GetValueOrDefault())
                                                        componente.MovimientosComponentesCantidad = Math.Round((desg.Cantidad.GetValueOrDefault() * alb.AlbCliLinea_Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                    else
                                                        componente.MovimientosComponentesCantidad = Math.Round((desg.Cantidad.GetValueOrDefault() * alb.AlbCliLinea_Cantidad), 0, MidpointRounding.AwayFromZero);
                                                    //Precio
                                                    componente.MovimientosComponentesPrecio = TarifaPreciosCN.DamePrecioTarifaSinIva(prodhijo.ProductoCodigo, codigo_tarifa, out dtoarticulo, out preciodtoarticulo, out totalarticulo, out preciosindto, modotarifa, alb.AlbCliLinea_CodAlmacen);

                                                    componente.MovimientosComponentesLineaAlb = alb.AlbCliLinea_Id;
                                                    componente.MovimientosComponentesTarifa = codigo_tarifa;
                                                    componente.MovimientosComponentesTipo = 0;
                                                    componente.MovimientosComponentesAlmacen = alb.AlbCliLinea_CodAlmacen;
                                                    componente.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(componente.MovimientosComponentesCodarticulo, componente.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.Costo);
                                                    componente.MovimientosComponentesIdDoc = alb.AlbCliLinea_albaran_fk;
                                                    costoestandar += componente.MovimientosComponentesCosto.GetValueOrDefault() * componente.MovimientosComponentesCantidad.GetValueOrDefault();

                                                }
                                                // Same unit-cost division as in the prompted block;
                                                // a zero line quantity is swallowed the same way.
                                                try
                                                {
                                                    alb.AlbCliLinea_precioCosto = Math.Round(costoestandar / alb.AlbCliLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                                }
                                                catch { }
                                            }

                                            // Same storing and capitulo assignment as in the
                                            // prompted block.
                                            if (desglose.ContainsKey(alb.AlbCliLinea_Id))
                                            {
                                                desglose[alb.AlbCliLinea_Id] = componentes;
                                                alb.AlbCliLinea_capitulo = alb.AlbCliLinea_Id.ToString();
                                            }
                                            else
                                            {
                                                desglose.Add(alb.AlbCliLinea_Id, componentes);
                                                alb.AlbCliLinea_capitulo = alb.AlbCliLinea_Id.ToString();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("Imposible realizar la operación, existen componentes que no se le asignaron las series / lotes");
                                            fardon = true;
                                            return;
                                        }
                                    }
                                }
                            } 
                            
                            // Lines with cut measurements in medidas_ also get their id copied
                            // into capitulo, so the measurement data can follow the line to its
                            // post-payment id.
                            if (medidas_.ContainsKey(alb.AlbCliLinea_Id))
                                alb.AlbCliLinea_capitulo = alb.AlbCliLinea_Id.ToString();
                        }

                    }

                    // One ProductosDS is reused for every line and cleared before each load.
                    // lanzar_mensaje turns true when any checked line is short on stock.
                    ProductosDS ds = new ProductosDS();
                    decimal linea = 0;
                    bool lanzar_mensaje = false;

                    // Comprobación de stocks, n° de serie, etc.
                    foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowSeleccionada in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                    {
                        if (rowSeleccionada.RowState != DataRowState.Deleted)
                        {
                            // Live lines are renumbered in grid order from 1, with deleted rows
                            // skipped. Example: lines A, B (deleted) and C get orden 1 for A and 2
                            // for C.
                            rowSeleccionada.AlbCliLinea_orden = linea + 1;
                            linea++;

                            ds.Clear();

                            try
                            {
                                // An error while loading the product is swallowed. The table stays
                                // empty and the blocked, stock and serial checks are skipped for
                                // that line.
                                ProductoCN.CargarProductoCodigo(ds, rowSeleccionada.AlbCliLinea_CodArticulo);
                            }
                            catch { }

                            if (ds.ERP_PRODUCTO.Count > 0)
                            {

                                // A product blocked for sale stops the settle and re-enables the
                                // action buttons.
                                if (ds.ERP_PRODUCTO[0].producto_bloqueadoVenta)
                                {
                                    mbox.msgbox("Producto " + ds.ERP_PRODUCTO[0].producto_codigo + " bloqueado para la venta", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information, this, false);
                                    bLiquidar.Enabled = true;
                                    btngenerapresupuesto.Enabled = true;
                                    btnimportapaquete.Enabled = true;
                                    btnmecanizado.Enabled = true;
                                    fardon = true;
                                    return;
                                }

                                // Stock is checked only for product types other than Z, T and V.
                                // The query uses the user's warehouse (UsuarioData.Almacen), the
                                // work year and PERIODO_99, not the line's own warehouse.
                                if (ds.ERP_PRODUCTO[0].producto_codTipo != "Z" && ds.ERP_PRODUCTO[0].producto_codTipo != "T" && ds.ERP_PRODUCTO[0].producto_codTipo != "V")
                                {
                                    Enumerados.StockRealVirtual datos = ProductoCN.ConsultarStockProducto(ds.ERP_PRODUCTO[0].producto_codigo, Funciones.WorkYear,
                                                                                                          Funciones.PERIODO_99, UsuarioData.Almacen);
                                    // Real stock below the line quantity marks the ticket as
                                    // short, which later allows a customer order to be offered.
                                    // Example: stock 2 against quantity 3 is short.
                                    if (datos.dStockReal < rowSeleccionada.AlbCliLinea_Cantidad)
                                    {
                                        lanzar_mensaje = true;
                                        // When TpvData.DebajoStock forbids selling below stock,
                                        // the settle stops, but only for products with no parent
                                        // relation; a product with a relacionpadre value passes
                                        // through while still counting as short.
                                        if (!TpvData.DebajoStock)
                                        {
                                            if (ds.ERP_PRODUCTO[0].Isproducto_relacionpadreNull() || ds.ERP_PRODUCTO[0].producto_relacionpadre.Length == 0)
                                            {
                                                // No se permite vender por debajo de stock
                                                mbox.msgbox("No se permite vender por debajo de stock. El stock del producto " + ds.ERP_PRODUCTO[0].producto_codigo + " es de " + datos.dStockReal.ToString() + " unidades", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, this, false);
                                                bLiquidar.Enabled = true;
                                                btngenerapresupuesto.Enabled = true;
                                                btnimportapaquete.Enabled = true;
                                                btnmecanizado.Enabled = true;
                                                fardon = true;
                                                return;
                                            }
                                        }
                                    }
                                }

                                // numeroDeSerie decides whether the line's serial numbers are
                                // complete, and a false result stops the settle. Only lines whose
                                // product loaded reach this check.
                                if (!numeroDeSerie(rowSeleccionada))
                                {
                                    MessageBox.Show("El Producto, " + rowSeleccionada.AlbCliLinea_CodArticulo + " no se ha seleccionado correctamente los números de serie.");
                                    fardon = true;
                                    return;
                                }
                            }
                        }
                    }

                    //  Series y lotes repetidos
                    List<string> numseries_lotes_agregadas = new List<string>();
                    // Two accumulators serve the duplicate and lot-stock checks.
                    // numseries_lotes_agregadas holds every serial seen, as
                    // "warehouse|article|serial". lotes_hay sums the requested quantity per lot
                    // entry id, then per warehouse code.
                    Dictionary<int, Dictionary<string, decimal>> lotes_hay = new Dictionary<int, Dictionary<string, decimal>>();

                    foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowSeleccionada in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                    {
                        if (rowSeleccionada.RowState != DataRowState.Deleted)
                        {

                            // For serial-controlled lines, each child serial row is keyed with the
                            // line's warehouse and article; a key already in the list means the
                            // same serial is used twice. Example: two lines of article X in
                            // warehouse A1, both holding serial S1, stop the settle at the second
                            // line.
                            if (!rowSeleccionada.IsAlbCliLinea_prodNumSerieNull() && rowSeleccionada.AlbCliLinea_prodNumSerie == true){
                                AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] hijos = rowSeleccionada.GetERP_ALB_CLI_LINEA_SERIESRows();
                                for (int i = 0; i < hijos.Length; i++) {
                                    string numserie_lote = rowSeleccionada.AlbCliLinea_CodAlmacen + "|" + rowSeleccionada.AlbCliLinea_CodArticulo + "|" + hijos[i].lineaSerie_numSerie;
                                    if (numseries_lotes_agregadas.Contains(numserie_lote)) {
                                        MessageBox.Show("Número de series repetidos, Almacén: " + rowSeleccionada.AlbCliLinea_CodAlmacen + " Código: " + rowSeleccionada.AlbCliLinea_CodArticulo + " Serie: " + hijos[i].lineaSerie_numSerie);
                                        fardon = true;
                                        return;
                                    } else {
                                        numseries_lotes_agregadas.Add(numserie_lote);
                                    }
                                } 
                            } else {
                                if (!rowSeleccionada.IsAlbCliLinea_ProdloteNull() && rowSeleccionada.AlbCliLinea_Prodlote == true){
                                    List<Lotes> todos = new List<Lotes>();
                                    if (!rowSeleccionada.IsAlbCliLinea_LoteProductoNull() && rowSeleccionada.AlbCliLinea_LoteProducto.Trim() != "") {
                                        string tagidlotes = rowSeleccionada.AlbCliLinea_LoteProducto;
                                        todos = Lotes.Rellena_Datos_Temporales(tagidlotes, Todos_los_lotes);
                                        foreach (Lotes lote in todos)
                                        {
                                            // Quantities add up across lines for the same entry
                                            // and warehouse. Example: entry 7 with 2 units on one
                                            // line and 3 on another, both in A1, gives
                                            // lotes_hay[7]["A1"] = 5; a third line using entry 7
                                            // from A2 adds a separate A2 slot.
                                            if (lotes_hay.ContainsKey(lote.id_entrada))
                                            {
                                                if (lotes_hay[lote.id_entrada].ContainsKey(rowSeleccionada.AlbCliLinea_CodAlmacen))
                                                {
                                                    lotes_hay[lote.id_entrada][rowSeleccionada.AlbCliLinea_CodAlmacen] += lote.Cantidad;
                                                }
                                                else {
                                                    lotes_hay[lote.id_entrada].Add(rowSeleccionada.AlbCliLinea_CodAlmacen, lote.Cantidad);
                                                }
                                            }
                                            else {
                                                Dictionary<string, decimal> almacenprod = new Dictionary<string, decimal>();
                                                almacenprod.Add(rowSeleccionada.AlbCliLinea_CodAlmacen, lote.Cantidad);
                                                lotes_hay.Add(lote.id_entrada, almacenprod);
                                            } 
                                        }
                                    }
                                    else {
                                        // A lot-controlled line with a blank lot tag stops the
                                        // settle.
                                        MessageBox.Show("Número de lotes no seleccionados, Almacén: " + rowSeleccionada.AlbCliLinea_CodAlmacen + " Código: " + rowSeleccionada.AlbCliLinea_CodArticulo);
                                        fardon = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    //Componentes con series y lotes
                   if (desglose.Count > 0)
                    {
                        // Runs only when breakdowns exist. Serials picked for components join the
                        // same duplicate list, keyed with the parent line's warehouse and the
                        // component's article, so one serial cannot be sold both as a line and
                        // inside a breakdown.
                        foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowSeleccionada in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                        {
                            if (rowSeleccionada.RowState != DataRowState.Deleted)
                            {

                                // Series
                                if (seleccionados_desglose.ContainsKey(rowSeleccionada.AlbCliLinea_Id) && seleccionados_desglose[rowSeleccionada.AlbCliLinea_Id].Count > 0)
                                {
                                    ErpMovimientosComponentesCollection componentes = new ErpMovimientosComponentesCollection();
                                    // The new collection is replaced at once by the line's stored
                                    // components. desglose must hold an entry for every line id
                                    // found in seleccionados_desglose or seleccionados_lotes, or
                                    // this lookup throws.
                                    componentes = desglose[rowSeleccionada.AlbCliLinea_Id];

                                    // seleccionados_desglose is keyed by line id, then by child
                                    // product id, and holds a list of serials. Components with no
                                    // entry for their child id are skipped.
                                    foreach (ErpMovimientosComponentes coop in componentes) {
                                        if (seleccionados_desglose[rowSeleccionada.AlbCliLinea_Id].ContainsKey(coop.MovimientosComponentesIdHijo.GetValueOrDefault())) {
                                            foreach (string serie in seleccionados_desglose[rowSeleccionada.AlbCliLinea_Id][coop.MovimientosComponentesIdHijo.GetValueOrDefault()]) {
                                                string numserie_lote = rowSeleccionada.AlbCliLinea_CodAlmacen + "|" + coop.MovimientosComponentesCodarticulo + "|" + serie;
                                                if (numseries_lotes_agregadas.Contains(numserie_lote))
                                                {
                                                    MessageBox.Show("Desglose Código: " + rowSeleccionada.AlbCliLinea_CodArticulo + ". Número de series repetidos, Almacén: " + rowSeleccionada.AlbCliLinea_CodAlmacen + " Código: " + coop.MovimientosComponentesCodarticulo + " Serie: " + serie);
                                                    fardon = true;
                                                    return;
                                                }
                                                else
                                                {
                                                    numseries_lotes_agregadas.Add(numserie_lote);
                                                }
                                            }
                                        }
                                    }

                                }

                                // Lotes
                                if (seleccionados_lotes.ContainsKey(rowSeleccionada.AlbCliLinea_Id) && seleccionados_lotes[rowSeleccionada.AlbCliLinea_Id].Count > 0)
                                {
                                    // Lots picked for components are summed into lotes_hay in the
                                    // same way as line lots, so a lot shared by a line and a
                                    // component is checked against their combined demand.
                                    ErpMovimientosComponentesCollection componentes = new ErpMovimientosComponentesCollection();
                                    componentes = desglose[rowSeleccionada.AlbCliLinea_Id];

                                    foreach (ErpMovimientosComponentes coop in componentes)
                                    {
                                        if (seleccionados_lotes[rowSeleccionada.AlbCliLinea_Id].ContainsKey(coop.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                        {
                                            foreach (Lotes lote in seleccionados_lotes[rowSeleccionada.AlbCliLinea_Id][coop.MovimientosComponentesIdHijo.GetValueOrDefault()])
                                            {
                                                if (lotes_hay.ContainsKey(lote.id_entrada))
                                                {
                                                    if (lotes_hay[lote.id_entrada].ContainsKey(rowSeleccionada.AlbCliLinea_CodAlmacen))
                                                    {
                                                        lotes_hay[lote.id_entrada][rowSeleccionada.AlbCliLinea_CodAlmacen] += lote.Cantidad;
                                                    }
                                                    else
                                                    {
                                                        lotes_hay[lote.id_entrada].Add(rowSeleccionada.AlbCliLinea_CodAlmacen, lote.Cantidad);
                                                    }
                                                }
                                                else
                                                {
                                                    Dictionary<string, decimal> almacenprod = new Dictionary<string, decimal>();
                                                    almacenprod.Add(rowSeleccionada.AlbCliLinea_CodAlmacen, lote.Cantidad);
                                                    lotes_hay.Add(lote.id_entrada, almacenprod);
                                                }
                                            }
                                        }
                                    }
                                }

                            }

                        }
                    }

                    //Series y lotes en stock
                    if (lotes_hay.Count > 0) {
                        // Each lot entry and warehouse pair is checked against the stock view; the
                        // & joins both filter conditions. Example: lotes_hay[7]["A1"] = 5 against
                        // a view quantity of 4 shows the insufficient-stock message with the lot
                        // number.
                        foreach (KeyValuePair<int, Dictionary<string, decimal>> kvp in lotes_hay)
                        {
                            int id_entrada = kvp.Key;
                            foreach (KeyValuePair<string, decimal> kvp2 in kvp.Value)
                            {
                                ErpVistaStockLotes lote = new ErpVistaStockLotes();
                                lote.Query.Where(lote.Query.IDEntrada == id_entrada & lote.Query.Almacen == kvp2.Key);
                                if (lote.Query.Load())
                                {
                                    if (lote.Cantidad.GetValueOrDefault() < kvp2.Value)
                                    {
                                        MessageBox.Show("STOCK INSUFICIENTE PARA LOTE: " + lote.NumLote + " Almacen: " + kvp2.Key);
                                        fardon = true;
                                        return;
                                    }
                                }
                                else
                                {
                                    // No stock row for the entry and warehouse is treated as no
                                    // stock at all, and only the entry id can be shown.
                                    MessageBox.Show("STOCK INSUFICIENTE PARA LOTE ID:" + id_entrada.ToString());
                                    fardon = true;
                                    return;
                                }
                            }
                        }
                        
                    }

                    // Comprueba que el almacen del pieza seleccionada en la suborden sea el mismo que el del albaran o el que tiene configurado el dependiente en tpv
                    if (sub_ordenes.Count > 0)
                    {
                        string msg;
                        // The check fills msg with its own text, which is shown as it is; the
                        // check runs only when sub-orders exist.
                        if (!comprueba_almacen_madera(sub_ordenes, suborden_consumo, out msg))
                        {
                            mbox.msgbox(msg, false);
                            fardon = true;
                            return;
                        }
                    }

                    // Nothing is charged unless the user has a cash register; the else branch only
                    // asks for one. When a register is set, its id goes on the header and into the
                    // payment dialog.
                    if (UsuarioData.Caja != null)
                    {
                        // pedid holds the id of a customer order created in this run, or -1. If
                        // the payment is later cancelled, it is used to offer deleting that order.
                        int pedid = -1;

                        // The order offer appears only when a line was short on stock and
                        // GeneraPedidoTpv.cfg exists.
                        if (lanzar_mensaje && ControlFormulario.FormBase.Existe_cfg("GeneraPedidoTpv.cfg"))
                        {
                            if (mbox.msgbox("Existen Artículos Sin Stock Suficiente, ¿ Deseas Crear un Pedido de Cliente ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                            {
                                bool limpiar_ticket = false;
                                // pedido_cliente_de_tpv returns the new order id or -1, and
                                // reports through limpiar_ticket whether the ticket should be
                                // cleared. A valid id opens the order form with the freshly loaded
                                // order.
                                pedid = pedido_cliente_de_tpv(out limpiar_ticket);
                                if (pedid != -1)
                                {
                                    TiendaDatos.PedClienteDS pedidods = new TiendaDatos.PedClienteDS();
                                    PedClienteCN.CargarPedido(pedidods, pedid, false);
                                    galriVik.PedCliente.frmDatosPedido frmpedido = new galriVik.PedCliente.frmDatosPedido(pedidods.ERP_PEDIDO_CLIENTE[0]);
                                    frmpedido.ShowDialog();
                                    frmpedido.Dispose();
                                }
                                // When clearing is asked for, the form is reset to a new sale: the
                                // virtual id and tag are reset, a new ticket starts, and payments
                                // are refreshed and hidden. The lots cache is emptied and tariffs
                                // and risk are reset, then the method returns without the payment
                                // dialog.
                                if (limpiar_ticket)
                                {
                                    identif_virtual = "";
                                    base.Tag = "VENTA";
                                    NuevoTicket();
                                    ModoValidacionGeneral = false;
                                    refrescaPagos();
                                    chverpagos.Checked = false;
                                    chverpagos.Visible = false;
                                    lblarqueados.Visible = false;
                                    btnreimprimir.Visible = lblarqueados.Visible;
                                    pnprincipal.Enabled = true;
                                    lbltipoalbaran.Text = "";
                                    Todos_los_lotes.Clear();
                                    reinicia_tarifas_y_riesgo();
                                    fardon = true;
                                    return;
                                }
                            }
                        }

                        // The current cash detail row for the header's cashier and this register
                        // provides detalleCaja_id, which is stored on the header before payment.
                        int idcaja = Convert.ToInt32(UsuarioData.Caja);
                        CajaDS.ERP_CAJA_DETTellaTow row = TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta, idcaja);

                        AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaranClienteDSRow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                        // Prepares the header for payment. Sale type is Imprimir, and the pending
                        // amount is the total to collect rounded to 2 decimals away from zero
                        // (10.005 becomes 10.01). Register and detail ids are set, the note is
                        // marked not transferred, and the agent comes from the cashier box.
                        albaranClienteDSRow.albaranCliente_TipoVenta = Convert.ToInt32(TiendaComun.Enumerados.TipoVenta.Imprimir);// 1;

                        albaranClienteDSRow.albaranCliente_Pendiente = Math.Round(albaranClienteDSRow.albaranCliente_totalCobrar, 2, MidpointRounding.AwayFromZero);
                        albaranClienteDSRow.albaranCliente_Caja = idcaja;
                        albaranClienteDSRow.albaranCliente_detallecaja_fk = row.detalleCaja_id;
                        albaranClienteDSRow.albaranCliente_traspasado = false;
                        albaranClienteDSRow.albaranCliente_Agente_fk = int.Parse(albaranCliente_cajeroAltaTextBox.Text);

                        // Bloquear acción de eventos de cambios dentro del detalle
                        eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                        // ModoValidacionGeneral is on only around this second Validate; each
                        // branch below turns it off again.
                        ModoValidacionGeneral = true;
                        if (Validate())
                        {
                            // Ending the edits again commits values that the validation handlers
                            // wrote.
                            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

                            if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
                            {
                                // Comprobación descuento
                                rowsel = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                                // If the current line was never inserted, its pending edits are
                                // rejected. Otherwise header prices are recalculated with the
                                // global discount, read from the Tag of the total labels.
                                if (rowsel.LineaInsertada == false)
                                    rowsel.RejectChanges();
                                else
                                {
                                    if (decimal.Parse(lblporcdto.Tag.ToString()) != 0 || decimal.Parse(lblcantdto.Tag.ToString()) != 0)
                                    {

                                        // With an amount discount, the new base is the
                                        // undiscounted total minus that amount: a total of 100 and
                                        // a discount of 15 pass 85. With only a percentage
                                        // discount, or none, 0 is passed.
                                        if (decimal.Parse(lblcantdto.Tag.ToString()) != 0)
                                        {
                                            decimal nuevobase = decimal.Parse(lbltotsindto.Tag.ToString()) - decimal.Parse(lblcantdto.Tag.ToString());
                                            EstablecePrecios(rowsel.ERP_ALBARAN_CLIENTERow, nuevobase);
                                        }
                                        else
                                            EstablecePrecios(rowsel.ERP_ALBARAN_CLIENTERow, 0);

                                    }
                                    else
                                        EstablecePrecios(rowsel.ERP_ALBARAN_CLIENTERow, 0);
                                }
                            }

                            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowSeleccionada in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                            {
                                // Acepto los cambios en los datasets, si la fila ha sido borrada, la marco como borrada en
                                // el dataset tambien
                                if (rowSeleccionada.RowState != DataRowState.Deleted) rowSeleccionada.AcceptChanges();
                                else if (rowSeleccionada.RowState == DataRowState.Deleted) rowSeleccionada.Delete();
                            }

                            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                            // Accepting changes on the table removes deleted rows for good, so the
                            // count below covers only the lines that will be charged.
                            albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AcceptChanges();

                            // If every line was removed, the user is asked for an article and the
                            // settle stops with the buttons enabled.
                            if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
                            {
                                Tecla = true;
                                mbox.msgbox("Seleccione un articulo", "Imprimir Ticket", false);
                                ModoValidacionGeneral = false;
                                bLiquidar.Enabled = true;
                                btngenerapresupuesto.Enabled = true;
                                btnimportapaquete.Enabled = true;
                                btnmecanizado.Enabled = true;
                                fardon = true;
                                return;
                            }

                            // Both branches build the payment dialog with the same arguments: the
                            // dataset, the register id, GenerarAlbaran as the starting action, the
                            // cash customer code, importe_simplificado and importe_efectivo. Both
                            // also pass the rectification settings, the cut measurements and any
                            // return being processed.
                            frmPagar2 pagar;
                            if (base.Tag.ToString() == "VENTA")
                            {
                                pagar = new frmPagar2(albaranClienteDS, idcaja, Enumerados.AccionPostPago.GenerarAlbaran, _sCodClienteContado, importe_simplificado, importe_efectivo);
                                pagar.rectifica = rectifica_factura;
                                pagar.tipo_rectifica = tipo_operacion_retifica;
                                pagar.total_rectifica = completo_retifica;
                                pagar.medidas_ = medidas_;
                                if (devolucion_actual != null) { pagar.devolucion = devolucion_actual;}
                            }
                            else
                            {
                               pagar = new frmPagar2(albaranClienteDS, idcaja, Enumerados.AccionPostPago.GenerarAlbaran, _sCodClienteContado, importe_simplificado, importe_efectivo);
                                pagar.rectifica = rectifica_factura;
                                pagar.tipo_rectifica = tipo_operacion_retifica;
                                pagar.total_rectifica = completo_retifica;
                                pagar.medidas_ = medidas_;
                                if (devolucion_actual != null){ pagar.devolucion = devolucion_actual;}
                            }
                            ModoValidacionGeneral = false;
                            // While the dialog is open, bEventosPagoTicket is true and bLibre
                            // false; the cancel branch restores both. The customer display shows
                            // the header amount before the dialog opens.
                            bEventosPagoTicket = true;
                            bLibre = false;
                            escribe_total_en_visor(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Importe);
                            // From here on the note is handled through its header id in the
                            // database. With comprueba_ticket.cfg present, the header is reloaded
                            // by that id and a message warns when no record is found, but
                            // processing continues.
                            if (pagar.ShowDialog(this) == DialogResult.OK)
                            {
                                if (Funciones_Estandar.existe_cfg("comprueba_ticket.cfg"))
                                {
                                    ErpAlbaranCliente comprobacion_albaran = new ErpAlbaranCliente();
                                    if (!comprobacion_albaran.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
                                    {
                                        MessageBox.Show("Error el Documento no se ha guardado en la base de datos, consulta a su administrador");
                                    }
                                }
                                // Eliminar de la temporal del visualizador y pasarla a definitiva
                                if (identif_virtual.Trim() != "")
                                {
                                    // Temporary lines kept for the virtual TPV under
                                    // identif_virtual are removed once the sale is paid.
                                    PortaPapeles.elimina_lineas_tpv_virtual(identif_virtual.Trim());
                                }

                                // The note date is refreshed by id. CompraVenta then runs for each
                                // remaining line's article with false and the note date.
                                Actualiza_Fecha_Albaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                                //Calcular ventas y compras
                                foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row3 in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                                {
                                    TiendaNegocio.ProductoCN.CompraVenta(row3.AlbCliLinea_CodArticulo, false, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha);
                                }

                                //Actualizar Lotes
                                Actualiza_Informacion_Lotes(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                                // imprime_aun_asi (impalbliq.cfg) makes each printing result ask
                                // for an output device and copy count instead of printing the
                                // configured number of copies directly.
                                bool imprime_aun_asi = Funciones_Estandar.existe_cfg("impalbliq.cfg");
                                // abrio records whether the cash drawer was opened, and the change
                                // screen is shown only in that case.
                                bool abrio = false;

                                credenciales_entrega(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                                // A signature is requested only when the payment dialog asked for
                                // one and firma.cfg exists.
                                if (pagar.Solicita_firma)
                                {
                                    #region Firma
                                    if (ControlFormulario.FormBase.Existe_cfg("firma.cfg"))
                                    {
                                        // The device type set on the current employee picks the
                                        // signature path. Only 0 and 1 are handled; any other
                                        // value requests no signature.
                                        int ti_di= TiendaNegocio.EmpleadosCN.Devuelve_dispositivo_firma_empleado(mainSGI.DependActual);
                                        switch (ti_di){

                                            case 0:
                                                //usar tableta
                                                string archivoFirma = UsuarioData.Ruta_Servidor + "\\datos_firma" + UsuarioData.Id_Usuario.ToString() + ".tmp";

                                                TextWriter tw = new StreamWriter(archivoFirma);
                                                tw.WriteLine(ConfigSQL.Servidor);
                                                tw.WriteLine(UsuarioData.Empresa);
                                                tw.WriteLine(ConfigSQL.UsuarioBBDD);
                                                tw.WriteLine(ConfigSQL.PassBBDD);
                                                tw.WriteLine("ERP_ALBARAN_CLIENTE");
                                                tw.WriteLine("albarancliente_firma");
                                                tw.WriteLine("albaranCliente_Id=" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id.ToString());
                                                tw.Close();
                                                char COMILLA = '"';
                                                Funciones.lanza_proceso_dll(Funciones.func_dll.dll20b_solicita_firma, COMILLA + archivoFirma + COMILLA, true);
                                                break;
                                            case 1:
                                                //*- Usar Pad Firma
                                                string respuesta_firma = Funciones.lanza_proceso_dll(Funciones.func_dll.firma_albaran, EmpresaData.Empresa + " Albarán:" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie + "-" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num + "/" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio + "@|@A" + albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, true);
                                                // The pad's reply is split on '|'. A first field of
                                                // -1 means no signature; any other value is read as
                                                // the id of a stored signature record. When that
                                                // field is not -1, the reply must carry a second
                                                // field, which is read after the image is copied.
                                                string[] datos_firma = respuesta_firma.Split(new char[] { '|' });
                                                if (datos_firma[0] != "-1")
                                                {
                                                    // Está bien, se ha firmado correctamente

                                                    ErpDispfirma despositivo_firma = new ErpDispfirma();
                                                    if (despositivo_firma.LoadByPrimaryKey(int.Parse(datos_firma[0])))
                                                    {
                                                        // Enlazar la firma imagen con el albaran..
                                                        ErpAlbaranCliente imagenfirma = new ErpAlbaranCliente();
                                                        // The signature image is copied onto the note's
                                                        // record, loaded again by id so only that column is
                                                        // changed and saved.
                                                        if (imagenfirma.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
                                                        {
                                                            imagenfirma.AlbaranclienteFirma = despositivo_firma.Imagen;
                                                            imagenfirma.Save();
                                                        }

                                                        // A second field of "0" keeps the device record and
                                                        // only empties its image; any other value deletes
                                                        // the record. Both outcomes are written by the
                                                        // single Save that follows.
                                                        if (datos_firma[1] == "0")
                                                        {
                                                            // Marco la firma en el dispositivo para que no se vuelva a generar el fichero de firmas otra vez..
                                                            despositivo_firma.Imagen = null;
                                                        }
                                                        else
                                                        {
                                                            //-- Elimina registro Firma
                                                            despositivo_firma.MarkAsDeleted();
                                                        }

                                                        despositivo_firma.Save();
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                    #endregion Firma

                                }
                                //Actualiza los datos del documentos generado por si hubiera cambios
                                Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, delegaciones);

                                //Actualiza Comisiones todas las lineas con el dependiente actual
                                TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, mainSGI.DependActual);

                                //Actualiza Comisiones Distribuidor
                                TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                                // Moves breakdown data to each line's stored id. A live line whose
                                // capitulo names a desglose entry gets that entry, its picked
                                // serials and its picked lots moved from the capitulo key to the
                                // line's current id. A non-empty capitulo must parse as an
                                // integer.
                                if (desglose.Count > 0)
                                {
                                    foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowSeleccionada in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                                    {
                                        if (rowSeleccionada.RowState != DataRowState.Deleted)
                                        {
                                            //Si tiene capitulo asignado y ha sido modificado
                                            if (rowSeleccionada.AlbCliLinea_capitulo.Trim() != "" && desglose.ContainsKey(int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim())))
                                            {
                                                if (seleccionados_desglose.ContainsKey(int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim())))
                                                {
                                                    Dictionary<int, List<string>> snsele = new Dictionary<int, List<string>>();
                                                    snsele = seleccionados_desglose[int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim())];
                                                    seleccionados_desglose.Remove(int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim()));
                                                    seleccionados_desglose.Add(rowSeleccionada.AlbCliLinea_Id, snsele);
                                                }
                                                if (seleccionados_lotes.ContainsKey(int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim())))
                                                {
                                                    Dictionary<int, List<Lotes>> lsele = new Dictionary<int, List<Lotes>>();
                                                    lsele = seleccionados_lotes[int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim())];
                                                    seleccionados_lotes.Remove(int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim()));
                                                    seleccionados_lotes.Add(rowSeleccionada.AlbCliLinea_Id, lsele);
                                                }


                                                // Each component is pointed at the line's current id
                                                // and header fk. Example: components built under 5,
                                                // with capitulo "5", move to 1234 when the stored
                                                // line id is 1234; if the id did not change, the
                                                // entry is removed and added back under the same
                                                // key.
                                                ErpMovimientosComponentesCollection componentes = new ErpMovimientosComponentesCollection();
                                                componentes = desglose[int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim())];

                                                foreach (ErpMovimientosComponentes com in componentes)
                                                {
                                                    com.MovimientosComponentesLineaAlb = rowSeleccionada.AlbCliLinea_Id;
                                                    com.MovimientosComponentesIdDoc = rowSeleccionada.AlbCliLinea_albaran_fk;
                                                }

                                                desglose.Remove(int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim()));
                                                desglose.Add(rowSeleccionada.AlbCliLinea_Id, componentes);
                                            }
                                        }
                                    }

                                    // Generar las series en el desglose
                                    foreach (KeyValuePair<int, ErpMovimientosComponentesCollection> kp in desglose)
                                    {
                                        // Each breakdown is saved through ActualizarDesglose with
                                        // its picked serials and lots, or empty dictionaries when
                                        // none were picked, and -1 as the last argument.
                                        Dictionary<int, List<string>> seleccionados_producto = new Dictionary<int, List<string>>();
                                        Dictionary<int, List<Lotes>> lotes_producto = new Dictionary<int, List<Lotes>>();

                                        if (seleccionados_desglose.ContainsKey(kp.Key)) seleccionados_producto = seleccionados_desglose[kp.Key];
                                        if (seleccionados_lotes.ContainsKey(kp.Key)) lotes_producto = seleccionados_lotes[kp.Key];

                                        ProductoCN.ActualizarDesglose(kp.Value, seleccionados_producto, lotes_producto, -1);
                                    }
                                }
                                
                                // Guarda subordenes
                                if (sub_ordenes.Count > 0)
                                {
                                    // sub_ordenes is keyed by the line row itself, so the line's
                                    // stored id is read straight from the row without re-keying.
                                    // Each sub-order is inserted with its consumption list from
                                    // suborden_consumo.
                                    foreach (KeyValuePair<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpSubOrdenTrabajo>element in sub_ordenes)
                                    {
                                        TiendaNegocio.OrdenCN.Inserta_sub_orden(element.Key.AlbCliLinea_Id, element.Value, suborden_consumo[element.Value]);
                                    

                                    // Regularized pieces tied to the line get the line id and are
                                    // saved. The virtual TPV regularization rows pointing at each
                                    // piece's IdRegula are then deleted, and the line's entry is
                                    // removed from lista_regularizacion.
                                    if (lista_regularizacion.ContainsKey(element.Key))
                                    {
                                        // Referenciar la pieza regularizada
                                        foreach (ErpPiezasRegularizacion pieza in lista_regularizacion[element.Key])
                                        {
                                            pieza.LineaDocFk = element.Key.AlbCliLinea_Id;
                                            pieza.Save();
                                        }
                                        if (lista_regularizacion[element.Key].Count > 0)
                                        {
                                            foreach (ErpPiezasRegularizacion pieza in lista_regularizacion[element.Key])
                                            {
                                                ErpTpvVirtualRegularizacionCollection listaRegularizacion = new ErpTpvVirtualRegularizacionCollection();
                                                listaRegularizacion.Query.Where(listaRegularizacion.Query.VirtualRegularizacionFk == pieza.IdRegula.GetValueOrDefault());
                                                if (listaRegularizacion.Query.Load())
                                                {
                                                    listaRegularizacion.MarkAllAsDeleted();
                                                    listaRegularizacion.Save();
                                                }
                                            }

                                        }
                                        lista_regularizacion.Remove(element.Key);
                                    }
                                    }
                                }


                                

                                //-- Corte Madera
                                if (medidas_.Count > 0)
                                {
                                    //lineas piezas madera
                                    foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowSeleccionada in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                                    {
                                        // Offcut ids and cut measurements move from the capitulo
                                        // key to the line's current id, in the same way as the
                                        // breakdown data.
                                        if (rowSeleccionada.RowState != DataRowState.Deleted)
                                            if (rowSeleccionada.AlbCliLinea_capitulo.Trim() != "" && medidas_.ContainsKey(int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim()))){

                                                if (ids_retal.ContainsKey(int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim())))
                                                {
                                                    int val = ids_retal[int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim())];
                                                    ids_retal.Remove(int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim()));
                                                    ids_retal.Add(rowSeleccionada.AlbCliLinea_Id, val);
                                                }

                                                Dictionary<int, Dictionary<int, decimal>> medidas = medidas_[int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim())];
                                                medidas_.Remove(int.Parse(rowSeleccionada.AlbCliLinea_capitulo.Trim()));
                                                medidas_.Add(rowSeleccionada.AlbCliLinea_Id, medidas);
                                            }
                                        
                                    }

                                    //Comprobar lineas con retal
                                    bool hay_retal = false;
                                    // The ticket is reloaded from the database. Each line with an
                                    // offcut gets quantity 1, and the reload is saved with the
                                    // current employee only when at least one such line exists.
                                    // This happens before the measurement loop, so the
                                    // invoice-line copy below reads the new quantity.
                                    AlbaranClienteDS tmp = new AlbaranClienteDS();
                                    TiendaNegocio.AlbaranClienteCN.CargarDatosTicket(tmp, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                                    foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rowSeleccionada in tmp.ERP_ALBARAN_CLIENTE_LINEAS)
                                    {
                                        if (rowSeleccionada.RowState != DataRowState.Deleted)
                                        {
                                            if(ids_retal.ContainsKey(rowSeleccionada.AlbCliLinea_Id)){
                                                hay_retal = true;
                                                rowSeleccionada.AlbCliLinea_Cantidad = 1;
                                            }
                                        }
                                    }
                                    if(hay_retal){
                                        TiendaNegocio.AlbaranClienteCN.ActualizarDatos(tmp, mainSGI.DependActual);
                                    }
                                    // For each measured line, rellena_datos_medida gets the line
                                    // id, the offcut id or -1, and the measurements.
                                    foreach (KeyValuePair<int, Dictionary<int, Dictionary<int, decimal>>> keyPair in medidas_)
                                    {
                                        int idretal = -1;
                                        if (ids_retal.ContainsKey(keyPair.Key))
                                            idretal = ids_retal[keyPair.Key];

                                        TiendaNegocio.AlbaranClienteCN.rellena_datos_medida(keyPair.Key, idretal, keyPair.Value, null);

                                        ErpAlbaranClienteLineas alb = new ErpAlbaranClienteLineas();
                                        alb.LoadByPrimaryKey(keyPair.Key);
                                        // With an offcut, the line's cost price and average cost
                                        // both take the offcut product's cost in the line's
                                        // warehouse.
                                        if (idretal != -1)
                                        {
                                            ErpProducto pu = new ErpProducto();
                                            pu.LoadByPrimaryKey(idretal);
                                            alb.AlbCliLineaPrecioCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(pu.ProductoCodigo, alb.AlbCliLineaCodAlmacen, Enumerados.TiposPrecioMvto.Costo);
                                            alb.AlbCliLineaCostoMedio = alb.AlbCliLineaPrecioCosto;
                                            alb.Save();
                                        }

                                        // A line linked to an invoice line copies its stored
                                        // quantity onto that invoice line, which includes the
                                        // quantity 1 set for offcut lines.
                                        if (alb.AlbCliLineaLineafacFk.HasValue)
                                        {
                                            ErpFacturasEmitidasLineas liea = new ErpFacturasEmitidasLineas();
                                            if (liea.LoadByPrimaryKey(alb.AlbCliLineaLineafacFk.GetValueOrDefault()))
                                            {
                                                liea.Cantidad = alb.AlbCliLineaCantidad.GetValueOrDefault();
                                                liea.Save();
                                            }
                                        }
                                    }
                                }


                                // Proceso de devolucion
                                int ndevol = -1;
                                // With a return in progress, crea_devolucion builds it and returns
                                // an invoice id, or -1. The first note linked to that invoice is
                                // loaded into devol, which the printing cases output before the
                                // sale.
                                ErpAlbaranCliente devol = new ErpAlbaranCliente();
                                if (devolucion_actual != null)
                                {
                                    ndevol = crea_devolucion(devolucion_actual, erpAlbaranClienteCollection2);
                                    if (ndevol != -1)
                                    {
                                        devol = new ErpAlbaranCliente();
                                        devol.Query.es.Top = 1;
                                        devol.Query.Where(devol.Query.AlbaranClienteFacturaFk == ndevol);
                                        devol.Query.Load();
                                    }
                                }

                                // Each return line is linked to the original line it returns. The
                                // returned quantity is stored as the negated line quantity, so a
                                // line of -2 stores 2.
                                if (enlace_devoluciones.Count > 0)
                                {
                                    foreach (KeyValuePair<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpVistaDevolucion> kvp in enlace_devoluciones)
                                    {
                                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow nueva = kvp.Key;
                                        ErpVistaDevolucion orig = kvp.Value;
                                        ErpAlbaranClienteLineasDevolucion enlace = new ErpAlbaranClienteLineasDevolucion();
                                        enlace.CantidadDevuelta = nueva.AlbCliLinea_Cantidad * -1;
                                        enlace.IdLineaOrginal = orig.Idlinea.GetValueOrDefault();
                                        enlace.IdLineaDevolucion = nueva.AlbCliLinea_Id;
                                        enlace.Save();
                                    }
                                }

                                // Applies the same link to return lines held as business objects,
                                // which also carry the original line's lots, serials, breakdown
                                // and sub-order over to the new line.
                                if (enlace_devoluciones_Business.Count > 0)
                                {
                                    foreach (KeyValuePair<ErpAlbaranClienteLineas, ErpVistaDevolucion> kvp in enlace_devoluciones_Business)
                                    {
                                        ErpAlbaranClienteLineas nueva = kvp.Key;
                                        ErpVistaDevolucion orig = kvp.Value;
                                        ErpAlbaranClienteLineasDevolucion enlace = new ErpAlbaranClienteLineasDevolucion();
                                        enlace.CantidadDevuelta = nueva.AlbCliLineaCantidad.GetValueOrDefault() * -1;
                                        enlace.IdLineaOrginal = orig.Idlinea.GetValueOrDefault();
                                        enlace.IdLineaDevolucion = nueva.AlbCliLineaId.GetValueOrDefault();
                                        enlace.Save();

                                        //Actualizamos lotes
                                        if(lineas_lotes_devolucion.ContainsKey(orig)){
                                            // Lot assignments use the return document's date, so
                                            // devolucion_actual must be set whenever
                                            // lineas_lotes_devolucion has entries.
                                            TiendaNegocio.Lotes.Actualiza_Lotes_Asignados_Alb_Cli(nueva.AlbCliLineaId.GetValueOrDefault(), lineas_lotes_devolucion[orig], devolucion_actual.AlbaranClienteFecha.GetValueOrDefault());
                                        }

                                        //Series
                                        if (Linea_series_devolucion.ContainsKey(orig))
                                        {
                                            // Each returned serial is attached to the new line.
                                            // The matching product serial in the line's warehouse
                                            // gets state 1 when the new line's quantity is
                                            // negative and 0 otherwise.
                                            foreach (KeyValuePair<string, bool> series in Linea_series_devolucion[orig])
                                            {
                                                ErpAlbCliLineaSeries series_ = new ErpAlbCliLineaSeries();
                                                series_.LineaSerieLineaFk = nueva.AlbCliLineaId;
                                                series_.LineaSerieNumSerie = series.Key;
                                                series_.Save();

                                                ErpProductoSerie prodSerie = new ErpProductoSerie();
                                                prodSerie.Query.Where(prodSerie.Query.ProdSerieCodProducto == orig.Codigo & prodSerie.Query.ProdSerieCodAlmacen == nueva.AlbCliLineaCodAlmacen & prodSerie.Query.ProdSerieNumSerie == series_.LineaSerieNumSerie);
                                                if (prodSerie.Query.Load())
                                                {
                                                    if (nueva.AlbCliLineaCantidad.GetValueOrDefault() < 0)
                                                        prodSerie.ProdSerieEstado = 1;
                                                    else
                                                        prodSerie.ProdSerieEstado = 0;
                                                    prodSerie.Save();
                                                }
                                            }
                                        }
                                        

                                        //Desglose
                                        if(desglose_devolucion.ContainsKey(orig)){
                                            // Components kept for the original line are pointed at
                                            // the new line, header and warehouse with type 0. They
                                            // are then saved through ActualizarDesglose with the
                                            // new line id instead of -1.
                                            foreach (ErpMovimientosComponentes comp in desglose_devolucion[orig])
                                            {
                                                comp.MovimientosComponentesLineaAlb = nueva.AlbCliLineaId;
                                                comp.MovimientosComponentesTipo = 0;
                                                comp.MovimientosComponentesIdDoc = nueva.AlbCliLineaAlbaranFk;
                                                comp.MovimientosComponentesAlmacen = nueva.AlbCliLineaCodAlmacen;
                                            }

                                            Dictionary<int, List<string>> seleccionados_producto = new Dictionary<int, List<string>>();
                                            Dictionary<int, List<Lotes>> lotes_producto = new Dictionary<int, List<Lotes>>();

                                            if (seleccionados_desglose_devolucion.ContainsKey(orig)) seleccionados_producto = seleccionados_desglose_devolucion[orig];
                                            if (seleccionados_lotes_devolucion.ContainsKey(orig)) lotes_producto = seleccionados_lotes_devolucion[orig];

                                            ProductoCN.ActualizarDesglose(desglose_devolucion[orig], seleccionados_producto, lotes_producto, nueva.AlbCliLineaId.GetValueOrDefault());
                                        }

                                        // A sub-order kept for the original line is inserted again
                                        // for the new line with its consumption list, after
                                        // IdSuborden is set to 0.
                                        if (sub_ordenes_devolucion.ContainsKey(orig))
                                        {
                                            //Generar tarea de reentrada en producción
                                            ErpSubOrdenTrabajo tarea = sub_ordenes_devolucion[orig];
                                            ErpConsumoSubOrdenCollection cons = suborden_consumo_devolucion[sub_ordenes_devolucion[orig]];
                                            tarea.IdSuborden = 0;
                                            TiendaNegocio.OrdenCN.Inserta_sub_orden(nueva.AlbCliLineaId.GetValueOrDefault(), tarea, cons);
                                        }
                                    }
                                                
                                }

                                // The payment dialog's result picks how the document is printed. A
                                // result outside the four cases prints nothing but still reaches
                                // the clean-up below.
                                switch (pagar.Resultado)
                                {
                                    //Salir sin imprimir
                                    case Enumerados.AccionPostPago.GenerarAlbaran:
                                        // The drawer check for this case uses the note's series,
                                        // number and year with the delivery-note document type.
                                        bEventosPagoTicket = false;
                                        Tecla = true;

                                        //Lanzar cajon
                                        if (TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio, (int)Enumerados.TipoDocMovimientoCaja.Albaran))
                                        {

                                            // AbreCajon opens the cash drawer on the ticket
                                            // printer for the register's code.
                                            TiendaComun.Ticket.App.AbreCajon(ImpresoraData.ImpresoraTicket, CajaCN.devuelve_codigo_caja(UsuarioData.Caja));
                                            abrio = true;
                                        }

                                        // With imprime_aun_asi the user picks the output. A salida
                                        // of 0 prints respuesta.copias copies, 2 produces nothing,
                                        // and any other value opens a report preview.
                                        if (imprime_aun_asi) { 
                                            
                                                  
                                                    // vemos como imprimir.
                                                    Informes2.FPregunta_dispositivo_salida respuesta = new Informes2.FPregunta_dispositivo_salida(0, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, "",-1);
                                                    respuesta.ShowDialog();
                                                    respuesta.Dispose();
                                                    if (respuesta.salida == 0)
                                                    {
                                                    //impresora
                                                    galriVik.Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                                                        // The printer picked here is used for the copies
                                                        // below, and restablecer_impresora puts the previous
                                                        // default back once they are done.
                                                        frm.ShowDialog();
                                                        frm.Dispose();

                                                        // Each copy prints the return document first when
                                                        // one was created, then the sale. When
                                                        // pagar.tintoreria is true,
                                                        // Imprimir_Albaran_Tintoreria and
                                                        // Imprimir_Etiquetas_Tintoreria print from the
                                                        // stored note instead of the dataset.
                                                        for (int i = 0; i < respuesta.copias; i++)
                                                        {
                                                            if (ndevol != -1)
                                                            {
                                                                TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(devol, _datosCaja.caja_codigo, devol.AlbaranClienteTotalCobrar.GetValueOrDefault(), 0);
                                                            }
                                                            if (pagar.tintoreria == false)
                                                            {
                                                                TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, _datosCaja.caja_codigo, pagar.Entrega, pagar.Cambio);
                                                            }
                                                            else
                                                            {
                                                                ErpAlbaranCliente obj = new ErpAlbaranCliente();
                                                                obj.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                                                                TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Tintoreria(obj, _datosCaja.caja_codigo, pagar.Entrega, pagar.Cambio);
                                                                TiendaNegocio.AlbaranClienteCN.Imprimir_Etiquetas_Tintoreria(obj);
                                                            }
                                                        }
                                                        // Eliminar la impresora en caso de que no fuese la que estaba predeterminada.
                                                        frm.restablecer_impresora();

                                                        // Fin imprimir
                                                    }
                                                    else
                                                    {
                                                            //Preview
                                                            if (respuesta.salida != 2)
                                                            {
                                                                
                                                                //Original
                                                                if (ndevol != -1)
                                                                {

                                                                    // The preview shows the return note first when there
                                                                    // is one, using the valued delivery-note report and
                                                                    // the chosen copy count.
                                                                    devol.cambiaCodigosPorTexto();

                                                                    Informes2.AlbaranCliente.inf01_albaran_venta_valorado report = new Informes2.AlbaranCliente.inf01_albaran_venta_valorado();

                                                                    report.DataSource = devol;
                                                                    // The packaging footer is looked up by number,
                                                                    // series and year concatenated as text, in that
                                                                    // order.
                                                                    report.lblpie.Value = BusinessObjects.ErpLineaembalajeCollection.detalleEmbalajesToString(devol.AlbaranClienteNum.GetValueOrDefault() + devol.AlbaranClienteSerie + devol.AlbaranClienteEjercicio) + "\r\n";
                                                                    report.RequestParameters = false;

                                                                    Informes2.ImprimirInforme impr = new Informes2.ImprimirInforme(report, "AlbaranCliente", respuesta.copias);
                                                                    impr.Cod_clientes.Add(devol.AlbaranClienteCodCliente);
                                                                    impr.ShowDialog();
                                                                    impr.Dispose();
                                                                }

                                                                // The sale note is reloaded by id and previewed the
                                                                // same way, with its customer code handed to the
                                                                // print form.
                                                                ErpAlbaranClienteCollection devol2 = new ErpAlbaranClienteCollection();
                                                                devol2.Query.Where(devol2.Query.AlbaranClienteId == albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                                                                if(devol2.Query.Load())
                                                                {
                                                                    foreach (ErpAlbaranCliente al in devol2)
                                                                    {
                                                                        al.cambiaCodigosPorTexto();
                                                                    }
                                                                    Informes2.AlbaranCliente.inf01_albaran_venta_valorado report = new Informes2.AlbaranCliente.inf01_albaran_venta_valorado();

                                                                    report.DataSource = devol2;
                                                                    report.lblpie.Value = BusinessObjects.ErpLineaembalajeCollection.detalleEmbalajesToString(devol2[0].AlbaranClienteNum.GetValueOrDefault() + devol2[0].AlbaranClienteSerie + devol2[0].AlbaranClienteEjercicio) + "\r\n";
                                                                    report.RequestParameters = false;

                                                                    Informes2.ImprimirInforme impr = new Informes2.ImprimirInforme(report, "AlbaranCliente", respuesta.copias);
                                                                    impr.Cod_clientes.Add(devol2[0].AlbaranClienteCodCliente);
                                                                    impr.ShowDialog();
                                                                    impr.Dispose();
                                                                }
                                                            }
                                                    }

                                        }
                                        else
                                        {
                                            // Without imprime_aun_asi, copies go straight to the
                                            // chosen printer. Numero_copia_venta gives the count
                                            // and, because it sits in the loop condition, is
                                            // called again before each pass.
                                            galriVik.Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                                            frm.ShowDialog();
                                            frm.Dispose();
                                            for (int i = 0; i < TiendaNegocio.AlbaranClienteCN.Numero_copia_venta(TiendaComun.EmpresaData.Empresa, 0, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id); i++)
                                            {
                                                if (ndevol != -1)
                                                {
                                                    TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(devol, _datosCaja.caja_codigo, devol.AlbaranClienteTotalCobrar.GetValueOrDefault(), 0);
                                                }
                                                if (pagar.tintoreria == false)
                                                {
                                                    TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, _datosCaja.caja_codigo, pagar.Entrega, pagar.Cambio);
                                                }
                                                else
                                                {
                                                    ErpAlbaranCliente obj = new ErpAlbaranCliente();
                                                    obj.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                                                    TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Tintoreria(obj, _datosCaja.caja_codigo, pagar.Entrega, pagar.Cambio);
                                                    TiendaNegocio.AlbaranClienteCN.Imprimir_Etiquetas_Tintoreria(obj);
                                                }
                                            }
                                            //Eliminar la impresora en caso de que no fuese la que estaba predeterminada.
                                            frm.restablecer_impresora();                                           
                                        }


                                        // The change screen appears only when the drawer was
                                        // opened.
                                        if (abrio)
                                            Pantalla_cambio(pagar.Total, pagar.Entrega, pagar.Cambio);

                                        // A return ticket puts the form back into sale mode.
                                        if (base.Tag.ToString() == "DEVOLUCION")
                                        {
                                            base.Tag = "VENTA";
                                        }
                                        break;

                                    //Salir sin imprimir (Factura Simplificada)
                                    case Enumerados.AccionPostPago.GenerarFactura:
                                        // Follows the same flow as GenerarAlbaran, but only the
                                        // sale document is printed: no return copy and no
                                        // tintoreria variant.
                                        bEventosPagoTicket = false;
                                        Tecla = true;
                                        //Lanzar cajon
                                        if (TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio, (int)Enumerados.TipoDocMovimientoCaja.Albaran))
                                        {

                                            TiendaComun.Ticket.App.AbreCajon(ImpresoraData.ImpresoraTicket, CajaCN.devuelve_codigo_caja(UsuarioData.Caja));
                                            abrio = true;
                                        }  


                                        // Same device choice as in the previous case: 0 prints, 2
                                        // produces nothing, other values preview the sale note.
                                        if (imprime_aun_asi)
                                        {
                                            
                                                    // vemos como imprimir.
                                                    Informes2.FPregunta_dispositivo_salida respuesta = new Informes2.FPregunta_dispositivo_salida(0, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, "", -1);
                                                    respuesta.ShowDialog();
                                                    respuesta.Dispose();
                                                    if (respuesta.salida == 0)
                                                    {
                                                    //impresora
                                                    galriVik.Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                                                        frm.ShowDialog();
                                                        frm.Dispose();

                                                        for (int i = 0; i < respuesta.copias; i++)
                                                        {
                                                            TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, _datosCaja.caja_codigo, pagar.Entrega, pagar.Cambio);
                                                        }
                                                        // Eliminar la impresora en caso de que no fuese la que estaba predeterminada.
                                                        frm.restablecer_impresora();

                                                        // Fin imprimir
                                                    }
                                                    else
                                                    {
                                                            //Preview
                                                            if (respuesta.salida != 2)
                                                            {

                                                                ErpAlbaranClienteCollection devol2 = new ErpAlbaranClienteCollection();
                                                                devol2.Query.Where(devol2.Query.AlbaranClienteId == albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                                                                if (devol2.Query.Load())
                                                                {
                                                                    foreach (ErpAlbaranCliente al in devol2)
                                                                    {
                                                                        al.cambiaCodigosPorTexto();
                                                                    }
                                                                    Informes2.AlbaranCliente.inf01_albaran_venta_valorado report = new Informes2.AlbaranCliente.inf01_albaran_venta_valorado();

                                                                    report.DataSource = devol2;
                                                                    report.lblpie.Value = BusinessObjects.ErpLineaembalajeCollection.detalleEmbalajesToString(devol2[0].AlbaranClienteNum.GetValueOrDefault() + devol2[0].AlbaranClienteSerie + devol2[0].AlbaranClienteEjercicio) + "\r\n";
                                                                    report.RequestParameters = false;

                                                                    Informes2.ImprimirInforme impr = new Informes2.ImprimirInforme(report, "AlbaranCliente", respuesta.copias);
                                                                    impr.Cod_clientes.Add(devol2[0].AlbaranClienteCodCliente);
                                                                    impr.ShowDialog();
                                                                    impr.Dispose();
                                                                }
                                                            }
                                                    }

                                        }
                                        else
                                        {
                                            galriVik.Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                                            frm.ShowDialog();
                                            frm.Dispose();
                                            // Direct printing uses the same per-pass
                                            // Numero_copia_venta count as the previous case.
                                            for (int i = 0; i < TiendaNegocio.AlbaranClienteCN.Numero_copia_venta(TiendaComun.EmpresaData.Empresa, 0, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id); i++)
                                            {
                                                TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, _datosCaja.caja_codigo, pagar.Entrega, pagar.Cambio);                                              
                                            }
                                            //Eliminar la impresora en caso de que no fuese la que estaba predeterminada.
                                            frm.restablecer_impresora();
                                        }


                                        if (abrio)
                                            Pantalla_cambio(pagar.Total, pagar.Entrega, pagar.Cambio);

                                        if (base.Tag.ToString() == "DEVOLUCION")
                                        {
                                            base.Tag = "VENTA";
                                        }
                                        break;
                                    //Imprimir
                                    case Enumerados.AccionPostPago.Imprimir:
                                        bEventosPagoTicket = false;
                                        Tecla = true;

                                        string txltikcetexiste = "¿ Imprimir ticket ?";
                                        // The prompt text changes when KeyData.Soy_Syvavo is
                                        // true. Only one copy is printed, with no return document.
                                        if (KeyData.Soy_Syvavo)
                                            txltikcetexiste = "¿ Imprimir documento por impresora de Tickets ?";

                                        // Nothing prints unless the user answers Yes; either
                                        // answer still goes through the clean-up below.
                                        if (mbox.msgbox(txltikcetexiste, "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                        {
                                            
                                            galriVik.Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                                            frm.ShowDialog();
                                            frm.Dispose();
                                            TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, _datosCaja.caja_codigo, pagar.Entrega, pagar.Cambio);
                                            // Eliminar la impresora en caso de que no fuese la que estaba predeterminada.
                                            frm.restablecer_impresora();
                                        }

                                        if (base.Tag.ToString() == "DEVOLUCION")
                                        {
                                            base.Tag = "VENTA";
                                        }
                                        break;

                                    //Imprimir segun configuración
                                    case Enumerados.AccionPostPago.InicioImprimir:
                                        // Prints the invoice side. The drawer check uses the
                                        // invoice's series, number and year with the invoice
                                        // document type.
                                        Tecla = true;

                                        //Lanzar cajon
                                        if (TiendaNegocio.FormasPagoCN.hay_que_abrir_cajon(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio, (int)Enumerados.TipoDocMovimientoCaja.Factura))
                                        {
                                            TiendaComun.Ticket.App.AbreCajon(ImpresoraData.ImpresoraTicket, CajaCN.devuelve_codigo_caja(UsuarioData.Caja));
                                            abrio = true;
                                        }   

                                        if (imprime_aun_asi)
                                        {
                                            
                                            // vemos como imprimir.
                                            Informes2.FPregunta_dispositivo_salida respuesta = new Informes2.FPregunta_dispositivo_salida(1, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura, _datosCaja.caja_id);
                                            // The output dialog is opened in mode 1 with the
                                            // invoice series and the register id.
                                            respuesta.ShowDialog();
                                            respuesta.Dispose();
                                            if (respuesta.salida == 0)
                                            {
                                                //impresora
                                                galriVik.Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                                                frm.ShowDialog();
                                                frm.Dispose();

                                                // Each copy prints the return document first when
                                                // there is one, then the sale.
                                                for (int i = 0; i < respuesta.copias; i++)
                                                {
                                                    if (ndevol != -1)
                                                    {
                                                        TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(devol, _datosCaja.caja_codigo, devol.AlbaranClienteTotalCobrar.GetValueOrDefault(), 0);
                                                    }
                                                    TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, _datosCaja.caja_codigo, pagar.Entrega, pagar.Cambio);
                                                }
                                                // Eliminar la impresora en caso de que no fuese la que estaba predeterminada.
                                                frm.restablecer_impresora();
                                                // Fin imprimir
                                            }
                                            else
                                            {
                                                    if (respuesta.salida != 2)
                                                    {
                                                        //Preview
                                                        BusinessObjects.ErpAlbaranCliente obj = new ErpAlbaranCliente();
                                                        obj.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                                                        // The preview loads the invoices from a
                                                        // comma-separated id list. With a return, the return
                                                        // invoice comes first, for example "40,41", and ids
                                                        // and clientes are filled in that same order for the
                                                        // report.
                                                        List<int> ids = new List<int>();
                                                        List<string> clientes = new List<string>();
                                                        ErpFacturasEmitidasCollection emitidas = new ErpFacturasEmitidasCollection();
                                                        string ids_ = "";

                                                        if (ndevol != -1)
                                                        {
                                                            ids_ = ndevol + "," + obj.AlbaranClienteFacturaFk.GetValueOrDefault();
                                                            clientes.Add(devol.AlbaranClienteCodCliente);
                                                            clientes.Add(obj.AlbaranClienteCodCliente);
                                                            ids.Add(ndevol);
                                                            ids.Add(obj.AlbaranClienteFacturaFk.GetValueOrDefault());
                                                        }
                                                        else
                                                        {
                                                            ids_ = obj.AlbaranClienteFacturaFk.GetValueOrDefault().ToString();
                                                            clientes.Add(obj.AlbaranClienteCodCliente);
                                                            ids.Add(obj.AlbaranClienteFacturaFk.GetValueOrDefault());
                                                        }

                                                        // The invoice report opens only when the invoice
                                                        // list loads; otherwise no preview appears.
                                                        if (emitidas.Custom_Carga_Lista_Facturas_Delegaciones_por_id(ids_))
                                                        {

                                                            Informes2.FacturaCliente.InformeFacturaCliente report = new Informes2.FacturaCliente.InformeFacturaCliente();
                                                            report.DataSource = emitidas;

                                                            Informes2.ImprimirInforme impr = new Informes2.ImprimirInforme(report, "FacturaCliente", respuesta.copias);
                                                            impr.ids_Docs = ids;
                                                            impr.Cod_clientes = clientes;
                                                            impr.ShowDialog();
                                                            impr.Dispose();
                                                        }
                                                    }

                                            }
                                        }
                                        else
                                        {
                                            galriVik.Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                                            frm.ShowDialog();
                                            frm.Dispose();
                                            // The direct copy count comes from
                                            // Numero_copia_Factura for the invoice series and
                                            // register, called again before each pass.
                                            for (int i = 0; i < TiendaNegocio.FacturasCN.Numero_copia_Factura(TiendaComun.EmpresaData.Empresa, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura, _datosCaja.caja_id, 0, albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id); i++)
                                            {
                                                if (ndevol != -1)
                                                {
                                                    TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(devol, _datosCaja.caja_codigo, devol.AlbaranClienteTotalCobrar.GetValueOrDefault(), 0);
                                                }

                                                TiendaNegocio.AlbaranClienteCN.Imprimir_Albaran_Factura(albaranClienteDS, _datosCaja.caja_codigo, pagar.Entrega, pagar.Cambio);
                                            }
                                            //Eliminar la impresora en caso de que no fuese la que estaba predeterminada.
                                            frm.restablecer_impresora();                                           
                                        }

                                        if (abrio)
                                            Pantalla_cambio(pagar.Total, pagar.Entrega, pagar.Cambio);

                                        break;

                                }

                                // After a paid ticket, whatever the result, validation mode and
                                // the unsettled-lines flag are cleared, the action buttons are
                                // disabled and bttLimpia_Click clears the form. The common tail
                                // then enables the buttons again.
                                ModoValidacionGeneral = false;

                                comp_lin_sin_liquidar = false;
                                bLiquidar.Enabled = false;
                                btngenerapresupuesto.Enabled = false;
                                btnimportapaquete.Enabled = false;
                                btnmecanizado.Enabled = false;
                                btndtototal.Enabled = false;
                                bttLimpia_Click(sender, e);
                            }
                            else
                            {
                                // Payment cancelled. If this run created a customer order, the
                                // user may delete it.
                                if (pedid != -1)
                                {
                                    if (mbox.msgbox("El ticket actual tiene un pedido de cliente relacionado ¿ Deseas eliminarlo ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                                    {

                                        TiendaDatos.PedClienteDS pedidds = new TiendaDatos.PedClienteDS();
                                        PedClienteCN.CargarPedido(pedidds, pedid, false);
                                        ErpPedidoCliente pedidob = new ErpPedidoCliente();
                                        pedidob.LoadByPrimaryKey(pedid);

                                        // The order is deleted only when nothing on it has been
                                        // received. The basket goes first, then the header row is
                                        // deleted and saved, and the order counter is restored.
                                        if(PedClienteCN.tiene_algo_recibido(pedidob.PedidoClienteId.GetValueOrDefault()) == false)
                                        {
                                            PedClienteCN.Elimina_Cesta(pedidob.PedidoClienteId.GetValueOrDefault());

                                            pedidds.ERP_PEDIDO_CLIENTE[0].Delete();
                                            PedClienteCN.ActualizarDatos(pedidds, true);
                                            PedClienteCN.RestableceContador(pedidob);
                                        }

                                    }
                                }
                                // The form returns to free editing with the lines grid focused, so
                                // the ticket can be changed and settled again.
                                bLibre = true;
                                bEventosPagoTicket = false;
                                dgLineas.Focus();

                            }
                        }
                        else
                        {
                            // The second validation failed, so validation mode is turned off and
                            // nothing is charged.
                            ModoValidacionGeneral = false;
                        }
                    }
                    else
                    {
                        // Without a cash register nothing is charged; the user is only asked to
                        // choose one.
                        Tecla = true;
                        mbox.msgbox("Seleccione la caja", "Generar Movimiento", false);
                    }

                    // Common tail for every ticket that got past the line checks, paid or not. The
                    // form goes to sale mode and the first tab, and the action buttons, including
                    // the total-discount button, are enabled again.
                    base.Tag = "VENTA";
                    tabControl1.SelectedIndex = 0;
                    bLiquidar.Enabled = true;
                    btngenerapresupuesto.Enabled = true;
                    btnimportapaquete.Enabled = true;
                    btnmecanizado.Enabled = true;
                    btndtototal.Enabled = true;
                    fardon = true;
                }
            }


        }

    }
}
