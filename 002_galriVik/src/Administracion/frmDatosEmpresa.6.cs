/*
 * Handles part of the company data form: releasing designer components, saving the chosen
 * Verifactu certificate and showing the automatic-send settings. The certificate button asks for
 * confirmation, then writes the selected combo text, or an empty string when nothing is selected,
 * into ERP_EMPRESAS for the company in Id_empresa_alma. The auto-send checkbox enables the radio
 * group, whose selection decides which connection fields appear.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;

namespace galriVik.Administracion
{
    public partial class frmDatosEmpresa : FormBase
    {
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void button6_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("¿Está seguro de actualizar el certificado para la presentación de facturas en Verifactu?", "Actualizar Certificado", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                // Single quotes in the certificate name are doubled so the text stays inside the
                // SQL literal, so O'Neil is written as O''Neil.
                if (cmbcertificados.SelectedIndex != -1)
                    BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_certificado_verifactu='"+(cmbcertificados.Items[cmbcertificados.SelectedIndex]?.ToString() ?? "").Replace("'", "''")+"'", "empresa_id=" + Id_empresa_alma);
                else
                    BusinessObjects.DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_certificado_verifactu=''", "empresa_id=" + Id_empresa_alma);

                // The label changes only after the user confirms and the update has been called.
                lblcertificado.Text = cmbcertificados.SelectedIndex != -1 ? cmbcertificados.Items[cmbcertificados.SelectedIndex].ToString() : "";

            }
        }

        private void chkenvioauto_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables the radio group but leaves any port or IP fields as they were.
            radioenvioauto.Enabled= chkenvioauto.Checked;
        }

        private void radioenvioauto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 shows the UDP port and index 2 shows the IP. Any other index hides and
            // disables both.
            labelpuerto.Visible = radioenvioauto.SelectedIndex == 1;
            edtpuertoudp.Visible = radioenvioauto.SelectedIndex == 1;
            edtpuertoudp.Enabled = radioenvioauto.SelectedIndex == 1;
            labelip.Visible = radioenvioauto.SelectedIndex == 2;
            edtip.Visible = radioenvioauto.SelectedIndex == 2;
            edtip.Enabled = radioenvioauto.SelectedIndex == 2;
        }
    }
}
