/*
 * Event handlers for a client edit form: they check the codes typed into its fields, fill in the
 * matching descriptions, and open the related forms for tariffs, balance, products and e-mails.
 * Most code fields follow one pattern. A non-empty code is looked up through a TiendaNegocio
 * ExisteCodigo call, its description comes back through an out parameter, and the base-class
 * PonError shows or clears the error. Fiscal identifiers can be completed and checked with Spanish
 * DNI/CIF check-character arithmetic, and duplicates are warned about through ClienteCN.ExisteNIF.
 * The client row behind eRP_CLIENTEBindingSource is shared state: several handlers write to it and
 * then call EndEdit to commit the change. Removing a client's dependent records runs as a separate
 * step over banks, e-mails, documents and distributors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;

using DevExpress.XtraReports.UI;

using TiendaDatos;
using TiendaNegocio;
using ControlFormulario;
using galriVik.Genericas;
using galriVik.Tarifas;
using galriVik.Productos;
using galriVik.Almacenes;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace galriVik.Clientes
{
	public partial class frmNuevoCliente2 : ControlFormulario.FormBase
	{
        #region Métodos

        /// <summary>
        /// Opens the maintenance form that matches the field holding focus, so the button only
        /// works while a tariff code box on the sales tab is active. A filled code opens the form
        /// on that record (int.Parse, so the code must be numeric), and an empty one opens a blank
        /// form; any other focused control gets a warning.
        /// </summary>
        private void bTarifas_Click(object sender, System.EventArgs e)
        {
            // ActiveControl is the button's own form's focused control at click time. Matching is
            // done by control name, so renaming a text box in the designer silently sends it to
            // the default branch.
            switch (this.ActiveControl.Name)
            {
                case "tCodZonaTarifa":
                    if (tCodZonaTarifa.Text != "")
                    {
                        using (frmZonaTarifas zona = new frmZonaTarifas(int.Parse(tCodZonaTarifa.Text)))
                        {
                            zona.ShowDialog();
                        }
                    }
                    else
                    {
                        using(frmZonaTarifas zona = new frmZonaTarifas())
                        {
                            zona.ShowDialog();
                        }                   
                    }
                    break;
                case "tCodGrupoTarifa":
                    if (tCodGrupoTarifa.Text != "")
                    {
                        using (frmGrupoTarifas grupo = new frmGrupoTarifas(int.Parse(tCodGrupoTarifa.Text)))
                        {
                            grupo.ShowDialog();
                        }
                    }
                    else
                    {
                        using (frmGrupoTarifas grupo = new frmGrupoTarifas())
                        {
                            grupo.ShowDialog();
                        }
                    }
                    break;
                case "tCodTarifa":
                    if (tCodTarifa.Text != "")
                    {
                        // The tariff dataset is filled by passing the zone tariff box text, not
                        // tCodTarifa, and the dialog then edits the first row of ERP_TARIFAS that
                        // was loaded.
                        TarifaPreciosDS dstarifa = new TarifaPreciosDS();
                        TarifaPreciosCN.CargarTarifa(dstarifa, this.tCodZonaTarifa.Text);
                        using (frmTarifas tarifa = new frmTarifas(dstarifa.ERP_TARIFAS[0]))
                        {
                            tarifa.ShowDialog();
                        }
                    }
                    else
                    {
                        using (frmTarifas tarifa = new frmTarifas())
                        {
                            tarifa.ShowDialog();
                        }
                    }
                    break;
                default:
                    mbox.msgbox("Debe seleccionar una de las tarifas en la pestaña VENTAS", false);
                    break;
            }
        }
      
        /// <summary>
        /// Shipping-country check: an empty description from PaisCN.ExisteCodigo means the code was
        /// not found. In that case the error is shown, the Validating event is cancelled and focus
        /// is kept in the box. An empty box resets the description label to "Seleccionar" and does
        /// no lookup.
        /// </summary>
        private void tCodPaisEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodPaisEnv.Text != "")
            {
                string desc = "";
                // The country code is parsed as an integer, while province and locality codes
                // below are passed to their lookups as text.
                TiendaNegocio.PaisCN.ExisteCodigo(int.Parse(tCodPaisEnv.Text), out desc);
                if (desc != "")
                {
                    tDescPaisEnv.Text = desc;
                    base.PonError(tCodPaisEnv, "");
                }
                else
                {
                    base.PonError(tCodPaisEnv, "El código de pais no existe");
                    e.Cancel = true;
                    this.tCodPaisEnv.Focus(); 
                }
            }
            else
            { 
                tDescPaisEnv.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Same lookup-and-cancel pattern as the shipping country, for the shipping province code
        /// passed as a string to ProvinciaCN.
        /// </summary>
        private void tCodProvEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodProvEnv.Text != "")
            {
                string desc = "";
                TiendaNegocio.ProvinciaCN.ExisteCodigo(tCodProvEnv.Text, out desc);
                if (desc != "")
                {
                    tDescProvEnv.Text = desc;
                    base.PonError(tCodProvEnv, "");
                }
                else
                {
                    base.PonError(tCodProvEnv, "El código de provincia no existe");
                    e.Cancel = true;
                    this.tCodProvEnv.Focus(); 
                }
            }
            else
            {
                tDescProvEnv.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Same pattern for the shipping locality; failing lookups cancel validation, so the user
        /// cannot leave the box with an unknown code.
        /// </summary>
        private void tCodLocEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodLocEnv.Text != "")
            {
                string desc = "";
                TiendaNegocio.LocalidadCN.ExisteCodigo(tCodLocEnv.Text, out desc);
                if (desc != "")
                {
                    tDescLocEnv.Text = desc;
                    base.PonError(tCodLocEnv, "");
                }
                else
                {
                    base.PonError(tCodLocEnv, "El código de localidad no existe");
                    e.Cancel = true;
                    this.tCodLocEnv.Focus(); 
                }
            }
            else
            {
                tDescLocEnv.Text = "Seleccionar";
            }
        }

        private void Cliente_razonSocialTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Runs after the business name passes validation. It copies the business name into the
        /// client name only when the name is still empty and no NoArrastre.cfg configuration file
        /// exists, so that file turns the copy off.
        /// </summary>
        private void Cliente_razonSocialTextBox_Validated(object sender, System.EventArgs e)
        {
            if (Cliente_nombreTextBox.Text == "" && !galriVik.Genericas.Funciones_Estandar.existe_cfg("NoArrastre.cfg"))
            {
                Cliente_nombreTextBox.Text = Cliente_razonSocialTextBox.Text;
                // EndEdit commits the copied name to the bound client row; a programmatic Text
                // change alone may not be pushed back through the binding.
                this.eRP_CLIENTEBindingSource.EndEdit();
            }
        }

        private void tOtraLocFact_TextChanged(object sender, System.EventArgs e)
        {
            
        }

            /// <summary>
            /// After the shipping "other locality" field is validated on a new client, it offers to
            /// copy the shipping address to billing. The offer appears only if the two addresses
            /// differ according to comprueba_direcciones, and a Yes answer reuses the copy button's
            /// handler.
            /// </summary>
            private void Cliente_oLocalidadEnvTextBox_Validated(object sender, EventArgs e)
            {
                if (modo_nuevo)
                {
                    if (!comprueba_direcciones())
                    {
                        if (mbox.msgbox("¿Desea copiar los datos de envio a facturación?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            btncopiar_Click(sender, e);
                        }
                    }
                }
            }

            /// <summary>
            /// True only when every billing field equals its shipping counterpart: street type,
            /// country, province, locality codes, street, postal code and other locality. Only the
            /// street texts are trimmed before comparing, so a trailing space in, say, the postal
            /// code counts as a difference.
            /// </summary>
            private bool comprueba_direcciones()
            {
                if (tCodTipoCalleFact.Text == tCodTipoCalleEnv.Text &&
                     tCodPaisFact.Text == tCodPaisEnv.Text &&
                     tCodProvFact.Text == tCodProvEnv.Text &&
                     tCodLocFact.Text == tCodLocEnv.Text &&
                     Cliente_calleFactTextBox.Text.Trim() == Cliente_calleEnvTextBox.Text.Trim() &&
                     tCPFact.Text == Cliente_codPostalEnvioTextBox.Text &&
                     tOtraLocFact.Text == Cliente_oLocalidadEnvTextBox.Text)
                    return true;
                else
                    return false;
            }

        private void Cliente_identificacionFiscalTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Derives the day of the month for the invoice reminder: presentation day minus notice
        /// days, wrapping negatives around a 30-day month. For example, presentation 5 with 10
        /// days' notice gives -5, then 25. Results above 28 are rejected with a warning, because a
        /// day such as 30 does not exist in every month (presentation 31 with 1 day's notice gives
        /// 30).
        /// </summary>
        private void bCita_Click(object sender, System.EventArgs e)
        {
            if (tAvisoFactura.Text != "" && tFechaPresentacion.Text != "")
            {
                int dia = int.Parse(tFechaPresentacion.Text) - int.Parse(tAvisoFactura.Text);
                if (dia < 0) dia = 30 + dia;
                if (dia > 28)
                {
                    mbox.msgbox("Atención esa combinación de dia de presentación de factura y dias de aviso puede resultar en una fecha errónea, por ejemplo un 30 de febrero. Por favor corrija los valores", false);
                }
                else
                {
                    // Builds the date as day/month/year text from the working month and year in
                    // TiendaComun.Funciones, parsed with the current culture's date format.
                    DateTime fecha = DateTime.Parse(dia.ToString() + "/" + TiendaComun.Funciones.WorkMonth + "/" + TiendaComun.Funciones.WorkYear);
                }
            }
            else
            {
                // Tecla is set on the base form before showing the message box; the same flag is
                // set before the duplicate-NIF prompts further down.
                base.Tecla = true;
                mbox.msgbox("Debe introducir un dia de factura y número de dias de aviso válidos", false);
            }
        }

        private void tCodZonaTarifa_TextChanged_1(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Identification-type lookup by integer code. Unlike the address checks, the error mark is
        /// placed on the description box tDescTipoIdent, while focus returns to the code box. An
        /// empty code does nothing here.
        /// </summary>
        private void tCodTipoIdentificacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodTipoIdentificacion.Text != "")
            {
                string desc = "";
                TiendaNegocio.TipoIdentificacionCN.ExisteCodigo(int.Parse(tCodTipoIdentificacion.Text), out desc);
                if (desc != "")
                {
                    tDescTipoIdent.Text = desc;
                    base.PonError(tDescTipoIdent, "");
                }
                else
                {
                    base.PonError(tDescTipoIdent, "El código de identificación no existe");
                    e.Cancel = true;
                    this.tCodTipoIdentificacion.Focus(); 
                }
            }
        }

        
        /// <summary>
        /// Checks the control character of a CIF-style string F, with a letter at index 0 and
        /// digits from index 1. Digits at indexes 1, 3, 5 and 7 go through table a, and digits at
        /// 2, 4 and 6 are added as they are. The control value is 10 minus the last digit of the
        /// sum, and it is compared with the character at index 8. Any parse or Substring failure,
        /// such as a short or non-numeric string, is caught and reported as invalid.
        /// </summary>
        private bool ValidaCIF(string F)
        {
            try
            {
                // a[d] is the digit sum of 2*d, for example a[7] = 14 → 1+4 = 5 and a[5] = 10 → 1.
                int[] a = new int[10] { 0, 2, 4, 6, 8, 1, 3, 5, 7, 9 };
                int b = 0;

                // Worked example for digits 1234567 in positions 1 to 7: a[1]=2 plus 2, a[3]=6
                // plus 4, a[5]=1 plus 6, then a[7]=5 below. The total is 26, so b = 10 - 6 = 4 and
                // the character at index 8 must be "4".
                for (int i = 2; i <= 6; i += 2)
                {
                    b += a[int.Parse(F.Substring(i - 1, 1))];
                    b += int.Parse(F.Substring(i, 1));
                }

                b += a[int.Parse(F.Substring(7, 1))];
                b = (10 - b % 10);

                // When the sum ends in 0, b becomes 10, which is not a single digit; in that case
                // the character at index 8 may be "J" or "0".
                if (b == 10)
                {
                    if (F.Substring(8, 1) != "J" & F.Substring(8, 1) != "0") return false;
                }

                else if (int.Parse(F.Substring(8, 1)) != b) return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Fiscal-id validation with two duplicate checks. If the text as typed already belongs to
        /// another client (ExisteNIF, which also receives this client's code), the user is asked
        /// whether to keep it, and No clears the box and cancels. Otherwise the trimmed value may
        /// be completed with its DNI letter and is then checked again in its final form.
        /// </summary>
        private void Cliente_identificacionFiscalTextBox_Validating_1(object sender, CancelEventArgs e)
        {

            if (this.Cliente_identificacionFiscalTextBox.Text != "")
            {
                if (ClienteCN.ExisteNIF(this.Cliente_identificacionFiscalTextBox.Text,Cliente_codigoTextBox.Text) > 0)
                {
                    base.Tecla = true;
                    if (mbox.msgbox("Ya existe un cliente con esa identificación fiscal. ¿Desea continuar con este NIF?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand, false) == DialogResult.No)
                    {
                        Cliente_identificacionFiscalTextBox.Text = "";
                        e.Cancel = true;
                    }
                }
                else
                {
                    string dni = Cliente_identificacionFiscalTextBox.Text.Trim();
                    // Auto-completion applies only to exactly 8 characters that parse as an int,
                    // and only while dni_anterior is empty, e.g. "12345678" becomes "12345678Z"
                    // because 12345678 mod 23 = 14.
                    if (dni.Length == 8 && dni_anterior=="")
                    {
                        int result;
                        bool v = int.TryParse(dni, out result);
                        if (v)
                        {
                            try
                            {
                                int valor = Convert.ToInt32(dni);
                                dni += Devuelve_Letra_Cif(dni).ToString();
                            }
                            catch { }
                        }
                        
                    }

                    // The trimmed (and possibly completed) value is written back even when no
                    // letter was added, so surrounding spaces are removed from the box.
                    Cliente_identificacionFiscalTextBox.Text = dni;

                    // The second lookup catches duplicates that only appear once the letter has
                    // been appended to the number.
                    if (ClienteCN.ExisteNIF(this.Cliente_identificacionFiscalTextBox.Text,Cliente_codigoTextBox.Text) > 0)
                    {
                        base.Tecla = true;
                        if (mbox.msgbox("Ya existe un cliente con esa identificación fiscal. ¿Desea continuar con este NIF?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand, false) == DialogResult.No)
                        {
                            Cliente_identificacionFiscalTextBox.Text = "";
                            e.Cancel = true;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Returns true when the character(s) from index 8 onward equal the DNI letter for the
        /// first eight digits. The letter is found from the remainder of those digits divided by
        /// 23, and the switch uses the same letter order as Devuelve_Letra_Cif. For example,
        /// "12345678Z" → 12345678 mod 23 = 14 → "Z" → true. Non-numeric or shorter input throws and
        /// ends up in the catch as false.
        /// </summary>
        private bool Calcular_NIF(string dni)
        { 
            int modulo;
            string letra = "";
            try
            {
                modulo = (int)decimal.Parse(dni.Substring(0, 8)) % 23;

                switch (modulo)
                {
                    case 0:
                        letra = "T";
                        break;
                    case 1:
                        letra = "R";
                        break;
                    case 2:
                        letra = "W";
                        break;
                    case 3:
                        letra = "A";
                        break;
                    case 4:
                        letra = "G";
                        break;
                    case 5:
                        letra = "M";
                        break;
                    case 6:
                        letra = "Y";
                        break;
                    case 7:
                        letra = "F";
                        break;
                    case 8:
                        letra = "P";
                        break;
                    case 9:
                        letra = "D";
                        break;
                    case 10:
                        letra = "X";
                        break;
                    case 11:
                        letra = "B";
                        break;
                    case 12:
                        letra = "N";
                        break;
                    case 13:
                        letra = "J";
                        break;
                    case 14:
                        letra = "Z";
                        break;
                    case 15:
                        letra = "S";
                        break;
                    case 16:
                        letra = "Q";
                        break;
                    case 17:
                        letra = "V";
                        break;
                    case 18:
                        letra = "H";
                        break;
                    case 19:
                        letra = "L";
                        break;
                    case 20:
                        letra = "C";
                        break;
                    case 21:
                        letra = "K";
                        break;
                    case 22:
                        letra = "E";
                        break;
                    
                }

                // Substring(8) takes the whole tail, so an id with anything after the letter, such
                // as "12345678Z1", fails the comparison.
                if (dni.Substring(8) == letra)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }

        }

        private void Cliente_codigoContableTextBox_TextChanged(object sender, System.EventArgs e)
        {

        }

            /// <summary>
            /// Swallows '-' and '.' keystrokes so fiscal ids are typed without separators. That
            /// keeps a plain 8-digit number recognizable for letter completion.
            /// </summary>
            private void Cliente_identificacionFiscalTextBox_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == '-' | e.KeyChar == '.')
                {
                    e.Handled = true;
                }
            }

            private void tCodTipoIdentificacion_TextChanged(object sender, System.EventArgs e)
            {
     
            }
            #region Tipo vía

            /// <summary>
            /// Looks up the shipping street type by integer code. On failure it marks the error and
            /// moves focus back, but does not set e.Cancel.
            /// </summary>
            private void tCodTipoCalleEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (tCodTipoCalleEnv.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.TipoCalleCN.ExisteCodigo(int.Parse(tCodTipoCalleEnv.Text), out desc);
                    if (desc != "")
                    {
                        tDescTipoCalleEnv.Text = desc;
                        base.PonError(tCodTipoCalleEnv, "");
                    }
                    else
                    {
                        base.PonError(tCodTipoCalleEnv, "El código de tipo de vía no existe");
                        this.tCodTipoCalleEnv.Focus();
                    }
                }
            }

            /// <summary>
            /// Same check for the billing street type, with the same behaviour: an error mark and
            /// focus change, no cancelled validation.
            /// </summary>
            private void tCodTipoCalleFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if(tCodTipoCalleFact.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.TipoCalleCN.ExisteCodigo(int.Parse(tCodTipoCalleFact.Text), out desc);
                    if (desc != "")
                    {
                        tDescTipoCalleFact.Text = desc;
                        base.PonError(tCodTipoCalleFact, "");
                    }
                    else
                    {
                        base.PonError(tCodTipoCalleFact, "El código de tipo de vía no existe");
                        this.tCodTipoCalleFact.Focus();
                    }
                }
            }
            #endregion

            #region Pais, povincia y localidad
            /// <summary>
            /// Billing country lookup by integer code. A missing code is marked and refocused
            /// without cancelling. An empty box leaves the description label unchanged, unlike the
            /// shipping country, which resets it.
            /// </summary>
            private void tCodPaisFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (tCodPaisFact.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.PaisCN.ExisteCodigo(int.Parse(tCodPaisFact.Text), out desc);
                    if (desc != "")
                    {
                        tDescPaisFact.Text = desc;
                        base.PonError(tCodPaisFact, "");
                    }
                    else
                    {
                        base.PonError(tCodPaisFact, "El código de pais no existe");
                        this.tCodPaisFact.Focus();
                    }
                }
            }

            /// <summary>
            /// Billing province lookup by text code. An empty box resets the label to
            /// "Seleccionar", and an unknown code is marked and refocused without cancelling.
            /// </summary>
            private void tCodProvFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (tCodProvFact.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.ProvinciaCN.ExisteCodigo(tCodProvFact.Text, out desc);
                    if (desc != "")
                    {
                        tDescProvFact.Text = desc;
                        base.PonError(tCodProvFact, "");
                    }
                    else
                    {
                        base.PonError(tCodProvFact, "El código de provincia no existe");
                        this.tCodProvFact.Focus();
                    }
                }
                else
                {
                    tDescProvFact.Text = "Seleccionar";
                }
            }

            /// <summary>
            /// Billing locality lookup. This billing check cancels validation on an unknown code,
            /// matching the shipping locality.
            /// </summary>
            private void tCodLocFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (tCodLocFact.Text != "")
                {
                    string desc = "";
                    TiendaNegocio.LocalidadCN.ExisteCodigo(tCodLocFact.Text, out desc);
                    if (desc != "")
                    {
                        tDescLocFact.Text = desc;
                        base.PonError(tCodLocFact, "");
                    }
                    else
                    {
                        base.PonError(tCodLocFact, "El código de localidad no existe");
                        e.Cancel = true;
                        this.tCodLocFact.Focus();
                    }
                }
                else
                {
                    tDescLocFact.Text = "Seleccionar";
                }
            }

            #endregion

            private void tFormaDePago_KeyUp(object sender, KeyEventArgs e)
            {
                
            }

            /// <summary>
            /// Resolves the payment-condition code in editcodpago and stores its id as
            /// cliente_condicionPago_fk on the current client row. A code that is empty, not found,
            /// or throws during lookup stores -1. Not found and exception also cancel validation
            /// and return focus. Every path ends with EndEdit, so the foreign key on the row is
            /// committed whichever branch ran.
            /// </summary>
            private void tFormaDePago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
            {
                // Assumes the binding source is positioned on a DataRowView of ERP_CLIENTE; the
                // cast throws if there is no current row.
                TiendaDatos.ClienteDS.ERP_CLIENTERow row = (TiendaDatos.ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;

                if (editcodpago.Text != "")
                {
                     Int32 codigo;
                    string desc = "";

                    ErpVistaCondicionPlazo c = TiendaNegocio.CondPagoCN.Pago(editcodpago.Text.Trim());

                    try
                    {
                        // A missing or zero CondicionId counts as not found, since
                        // GetValueOrDefault turns null into 0.
                        if (c.CondicionId.GetValueOrDefault() > 0)
                     {
                         codigo = c.CondicionId.GetValueOrDefault();
                        
                         desc = TiendaNegocio.CondPagoCN.CondicionPagoToString(codigo);
                      
                         row.cliente_condicionPago_fk = codigo;

                         tFormaDePagoDescripcion.Text = desc;

                         base.PonError(tFormaDePagoDescripcion, "");
                    
                     }
                     else
                     {
                         tFormaDePagoDescripcion.Text = "Seleccione una forma de pago";
                         row.cliente_condicionPago_fk = -1;
                         
                         base.PonError(tFormaDePagoDescripcion, "Seleccione una forma de pago");
                         e.Cancel = true;
                         this.editcodpago.Focus();
                     }
                    }
                    catch
                    {
                        tFormaDePagoDescripcion.Text = "Seleccione una forma de pago";
                        row.cliente_condicionPago_fk = -1;

                        base.PonError(tFormaDePagoDescripcion, "Seleccione una forma de pago");
                        e.Cancel = true;
                        this.editcodpago.Focus();
                    }
                }
                else
                {
                    
                    // An empty code is allowed: the link is cleared to -1 and the label reset,
                    // without an error mark.
                    row.cliente_condicionPago_fk = -1;

                    tFormaDePagoDescripcion.Text = "Seleccionar";
                }

                eRP_CLIENTEBindingSource.EndEdit();
                 
            }

            /// <summary>
            /// The default series must exist according to SeriesCN.ExisteSerie (count above 0); an
            /// empty series is accepted and clears any error.
            /// </summary>
            private void tSeriePorDefecto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (tSeriePorDefecto.Text != "")
                {
                    if (TiendaNegocio.SeriesCN.ExisteSerie(tSeriePorDefecto.Text) > 0)
                    {
                        base.PonError(tSeriePorDefecto, "");
                    }
                    else
                    {
                        base.PonError(tSeriePorDefecto, "Seleccione una serie válida");
                        e.Cancel = true;
                        this.tSeriePorDefecto.Focus();
                    }
                }
                else
                {
                    base.PonError(tSeriePorDefecto, "");
                }
            }

            /// <summary>
            /// Returns the DNI letter for the first eight digits. The remainder of the number
            /// divided by 23 indexes the 23-letter string, so remainder 14 gives 'Z'. The extra %
            /// 23 leaves an index that is already 0 to 22 unchanged. Fewer than eight characters or
            /// non-digits make Substring or decimal.Parse throw, which the caller catches.
            /// </summary>
            private char Devuelve_Letra_Cif(string dni)
            {
                const string caracteres = "TRWAGMYFPDXBNJZSQVHLCKE";

                var post = decimal.Parse(dni.Substring(0, 8)) % 23;

                return caracteres[(int)post % 23];
            }

        #endregion

            private void Cliente_razonSocialTextBox_Enter(object sender, EventArgs e)
            {
            }

            private void groupBox4_Enter(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Opens the client's product list only when the client code parses as an Int32. A
            /// non-numeric code returns silently instead of showing a message.
            /// </summary>
            private void button1_Click(object sender, EventArgs e)
            {
                if(Cliente_codigoTextBox.Text.Trim() != "")
                {
                    try
                    {
                        int valor = Convert.ToInt32(Cliente_codigoTextBox.Text);
                    }
                    catch
                    {
                        return;
                    }

                    using (frmProductosCliente producto = new frmProductosCliente(Convert.ToInt32(Cliente_codigoTextBox.Text),"",false))
                    {
                        producto.ShowDialog();
                    }
                }
            }
        #region eventos
            private void tCodTipoIdentificacion_Enter(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Shows the client's balance details, then calls CalcularDatosVenta once the modal
            /// dialog closes, so the sales figures reflect any change made there.
            /// </summary>
            private void toolStripButton9_Click(object sender, EventArgs e)
            {
                using (frmSaldoCliente saldo = new frmSaldoCliente(Cliente_codigoTextBox.Text, "", -1))
                {
                    saldo.ShowDialog();
                }
                CalcularDatosVenta();
            }

            /// <summary>
            /// Runs when the form first becomes visible. It enables the balance-detail button only
            /// for users with the "VER SALDO DE CLIENTES" permission, anchors three panels to top,
            /// bottom and left, and restores the user's window size.
            /// </summary>
            private void frmNuevoCliente2_Shown(object sender, EventArgs e)
            {
                bool valor = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER SALDO DE CLIENTES");
                btndetallesaldo.Enabled = valor;

                paneldatosventa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));

                panelnumerobanco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));

                panelfacturacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));

                Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);

                // For new clients, and only when extintor.cfg exists, defaults are preset: the
                // period whose code is "A", payment condition "s12" with its name, and the first
                // status entry.
                if (modo_nuevo)
                {
                    if (ControlFormulario.FormBase.Existe_cfg("extintor.cfg"))
                    {
                        ErpPeriodo per = new ErpPeriodo();
                        per.Query.Where(per.Query.Codigo == "A");
                        // The period combo is set only if a period with code "A" was found;
                        // otherwise it keeps its current selection.
                        if (per.Query.Load())
                        {
                            comboBoxPeriodo.SelectedValue = per.Id.GetValueOrDefault();
                        }

                        editPeriodoFac.Text = "s12";
                        ErpVistaCondicionPlazo condicion = CondPagoCN.Pago(editPeriodoFac.Text.Trim());
                        editPeriodoDesFac.Text = condicion.CondicionNombre;

                        comboBoxEstado.SelectedIndex = 0;
                    }
                }
            }

            /// <summary>
            /// Creates the current client in the CRM through ClienteCN. Result 0 means created and
            /// 1 means the code is already in the CRM; any other value, null included, is reported
            /// as a failure.
            /// </summary>
            private void toolStripButton10_Click(object sender, EventArgs e)
            {
                int?res = ClienteCN.Crear_Cliente_en_CRM(this.m_iClienteId);

                if (res == 0)
                    MessageBox.Show("Se ha creado correctamente el cliente en el CRM");
                else if (res == 1)
                    MessageBox.Show("Ya existe un cliente en el CRM con el codigo del cliente actual asignado");
                else
                    MessageBox.Show("No se ha podido crear el cliente en el CRM");
            }

        #endregion

            private void gridControl1_Click(object sender, EventArgs e)
            {

            }
                #region emails

            /// <summary>
            /// Reloads the bound e-mail collection for one client code. QueryReset comes first so a
            /// previous client's Where clause is not combined with the new one, and RefreshData
            /// redraws gridView3 after the load.
            /// </summary>
            private void carga_emails_cliente(string CodCli)
            {
                erpClienteEmailsCollection1.QueryReset();
                erpClienteEmailsCollection1.Query.Where(erpClienteEmailsCollection1.Query.CodCliente.Equal(CodCli));
                erpClienteEmailsCollection1.Query.Load();

                gridView3.RefreshData();
            }

            /// <summary>
            /// The e-mail admin form opens only after guarda_todo succeeds, so it works on a saved
            /// client code. Afterwards the client is reloaded by id.
            /// </summary>
            private void button2_Click(object sender, EventArgs e)
            {
                if (guarda_todo())
                {
                    using (frmAdminEmails emails = new frmAdminEmails(cod_cliente,false))
                    {
                        emails.ShowDialog();
                    }
                    // bCambioCliente is cleared on both sides of recarga_cliente, so it ends false
                    // whatever the reload sets it to.
                    bCambioCliente = false;
                    recarga_cliente(this.m_iClienteId);
                    bCambioCliente = false;
                }
            }

            /// <summary>
            /// Deletes the client's dependent records in four separate saves: bank accounts by
            /// client id, e-mails and distributor links by client code, and documents of type
            /// "CLIENTE" by the code parsed as an int. Each block deletes only when Load found
            /// rows. The last three are skipped when cod_cliente is null, while the bank deletion
            /// always runs. There is no transaction around the four saves, so an exception in a
            /// later block leaves earlier deletions already saved.
            /// </summary>
            private void eliminar_bancos_email_Business()
            {
                ErpClienteBancoCollection bancos = new ErpClienteBancoCollection();
                bancos.Query.Where(bancos.Query.BancoClienteClienteFk == this.m_iClienteId);
                if (bancos.Query.Load())
                {
                    bancos.MarkAllAsDeleted();
                    bancos.Save();
                }

                ErpClienteEmailsCollection emails = new ErpClienteEmailsCollection();
                if (cod_cliente != null)
                {
                    emails.Query.Where(emails.Query.CodCliente == cod_cliente);
                    if (emails.Query.Load())
                    {
                        emails.MarkAllAsDeleted();
                        emails.Save();
                    }
                }

                if (cod_cliente != null)
                {
                    ErpGestionDocumentalCollection docu = new ErpGestionDocumentalCollection();
                    // int.Parse requires cod_cliente to be numeric here; a non-numeric code throws
                    // after the banks and e-mails have already been deleted.
                    docu.Query.Where(docu.Query.TipoDoc == "CLIENTE" & docu.Query.IdDoc == int.Parse(cod_cliente));
                    if (docu.Query.Load())
                    {
                        docu.MarkAllAsDeleted();
                        docu.Save();
                    }
                }

                if (cod_cliente != null)
                {
                    ErpDistribuidoresClientesCollection distr = new ErpDistribuidoresClientesCollection();
                    distr.Query.Where(distr.Query.CodigoClt == this.cod_cliente);
                    if (distr.Query.Load())
                    {
                        distr.MarkAllAsDeleted();
                        distr.Save();
                    }
                }
            }

            private void actualiza_bancos_email()
            {
            }

        #endregion
	}
}
