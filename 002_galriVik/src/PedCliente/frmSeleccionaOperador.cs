/*
 * Asks the user for a numeric operator code and accepts it only when it matches a stored operator
 * not marked inactive. Typing, picking from the search selector and confirming each parse the text
 * box as an int, load that operator by primary key, and show either its name or the prompt text in
 * the label. Only the confirm path sets DialogResult.OK, so the caller can read a valid, active
 * code from txtCodOperador afterwards; exit sets Cancel. Keyboard shortcuts route to the same
 * handlers.
 */
using System;
using TiendaComun;
using System.Windows.Forms;
using galriVik.Genericas;
using Ionic.Zip;
using System.Net.Mail;
using ControlFormulario;
using EntitySpaces.Interfaces;
using galriVik.Informes;
using BusinessObjects;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using System.Xml.XPath;
namespace galriVik.PedCliente

{
    public partial class frmSeleccionaOperador : ControlFormulario.FormBase

    {

        public frmSeleccionaOperador()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Sets DialogResult to OK only after a successful lookup, which closes a modal form. Any
        /// failure restores the prompt and leaves the form open. Empty or non-numeric text makes
        /// int.Parse throw, and the catch treats that as the same failure: "ab" shows the prompt
        /// and sets no result.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            bool ok = false;
            try
            {
                ErpOperador operador = new ErpOperador();
                if (operador.LoadByPrimaryKey(int.Parse(txtCodOperador.Text)))
                {
                    // Any value other than false counts as active, so an operator flagged inactive
                    // is rejected like an unknown code.
                    if (operador.OperadorActivo != false)
                    {
                        lblCodOperador.Text = operador.OperadorNombre;
                        ok = true;
                    }
                    else
                    {
                        lblCodOperador.Text = "Introduzca código de operador";
                        ok = false;
                    }

                }
                else
                {
                    lblCodOperador.Text = "Introduzca código de operador";
                    ok = false;
                }
            }
            catch
            {
                lblCodOperador.Text = "Introduzca código de operador";
                ok = false;
            }

            if (ok)
            {
                this.DialogResult = DialogResult.OK;

            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The configured save key without Ctrl confirms, and so does Enter. The configured search
        /// key opens the selector, and Escape exits. The handlers get null event args, which none
        /// of them read.
        /// </summary>
        private void frmSeleccionaOperador_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
                bAceptar_Click(sender, null);
            else if (e.KeyCode == TiendaComun.KeyData.tbusca)
                bBuscar_Click(sender, null);
            else switch (e.KeyCode)
                {
                    case Keys.Enter:
                        bAceptar_Click(sender, null);
                        break;
                    case Keys.Escape:
                        bSalir_Click(sender, null);
                        break;
                }
        }

        private void frmSeleccionaOperador_Load(object sender, EventArgs e)
        {
            // Starts with an empty code each time the form loads.
            txtCodOperador.Value = "";
        }

        /// <summary>
        /// Gives a live preview while typing: the label shows the operator's name when the code
        /// matches an active operator and the prompt otherwise. It never sets DialogResult, so the
        /// user must still confirm.
        /// </summary>
        private void txtCodOperador_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ErpOperador operador = new ErpOperador();
                if (operador.LoadByPrimaryKey(int.Parse(txtCodOperador.Text)))
                {
                    if(operador.OperadorActivo != false)
                        lblCodOperador.Text = operador.OperadorNombre;
                    else
                        lblCodOperador.Text = "Introduzca código de operador";
                }
                else
                {
                    lblCodOperador.Text = "Introduzca código de operador";

                }
            }
            catch
            {
                lblCodOperador.Text = "Introduzca código de operador";

            }
        }
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string codigo = "";
            codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Operadores,
                false, false);

            // An empty result from the selector leaves the current code and label unchanged.
            // Otherwise the chosen code is copied into the box and looked up as when typing,
            // without confirming.
            if (codigo != "")
            {
                txtCodOperador.Text = codigo;
                try
                {
                    ErpOperador operador = new ErpOperador();
                    if (operador.LoadByPrimaryKey(int.Parse(txtCodOperador.Text)))
                    {
                        if (operador.OperadorActivo != false)
                            lblCodOperador.Text = operador.OperadorNombre;
                        else
                            lblCodOperador.Text = "Introduzca código de operador";
                    }
                    else
                    {
                        lblCodOperador.Text = "Introduzca código de operador";

                    }
                }
                catch
                {
                    lblCodOperador.Text = "Introduzca código de operador";

                }
            }
        }
    }
}
