using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Genericas
{
    /// <summary>
    /// Visor de los errores de un proceso: cada Nueva_Linea anade uno y pone muestra a true, y el
    /// llamador solo abre la ventana (ShowDialog) cuando muestra es true.
    /// </summary>
    public class frmVisorErrores : ControlFormulario.FormBase
    {
        public List<string> Errores = new List<string>();
        public bool muestra = false;
        private ListBox lista;
        private Button bSalir;

        public frmVisorErrores()
        {
            this.lista = new ListBox();
            this.bSalir = new Button();
            this.lista.Dock = DockStyle.Fill;
            this.lista.HorizontalScrollbar = true;
            this.bSalir.Dock = DockStyle.Bottom;
            this.bSalir.Text = "Salir";
            this.bSalir.DialogResult = DialogResult.OK;
            this.Controls.Add(this.lista);
            this.Controls.Add(this.bSalir);
            this.AcceptButton = this.bSalir;
            this.ClientSize = new Size(640, 400);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Errores";
            this.Load += (s, e) => this.lista.DataSource = this.Errores;
        }

        public void Nueva_Linea(string error)
        {
            this.Errores.Add(error);
            this.muestra = true;
        }
    }
}
