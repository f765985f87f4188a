/*
 * Edits one client bank-account row passed in by the caller: that row becomes the data source of
 * the binding source behind the masked boxes, and the read-only description box shows the bank
 * named by the code. Each field's Validating handler checks its own part: the bank code through
 * BancoCN, the office as 4 digits, the control digit as 2 and the account as 10. When a part
 * passes, its handler moves focus to the next field. Saving checks all four parts together,
 * commits the row and hands it to ClienteCN. Form-level keys map to save, search, close and moving
 * between fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Clientes
{
    public partial class frmFichaBanco : FormBase
    {
        //Instancia del los datosBanco
        public frmFichaBanco(ClienteDS.ERP_CLIENTE_BANCORow datosBanco)
        {
            // Builds the controls and bindings first, so the binding source exists before the row
            // is assigned to it.
            InitializeComponent();

            // From here on, every bound box reads from and writes to this single row instead of a
            // table.
            clienteDS_ERP_CLIENTE_BANCORowBindingSource.DataSource = datosBanco;

            // A row in the Added state is new, so it has no stored bank code to describe yet.
            if (datosBanco.RowState != System.Data.DataRowState.Added)
            {
                // The code is read through the text box bound to bancocliente_codigo and turned
                // into a readable description.
                lblDescBanco.Text = BancoCN.BancoToString(bancocliente_codigoTextBox.Text);
                // The tooltip repeats the full description so that text wider than the box can
                // still be read.
                toolTip1.SetToolTip(lblDescBanco, lblDescBanco.Text);
            }
        }

        private void bancocliente_codigoTextBox_Enter(object sender, EventArgs e)
        {
            TextBox texto = sender as TextBox;
            texto.BackColor = SystemColors.Info;
        }

        private void bancocliente_codigoTextBox_Leave(object sender, EventArgs e)
        {
            TextBox texto = sender as TextBox;
            texto.BackColor = SystemColors.Window;
        }

        private void bancocliente_codigoTextBox_Validating(object sender, CancelEventArgs e)
        {
            // An empty code skips the lookup and only sets an error icon and puts focus back on
            // the box.
            if (bancocliente_codigoTextBox.Text != "")
            {
                // Cancelling keeps focus in the box. The code must exist in the bank catalogue,
                // for example "0049" passes only if BancoCN.ExisteCodigo accepts it.
                e.Cancel = (!BancoCN.ExisteCodigo(bancocliente_codigoTextBox.Text));
                if (!e.Cancel)
                {
                    // A valid code refreshes the description and its tooltip, moves on to the
                    // office field and clears any earlier error icon.
                    lblDescBanco.Text = BancoCN.BancoToString(bancocliente_codigoTextBox.Text);
                    toolTip1.SetToolTip(lblDescBanco, lblDescBanco.Text);
                    bancoCliente_oficinaTextBox.Focus();
                    errorProvider1.SetError(bancocliente_codigoTextBox, "");
                }
                else
                {
                    errorProvider1.SetError(bancocliente_codigoTextBox, "Código incorrecto");
                }
            }
            else
            {
                errorProvider1.SetError(bancocliente_codigoTextBox, "El codigo no puede ser vacio");
                bancocliente_codigoTextBox.Focus();
            }
        }

        private void bancoCliente_oficinaTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (bancoCliente_oficinaTextBox.Text != "")
            {
                // Length is checked before parsing so the message says whether the digit count or
                // the format is wrong; for example "0123" has length 4, parses to 123 and moves
                // focus to the control digit.
                if (bancoCliente_oficinaTextBox.Text.Length == 4)
                {
                    int numero = 0;
                    if (!int.TryParse(bancoCliente_oficinaTextBox.Text, out numero))
                    {
                        MessageBox.Show("El código de la oficina debe de ser numérico", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bancoCliente_oficinaTextBox.Focus();
                        e.Cancel = true;
                    }
                    else
                    {
                        bancoCliente_DCTextBox.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("El código de la oficina debe de tener 4 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bancoCliente_oficinaTextBox.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("El código de la oficina debe de tener 4 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bancoCliente_oficinaTextBox.Focus();
            }
        }

        private void bancoCliente_DCTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (bancoCliente_DCTextBox.Text != "")
            {
                if (bancoCliente_DCTextBox.Text.Length == 2)
                {
                    int numero = 0;
                    // Same pattern as the office check: "07" has length 2, parses to 7 and moves
                    // focus to the account field.
                    if (!int.TryParse(bancoCliente_DCTextBox.Text, out numero))
                    {
                        MessageBox.Show("El digito de control debe de ser numérico", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bancoCliente_DCTextBox.Focus();
                        e.Cancel = true;
                    }
                    else
                    {
                        bancoCliente_cuentaTextBox.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("El digito de control debe de tener 2 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bancoCliente_DCTextBox.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("El digito de control debe de tener 2 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bancoCliente_DCTextBox.Focus();
            }
        }

        private void bancoCliente_cuentaTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (bancoCliente_cuentaTextBox.Text != "")
            {
                if (bancoCliente_cuentaTextBox.Text.Length == 10)
                {
                    // The account is parsed as decimal rather than int because ten digits can pass
                    // int.MaxValue: "9999999999" fails int.TryParse but parses as decimal.
                    decimal numero;
                    numero = 0;
                    if (!decimal.TryParse(bancoCliente_cuentaTextBox.Text, out numero))
                    {
                        MessageBox.Show("El código de cuenta debe de ser numérico", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bancoCliente_cuentaTextBox.Focus();
                        e.Cancel = true;
                    }
                    else
                    {
                        bancoCliente_observacionTextBox.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("El código de la cuenta debe de tener 10 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bancoCliente_cuentaTextBox.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("El código de la cuenta debe de tener 10 digitos", "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bancoCliente_cuentaTextBox.Focus();
            }
        }


        private void clienteDS_ERP_CLIENTE_BANCORowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validamos los datos bancarios:
            if (Funciones.ValidaCodigoCuentaCliente(bancocliente_codigoTextBox.Text,
                                                    bancoCliente_oficinaTextBox.Text,
                                                    bancoCliente_DCTextBox.Text,
                                                    bancoCliente_cuentaTextBox.Text))
            {
                // EndEdit pushes any value still held in a bound control into the row before the
                // row is read back.
                clienteDS_ERP_CLIENTE_BANCORowBindingSource.EndEdit();
                // Current is the row given to the constructor, because that row is the binding
                // source's only item.
                ClienteDS.ERP_CLIENTE_BANCORow datosBanco = (ClienteDS.ERP_CLIENTE_BANCORow)this.clienteDS_ERP_CLIENTE_BANCORowBindingSource.Current;

                // The business layer stores the row. The form only sets the result afterwards, so
                // a failed save does not report OK.
                ClienteCN.ActualizarDatosBancariosCliente(datosBanco);

                // Setting DialogResult to OK tells the caller the save succeeded; on a form opened
                // with ShowDialog it also closes the form.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Datos bancarios no validos. Revise los datos.", "Bancos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmFichaBanco_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


        private void frmFichaBanco_Load(object sender, EventArgs e)
        {
            
        }

        private void bttBusqBanco_Click(object sender, EventArgs e)
        {
            string codigoSeleccionado = "";

            // The selector returns an empty string when no code is chosen, and then the current
            // code and description stay as they are.
            codigoSeleccionado = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Bancos);

            if (codigoSeleccionado != "")
            {
                bancocliente_codigoTextBox.Text = codigoSeleccionado;
                lblDescBanco.Text = BancoCN.BancoToString(codigoSeleccionado);
            }
            // The tooltip is refreshed even when nothing was chosen, so it always matches the
            // description box.
            toolTip1.SetToolTip(lblDescBanco, lblDescBanco.Text);
        }

        private void bancocliente_codigoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // The key in KeyData.tedita opens the same bank search as the search button.
            if (e.KeyCode == KeyData.tedita)
            {
                this.bttBusqBanco_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            string codigoSeleccionado;

            // The active control's name is upper-cased and then matched against upper-case
            // constants, so the letter case used in the designer does not matter.
            string controlSeleccionado = this.ActiveControl.Name.ToUpper();

            switch(controlSeleccionado)
            {
                // Only the bank code box has a lookup; with any other control active the search
                // does nothing.
                case "BANCOCLIENTE_CODIGOTEXTBOX":

                    codigoSeleccionado = "";

                    codigoSeleccionado = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Bancos);

                    if (codigoSeleccionado != "")
                    {
                        bancocliente_codigoTextBox.Text = codigoSeleccionado;
                        lblDescBanco.Text = BancoCN.BancoToString(codigoSeleccionado);
                    }
                    toolTip1.SetToolTip(lblDescBanco, lblDescBanco.Text);
    
                    break;
            }
        }

        private void frmFichaBanco_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key counts only without Ctrl, so Ctrl plus that key does not trigger a
            // save.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                this.clienteDS_ERP_CLIENTE_BANCORowBindingNavigatorSaveItem_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == Keys.Up)
            {
                // Up passes -1 and Down or Return pass 1 to mcontrol.
                this.mcontrol(-1);
            }

            if (e.KeyCode == KeyData.tbusca)
            {
                // The search key runs only while the search button is enabled, but it is marked
                // handled in both cases.
                if (this.bBuscar.Enabled)
                {
                    this.bBuscar_Click(sender, e);
                }
                e.Handled = true;
            }


            if (e.KeyCode == Keys.Down)
            {
                this.mcontrol(1);
            }

            if (e.KeyCode == Keys.Return)
            {
                this.mcontrol(1);
            }
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closes without going through the save handler, so ActualizarDatosBancariosCliente is
            // not called.
            this.Close();
        }





    }
}
