/*
 * Lets the user pick an accounting account for an invoice and shows that account's details in
 * read-only fields. Load puts the form in selection mode, and cambiarModo enables or disables the
 * account editor, the information panel and the navigator to match. The user can type a number,
 * press the search key, or click the editor's button. Both pickers write the chosen number into
 * the editor and call DoValidate, so the Validating handler does all the lookup work. That handler
 * fetches the account with cargarCuenta over an HTTP POST, then fills the detail fields or clears
 * them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace galriVik.ContabilidadNueva.Facturas
{
    public partial class frmDatosFactura : FormBase
    {
        /// <summary>
        /// Screen states read by cambiarModo; the explicit values keep each state's number fixed.
        /// </summary>
        private enum Modos
        {
            SeleccionaRegistro = 0,
            Visualizacion = 1,
            Modificacion = 2,
        }

        /// <summary>
        /// Current screen state; it must be assigned before cambiarModo is called, because that
        /// method acts only on this value.
        /// </summary>
        private Modos modo;

        public frmDatosFactura()
        {
            InitializeComponent();
        }

        private void frmDatosFactura_Load(object sender, EventArgs e)
        {
            modo = Modos.SeleccionaRegistro;
            cambiarModo();
        }   
  
        #region Funciones
        /// <summary>
        /// Selection mode leaves only the account editor usable and focuses it. Viewing mode
        /// enables everything and moves focus to pannel3. Modification mode locks the account
        /// editor and the navigator so the chosen account cannot change while its data is edited.
        /// Any other value leaves the controls as they are.
        /// </summary>
        private void cambiarModo()
        {
            if (modo == Modos.SeleccionaRegistro)
            {
                numeroCuentaButtonEdit.Enabled = true;
                numeroCuentaButtonEdit.Focus();

                informacionPanel.Enabled = false;
                ERP_PLANCONTABLE_NAV.Enabled = false;
            }
            else if (modo == Modos.Visualizacion)
            {
                numeroCuentaButtonEdit.Enabled = true;
                informacionPanel.Enabled = true;
                ERP_PLANCONTABLE_NAV.Enabled = true;
                pannel3.Focus();
            }
            else if (modo == Modos.Modificacion)
            {
                numeroCuentaButtonEdit.Enabled = false;
                informacionPanel.Enabled = true;
                ERP_PLANCONTABLE_NAV.Enabled = false;
            }
        }
   
        private void numeroCuentaButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            ButtonEdit cajaTexto = sender as ButtonEdit;
            if (e.KeyCode == Keys.Return)
            {

                // Return is passed to mcontrol with argument 1 and marked handled.
                mcontrol(1);
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tbusca)
            {
                // The search key opens the account filter dialog modally, just as the editor
                // button does.
                CuentasContables.frmFiltroCuentasContables formFiltroCadenas = new CuentasContables.frmFiltroCuentasContables();
                formFiltroCadenas.ShowDialog();
                formFiltroCadenas.Dispose();

                ContCuentaContable cuentaSeleccionada = formFiltroCadenas.seleccion;

                // A null selection means nothing was picked, so the typed text is left as it is.
                if (cuentaSeleccionada != null)
                {
                    cajaTexto.Text = cuentaSeleccionada.Numero;
                    // DoValidate runs the Validating handler at once, so picking from the dialog
                    // fills the detail fields the same way leaving the editor does.
                    cajaTexto.DoValidate();
                }

                e.Handled = true;
            }
        }

        private void numeroCuentaButtonEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blank or whitespace-only input takes the else branch, which clears every field and
            // does not cancel, so focus can still leave an empty editor.
            if (!numeroCuentaButtonEdit.Text.Trim().Equals(""))
            {
                // The trimmed text is rewritten through remplaza_asterico with numeroMaximoDigitos
                // before the lookup, so the editor shows the number that was actually searched.
                numeroCuentaButtonEdit.Text = TiendaNegocio.ProductoCN.remplaza_asterico(numeroCuentaButtonEdit.Text.Trim(), Funciones_Contabilidad.numeroMaximoDigitos);
                ContCuentaContable cuentaActual = cargarCuenta(numeroCuentaButtonEdit.Text);
                if (cuentaActual != null)
                {
                    nombreCuentaTextEdit.Text = cuentaActual.Nombre;
                    documentoCuentaTextEdit.Text = cuentaActual.Documento;
                    paisCuentaTextEdit.Text = cuentaActual.Pais;
                    provinciaCuentaTextEdit.Text = cuentaActual.Provincia;
                    ciudadCuentaTextEdit.Text = cuentaActual.Ciudad;
                    codPostalCuentaTextEdit.Text = cuentaActual.CodigoPostal;
                    calleTextEdit.Text = cuentaActual.Direccion;
                }
                else
                {
                    mbox.msgbox("La cuenta solicitada no existe", false);
                    numeroCuentaButtonEdit.Text = "";
                    nombreCuentaTextEdit.Text = "";
                    documentoCuentaTextEdit.Text = "";
                    paisCuentaTextEdit.Text = "";
                    provinciaCuentaTextEdit.Text = "";
                    ciudadCuentaTextEdit.Text = "";
                    codPostalCuentaTextEdit.Text = "";
                    calleTextEdit.Text = "";
                    // Cancelling keeps focus in the account editor until the user enters a number
                    // that exists or clears it.
                    e.Cancel = true;
                }
            }
            else
            {
                numeroCuentaButtonEdit.Text = "";
                nombreCuentaTextEdit.Text = "";
                documentoCuentaTextEdit.Text = "";
                paisCuentaTextEdit.Text = "";
                provinciaCuentaTextEdit.Text = "";
                ciudadCuentaTextEdit.Text = "";
                codPostalCuentaTextEdit.Text = "";
                calleTextEdit.Text = "";
            }

        }

        private void numeroCuentaButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit cajaTexto = sender as ButtonEdit;
            CuentasContables.frmFiltroCuentasContables formFiltroCadenas = new CuentasContables.frmFiltroCuentasContables();
            formFiltroCadenas.ShowDialog();
            formFiltroCadenas.Dispose();

            ContCuentaContable cuentaSeleccionada = formFiltroCadenas.seleccion;

            if (cuentaSeleccionada != null)
            {
                cajaTexto.Text = cuentaSeleccionada.Numero;
                cajaTexto.DoValidate();
            }
        }

        #region PetisionesAPI

        /// <summary>
        /// Sends the number as a form-encoded "filter" field to the find-one endpoint for the
        /// current company, with a bearer token. It builds the account from the first row of the
        /// first table in the response.
        /// </summary>
        private ContCuentaContable cargarCuenta(string numero)
        {
            string uri = Funciones_Contabilidad.URL + Funciones_Contabilidad.accounting_plan_find_one_by + Funciones_Contabilidad.empresaActual.ToString();

            var request = System.Net.WebRequest.Create(uri);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;

            using (var streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
            {
                string peticionJson = "filter=" + numero;
                streamWriter.Write(peticionJson);
                streamWriter.Flush();
                streamWriter.Close();
            }

            int httpResult = 0;
            string httpResponse = "";

            Funciones_Contabilidad.peticionAPI(out httpResult, out httpResponse, request);

            // Only status 202 Accepted counts as a match; any other status returns null, and the
            // caller reports that as a missing account.
            if (httpResult == (int)System.Net.HttpStatusCode.Accepted)
            {
                System.Data.DataSet tabladatasetPlan = Funciones_Contabilidad.convertiraDataset(httpResponse);
                return (new ContCuentaContable(tabladatasetPlan.Tables[0].Rows[0], null));
            }
            else
                return null;
        }

        #endregion

        #endregion
    }
}
