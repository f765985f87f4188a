/*
 * Supports editing a budget's header and lines: it sets up the window when shown, validates the
 * client, work, delegation and port codes, applies a bulk commercial margin, and recalculates
 * tariffs after a client change. Data lives in presupuestoDS, and many handlers read or write its
 * single header row ERP_PRESUPUESTO[0], mostly through text boxes bound by
 * eRP_PRESUPUESTOBindingSource. Several handlers call validation handlers directly with new event
 * args to reuse their loading logic. A change to presupuesto_CodClienteTextBox_Validated therefore
 * affects the Shown path, the business (negocio) path and user edits alike. Form fields such as
 * bNuevo, retal, es_alquiler, cliente_ant and modo_alquiler decide which branches run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraGrid;

using BusinessObjects;
using galriVik.Genericas;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Obras;
using DevExpress.XtraTreeList;
using galriVik.Productos;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup :ControlFormulario.FormBase
    {
        /// <summary>
        /// Runs once the controls exist. It fixes the window state, sets up the rental panel and
        /// grid columns from the series, and may pre-fill the client code from the till's cash
        /// client or from a linked negocio.
        /// </summary>
        private void frmDatosPresup_Shown(object sender, EventArgs e)
        {
            // With Soy_Buque the window is maximised first; maximiza_ventana is then called for
            // every user with their Id.
            if (TiendaComun.KeyData.Soy_Buque)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);

            // The rental panel is only evaluated when the header row has a series; with a null
            // series, panelalquiler and es_alquiler keep whatever values they already had.
            if (!(presupuestoDS.ERP_PRESUPUESTO[0].Ispresupuesto_SerieNull()))
            {
                panelalquiler.Visible = TiendaNegocio.SeriesCN.estado_serie_alquiler(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie, 0);
                // es_alquiler mirrors the panel's visibility, so other code reading it sees the
                // same decision.
                es_alquiler = panelalquiler.Visible;

                // Outside retal mode, the rental-units column follows the panel and, when shown,
                // sits right after quantity; e.g. quantity at VisibleIndex 3 puts rental units at
                // 4.
                if (!(retal))
                {
                    colPresLineaUndesAlquiler.Visible = panelalquiler.Visible;
                    if (es_alquiler)
                    {
                        colPresLineaUndesAlquiler.VisibleIndex = colPresLineaCantidad.VisibleIndex + 1;
                    }
                }
            }

            // In retal mode the rental-units column takes the quantity column's slot: quantity at
            // index 2 is hidden and rental units is shown at 2. Nothing changes if quantity is
            // already hidden.
            if (retal)
            {
                if (colPresLineaCantidad.Visible)
                {
                    int orden = colPresLineaCantidad.VisibleIndex;
                    colPresLineaCantidad.Visible = false;
                    colPresLineaUndesAlquiler.Visible = true;
                    colPresLineaUndesAlquiler.VisibleIndex = orden;
                }
            }

            // Expands the whole tree and selects its first node, so the tree opens fully visible
            // on its first entry.
            treeList1.ExpandAll();
            treeList1.MoveFirst();

            // Applies only to a new quick budget not tied to a parte (id_parte == -1) whose client
            // code is still blank; it falls back to the till's cash client.
            if (presupuesto_rapido && bNuevo && id_parte == -1 && presupuesto_CodClienteTextBox.Text.Trim() == "")
            {
                if (TiendaComun.UsuarioData.Caja != null)
                {                    
                    ErpCaja caja = new ErpCaja();
                    // Caja is kept as a string and parsed with Int32.Parse; non-numeric text
                    // throws here.
                    caja.LoadByPrimaryKey(Int32.Parse(TiendaComun.UsuarioData.Caja));
                    if (caja.CajaCodclientecontado != null)
                    {
                        presupuesto_CodClienteTextBox.Text = caja.CajaCodclientecontado;
                        // The Validating and Validated handlers are invoked by hand so the client
                        // loads exactly as if the user had typed it; the CancelEventArgs result is
                        // not checked.
                        presupuesto_CodClienteTextBox_Validating_1(sender, new CancelEventArgs());
                        presupuesto_CodClienteTextBox_Validated(sender, new EventArgs());
                        // With the rental module the cursor stays on the client code, otherwise it
                        // moves to the header confirmation button.
                        if (TiendaComun.KeyData.Mod_Alquiler)
                            presupuesto_CodClienteTextBox.Focus();
                        else
                            this.ConfirCabecera.Focus();
                    }
                }
            } else
            {
                // This branch runs whenever the quick-budget test fails, but the bNuevo and
                // id_parte check below restricts the pre-fill to new budgets started from a
                // negocio.
                if (negocio_carga != -1)
                {
                    CrmNegocios nego = new CrmNegocios();
                    if (nego.LoadByPrimaryKey(negocio_carga))
                    {
                        if (bNuevo && id_parte == -1)                        
                        {
                            // For TipoCliente "R" the negocio's CodCliente is used directly as the
                            // client code; a null value becomes 0 through GetValueOrDefault,
                            // giving "0".
                            if (nego.TipoCliente == "R")
                            {
                                presupuesto_CodClienteTextBox.Text = nego.CodCliente.GetValueOrDefault().ToString();                                
                                presupuesto_CodClienteTextBox_Validating_1(sender, new CancelEventArgs());
                                presupuesto_CodClienteTextBox_Validated(sender, new EventArgs());
                                this.ConfirCabecera.Focus();
                            } else
                            {
                                // Otherwise CodCliente is an Id in CrmCliente, whose
                                // ClienteGestionCodigo must match an ErpCliente.ClienteCodigo. If
                                // either lookup fails or the code is blank, the till's cash client
                                // is used instead.
                                CrmCliente cli = new CrmCliente();
                                cli.Query.Where(cli.Query.Id.Equal(nego.CodCliente.GetValueOrDefault()));
                                if (cli.Query.Load() && cli.ClienteGestionCodigo != null && cli.ClienteGestionCodigo.Trim() != "")
                                {
                                    ErpCliente codigo = new ErpCliente();
                                    codigo.Query.Where(codigo.Query.ClienteCodigo.Equal(cli.ClienteGestionCodigo));
                                    if (codigo.Query.Load())
                                    {
                                        presupuesto_CodClienteTextBox.Text = cli.ClienteGestionCodigo.ToString();
                                        presupuesto_CodClienteTextBox_Validating_1(sender, new CancelEventArgs());
                                        presupuesto_CodClienteTextBox_Validated(sender, new EventArgs());
                                        this.ConfirCabecera.Focus();
                                    } else
                                    {
                                        if (TiendaComun.UsuarioData.Caja != null)
                                        {
                                            ErpCaja caja = new ErpCaja();
                                            caja.LoadByPrimaryKey(Int32.Parse(TiendaComun.UsuarioData.Caja));
                                            if (caja.CajaCodclientecontado != null)
                                            {
                                                presupuesto_CodClienteTextBox.Text = caja.CajaCodclientecontado;
                                                presupuesto_CodClienteTextBox_Validating_1(sender, new CancelEventArgs());
                                                presupuesto_CodClienteTextBox_Validated(sender, new EventArgs());
                                                this.ConfirCabecera.Focus();
                                            }
                                        }
                                    }
                                } else
                                {
                                    if (TiendaComun.UsuarioData.Caja != null)
                                    {
                                        ErpCaja caja = new ErpCaja();
                                        caja.LoadByPrimaryKey(Int32.Parse(TiendaComun.UsuarioData.Caja));
                                        if (caja.CajaCodclientecontado != null)
                                        {
                                            presupuesto_CodClienteTextBox.Text = caja.CajaCodclientecontado;
                                            presupuesto_CodClienteTextBox_Validating_1(sender, new CancelEventArgs());
                                            presupuesto_CodClienteTextBox_Validated(sender, new EventArgs());
                                            this.ConfirCabecera.Focus();
                                        }
                                    }
                                }
                            }
                            
                            // The negocio code is set after the client steps, so
                            // edtnegocio_Validated runs with the client already filled in; the
                            // client's Validated handler also calls edtnegocio_Validated, so it
                            // can run twice here.
                            this.edtnegocio.Text = nego.Codigo.ToString();
                            edtnegocio_Validated(sender, new EventArgs());

                        }

                    }
                }
            }
        }

        private void VistaRejilla_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            
        }


        /// <summary>
        /// Asks for a margin percentage and reprices every line from its cost: price = cost × (1 +
        /// margin/100). For example, cost 80 with margin 25 gives 80 × 1.25 = 100.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            string resultado = Genericas.InputBox.showInputBox("Aplicar Margen Comercial", "Introduzaca el % de Margen:", "", 50, false, false, false, false);
            decimal cantimarg = 0;

            if (resultado != null)
            {
                try
                {
                    // Separators are normalised by quita_comas_sustituye_punto before conversion;
                    // text that still cannot be converted shows a message and leaves the lines
                    // untouched.
                    cantimarg = Convert.ToDecimal(Genericas.Funciones_Estandar.quita_comas_sustituye_punto(resultado));
                } catch
                {
                    MessageBox.Show("La cantidad introducida es incorrecta");
                    return;
                }
            }

            // Lines are repriced only while the header row is still attached to its table.
            if (presupuestoDS.ERP_PRESUPUESTO[0] != null && presupuestoDS.ERP_PRESUPUESTO[0].RowState != DataRowState.Detached)
            {
                Genericas.frmBarraProgreso f = new frmBarraProgreso("Aplicando margen comercial y recalculando importes");
                f.Show();

                foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow fila in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                {
                    // The chosen margin is stored on each line as well as used for its price, so
                    // every line ends up with the same margin.
                    fila.PresLinea_margen = cantimarg;
                    fila.PresLinea_Precio = fila.preslinea_costo * (1+(cantimarg / 100));
                    // RecalculaLinea recomputes the line's derived amounts from the new price, and
                    // EndEdit commits the row edit before the next line; DoEvents lets the
                    // progress window repaint during the loop.
                    fila.RecalculaLinea(true, false, 0);
                    fila.EndEdit();
                    Application.DoEvents();
                }

                // Changes are confirmed once, after all lines have been repriced, and only then is
                // the progress window closed.
                Confirma_Modificaciones();
                f.Close();
                f = null;
            }
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fills the port code with whatever the port selector returns.
            this.buttonEdit1.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Puertos);
        }

        /// <summary>
        /// Looks up a port by code and returns its name, or an empty string when no port matches.
        /// </summary>
        private string nombre_puerto(int codigo)
        {
            string resultado = "" ;

            ErpPuertos busqueda = new ErpPuertos();
            busqueda.Query.Where(busqueda.Query.Codigo.Equal(codigo));
            if (busqueda.Query.Load())
                resultado = busqueda.Nombre;

            return resultado;

        }

        private void buttonEdit1_Validated(object sender, EventArgs e)
        {
            int codigo = 0 ;
            // Non-numeric text is caught and ignored, so textEdit2 keeps its previous name.
            try
            {
                codigo = int.Parse(buttonEdit1.Text);
                this.textEdit2.Text = nombre_puerto(codigo);
            }
            catch 
            { }            
        }

        

      
        
        /// <summary>
        /// Has three cases. With a client, the work code must belong to that client. With no
        /// client, CargaObra decides. A blank or "0" code resets to "Sin Obra" without cancelling.
        /// </summary>
        private void tNumObra_Validating_1(object sender, CancelEventArgs e)
        {
            string obra;

            if (this.tNumObra.Text.Trim() != "" && this.tNumObra.Text.Trim() != "0" && this.presupuesto_CodClienteTextBox.Text != "")
            {
                ErpObras obras = new ErpObras();
                obras.Query.Where(obras.Query.ObraCodCliente.Equal(this.presupuesto_CodClienteTextBox.Text) & obras.Query.ObraCodigo.Equal(int.Parse(this.tNumObra.Text)) );
                if (obras.Query.Load())
                {
                    tNumObra.Text = Convert.ToString(obras.ObraCodigo.Value);
                    tDescObra.Text = obras.ObraNombre;
                    tEjercicioObra.Text = obras.ObraEjercicio;
                    // A match rewrites the code from the stored record and fills the description
                    // and fiscal year.
                    e.Cancel = false;
                }
                else
                {
                    // A work code from another client is rejected: fields reset to "Sin Obra" and
                    // focus is held by e.Cancel.
                    MessageBox.Show("La obra no pertenece al cliente seleccionado");
                    tNumObra.Text = "0"; tDescObra.Text = "Sin Obra"; tEjercicioObra.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                if (this.tNumObra.Text.Trim() != "" && this.tNumObra.Text.Trim() != "0" && this.presupuesto_CodClienteTextBox.Text == "")
                {
                    if (CargaObra())
                    {
                        e.Cancel = false;
                    }
                    else {
                        e.Cancel = true;
                    }
                }
                else
                {
                    tNumObra.Text = "0"; tDescObra.Text = "Sin Obra"; tEjercicioObra.Text = "";
                    e.Cancel = false;
                }
            }

            // Runs after every branch: EndEdit pushes the current values, including any reset,
            // into the header row, and ResetBindings(false) refreshes the bound controls from it.
            this.eRP_PRESUPUESTOBindingSource.EndEdit();
            this.eRP_PRESUPUESTOBindingSource.ResetBindings(false);


            obra = tNumObra.Text; 

        }

        /// <summary>
        /// Accepts a delegation only if its number belongs to the client in the client code box. A
        /// blank code, "0" or no client clears the delegation without cancelling.
        /// </summary>
        private void coddelega_Validating(object sender, CancelEventArgs e)
        {

            if (coddelega.Text.Trim() != "" && coddelega.Text.Trim() != "0" && this.presupuesto_CodClienteTextBox.Text.Trim() != "")
            {
                ErpDelegaciones elige = new ErpDelegaciones();
                ErpCliente codigo = new ErpCliente();
                codigo.Query.Where(codigo.Query.ClienteCodigo.Equal(this.presupuesto_CodClienteTextBox.Text.Trim()));
                // The client is loaded by code to get its ClienteId, which is the key used to
                // filter delegations.
                codigo.Query.Load();

                int causa;
                // Letters in the delegation code show a message, clear all three delegation
                // fields, cancel and put focus back on the code.
                try {
                    causa = Int32.Parse(coddelega.Text.Trim());
                }
                catch {
                    MessageBox.Show("Imposible realizar la operación, El código delegación no puede contener caracteres");
                    e.Cancel = true;
                    this.internodelega.Text = ""; coddelega.Text = "0"; nomdelega.Text = "Sin Delegación";
                    this.coddelega.Focus();
                    return;
                }


                elige.Query.Where(elige.Query.ClienteFk.Equal(codigo.ClienteId.Value) & elige.Query.Delegacion.Equal(causa));
                if (elige.Query.Load())
                {
                    nomdelega.Text = elige.Nombre;
                    coddelega.Text = elige.Delegacion.ToString();
                    // internodelega keeps the delegation's record Id, while coddelega shows its
                    // number within the client.
                    this.internodelega.Text = elige.Id.Value.ToString();
                    e.Cancel = false;
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación, La delegación no corresponde al cliente seleccionado");
                    this.internodelega.Text = ""; coddelega.Text = "0"; nomdelega.Text = "Sin Delegación";
                    e.Cancel = true;
                }
            }
            else
            {
                 this.internodelega.Text = ""; coddelega.Text = "0"; nomdelega.Text = "Sin Delegación";
                e.Cancel = false;
            }

        }

        /// <summary>
        /// Clears both the work and the delegation fields and disables the work link, so a new
        /// client starts with neither selected.
        /// </summary>
        private void reinicia_delega_obra() {
           this.tNumObra.Text = "0"; this.edtnumobra.Text = "0"; tEjercicioObra.Text = ""; tDescObra.Text = "Sin Obra";
           this.linkLabel1.Enabled = false;
           this.internodelega.Text = ""; coddelega.Text = "0"; nomdelega.Text = "Sin Delegación"; 
        }

        /// <summary>
        /// Index 0 is delegation mode and shows pdelega; any other index shows pobra. Each mode
        /// clears the other's fields, so the header never keeps both a delegation and a work.
        /// </summary>
        private void comboBoxModo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxModo.SelectedIndex == 0)
            {
                pdelega.Visible = true;
                pobra.Visible = false;
                this.tNumObra.Text = "0"; this.edtnumobra.Text = "0"; this.tEjercicioObra.Text = ""; this.tDescObra.Text = "Sin Obra";
                this.linkLabel1.Enabled = false;                
            }
            else
            {
                this.internodelega.Text = ""; coddelega.Text = "0"; nomdelega.Text = "Sin Delegación";
                pdelega.Visible = false;
                pobra.Visible = true;
            }           
        }

        /// <summary>
        /// Saves the budget, opens the work record modally, then reloads and refreshes button
        /// states, since the work form may have changed the budget.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // COMPROBAMOS SI EXISTE NUMERO DE OBRA
            if (tNumObra.Text.Trim() != "" && tNumObra.Text.Trim() != "0")
            {
                // If saving fails, the work form is not opened.
                if (!guarda_todo()) return;
                PresupuestoDS.ERP_PRESUPUESTORow filaPresupuesto = presupuestoDS.ERP_PRESUPUESTO[0];
                int idpresupuesto = filaPresupuesto.presupuesto_Id;

                ErpObras traevalor = new ErpObras();
                // The work is looked up by ObraCodigo alone, without the client filter used during
                // validation.
                traevalor.Query.Where(traevalor.Query.ObraCodigo.Equal(Int32.Parse(tNumObra.Text.Trim())));
                traevalor.Query.Load();
                int idobra = traevalor.ObraId.Value;
                // LLAMADA A FICHA DE OBRA
                frmAdministracionObrasNew n = new frmAdministracionObrasNew(traevalor.ObraId.Value, idpresupuesto, true);
                n.ShowDialog();
                n.Dispose();

                // FINALIZA LLAMADA A FICHA DE OBRA

                this.carga_bussines(filaPresupuesto.presupuesto_Id);

                // Buttons are re-enabled from the budget state after reloading. A state not
                // accepted disables order, work, delivery note and certification generation.
                evalua_pedido_y_albaran();
                ErpEstadoPresupuesto estppto = new ErpEstadoPresupuesto();
                estppto.Query.Where(estppto.Query.EstadoPresId.Equal(Int32.Parse(tCodEstadoPresup.Text)));
                if (estppto.Query.Load())
                {
                    // A comparison with != true treats a null flag like false.
                    if (estppto.EstadoPresAceptado != true)
                    {
                        this.BtnGeneraPedido.Enabled = false;
                        this.BtnGeneraObra.Enabled = false;
                        this.bAlbaran.Enabled = false;
                        this.btncertificaciones.Enabled = false;
                        // Line-editing tools are enabled again only for an existing budget whose
                        // state is not cancelled, finished, sent or rejected.
                        if (!bNuevo && estppto.EstadoPresCancelado != true && estppto.EstadoPresFinalizado != true &&
                            estppto.EstadoPresEnviado != true && estppto.EstadoPresRechazado != true)
                        {
                            this.bindingNavigatorDeleteItem.Enabled = true;
                            this.bindingNavigatorAddNewItem.Enabled = true;
                            this.BtnImportapaquete.Enabled = true;
                            this.Btnmecanizado.Enabled = true;
                            this.tsModLinea.Enabled = true;
                            this.btnmodifampli.Enabled = true;
                        }
                    }
                }
            }
        }

        private void lblCosteMT_Click(object sender, EventArgs e)
        {
            
        }

        private void tTotMat_TextChanged(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void tTotManoObra_TextChanged(object sender, EventArgs e)
        {

        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void tTotCosto_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the last-cost group between expanded (height 117) and collapsed (height 20),
        /// switching the arrow icon; e.g. at 117 it collapses to 20 and shows go_down.
        /// </summary>
        private void bcostoultimo_Click(object sender, EventArgs e)
        {
            if (grpCosteUltimo.Size.Height == 117)
            {
                bcostoultimo.Image = Resource16.go_down;
                this.grpCosteUltimo.Size = new System.Drawing.Size(183, 20);
            }
            else {
                bcostoultimo.Image = Resource16.go_up;
                this.grpCosteUltimo.Size = new System.Drawing.Size(183, 117);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Validates the client's own work number (ObraNumero) rather than the work code, then
        /// copies the matching ObraCodigo into tNumObra so both boxes refer to the same work.
        /// </summary>
        private void edtnumobra_Validating(object sender, CancelEventArgs e)
        {
            if (edtnumobra.Text.Trim() != "" && edtnumobra.Text.Trim() != "0" && presupuesto_CodClienteTextBox.Text != "")
            {
                PresupuestoDS.ERP_PRESUPUESTORow filaPresupuesto = presupuestoDS.ERP_PRESUPUESTO[0];
                ErpObras obras = new ErpObras();
                obras.Query.Where(obras.Query.ObraCodCliente.Equal(this.presupuesto_CodClienteTextBox.Text) & obras.Query.ObraNumero.Equal(int.Parse(this.edtnumobra.Text)));

                if (obras.Query.Load())
                {
                    tNumObra.Text = obras.ObraCodigo.Value.ToString();
                    edtnumobra.Text = Convert.ToString(obras.ObraNumero.Value);
                    tDescObra.Text = obras.ObraNombre; tEjercicioObra.Text = obras.ObraEjercicio;
                    e.Cancel = false;
                    // The work link is only enabled once the budget row has been saved, not while
                    // it is still Added.
                    if (filaPresupuesto.RowState != DataRowState.Added)
                    {
                        linkLabel1.Enabled = true;
                    }

                    // The work's guarantee percentage is shown with two decimals; a null becomes
                    // 0.00.
                    this.editgarantia.Text = obras.ObraPorcGarantia.GetValueOrDefault().ToString("n2");

                  
                    // Prices are re-established from the new work only for existing budgets.
                    if (!(bNuevo))
                    {
                        EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                    }
                }
                else
                {
                    MessageBox.Show("La obra no pertenece al cliente seleccionado");
                    tNumObra.Text = "0"; edtnumobra.Text = "0";  tDescObra.Text = "Sin Obra"; tEjercicioObra.Text = "";
                    e.Cancel = true;
                    linkLabel1.Enabled = false;
                }
            }
            else
            {
                // A blank or "0" work number, or no client, resets to "Sin Obra" and disables the
                // link without cancelling.
                tNumObra.Text = "0"; edtnumobra.Text = "0"; tDescObra.Text = "Sin Obra"; tEjercicioObra.Text = "";
                e.Cancel = false;
                linkLabel1.Enabled = false;
            }
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
                                       
        }

        private void edtTotalCostoUlt_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void presupuesto_NumTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void tNumObra_TextChanged(object sender, EventArgs e)
        {

        }

        private void edtnumobra_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the client's settings after the client code changes. The row's state picks the
        /// path: a row never saved takes the first branch; a saved row takes the second only if the
        /// client differs from cliente_ant.
        /// </summary>
        private void presupuesto_CodClienteTextBox_Validated(object sender, EventArgs e)
        {
            this.eRP_PRESUPUESTOBindingSource.EndEdit();
            PresupuestoDS.ERP_PRESUPUESTORow filaPresupuesto = presupuestoDS.ERP_PRESUPUESTO[0];
           

            // HasVersion(Original) is false for a row that was added and not yet accepted, i.e. a
            // new budget.
            if (!filaPresupuesto.HasVersion(DataRowVersion.Original))
            {
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo.Equal(this.presupuesto_CodClienteTextBox.Text)); // Obtiene parametros del cliente
                if (cli.Query.Load())
                {
                    if (cli.ClienteObservacion == null || cli.ClienteObservacion.Trim() == "")
                    {
                        this.textNotaInterna.Text = "";
                        // The internal-note tab is only present when the client has an
                        // observation; with the warning flag set, tab index 4 is selected.
                        if (this.tabControl1.TabPages.Contains(tabPageNota)) this.tabControl1.TabPages.Remove(this.tabPageNota);
                    }
                    else
                    {
                        if (!this.tabControl1.TabPages.Contains(tabPageNota)) this.tabControl1.TabPages.Add(this.tabPageNota);
                        this.textNotaInterna.Text = cli.ClienteObservacion;
                        if (cli.ClienteAviso == true)
                            tabControl1.SelectedIndex = 4;
                    }

                    edtprefac.Text = cli.ClientePrefijoFac;
                    edtpreenv.Text = cli.ClientePrefijoEnv;

                    // Ahora recogemos la serie predeterminada del cliente, si la tuviera

                    if (cli.ClienteSeriepordefecto != null && cli.ClienteSeriepordefecto.Trim() != "")
                    {
                        // The client's default series is applied only outside rental mode, and its
                        // Validating handler is invoked by hand so the series takes effect
                        // immediately.
                        if (!(modo_alquiler))
                        {
                            presupuesto_SerieTextBox.Text = cli.ClienteSeriepordefecto.Trim();
                            presupuesto_SerieTextBox_Validating(sender, new CancelEventArgs());
                        }
                    }

                    // Order matters: work and delegation are cleared, tariffs reset, the global
                    // discount loaded read-only, the department set from the current series, and
                    // then the negocio is re-validated.
                    reinicia_delega_obra();
                    reinicia_tarifas();                       
                    edtdesc.Text = ClienteCN.Obtener_Descuento_global(presupuesto_CodClienteTextBox.Text).ToString();
                    edtdesc.Properties.ReadOnly = true;

                    inicializa_departamento(presupuesto_SerieTextBox.Text, edtdep.Text, ref id_departamento);

                    edtnegocio_Validated(sender, new EventArgs());
                }
            }
            else
            {
                // For a saved budget, the client settings are only reloaded when the client code
                // really changed from cliente_ant.
                if (cliente_ant != filaPresupuesto.presupuesto_CodCliente)
                {
                    ErpCliente cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo.Equal(this.presupuesto_CodClienteTextBox.Text)); // Obtiene parametros del cliente
                    if (cli.Query.Load())
                    {
                        if (cli.ClienteObservacion == null || cli.ClienteObservacion.Trim() == "")
                        {
                            this.textNotaInterna.Text = "";
                            if (this.tabControl1.TabPages.Contains(tabPageNota)) this.tabControl1.TabPages.Remove(this.tabPageNota);
                        }
                        else
                        {
                            if (!this.tabControl1.TabPages.Contains(tabPageNota)) this.tabControl1.TabPages.Add(this.tabPageNota);
                            this.textNotaInterna.Text = cli.ClienteObservacion;
                            if (cli.ClienteAviso == true)
                                tabControl1.SelectedIndex = 4;
                        }

                        edtprefac.Text = cli.ClientePrefijoFac;
                        edtpreenv.Text = cli.ClientePrefijoEnv;                        

                        reinicia_delega_obra();
                        // The tariff index and code are captured before the series and tariffs are
                        // reset, so the comparison below can tell whether the tariff changed.
                        int cambtarifa = this.comboBoxTarifa.SelectedIndex;
                        string tarcod = this.tCodTarifa.Text.Trim();

                        // Ahora recogemos la serie predeterminada del cliente, si la tuviera

                        if (cli.ClienteSeriepordefecto != null && cli.ClienteSeriepordefecto.Trim() != "")
                        {
                            if (!(modo_alquiler))
                            {
                                presupuesto_SerieTextBox.Text = cli.ClienteSeriepordefecto.Trim();
                                presupuesto_SerieTextBox_Validating(sender, new CancelEventArgs());
                            }
                        }

                        reinicia_tarifas();
                        edtdesc.Text = ClienteCN.Obtener_Descuento_global(presupuesto_CodClienteTextBox.Text).ToString();
                        edtdesc.Properties.ReadOnly = true;

                        inicializa_departamento(presupuesto_SerieTextBox.Text, edtdep.Text, ref id_departamento);

                        edtnegocio_Validated(sender, new EventArgs());
                        // If the combo index changed, igu is true only when both the old and new
                        // codes are blank. If it did not change, igu is true when the codes are
                        // equal; e.g. index 1 to 1 with "T1" to "T2" gives false.
                        bool igu = false;

                        if (cambtarifa != this.comboBoxTarifa.SelectedIndex)
                        {
                            if (tarcod == "" && this.tCodTarifa.Text.Trim() == "")
                            {
                                igu = true;
                            } else
                                igu = false;
                        }
                        else {
                            if (tarcod == this.tCodTarifa.Text.Trim())
                                igu = true;
                            else
                                igu = false;
                        }                  
             
                        // With lines and a different tariff, the user is asked to reprice; with
                        // lines and the same tariff, only the discount is reapplied. In both cases
                        // the tariff controls are locked. With no lines, only the discount is
                        // recalculated.
                        if (bindingSourceLineasPresupuestoVista.Count > 0 && !igu)
                        {
                          RecalculaTarifas();
                            tCodTarifa.Enabled = false;
                            comboBoxTarifa.Enabled = false;
                        } else
                        {
                            if (bindingSourceLineasPresupuestoVista.Count > 0)
                            {
                                tCodTarifa.Enabled = false;
                                comboBoxTarifa.Enabled = false;
                                RecalculaCambioDescuento();
                            } else
                                RecalculaCambioDescuento();
                        }                       

                    }

                }
            }
                       
            // Focus moves to the department field at the end of every branch.
            edtdep.Focus();
        }

        /// <summary>
        /// After a client change, asks whether to apply the new client's tariff to the lines. Yes
        /// reprices and saves. No only reapplies the global discount through
        /// RecalculaCambioDescuento.
        /// </summary>
        public void RecalculaTarifas()
        {
            if (mbox.msgbox("Ha cambiado de cliente, El descuento global asigando al cliente se aplicará automátiamente. ¿Desea aplicar la tarifa de precios del cliente a las lineas del presupuesto ?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,false) == System.Windows.Forms.DialogResult.Yes)
            {
                HiloNuevoCN hiloNu = new HiloNuevoCN();
                // The progress window is run through HiloNuevoCN, and FinalizarHilo is called on
                // both the success and the error path so it always closes.
                hiloNu.HiloDeCarga(() => new frmBarraProgreso("Recalculando Precios, Espere."));
                try
                {
                    // Commits any pending grid edit so the loop sees the current line values.
                    eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                    foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow filaLinea in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                    {
                        // Regular articles (neither VARIOS nor CAPITULO) with Caracteristica2 null
                        // or "1" get tariff plus discount. VARIOS lines meeting the same condition
                        // get only the discount. Chapter lines and lines with any other
                        // Caracteristica2 are left as they are.
                        if (filaLinea.PresLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOVARIOS &&
                                filaLinea.PresLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO && (filaLinea.IsPresLinea_Caracteristica2Null()
                                || filaLinea.PresLinea_Caracteristica2 == "1"))
                            RecalculaLineaTarifaDescuento(filaLinea);
                        else
                            if (filaLinea.PresLinea_CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO && (filaLinea.IsPresLinea_Caracteristica2Null()
                                || filaLinea.PresLinea_Caracteristica2 == "1"))
                            RecalculaLineaDescuento(filaLinea);
                    }
                    // After the loop the header prices are set and the data saved. New data is
                    // then filled from the tariffs for this budget Id, the business data saved,
                    // the average profit set, and the chapters recalculated with -1.
                    EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                    PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                    PresupuestoCN.Rellena_Nuevos_Datos_Desde_Tarifas(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    RecalculaCapitulos(-1);
                    hiloNu.FinalizarHilo(5000);
                }
                catch (Exception e)
                {
                    hiloNu.FinalizarHilo(5000);
                    // Any error during repricing is shown to the user after the progress window is
                    // closed.
                    MessageBox.Show("Error inexperado: " + e.Message);
                }
            }

            else
                RecalculaCambioDescuento();

        }
    }
}
