/*
 * Shows the text passed to the constructor in a multiline box; the text is held in des and copied
 * into the box on Load, once the controls exist.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using ControlFormulario;
using BusinessObjects;
namespace galriVik.Orden
{
    public partial class Frmdetalleproceso : FormBase
    {
        private string des = "";
        public Frmdetalleproceso(string texto)
        {
            InitializeComponent();
            
            des = texto;


        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void Frmdetalleproceso_Load(object sender, EventArgs e)
        {
            edtdescripcion.Text = des;
        }
    }
}
