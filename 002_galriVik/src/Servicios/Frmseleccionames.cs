/*
 * Shows a two-option month choice and, on confirmation, stores the combo's selected index in the
 * public field tipo and sets DialogResult to OK; leaving through Salir or Escape closes without
 * touching tipo.
 */
using System;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using System.Drawing.Printing;
using BusinessObjects;
using DevExpress.XtraBars;
using TiendaDatos;
using Infragistics.Win.UltraWinToolbars;
using galriVik.Servicios;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using System.Net.Mail;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using ControlFormulario;

namespace galriVik.Servicios
{
    public partial class Frmseleccionames : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds -1 until confirmed, then 0 for the first combo item or 1 for the second.
        /// </summary>
        public int tipo= -1;

        public Frmseleccionames()
        {
            InitializeComponent();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frmseleccionames_Load(object sender, EventArgs e)
        {
            // Preselecting the first item keeps confirmation from storing -1.
            cmbmes.SelectedIndex = 0 ;
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            tipo= cmbmes.SelectedIndex;
            // On a form shown with ShowDialog, setting DialogResult also closes it.
            this.DialogResult = DialogResult.OK;
            
        }

        
        private void Frmseleccionames_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape mirrors Salir, so tipo stays -1.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
