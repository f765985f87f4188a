/*
 * Lets the user pick one of the printers installed on the machine and writes that name into one of
 * two ImpresoraData settings, chosen by the constructor's flag. The constructor reads the current
 * value into anterior before filling the list, so it can select it. Aceptar or a double click on
 * the list stores the selection and closes with OK. restablecer_impresora writes anterior back
 * into the same setting.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.Informes
{
    /// <summary>
    /// Chooses the printer for the next prints. With ticket true the choice replaces the ticket
    /// printer (ImpresoraData.ImpresoraTicket), otherwise the reports' printer; either way only
    /// until restablecer_impresora puts back the one there was before.
    /// </summary>
    public class frmImpresoras : ControlFormulario.FormBase
    {
        private readonly bool ticket;
        /// <summary>
        /// Read once, when the window is built, so restablecer_impresora puts back this value even
        /// after Aceptar has changed the setting.
        /// </summary>
        private readonly string anterior;
        private ListBox lstImpresoras;
        private Button btnAceptar;
        private Button btnCancelar;

        public frmImpresoras(bool ticket)
        {
            this.ticket = ticket;
            anterior = ticket ? ImpresoraData.ImpresoraTicket : ImpresoraData.ImpresoraInformes;
            InitializeComponent();
            foreach (string impresora in PrinterSettings.InstalledPrinters)
                lstImpresoras.Items.Add(impresora);
            // A saved printer that is no longer installed is added at the top, so SelectedItem
            // below can still show it; a null or empty name is not added.
            if (!string.IsNullOrEmpty(anterior) && !lstImpresoras.Items.Contains(anterior))
                lstImpresoras.Items.Insert(0, anterior);
            lstImpresoras.SelectedItem = anterior;
        }

        private void InitializeComponent()
        {
            this.lstImpresoras = new ListBox();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            this.lstImpresoras.SetBounds(12, 40, 360, 160);
            this.lstImpresoras.DoubleClick += new EventHandler(this.btnAceptar_Click);
            this.btnAceptar.SetBounds(190, 210, 88, 28);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.SetBounds(284, 210, 88, 28);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.lstImpresoras, this.btnAceptar, this.btnCancelar });
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(384, 250);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmImpresoras";
            this.Titulo = "Seleccione la impresora";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // With nothing selected the setting is left unchanged, yet the window still closes
            // with OK.
            if (lstImpresoras.SelectedItem != null)
            {
                if (ticket) ImpresoraData.ImpresoraTicket = lstImpresoras.SelectedItem.ToString();
                else ImpresoraData.ImpresoraInformes = lstImpresoras.SelectedItem.ToString();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Puts back the printer there was before this window changed it.</summary>
        public void restablecer_impresora()
        {
            if (ticket) ImpresoraData.ImpresoraTicket = anterior;
            else ImpresoraData.ImpresoraInformes = anterior;
        }
    }
}
