/*
 * Touch-screen point-of-sale handlers for a sales ticket: opening the cash drawer, adding products
 * from buttons, editing a line's price, choosing the cashier and the customer, and totalling the
 * ticket. Ticket_actual is the shared sale document. Handlers add or change its lines through
 * ProductoCN.InsertaDatosEnAlbaranClienteTPV, using the tariff from que_tarifa. They then call
 * EstablecePrecios to recompute the totals and reset the binding sources so the grids show the new
 * values. Changing the customer also re-chooses the ticket series and checks for a tariff change.
 * In barcode mode, several handlers finish by giving focus back to the barcode box.
 */
#region Using directives
using System;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraRichEdit;
using System.Collections.Generic;
using System.Drawing.Printing;
using ControlFormulario;
using TiendaComun;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using System.Data;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using galriVik.Genericas;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using Ionic.Zip;
using System.Reflection;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Management;
using Tiendadatos=TiendaDatos;
using iTextSharp.text.pdf;
using System.Linq;
#endregion
namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        #region Constructoras
        #endregion
        #region Eventos botones  barcode
        #endregion
        private void pnprincipal_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dgLineas_Click(object sender, EventArgs e)
        {

        }

        private void albaranCliente_ImporteTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void lbltipoalbaran_Click(object sender, EventArgs e)
        {

        }

        private void panNumerico_Paint(object sender, PaintEventArgs e)
        {

        }
        #region Eventos botones  cajon
        private void bAbrir_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // The drawer is opened through the user's configured ticket printer. In a
            // terminal-server session, that name is swapped for the session's printer if a lookup
            // finds one; an empty result keeps the configured name.
            string imp_ticket = TiendaComun.UsuarioData.ImpresoraTicket;

            if (SystemInformation.TerminalServerSession)
            {
                string imp_sesion = galriVik.Genericas.Funciones_Estandar.Busca_impresora_sesion_terminal(TiendaComun.UsuarioData.ImpresoraTicket);
                if (imp_sesion != "")
                    imp_ticket = imp_sesion;
            }

            // Opens the drawer on the resolved printer, passing the code of the user's cash
            // register.
            TiendaComun.Ticket.App.AbreCajon(imp_ticket, CajaCN.devuelve_codigo_caja(TiendaComun.UsuarioData.Caja));
            // With barcode entry selected, focus and a full selection go back to the barcode box,
            // so the next scan replaces its text.
            if (radioButtonbarras.Checked)
            {
                edtbarras.Focus();
                edtbarras.SelectAll();
            }
        }
        #endregion
        #region Eventos botones  Descuentos
        #endregion
        #region Eventos familias favoritos linea
        #endregion
        #region Eventos botones carga precios
        private void PulsaTarifas(object sender, EventArgs e)
        {
            ProductosDS ds = new ProductosDS();

            // The tariff button is identified by its control name. Each of bT1 to bT6 recalculates
            // the current line, and any other sender does nothing.
            switch (((Button)sender).Name)
            {
                case "bT1":
                    RecalculaLinea();
                    break;
                case "bT2":
                    RecalculaLinea();

                    break;
                case "bT3":
                    RecalculaLinea();

                    break;
                case "bT4":
                    RecalculaLinea();

                    break;
                case "bT5":
                    RecalculaLinea();

                    break;
                case "bT6":
                    RecalculaLinea();
                    break;

                default:

                    break;
            }
        }
        #endregion
        #region Botones de food

        private void bPrecio_Click(object sender, EventArgs e)
        {
            // Editing needs a selected row. Validate commits pending control edits, and EndEdit
            // pushes them into the line list before the focused line is read.
            if (gridView1.SelectedRowsCount == 0)
            {
                mbox.msgbox("No hay líneas para modificar", false);
                return;
            }

            if (!Validate()) return;

            bindingSourcelineas.EndEdit();

            // coge la linea modificada
            ErpAlbaranClienteLineas el = (ErpAlbaranClienteLineas)gridView1.GetFocusedRow();
            //vamos a editar la linea desde ui
            FrmNuevaLineaTactil frm = new FrmNuevaLineaTactil(el.AlbCliLineaCodArticulo, el.AlbCliLineaProdDescripcion, el.AlbCliLineaCantidad.GetValueOrDefault(), el.AlbCliLineaPrecioIva.GetValueOrDefault(), el.AlbCliLineaPorcIVA.GetValueOrDefault(),albaranCliente_cajeroAltaTextBox.Text.Trim());
            
            // Changes are applied only when the edit dialog returns OK. Otherwise the line is left
            // as it was, and the dialog is still disposed below.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                
                // Both grid views are frozen while the line is rewritten, so they don't repaint
                // half-updated values. The finally block always unfreezes them.
                gridView1.BeginUpdate();
                dgLineas.BeginUpdate();
                try
                {
                    el.AlbCliLineaCodArticulo = frm.codigo;
                    el.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                    el.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);

                    el.AlbCliLineaCantidad = frm.cantidad;
                    ProductosDS dspc = new ProductosDS();
                    // The chosen article is loaded, then InsertaDatosEnAlbaranClienteTPV refills
                    // the line from the product and the current tariff. This must happen before
                    // the dialog's own description, IVA and price are written, or those values
                    // would be lost.
                    ProductoCN.CargarProductoCodigo(dspc, el.AlbCliLineaCodArticulo);

                    string sNumTarifa = que_tarifa();

                    ProductoCN.InsertaDatosEnAlbaranClienteTPV(el.AlbCliLineaCodArticulo, el, albaranCliente_CodClienteTextBox.Text, sNumTarifa, TarifasCN.ModoTarifa.NORMAL, true);
                    // lo machaca el otro lado
                    el.AlbCliLineaProdDescripcion = frm.descripcion;
                    el.AlbCliLineaPorcIVA = frm.iva;
                    // The stored net price is derived from the gross price the user entered,
                    // rounded to EmpresaData.DECIMALES places with midpoints away from zero. For
                    // example, 12.10 at 21% IVA gives 12.10 / 1.21 = 10.00.
                    el.AlbCliLineaPrecio = Math.Round(frm.precio / (1 + frm.iva / 100), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    el.AlbCliLineaPrecioIva = frm.precio;

                    // Recomputes the line amounts from the new quantity and prices, taking into
                    // account whether prices include IVA.
                    el.RecalculaLinea(TiendaComun.KeyData.Iva_Inc_Precios, TiendaComun.EmpresaData.DECIMALES);
                }
                finally
                {
                    gridView1.EndUpdate();
                    dgLineas.EndUpdate();
                }

                // Ticket totals are recomputed after the grids are unfrozen. The header and the
                // lines are then rebound so both show the new figures.
                EstablecePrecios(Ticket_actual);

                // recargamos las lineas
                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                bindingSourcelineas.ResetBindings(false);
                // The quantity box returns to 1, and nueva_cant marks that the next digit typed
                // starts a new quantity.
                tCantidad.Text = "1";
                nueva_cant = true;
            }
            frm.Dispose();

            
            if (radioButtonbarras.Checked)
            {

                edtbarras.Focus();
                edtbarras.SelectAll();
            }

        }
        //  24112016 Limitado el numero de pulsaciones para evitar duplicados     
        private void PulsaProducto(object sender, EventArgs e)
        {
            // procesandoClick blocks repeated presses while a product is being added. Every path
            // clears it again: the basket branch directly, and the other branch in the finally
            // block, which also runs on each early return.
            if (procesandoClick) return; // 🔒 ignora clics hasta terminar
            procesandoClick = true;

            if (modo_cesta)
            {
                // In basket mode, the press goes to añade_cesta instead of adding a ticket line.
                añade_cesta(sender);
                procesandoClick = false;
            }
            else
            {
                try
                {
                    if (!Validate()) return;
                    decimal cantidad = decimal.Parse(tCantidad.Text);
                    string cod_articulo = "";
                    // The button's Tag and the current tariff number are turned into an article
                    // code. A result of "-1" leaves the code empty.
                    string codigo_tecla_data = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(((Button)sender).Tag.ToString(), que_tarifa_numero());
                    if (codigo_tecla_data != "-1") cod_articulo = codigo_tecla_data;

                    ErpProducto prod = new ErpProducto();
                    prod.Query.Where(prod.Query.ProductoCodigo == cod_articulo);
                    // Stops without adding a line when no product has this code, or when the
                    // product is a parent product.
                    if (!prod.Query.Load() || ProductoCN.EsPadre(prod.ProductoId.GetValueOrDefault())) return;

                    // Products sold by weight ask for the weight, starting from the product's
                    // tariff price with IVA. The weight entered replaces the typed quantity.
                    // Cancelling the dialog stops without adding a line.
                    if (ProductoCN.Obtener_peso_balanza(prod.ProductoCodigo))
                    {
                        frmsolicitarpeso f = new frmsolicitarpeso(ProductoCN.dame_precio_con_iva_tarifa(prod.ProductoId.GetValueOrDefault(), que_tarifa_numero()));
                        f.ShowDialog();
                        if (f.DialogResult == DialogResult.OK)
                        {
                            cantidad = f.cantidad;
                            f.Dispose();
                        }
                        else
                        {
                            f.Dispose();
                            return;
                        }
                    }

                    ErpAlbaranClienteLineas el = null;

                    gridView1.BeginUpdate();
                    dgLineas.BeginUpdate();
                    bool nueva_line = false;
                    try
                    {
                        // Blank lines are removed before the new line is appended, so the new line
                        // is not placed after an empty row.
                        elimina_blanco_sin_refresco();
                        el = Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                        el.AlbCliLineaCodArticulo = cod_articulo;
                        el.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                        el.AlbCliLineaAlmacenNombre = AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);
                        el.AlbCliLineaAlbaranFk = Ticket_actual.AlbaranClienteId;
                        // With the units-per-box option ticked, the quantity is multiplied by the
                        // product's units per box, unless that value is 0. For example, 2 boxes of
                        // 12 gives 24. The tick is then cleared, so it applies to one press only.
                        if (chkunidadescaja.Checked)
                        {
                            if (prod.ProductoUndsporcaja.GetValueOrDefault() != 0)
                            {
                                cantidad *= prod.ProductoUndsporcaja.GetValueOrDefault();
                            }
                            chkunidadescaja.Checked = false;
                        }
                        el.AlbCliLineaCantidad = cantidad;

                        string numTarifa = que_tarifa();
                        // Fills the line's prices and data from the product for the current
                        // customer and tariff. nueva_linea_sin_refresco then reports whether the
                        // grid should open an editor on the new line.
                        ProductoCN.InsertaDatosEnAlbaranClienteTPV(el.AlbCliLineaCodArticulo, el, albaranCliente_CodClienteTextBox.Text, numTarifa, TarifasCN.ModoTarifa.NORMAL, true);
                        nueva_line = nueva_linea_sin_refresco();
                    }
                    finally
                    {
                        dgLineas.EndUpdate();
                        gridView1.EndUpdate();
                    }


                    // Recálculo seguro en el hilo de la UI

                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            EstablecePrecios(Ticket_actual);
                            bindingSourcelineas.ResetBindings(false);
                            gridView1.MoveLast();
                            if (nueva_line)
                            {
                                gridView1.ShowEditor();
                            }
                        }
                        catch (Exception)
                        { }
                    }));

              



                    tCantidad.Text = "1";
                    nueva_cant = true;

                    try
                    {
                        // Writes the new line to the customer display. Display errors are ignored,
                        // so they don't undo a line that was already added.
                        escribe_visor(el, false);
                    }
                    catch { }
                }
                finally
                {
                    procesandoClick = false; // ✅ ya puede pulsar de nuevo
                }
            }
        }
        #endregion
        #region Eventos botones FormaBase
        private void bCajero_Click(object sender, EventArgs e)
        {
            string scod = "";

            FrmListadoCajeros f = new FrmListadoCajeros();
            f.ShowDialog();
            f.Dispose();
            // seleccionado is -1 when no cashier was picked. The form keeps asking until a cashier
            // is chosen, because the sale cannot go on without one.
            if (f.seleccionado == -1) scod = ""; else scod = f.seleccionado.ToString();
            while (scod == "")
            {
                mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);


                f = new FrmListadoCajeros();
                f.ShowDialog();
                f.Dispose();
                if (f.seleccionado == -1) scod = ""; else scod = f.seleccionado.ToString();

                sCodCajero = scod;
            }
            // The chosen cashier is accepted only after Comprueba_Pass. On success, the code is
            // written and validated as if it had been typed. On failure, the user can search again
            // through bttBuscCajero_Click, or cancel, which closes the form.
            if (Comprueba_Pass(scod))
            {
                albaranCliente_cajeroAltaTextBox.Text = scod;
                sCodCajero = scod;
                albaranCliente_cajeroAltaTextBox_Validated(this, null);
            }
            else
            {
                if (mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, false) == DialogResult.OK)
                {
                    bttBuscCajero_Click(sender, e);

                    
                }
                else
                {
                    Close();
                    return;
                }
            }
            
            // The cashier's permissions are applied whenever a cashier code ended up in the box.
            if (albaranCliente_cajeroAltaTextBox.Text.Trim() != "") this.Permisos(albaranCliente_cajeroAltaTextBox.Text.Trim());



        }
        /// <summary>
        /// Returns false for an empty code or an unknown cashier. The password is asked for only
        /// when the company has cashier control enabled; otherwise any existing cashier is
        /// accepted.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool correcto = true;
            bool vale = false;
            int cont = 1;
            if (cod == "")
            {
                return false;
            }
            else
            {
                BusinessObjects.ErpDependientes d = new ErpDependientes();
                // int.Parse expects the code to be numeric, which holds for codes coming from
                // FrmListadoCajeros.seleccionado.
                d.Query.Where(d.Query.Codigo == int.Parse(cod) );
                if (d.Query.Load())
                {
                    if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                    {
                        string pass=null;
                        FrmInputTactil f = new FrmInputTactil("Verificación de cajero", "Introduzca la Contraseña", "");
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            pass = f.valor;
                        }
                        f.Dispose();
                        // A cancelled first prompt leaves pass null and fails straight away. Each
                        // wrong entry shows an error and prompts again, until the loop count runs
                        // out or a match sets vale. Without a match, the result is false.
                        if (!(pass is null))
                        {
                            while (!vale && cont < 3)
                            {
                                if (DependientesCN.Comprueba_Pass(d.Password, pass))
                                {
                                    vale = true;
                                    correcto = true;
                                }
                                else
                                {
                                    mbox.msgbox("La contraseña no es correcta", false);
                                    f = new FrmInputTactil("Verificación de cajero", "Introduzca la Contraseña", "");
                                    if (f.ShowDialog() == DialogResult.OK)
                                    {
                                        pass = f.valor;
                                    }
                                    f.Dispose();
                                }
                                cont++;
                            }
                            if (vale==false) correcto = false;
                        }
                        else correcto = false;
                    }
                    else correcto = true;
                }
                else correcto = false;

                return correcto;
            }
        }
        private void reinicia_obra_delegacion()
        {
            // -1 in obra and delega means no job and no branch. The visible boxes show 0 with
            // their "none" captions.
            obra = -1;
            delega = -1;

            edtnumobra.Text = "0";
            tDescObra.Text = "Sin Obra";

            coddelega.Text = "0";
            nomdelega.Text = "Sin Delegación";

            // The mode goes back to its default: index 1 when KeyData.Soy_Obras is set, otherwise
            // index 0. The handler is called directly because setting SelectedIndex to the value
            // it already has raises no change event.
            if (!TiendaComun.KeyData.Soy_Obras) comboBoxModo.SelectedIndex = 0; else comboBoxModo.SelectedIndex = 1;
            comboBoxModo_SelectedIndexChanged(this, new EventArgs());

        }
        private void bCliente_Click(object sender, EventArgs e)
        {

            FrmSeleccionaClienteTactil selec = new FrmSeleccionaClienteTactil();

            // After a confirmed selection, the customer is loaded by primary key, and its code and
            // data are copied into the ticket. The series is then re-chosen, and the tax ID fields
            // are enabled only for a cash customer.
            if (selec.ShowDialog() == DialogResult.OK)
            {
                ErpCliente cli = new ErpCliente();
                cli.LoadByPrimaryKey(selec.seleccionado);
                Ticket_actual.AlbaranClienteCodCliente = cli.ClienteCodigo;

                ClienteCN.InsertarDatosClienteAlbaran(Ticket_actual.AlbaranClienteCodCliente, Ticket_actual);

                recarga_serie_cliente();


                if (ClienteCN.Es_Contado(Ticket_actual.AlbaranClienteCodCliente))
                {
                    habilita_cif_contado(true);
                }
                else
                {
                    habilita_cif_contado(false);
                }
                // A new customer drops any job or branch from the previous one.
                reinicia_obra_delegacion();

                // The old tariff is kept so a change can be detected. When the tariff changed and
                // the ticket has lines, the user may reprice every line with the new tariff while
                // each line keeps its own description.
                string prov_ant = tarifa_actual_cliente;


                // <añadido 06/10/24>
                tarifa_actual_cliente = obtiene_tarifa_actual(Ticket_actual.AlbaranClienteCodCliente);

                // </añadido 06/10/24>              
                elimina_blanco();
                if (prov_ant != tarifa_actual_cliente && Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count > 0)
                {

                    if (mbox.msgbox("La Tarifa del Cliente Cambió. ¿Deseas Aplicar La Tarifa del Cliente a las Lineas Registradas?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {
                        foreach (ErpAlbaranClienteLineas lin in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                        {


                            string sNumTarifa = que_tarifa();

                            string desc_producto = lin.AlbCliLineaProdDescripcion;
                            ProductoCN.InsertaDatosEnAlbaranClienteTPV(lin.AlbCliLineaCodArticulo, lin, albaranCliente_CodClienteTextBox.Text, sNumTarifa, TarifasCN.ModoTarifa.NORMAL, true);
                            // lo machaca el otro lado
                            lin.AlbCliLineaProdDescripcion = desc_producto;
                        }
                        bindingSourcelineas.ResetBindings(false);
                    }
                    // The product buttons are redrawn for the new tariff by replaying the last
                    // family press. A Tag of "-1" means that press was the favourites panel.
                    if (pinta_tarifa)
                    {
                        if (last_familia != null)
                        {
                            if (last_familia.Tag != "-1")
                                PulsaFamilia(last_familia, new EventArgs());
                            else PulsaFavoritos(last_familia, new EventArgs());
                        }
                    }
                }
                else
                {
                    // With no lines, or with repricing refused, the buttons are still redrawn when
                    // the tariff changed.
                    if (prov_ant != tarifa_actual_cliente && pinta_tarifa)
                    {
                        if (last_familia != null)
                        {
                            if (last_familia.Tag != "-1")
                                PulsaFamilia(last_familia, new EventArgs());
                            else PulsaFavoritos(last_familia, new EventArgs());
                        }
                    }
                }
                    // Totals are recomputed in every confirmed-selection path, since the
                    // customer's RE setting and the line prices may have changed.
                    EstablecePrecios(Ticket_actual);
                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
            }
            else
            {
                // When the dialog is cancelled, the customer code already in the box is applied
                // again, unless it belongs to a cash customer. This path also reapplies the
                // selected branch's data when one is set.
                if (albaranCliente_CodClienteTextBox.Text.Trim() != "" && !ClienteCN.Es_Contado(Ticket_actual.AlbaranClienteCodCliente))
                {
                    Ticket_actual.AlbaranClienteCodCliente = albaranCliente_CodClienteTextBox.Text;

                    ClienteCN.InsertarDatosClienteAlbaran(Ticket_actual.AlbaranClienteCodCliente, Ticket_actual);

                    recarga_serie_cliente();


                    if (ClienteCN.Es_Contado(Ticket_actual.AlbaranClienteCodCliente))
                    {
                        habilita_cif_contado(true);
                    }
                    else
                    {
                        habilita_cif_contado(false);
                    }
                    if (delega != -1)
                        ClienteCN.InsertarDatosClienteAlbaranDelga(delega, Ticket_actual);
                    string prov_ant = tarifa_actual_cliente;
                    tarifa_actual_cliente = obtiene_tarifa_actual(Ticket_actual.AlbaranClienteCodCliente);

                    elimina_blanco();
                    if (prov_ant != tarifa_actual_cliente && Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count > 0)
                    {

                        if (mbox.msgbox("La Tarifa del Cliente Cambió. ¿Deseas Aplicar La Tarifa del Cliente a las Lineas Registradas?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                        {
                            foreach (ErpAlbaranClienteLineas lin in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                            {


                                string sNumTarifa = que_tarifa();

                                string desc_producto = lin.AlbCliLineaProdDescripcion;
                                ProductoCN.InsertaDatosEnAlbaranClienteTPV(lin.AlbCliLineaCodArticulo, lin, albaranCliente_CodClienteTextBox.Text, sNumTarifa, TarifasCN.ModoTarifa.NORMAL, true);
                                // lo machaca el otro lado
                                lin.AlbCliLineaProdDescripcion = desc_producto;
                            }
                            bindingSourcelineas.ResetBindings(false);
                        }
                        if (pinta_tarifa)
                        {
                            if (last_familia != null)
                            {
                                if (last_familia.Tag != "-1")
                                    PulsaFamilia(last_familia, new EventArgs());
                                else PulsaFavoritos(last_familia, new EventArgs());
                            }
                        }
                    }
                    else
                    {
                        if(prov_ant != tarifa_actual_cliente && pinta_tarifa)
                        {
                            if (last_familia != null)
                            {
                                if (last_familia.Tag != "-1")
                                    PulsaFamilia(last_familia, new EventArgs());
                                else PulsaFavoritos(last_familia, new EventArgs());
                            }
                        }
                    }



                    EstablecePrecios(Ticket_actual);

                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                }


            }
            // Focus returns to the customer code box, and the selection dialog is disposed on both
            // paths.
            albaranCliente_CodClienteTextBox.Focus();
            selec.Dispose();
        }
        private void recarga_serie_cliente()
        {
            // Does nothing when the ticket has no customer code or the customer is not found.
            if (Ticket_actual.AlbaranClienteCodCliente != "")
            {
                ErpCliente cl = new ErpCliente();
                cl.Query.Where(cl.Query.ClienteCodigo==Ticket_actual.AlbaranClienteCodCliente);
                if (cl.Query.Load())
                {
                    // Series precedence is the customer's own default series first. Next, for a
                    // customer other than the cash customer, comes _scodseriecliente when it is
                    // set. Otherwise the ticket series _sCodSerieTicket is used, and the cash
                    // customer always gets it.
                    if (cl.ClienteSeriepordefecto != null && cl.ClienteSeriepordefecto.Trim() != "")
                    {
                        if (Serie_Actual != cl.ClienteSeriepordefecto)
                        {
                            Ticket_actual.AlbaranClienteSerie = cl.ClienteSeriepordefecto;
                            // The ticket number is fetched again only when the series actually
                            // changes, because numbers are counted per year, series and company.
                            // Serie_Actual then records the series in use.
                            Ticket_actual.AlbaranClienteNum = TicketCN.ObtenerNumeroVirtualTicket(Ticket_actual.AlbaranClienteEjercicio, Ticket_actual.AlbaranClienteSerie, EmpresaData.Empresa);
                            eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                            Serie_Actual = cl.ClienteSeriepordefecto;
                        }
                    }
                    else
                    {
                        if (cl.ClienteCodigo != _sCodClienteContado)
                        {
                            if (_scodseriecliente != "")
                            {
                                if (Serie_Actual != _scodseriecliente)
                                {
                                    Ticket_actual.AlbaranClienteSerie = _scodseriecliente;
                                    Ticket_actual.AlbaranClienteNum = TicketCN.ObtenerNumeroVirtualTicket(Ticket_actual.AlbaranClienteEjercicio, Ticket_actual.AlbaranClienteSerie, EmpresaData.Empresa);
                                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                                    Serie_Actual = _scodseriecliente;
                                }
                            }
                            else
                            {
                                if (Serie_Actual != _sCodSerieTicket)
                                {
                                    Ticket_actual.AlbaranClienteSerie = _sCodSerieTicket;

                                    Ticket_actual.AlbaranClienteNum = TicketCN.ObtenerNumeroVirtualTicket(Ticket_actual.AlbaranClienteEjercicio, Ticket_actual.AlbaranClienteSerie, EmpresaData.Empresa);
                                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                                    Serie_Actual = _sCodSerieTicket;
                                }
                            }
                        }
                        else
                        {
                            if (Serie_Actual != _sCodSerieTicket)
                            {
                                Ticket_actual.AlbaranClienteSerie = _sCodSerieTicket;

                                Ticket_actual.AlbaranClienteNum = TicketCN.ObtenerNumeroVirtualTicket(Ticket_actual.AlbaranClienteEjercicio, Ticket_actual.AlbaranClienteSerie, EmpresaData.Empresa);
                                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                                Serie_Actual = _sCodSerieTicket;
                            }
                        }
                    }
                }
            }

        }
        #endregion

        #region Refresco Lineas

        /// <summary>
        /// Establece los precios del albarán del cliente.
        /// </summary>
        /// <param name="albaran">datos del albarán</param>
        /// 
        // 🌙 Establece los precios del albarán del cliente.
        private void EstablecePrecios(ErpAlbaranCliente albaran)
        {


            // A null ticket is ignored.
            if (albaran != null)
            {
                decimal baseimp = 0;
                decimal impimp = 0;
                decimal importeRE = 0;
                // ObtenerDesgloseIva goes through the lines and returns the taxable base, the IVA
                // and the surcharge (RE) through its out parameters. The surcharge follows the
                // ticket's apply-RE flag, taken as false when it is unset.
                DataSet ds = AlbaranClienteCN.ObtenerDesgloseIva(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk, albaran.AlbaranClienteCliaplicaRE.GetValueOrDefault(), out baseimp, out impimp, out importeRE, false);

                // calculamos el total del albarán
                albaran.AlbaranClienteBaseImp = baseimp;
                albaran.AlbaranClienteIVA = impimp;
                albaran.AlbaranClienteRE = importeRE;
                // The total is rounded to 2 decimals. For example, a base of 10.00 plus IVA of
                // 2.10 plus RE of 0.52 gives 12.62.
                albaran.AlbaranClienteImporte = Math.Round(baseimp + impimp + importeRE,2);

                // Withholding and the extra concept are cleared, so the amount to collect and the
                // net amount both equal the total.
                albaran.AlbaranClientePorcRetencion = 0;
                albaran.AlbaranClienteOConceptoDesc = "";
                albaran.AlbaranClienteOConceptoImporte = 0;
                albaran.AlbaranClienteImporteRetencion = 0;
                ;
                albaran.AlbaranClienteTotalCobrar = albaran.AlbaranClienteImporte;
                albaran.AlbaranclienteTotalLiquido = albaran.AlbaranClienteImporte;
                // Committing and then resetting the header binding shows the new totals in the
                // bound controls.
                eRP_ALBARAN_CLIENTEBindingSource.EndEdit();


                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
            }
        }

        // 🌙 Establece los precios del albarán del cliente.
        private void EstablecePreciosDevolucion(ErpAlbaranCliente albaran)
        {


            if (albaran != null)
            {
                decimal baseimp = 0;
                decimal impimp = 0;
                decimal importeRE = 0;
                // Uses the same total calculation as EstablecePrecios.
                DataSet ds = AlbaranClienteCN.ObtenerDesgloseIva(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk, albaran.AlbaranClienteCliaplicaRE.GetValueOrDefault(), out baseimp, out impimp, out importeRE, false);

                // calculamos el total del albarán
                albaran.AlbaranClienteBaseImp = baseimp;
                albaran.AlbaranClienteIVA = impimp;
                albaran.AlbaranClienteRE = importeRE;
                albaran.AlbaranClienteImporte = Math.Round(baseimp + impimp + importeRE, 2);

                albaran.AlbaranClientePorcRetencion = 0;
                albaran.AlbaranClienteOConceptoDesc = "";
                albaran.AlbaranClienteOConceptoImporte = 0;
                albaran.AlbaranClienteImporteRetencion = 0;
                ;
                // Unlike EstablecePrecios, this variant doesn't touch the header binding source. A
                // caller that needs the screen updated must refresh it.
                albaran.AlbaranClienteTotalCobrar = albaran.AlbaranClienteImporte;
                albaran.AlbaranclienteTotalLiquido = albaran.AlbaranClienteImporte;
            }
        }
        #endregion
    }
}
