/*
 * Asks for a document type and returns it in seleccion as 1, 2 or 3 for Presupuesto, Albarán or
 * Factura, or -1 when cancelled.
 */
using System;
using System.Windows.Forms;


namespace galriVik.Genericas
{
    public partial class FrmSeleccionTipoDoc : ControlFormulario.FormBase
    {



        public int seleccion = -1;

        public FrmSeleccionTipoDoc()
        {
            InitializeComponent();
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.seleccion = -1;
            Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // SE DEBE CARGAR, DE LO CONTRARIO TOMA EL VALOR QUE TENGA POR DEFECTO
            switch (this.comboTipodoc.SelectedIndex)
            {
                // Each code is the combo index plus one: index 0 gives 1, 1 gives 2, and 2 gives
                // 3.
                case 0:
                    seleccion = 1;
                    break;
                case 1:
                    seleccion = 2;
                    break;
                case 2:
                    seleccion = 3;
                    break;
           }
        DialogResult = DialogResult.OK;
        }


        private void FrmSeleccionTipoDoc_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // Escape closes the form like Cancel does, but leaves seleccion unchanged.
                Close();
            }
        }

        private void FrmSeleccionTipoDoc_Load(object sender, EventArgs e)
        {
            // Preselects Presupuesto, so Accept with no change returns 1. The combo is a drop-down
            // list, so the index stays between 0 and 2.
            comboTipodoc.SelectedIndex = 0;
        }





    }

}
