using System;
using System.Threading;
using System.Windows.Forms;

namespace TiendaNegocio
{
    /// <summary>
    /// Como HiloCN, pero la ventana de progreso se crea en su propio hilo (HiloDeCarga recibe la
    /// funcion que la construye) y FinalizarHilo espera, como mucho los milisegundos dados, a que
    /// se cierre.
    /// </summary>
    public class HiloNuevoCN
    {
        Func<Form> crear;
        Form progreso;
        Thread hilo;
        volatile bool terminado = false;

        public void HiloDeCarga(Func<Form> _crear)
        {
            crear = _crear;
            hilo = new Thread(new ThreadStart(this.CargarDatosHilo));
            hilo.IsBackground = true;
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
        }

        void CargarDatosHilo()
        {
            try
            {
                progreso = crear();
                progreso.Show();
                while (!terminado)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                progreso.Close();
                progreso.Dispose();
            }
            catch { }
        }

        public void FinalizarHilo()
        {
            terminado = true;
        }

        public void FinalizarHilo(int espera)
        {
            terminado = true;
            if (hilo != null && hilo != Thread.CurrentThread)
                hilo.Join(espera);
        }

        /// <summary>True once the progress window is up and until the work is finished.</summary>
        public bool Iniciado
        {
            get { Form f = progreso; return f != null && !f.IsDisposed && f.IsHandleCreated && !terminado; }
        }

        /// <summary>
        /// Shows a new message in the progress window while the work goes on: its caption and the label it
        /// shows the message in (the first label of the window), changed on the window's own thread.
        /// </summary>
        public void CambiarTexto(string texto)
        {
            Form f = progreso;
            if (f == null || f.IsDisposed || !f.IsHandleCreated) return;
            try
            {
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    f.Text = texto;
                    foreach (Control c in f.Controls)
                        if (c is Label) { c.Text = texto; break; }
                }));
            }
            catch (InvalidOperationException) { }
        }
    }
}
