/*
 * Runs a progress form on a worker thread that pumps messages until the caller signals completion.
 * The caller starts it with HiloDeCarga or HiloDeCargaCancelar, pushes status text with
 * Hilocambiotexto, and stops it with FinalizarHilo. In the cancelable variant, the form's
 * DialogResult becoming Cancel also ends the loop and sets the flag that Cancelado reads.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace TiendaNegocio
{
    public class HiloCN
    {
        public delegate void Funcion(string a);

        Form progreso, padre;

        /// <summary>
        /// A shared counter appended to each worker thread's name together with the current
        /// millisecond.
        /// </summary>
        static int contando_hilo;

        Action<string> t_;
        string texto_ = "", texto_cargado = "";
        bool terminado = false , cancelado = false;


        public void HiloDeCarga(Form _progreso, Form _padre = null)
        {
            progreso = _progreso;
            padre = _padre;
            Thread t0 = new Thread(new ThreadStart(this.CargarDatosHilo));
            t0.Name = t0.Name + contando_hilo.ToString() + DateTime.Now.Millisecond.ToString();
            try
            {
                contando_hilo += 1;
            }catch{
                
                contando_hilo = 0;
            }
            t0.Start();
           
        }
        public void HiloDeCargaCancelar(Form _progreso, Form _padre = null)
        {
            progreso = _progreso;
            padre = _padre;
            Thread t0 = new Thread(new ThreadStart(this.CargarDatosHiloCancelar));
            t0.Name = t0.Name + contando_hilo.ToString() + DateTime.Now.Millisecond.ToString();
            try
            {
                contando_hilo += 1;
            }
            catch
            {

                contando_hilo = 0;
            }
            t0.Start();

        }
        /// <summary>
        /// Only stores the callback and the text; the running loop picks them up on its next pass
        /// and invokes the callback from the worker thread.
        /// </summary>
        public void Hilocambiotexto(Action<string> t, string texto)
        {
            texto_ = texto;
            t_ = t;
        }
        public void CargarDatosHilo()
        {
            if (padre != null)
            {
                try
                {
                    progreso.Show(padre);
                }
                catch { progreso.Show(); }
            }
            else
                progreso.Show();
            while (!terminado)
            {
                // Empty text is never delivered, and repeating the last text does not fire the
                // callback again.
                if (texto_ != "" && texto_ != texto_cargado)
                {
                    texto_cargado = texto_;
                    t_.Invoke(texto_);
                }
                Application.DoEvents();
                
            }
            progreso.Close();
        }

        public void CargarDatosHiloCancelar()
        {
            if (padre != null)
            {
                try
                {
                    progreso.Show(padre);
                }
                catch { progreso.Show(); }
            }
            else
                progreso.Show();
            while (!terminado && progreso.DialogResult != DialogResult.Cancel)
            {
                if (texto_ != "" && texto_ != texto_cargado)
                {
                    texto_cargado = texto_;
                    t_.Invoke(texto_);
                }
                Application.DoEvents();

            }
            // On cancel the form is left open and only the flag is set; otherwise the form is
            // closed.
            if(progreso.DialogResult == DialogResult.Cancel)
                cancelado = true;
            else
                progreso.Close();
        }


        public void FinalizarHilo() { 
            terminado = true;
        }

        public bool Cancelado() {
            return cancelado;
        }



    }
}
