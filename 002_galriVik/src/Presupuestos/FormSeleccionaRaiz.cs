using System;
using System.Windows.Forms;
using ControlFormulario;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using TiendaComun;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using galriVik;
using DevExpress.XtraEditors.Controls;
using Infragistics.Win.UltraWinGrid;

namespace galriVik.Presupuestos
{
    /// <summary>
    /// Selector de Raices para  Cambio de Raices
    /// </summary>
    public partial class FormSeleccionaRaiz : ControlFormulario.FormBase
    {
        /// <summary>
        /// Read by the caller after the dialog returns OK, when both hold trimmed, non-empty text.
        /// </summary>
        public string raiz_ini="";
        public string raiz_fin="";
        public FormSeleccionaRaiz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Evento cerrar formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a modal ShowDialog return Cancel, so the
            // public fields should not be used then.
            this.Close();
        }

        /// <summary>
        /// Se intercepta el control de teclas para realizar la funcionalidad de Intro y cerrar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSeleccionaRaiz_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Tecla Intro
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }

            //Tecla Escape
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Trimmed before the check, so whitespace-only input counts as empty; the fields are
            // assigned even when the input is rejected.
            raiz_ini = this.editraizini.Text.Trim();
            raiz_fin=this.editraizfin.Text.Trim();
            if ((raiz_ini == "") || (raiz_fin == "") )
            {
                System.Windows.Forms.MessageBox.Show("Rellene los datos de la Raiz");
            return;
            }

            // On a modal dialog, setting DialogResult closes it and makes ShowDialog return OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
