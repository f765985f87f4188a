/*
 * Handles the helper tasks of a touch-screen ticket form. It can show the change due after a sale,
 * check whether a delivery note is signed, and write lines or totals to a customer display on a
 * configured port. It also shrinks a panel on short screens, toggles the main menus and edits
 * customer fields through an on-screen keyboard. The shared flag modo_cesta is flipped by a button
 * and read when a product tap is released, which routes the tap either to añade_cesta or to
 * PulsaProducto.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using ControlFormulario;
using galriVik.Properties;
using galriVik.Genericas;
using BusinessObjects;
using galriVik.Clientes;
using DevExpress.XtraEditors;
using System.Drawing;
using TiendaComun;
using Infragistics.Win;
using System.ComponentModel;

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : ControlFormulario.FormBase
    {

        private void Pantalla_cambio(decimal venta, decimal entregado, decimal imp_cambio)
        {
            bool muestra = false;
            // The flag is read from ERP_EMPRESAS for the current company on every call. Any result
            // that is not a bool, such as null, leaves muestra false, so no dialog appears.
            Object muestra_cambio = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_muestra_cambio", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (muestra_cambio is bool)
                muestra = (bool)muestra_cambio;

            // The change dialog needs both a company setting and a nonzero amount: with the flag
            // set, imp_cambio 2.50 opens it, but 0 never does.
            if (imp_cambio != 0 && muestra)
            {
                frmCambio f = new frmCambio(venta, entregado, imp_cambio);
                f.ShowDialog();
                f.Dispose();
            }
        }

        private bool Tiene_firma_asignada(int idalbaran)
        {
            bool tiene = false;
            string tablalocal = "";
            // The query returns the id only when the note's albarancliente_firma is null, so
            // getting back an int means the note has no signature.
            Object valor =
            BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_estandar(TiendaComun.UsuarioData.Empresa, "ERP_ALBARAN_CLIENTE",
                                                                "albaranCliente_Id", " albaranCliente_Id="+idalbaran+" And albarancliente_firma is null", out tablalocal);
            
            // Any result that is not an int, including null, is treated as signed.
            tiene = !(valor is int);
            return tiene;
        }

        private void escribe_visor(ErpAlbaranClienteLineas linea, bool total = false)
        {
            // Display write errors are swallowed here, so a faulty or unplugged display never
            // interrupts ticket entry.
            try
            {
                // A port of "NINGUNO" or an empty string means no display is configured, and
                // nothing is written.
                if (puerto_visor != "NINGUNO" && puerto_visor != "")
                {
                    // With a null line, blank text and zero amounts are sent instead, and the
                    // total flag is still passed through.
                    if (linea != null)
                        galriVik.Genericas.Funciones_Estandar.escribe_visor(puerto_visor, linea.AlbCliLineaProdDescripcion, linea.AlbCliLineaPrecioIva.GetValueOrDefault(),
                            linea.AlbCliLineaCantidad.GetValueOrDefault(), linea.AlbCliLineaTotalIva.GetValueOrDefault(), total);
                    else
                        galriVik.Genericas.Funciones_Estandar.escribe_visor(puerto_visor, "", 0, 0, 0, total);
                }
            }
            catch
            {
            }
        }

        private void frmGenTicketTactil2_ResizeEnd(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike escribe_visor, this has no try/catch, so any display error reaches the caller.
        /// </summary>
        private void escribe_total_en_visor(decimal total)
        {
            if (puerto_visor != "NINGUNO" && puerto_visor != "")
            {
                // The same total goes in both the price and quantity arguments, with zero as the
                // line total and the total flag set.
                galriVik.Genericas.Funciones_Estandar.escribe_visor(puerto_visor, "TOTAL", total, total, 0, true);
            }
        }


        private void AjustarPanelSegunResolucion()
        {
            // Obtener la resolución de la pantalla actual
            float alturaPantalla = Screen.PrimaryScreen.Bounds.Height;

            // Si la altura de la pantalla es menor de 1000, escalamos el panel 4
            if (alturaPantalla < 1000)
            {
                // Only the primary screen's height is checked: 768 triggers the scaling and 1080
                // does not. Control.Scale does not resize fonts, so tCantidad's font is reduced by
                // the same factor, for example from 20 to 14.6.
                panel4.Scale(new SizeF(1f, 0.73f)); // Escala el panel 4 (73% de su altura original)
                tCantidad.Font = new Font(tCantidad.Font.FontFamily, tCantidad.Font.Size * 0.73f, tCantidad.Font.Style);
            }
        }


        private void BtnExpandir_Click(object sender, EventArgs e)
        {
            // One shared flag drives all four menu controls and the left docked panel, so they
            // always appear or hide together.
            expandir = !expandir;
            galriVik.Genericas.Funciones_Estandar.MenuPrincipal.Visible = expandir;
            galriVik.Genericas.Funciones_Estandar.Menulogo.Visible = expandir;
            galriVik.Genericas.Funciones_Estandar.MenuInferior.Visible = expandir;
            galriVik.Genericas.Funciones_Estandar.panellogo.Visible = expandir;

            if (expandir)
            {
                galriVik.Genericas.Funciones_Estandar.panellateralizquierdo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            else
                galriVik.Genericas.Funciones_Estandar.panellateralizquierdo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

        }

        private void btncestaventa_Click(object sender, EventArgs e)
        {
            // pulsa_MouseUp reads this flag on every product tap to choose between adding to the
            // basket and selling.
            modo_cesta = !modo_cesta;

            if (modo_cesta)
            {
                mbox.msgbox("Modo Cesta Aplicado", false);
            }
            else
            {
                mbox.msgbox("Modo Venta Aplicado", false);
            }
        }

        private void btncobro_Click(object sender, EventArgs e)
        {
            // Opens the on-account payment form with the customer code, the till number converted
            // to an int, and the cashier shown on the form.
            FrmNewCobroAcuenta f = new FrmNewCobroAcuenta(this.albaranCliente_CodClienteTextBox.Text.Trim(), System.Convert.ToInt32(TiendaComun.UsuarioData.Caja), this.albaranCliente_cajeroAltaTextBox.Text);
            f.ShowDialog();
            f.Dispose();
        }

        private void btnoculta_Click(object sender, EventArgs e)
        {
            panel4.Visible = !panel4.Visible;
        }

        private void bttBusqSerie_Click(object sender, EventArgs e)
        {
            // When the field is disabled, the keyboard does not open, so locked customer data
            // cannot be edited this way.
            if (albaranCliente_clirazonSocialTextBox.Enabled)
            {
                galriVik.Genericas.FrmTeclado f = new FrmTeclado(albaranCliente_clirazonSocialTextBox.Text.Trim());
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.albaranCliente_clirazonSocialTextBox.Text = f.cadena;
                    // EndEdit commits the new text to the current record of the binding source.
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                }
                f.Dispose();
            }
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            if (Cliente_identificacionFiscalTextBox.Enabled)
            {
                galriVik.Genericas.FrmTeclado f = new FrmTeclado(Cliente_identificacionFiscalTextBox.Text.Trim());

                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The old tax ID is kept in dni_anterior before it is overwritten. The
                    // Validating handler is then called directly, because setting Text in code
                    // does not raise that event; the Cancel result is not checked.
                    dni_anterior = this.Cliente_identificacionFiscalTextBox.Text.Trim();
                    this.Cliente_identificacionFiscalTextBox.Text = f.cadena;
                    eRP_ALBARAN_CLIENTEBindingSource.EndEdit();

                    Cliente_identificacionFiscalTextBox_Validating(this, new CancelEventArgs());


                }
                f.Dispose();
            }
        }

        private void pulsa_MouseDown(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.Control rejilla = sender as System.Windows.Forms.Control;
            // Capturing the mouse on press sends the matching MouseUp to the same control even if
            // the finger slides off it.
            rejilla.Capture = true;
        }
        private void pulsa_MouseUp(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.Control rejilla = sender as System.Windows.Forms.Control;
            rejilla.Capture = false;
            if (modo_cesta)
            {
                añade_cesta(sender);
            }
            else
                PulsaProducto(sender, EventArgs.Empty);
        }


        /// <summary>
        /// Frees the designer components before the base form disposes itself.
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
