/*
 * Collects how the generated receipts should be dated: by the contract's current terms, a fixed
 * day of each month, the last day of each month, or a hand-made list of dates. lblNumRecibos
 * serves as a countdown of dates still to enter. Adding a date lowers it, deleting one raises it,
 * and accepting in manual mode requires it to reach zero before the list is copied into lista. The
 * choice is exposed through Opcion, dia and lista.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;

namespace galriVik.Contratos
{
    public partial class frmOpciones : FormBase
    {
        /// <summary>
        /// Filled by bAceptar_Click only in manual mode, in the order the dates appear in
        /// lstFechas.
        /// </summary>
        public List<DateTime> lista = new List<DateTime>();

        #region Creadores

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public frmOpciones()
        {
            InitializeComponent();
        }

        #endregion

        #region Controladores de eventos

        /// <summary>
        /// Carga el formulario
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void frmOpciones_Load(object sender, EventArgs e)
        {
        }

        #endregion

        public int NumRecibos
        {
            get
            {
                // Reads the label, which holds the remaining count, so after dates are added it no
                // longer equals the value last set.
                return int.Parse(lblNumRecibos.Text);
            }
            set
            {
                lblNumRecibos.Text = value.ToString();
            }
        }

        public int Opcion
        {
            get
            {
                // Buttons are tested in this order, and 1 is returned if none is checked.
                if (rbDefecto.Checked)
                    return 1;
                else if (rbDiaFijo.Checked)
                    return 2;
                else if (rbUltimo.Checked)
                    return 3;
                else if (rbManual.Checked)
                    return 4;
                else
                    return 1;
            }
            set 
            {
                
            }
        }

        public String dia
        {
            get 
            {
                // Returns the raw masked text, limited to two digits by the "00" mask.
                return tDia.Text;
            }
        }

        private void rbManual_CheckedChanged(object sender, EventArgs e)
        {
            panManual.Enabled = rbManual.Checked;
        }

        private void bAñadir_Click(object sender, EventArgs e)
        {
            // With NumRecibos set to 3, three clicks bring the label to 0 and a fourth only shows
            // the message.
            if (int.Parse(lblNumRecibos.Text) > 0)
            {
                lstFechas.Items.Add(dtFecha.Value);
                int i = int.Parse(lblNumRecibos.Text) - 1;
                lblNumRecibos.Text = i.ToString();
            }
            else
                mbox.msgbox("Ya ha añadido las fechas necesarias", false);
        }

        private void bBorrar_Click(object sender, EventArgs e)
        {
            if (lstFechas.SelectedIndex != -1)
            {
                // Removing a date frees one slot in the countdown.
                lstFechas.Items.Remove(lstFechas.SelectedItem);
                int i = int.Parse(lblNumRecibos.Text) + 1;
                lblNumRecibos.Text = i.ToString();
            }
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (rbManual.Checked)
            {
                // The form stays open until exactly as many dates as requested have been added.
                if (int.Parse(lblNumRecibos.Text) > 0)
                {
                    mbox.msgbox("Debe introducir tantas fechas como recibos a crear", false);
                    return;
                }
                for (int i = 0; i < lstFechas.Items.Count; i++)
                {
                    // Items were added as DateTime values and are rebuilt here by parsing their
                    // text form.
                    lista.Add(DateTime.Parse(lstFechas.Items[i].ToString()));
                }
            }
            else if (rbDiaFijo.Checked)
            {
                try
                {
                    // Only checks that the text parses as an integer, not its range.
                    int.Parse(tDia.Text);
                }
                catch
                {
                    mbox.msgbox("Debe introducir un valor númerico correcto  en el campo dia", false);
                    return;
                }
            }
            this.Close();
        }

    }
}
