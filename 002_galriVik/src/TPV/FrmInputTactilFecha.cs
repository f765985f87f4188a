/*
 * Lets a touch user edit a date as separate two-digit day, two-digit month and four-digit year
 * fields, and returns it in the public valor field. The constructor splits the incoming date into
 * the three edit boxes. Each keyboard button opens a numeric keypad dialog, range-checks the typed
 * number and writes it zero-padded into its box. Aceptar rebuilds a date string from the three
 * boxes, parses it, and closes with OK only when parsing succeeds.
 */
using System;
using System.Windows.Forms;

 

namespace galriVik.TPV
{
    public partial class FrmInputTactilFecha : ControlFormulario.FormBase
    {
        /// <summary>
        /// Keeps the default DateTime until Aceptar parses a valid date; callers should read it
        /// only after an OK result.
        /// </summary>
        public DateTime valor=new DateTime();

        public FrmInputTactilFecha(string titulo, string descripcion,DateTime fecha)
        {
            InitializeComponent();

            this.Text = titulo;
            base.Titulo = titulo;

            label3.Text = descripcion;

            int dia=fecha.Day;
            int mes=fecha.Month;
            int ano=fecha.Year;

            // Pads single-digit values so the boxes match their two-digit masks, e.g. day 5
            // becomes "05".
            if (dia.ToString().Length==1)
                editdia.Text = "0" + dia.ToString();
            else
                editdia.Text = dia.ToString();

            if (mes.ToString().Length == 1)
                editmes.Text = "0" + mes.ToString();
            else
                editmes.Text = mes.ToString();

            editano.Text= ano.ToString();

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void bNueva_Click(object sender, EventArgs e)
        {
        
            DateTime fecha=new DateTime();

            string dia = "";
            string mes = "";
            string ano = "";

            // Re-pads here because a user can type a single digit straight into the masked box.
            if (editdia.Text.Trim().Length == 1)
                dia = "0" + editdia.Text.Trim();
            else
                dia = editdia.Text.Trim();

            if (editmes.Text.Trim().Length == 1)
                mes = "0" + editmes.Text.Trim();
            else
                mes = editmes.Text.Trim();

            ano = editano.Text.Trim();

            try
            {
                // Convert.ToDateTime uses the current culture's date settings, so "05/03/2024" is
                // read in that culture's field order. Impossible dates such as 31/02 throw and are
                // caught below.
                fecha= Convert.ToDateTime(dia + "/" + mes + "/" + ano);
                valor = fecha;
            }
            catch
            {
                // Returning before DialogResult is set keeps the modal form open and leaves valor
                // unchanged, so the user can correct the fields.
                mbox.msgbox("La fecha  es Incorrecta", false);
                return;
            }
  
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way gives the caller DialogResult.Cancel, so valor is not
            // used.
            this.Close();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.FrmTecladoNumerico frm = new Genericas.FrmTecladoNumerico();

            frm.entero = true;

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var nro = Convert.ToDecimal(frm.numero).ToString("");

                if (nro.Length > 2)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    return;
                }

                // Checks only 1 to 31 regardless of month. A day the month lacks is rejected later
                // by the parse in bNueva_Click.
                if (Convert.ToDecimal(frm.numero) > 31)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    return;
                }

                if (nro.Length == 1)
                    editdia.Text = "0" + Convert.ToDecimal(frm.numero).ToString("");
                else
                    editdia.Text = Convert.ToDecimal(frm.numero).ToString("");
            }
            frm.Dispose();
        }

        private void button6_Click(object sender, EventArgs e)
        {
        
            galriVik.Genericas.FrmTecladoNumerico frm = new Genericas.FrmTecladoNumerico();

            frm.entero = true;

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var nro = Convert.ToDecimal(frm.numero).ToString("");

                if (nro.Length > 2)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    return;
                }

                if (Convert.ToDecimal(frm.numero) > 12)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    return;
                }


                if (nro.Length == 1)
                    editmes.Text = "0"+Convert.ToDecimal(frm.numero).ToString("");
                else
                    editmes.Text = Convert.ToDecimal(frm.numero).ToString("");

            }
            frm.Dispose();

        }

        private void button7_Click(object sender, EventArgs e)
        {
        
            galriVik.Genericas.FrmTecladoNumerico frm = new Genericas.FrmTecladoNumerico();

            frm.entero = true;

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var nro = Convert.ToDecimal(frm.numero).ToString("");

                if (nro.Length != 4)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    return;
                }

                // Requires exactly four digits and at least 2000, so 1999 and 20000 are both
                // rejected while 2024 is accepted.
                if (Convert.ToDecimal(frm.numero) < 2000)
                {
                    mbox.msgbox("Valor Incorrecto", false);
                    return;
                }
         
                editano.Text = Convert.ToDecimal(frm.numero).ToString("");
            }
            frm.Dispose();

        }

    }
}
