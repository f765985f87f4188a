/*
 * Handles several point-of-sale ticket actions on the form's bound delivery-note dataset. It can
 * turn the ticket lines into material charges for a work part or site and print them. It can
 * import articles read by a handheld scanner through a per-user virtual ticket buffer, insert the
 * lines of a chosen product combination, toggle an enlarged grid layout, and write lines or totals
 * to a customer display port. The charge and scanner handlers first drop the current line if it
 * has no article code, so that line is not processed. After charges are created, the form resets
 * itself to a fresh sale ticket.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net.Sockets;

using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using galriVik.Genericas;

using ControlFormulario;

using galriVik.Clientes;
using galriVik.Productos;
using DevExpress.XtraBars;
using galriVik.Genericas;
using BusinessObjects;

using TiendaNegocioAlmacen;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraPrinting;
using System.Runtime.InteropServices;
using TiendaComun;
using galriVik.Informes2;
using galriVik.Presupuestos;
using galriVik.Obras;
using galriVik.Informes;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : ControlFormulario.FormBase
    {
        #region Cargos de Servicios (Obras)
        private void btncargosObra_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate commits any pending edit in the focused control; if validation fails
                // the handler stops before touching the lines.
                if (!this.Validate()) return;

                // A non-empty value read from CargosTPV.cfg restricts charges to that one client
                // code, compared against the trimmed client box; an empty value lets any client
                // through.
                string cliente = TiendaComun.KeyData.devuelve_contenido_cfg("CargosTPV.cfg");

                if (cliente != "")
                {
                    if (albaranCliente_CodClienteTextBox.Text.Trim() != cliente)
                    {
                        mbox.msgbox("El Cliente Seleccionado No Es El Permitido.  ");
                        return;
                    }
                }

                // If the current line has no article code it is removed, so it is not turned into
                // a charge.
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                if (row.AlbCliLinea_CodArticulo == "")
                {
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();
                }
                List<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow> lLineas = new List<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow>();
                // Deleted rows stay in the table until changes are accepted and reading their
                // columns throws, so only live rows are collected.
                foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow r in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                {
                    if (r.RowState != DataRowState.Deleted)
                    {
                        lLineas.Add(r);
                    }
                }
                // With no live lines the part/site dialog is never shown.
                if (lLineas.Count > 0)
                {
                    FrmTpvParte f = new FrmTpvParte();

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row1 = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                        int idParte = f.id_parte;
                        int idObra = f.Id_obra;
                        List<int> idCargos = new List<int>();

                        // When the dialog returns zero for both the part and the site, nothing is
                        // generated and the ticket is left as it is.
                        if (idParte != 0 || idObra != 0)
                        {
                            int cont = 0;
                            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow rf in lLineas)
                            {
                                cont++;
                                // Each live line produces one charge record whose id is collected;
                                // for example three lines give three ids for the report query.
                                idCargos.Add(TiendaNegocio.AlbaranClienteCN.GenerarLineasCargoTpv(rf, idParte, idObra, albaranCliente_cajeroAltaTextBox.Text.Trim()));
                            }

                            if (idCargos.Count > 0)
                            {
                                BusinessObjects.ErpObrCargosMaterialesCollection cargos = new BusinessObjects.ErpObrCargosMaterialesCollection();
                                // Only the charges just created are loaded, filtered with an IN on
                                // their ids, and bound to the charge report shown in a print
                                // dialog.
                                cargos.Query.Where(cargos.Query.Id.In(idCargos));
                                cargos.Query.Load();

                                galriVik.Informes2.Obras.ObrCargosMateriales rep = new galriVik.Informes2.Obras.ObrCargosMateriales();
                                rep.DataSource = cargos;
                                ImprimirInforme im = new ImprimirInforme(rep, "Cargos");
                                im.ShowDialog();
                                im.Dispose();
                            }
                            // Resets the form to a new sale: clears the virtual id, marks the Tag
                            // as VENTA, hides the paid and cash-count controls, clears the lots
                            // and resets tariffs and risk.
                            this.identif_virtual = "";
                            Tag = "VENTA";
                            NuevoTicket();

                            ModoValidacionGeneral = false;
                            refrescaPagos();
                            chverpagos.Checked = false;
                            chverpagos.Visible = false;
                            lblarqueados.Visible = false;
                            this.btnreimprimir.Visible = lblarqueados.Visible;
                            pnprincipal.Enabled = true;
                            this.lbltipoalbaran.Text = "";
                            Todos_los_lotes.Clear();
                            reinicia_tarifas_y_riesgo();
                        }
                    }
                    f.Dispose();
                }

            }
            catch (Exception ex)
            {
                // Any exception ends the handler with no message to the user.
                string s = ex.Message;
            }
        }

        #endregion


        private void btnimportalector_Click(object sender, EventArgs e)
        {
           
            galriVik.Genericas.frmimportapistola f = new Genericas.frmimportapistola();
            f.ShowDialog();
            f.Dispose();

            // Import happens only when the scanner dialog returned OK and the user confirms.
            if (f.DialogResult == DialogResult.OK)
            {
                if (MessageBox.Show("¿Desea importar los artículos obtenidos del lector?", "Importa Artículos", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // importa virtual
                    string CodigoUSUARIO2 = "USR_LECTOR" + mainSGI.UsuarioActual.ToString();
                    // The buffer key is USR_LECTOR followed by the current user, giving each user
                    // their own buffer; it is emptied first so earlier reads are not imported
                    // again.
                    PortaPapeles.elimina_lineas_tpv_virtual(CodigoUSUARIO2.Trim());
                    int cli = -1;

                    try
                    {
                        // The client code must parse as an integer; otherwise a message is shown
                        // and the import stops, with the buffer already emptied.
                        cli = Int32.Parse(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente);

                    }
                    catch
                    {
                        MessageBox.Show("Código de cliente Erróneo");
                        return;
                    }
                    int tip_iva = 0;
                    // If that box does not hold an integer, 0 is passed on.
                    try
                    {
                        tip_iva = Int32.Parse(albaranCliente_cajeroAltaTextBox.Text);
                    }
                    catch
                    {

                    }

                    // Copies the scanned items into the buffer together with the client and the
                    // tariff code.
                    PortaPapeles.Copia_al_TPV_Virtual_del_Lector(mainSGI.UsuarioActual, CodigoUSUARIO2, cli, tCodTarifa.Text, tip_iva, f.leidas);
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                    if (row.AlbCliLinea_CodArticulo == "")
                    {
                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();
                    }

                    // Buffer lines are appended to the ticket, then prices are recalculated for
                    // the current tariff.
                    inserta_lineas_TPV(CodigoUSUARIO2);
                    RecalculaTarifasLineaCambioTarifa();
                 
                }

            }

          


        }

        private void barrcbarras_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btncombinaciones_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;

            // The global discount percentage and amount live in the label Tags as text; if either
            // is non-zero the combination import is refused. A Tag that does not parse as a
            // decimal throws here.
            if (decimal.Parse(lblporcdto.Tag.ToString()) != 0 || decimal.Parse(lblcantdto.Tag.ToString()) != 0)
            {
                mbox.msgbox("Imposible realizar la operación con descuento global aplicado, reinicie el descuento y aplicalo despues de realizar la importación");
                return;
            }

            FrmListaCombinacion f = new FrmListaCombinacion();

            if (f.ShowDialog() == DialogResult.OK)
            {

                // The chosen combination goes to a second dialog; on OK its lines are inserted and
                // NuevaLinea starts a fresh entry line.
                FrmAplicaCombinacion f1 = new FrmAplicaCombinacion(f.selecionado);
                if (f1.ShowDialog() == DialogResult.OK)
                {

                    inserta_lineas_combinacion(f1.lineas);
                    NuevaLinea();
                }
                f1.Dispose();
            }

            f.Dispose();
        }





        private void button6_Click_2(object sender, EventArgs e)
        {



            // The button Tag holds a boxed int, 0 for normal and 1 for enlarged; the unboxing cast
            // needs exactly an int there. For example, with Tag 0 the tab control moves up to the
            // client box and Tag becomes 1.
            if ((int)btnamplicareduce.Tag == 0)
            {
                tabControl1.Top = albaranCliente_CodClienteTextBox.Top;
                btnamplicareduce.Tag = 1;

            }
            else
            {
                tabControl1.Top = top_original;
                btnamplicareduce.Tag = 0;
            }
            // The height is recomputed in both states so the tab control ends 40 pixels above
            // linkLabel1.
            tabControl1.Height = this.linkLabel1.Top - tabControl1.Top - 40;
            // The toggle button follows the tab control's top edge.
            btnamplicareduce.Top = tabControl1.Top;

        }

        private void tabControl1_ClientSizeChanged(object sender, EventArgs e)
        {
            
        }

        private void frmGenTicket2_AutoSizeChanged(object sender, EventArgs e)
        {
            
        }

        private void frmGenTicket2_Layout(object sender, LayoutEventArgs e)
        {
        }

        #region comunicaciones visor

        /// <summary>
        /// The port value NINGUNO turns the display off; with no line, an empty description and
        /// zero amounts are sent, and the total flag is passed through.
        /// </summary>
        private void escribe_visor(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, bool total = false)
        {
            if (puerto_visor != "NINGUNO")
            {

                if(linea!=null)
                galriVik.Genericas.Funciones_Estandar.escribe_visor(puerto_visor, linea.AlbCliLinea_prodDescripcion,
                       linea.AlbCliLinea_PrecioIva,
                       linea.AlbCliLinea_Cantidad,
                       linea.AlbCliLinea_TotalIva,
                       total);
                else
                    galriVik.Genericas.Funciones_Estandar.escribe_visor(puerto_visor,"",0, 0, 0, total);

            }
        }

        /// <summary>
        /// Writes the label TOTAL with the total in both the price and quantity positions, 0 in the
        /// amount position and the total flag set.
        /// </summary>
        private void escribe_total_en_visor(decimal total)
        {
            if (puerto_visor != "NINGUNO")
            {
                galriVik.Genericas.Funciones_Estandar.escribe_visor(puerto_visor, "TOTAL",
                      total,
                      total,
                       0,
                       true);
            }
        }

        #endregion
        /// <summary>
        /// Releases the designer components container only when disposing is true, then lets the
        /// base form finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
