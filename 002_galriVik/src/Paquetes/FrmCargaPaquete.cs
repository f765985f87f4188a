/*
 * Lets the user pick a package by typing its code or by choosing one in either of two selection
 * dialogs. The code is checked against ErpPaquete and against an ErpVistaPaquetes row with Estado
 * 0; if both match, the lot and a description are filled in. Both dialog buttons and their
 * keyboard shortcuts send the chosen code through edtpaq_Validating, so every route gets the same
 * check. Saving copies the code and description into public fields and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;

namespace galriVik.Paquetes
{
    public partial class FrmCargaPaquete : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds -1 until the save handler sets it, together with descripcion, from the accepted
        /// code.
        /// </summary>
        public int seleccionado = -1;
        public string descripcion = "";
        public FrmCargaPaquete()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An empty code clears the lot and the description but leaves e.Cancel unset, so focus can
        /// still move on. An unknown code, or one with no Estado 0 row, shows a message, clears all
        /// three boxes and refocuses the code box. For example, code 57 with lot "A1" gives
        /// "Paquete: 57 - A1", and with a blank lot gives "Paquete: 57".
        /// </summary>
        private void edtpaq_Validating(object sender, CancelEventArgs e)
        {
            if (edtpaq.Text.Trim() != "")
            {
                ErpPaquete rs = new ErpPaquete();
                if (rs.LoadByPrimaryKey(int.Parse(edtpaq.Text.Trim())))
                {
                    ErpVistaPaquetes r = new ErpVistaPaquetes();
                    // GetValueOrDefault turns a null IdPaquete into 0 for the filter.
                    r.Query.Where(r.Query.Estado == 0 && r.Query.IdPaquete == rs.IdPaquete.GetValueOrDefault());
                    if (r.Query.Load())
                    {
                        edtpaq.Text = rs.IdPaquete.GetValueOrDefault().ToString();
                        edtdespaq.Text = rs.LotePaquete;
                        editdescripcion.Text = "Paquete: "+ rs.IdPaquete.GetValueOrDefault().ToString();
                        if (rs.LotePaquete != null && rs.LotePaquete.Trim() != "") 
                            editdescripcion.Text = editdescripcion.Text + " - " + rs.LotePaquete;
                    }
                    else
                    {
                        mbox.msgbox("Paquete no cerrado", false);
                        edtdespaq.Text = "";
                        edtpaq.Text = "";
                        editdescripcion.Text = "";
                        edtpaq.Focus();
                    }
                }
                else
                {
                    mbox.msgbox("Paquete no existente", false);
                    edtdespaq.Text = "";
                    edtpaq.Text = "";
                    editdescripcion.Text = "";
                    edtpaq.Focus();
                }
            }
            else
            {
                edtdespaq.Text = "";
                editdescripcion.Text = "";
            }

        }

        private void btnbuscar_Click(object sender, EventArgs e)
        {
            frmSeleccionaPaquetes f = new frmSeleccionaPaquetes(1);
            f.ShowDialog();
            f.Dispose();
            // A seleccion of -1 means the dialog returned no package, so the code box is left as
            // it was.
            if (f.seleccion != -1)
            {
                int cod = f.seleccion;
                edtpaq.Text = cod.ToString();
                // Calls the validating handler directly to reuse its lookup and fill the fields;
                // the new CancelEventArgs is not read afterwards.
                edtpaq_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            edtpaq.Focus();
        }

        private void btnpaquete_Click(object sender, EventArgs e)
        {
            frmImportaPaquetes f = new frmImportaPaquetes();
            f.ShowDialog();
            f.Dispose();
            if (f.seleccion != -1)
            {
                int cod = f.seleccion;
                edtpaq.Text = cod.ToString();
                edtpaq_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            edtpaq.Focus();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmCargaPaquete_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            // The !e.Control test keeps Ctrl plus the save key from starting a save.
            if ((e.KeyCode == KeyData.tguarda) && (!e.Control))
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                btnbuscar_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.tedita)
            {
                e.Handled = true;
                btnpaquete_Click(sender, new EventArgs());
            }
        }

        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate runs the pending Validating handler of the focused control, so a code typed
            // but not yet left is checked, and cleared if rejected, before the empty test below.
            if (!this.Validate())
                return;

            if (edtpaq.Text.Trim() == "")
            {
                mbox.msgbox("Introduce Paquete", false);
                edtpaq.Focus();
                return;
            }

            seleccionado = int.Parse(edtpaq.Text.Trim());
            descripcion = editdescripcion.Text;
            // Setting DialogResult on a form shown with ShowDialog closes it.
            DialogResult = DialogResult.OK;
            return;
        }

        private void edtpaq_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Enter in either edtpaq or the description box is handled the same way, by
                // calling mcontrol(1).
                mcontrol(1);
            }
        }

        private void editdescripcion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }

        }
    }
}
