/*
 * Edits one automatic accounting concept through a web API. On load, the number and text of the
 * concept passed in are copied into the two editors. On save, those editors become a JSON body: it
 * is sent as a POST to the create endpoint when no concept was passed, or as a PUT to that
 * concept's Id when one was. A 200 response shows a message, sets DialogResult.OK and closes the
 * form.
 */
using System;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using galriVik.ContabilidadNueva;
using System.Net;
using System.IO;

namespace galriVik.ContabilidadNueva.ConceptosAutomaticos
{
    public partial class frmDatosConceptoAutomatico : FormBase
    {
        /// <summary>
        /// Null means create mode; when set, it chooses the update path and supplies the Id for the
        /// URL.
        /// </summary>
        private ContConceptoAutomatico conceptoAutomatico;

        public frmDatosConceptoAutomatico(ContConceptoAutomatico conceptoAutomatico)
        {
            this.InitializeComponent();
            this.conceptoAutomatico = conceptoAutomatico;
        }


        private void frmDatosConceptoAutomatico_Load(object sender, EventArgs e)
        {
            this.rellenarCampos();
        }

        private void rellenarCampos()
        {
            // With no concept passed, the editors keep their designer defaults for a new entry.
            if (this.conceptoAutomatico != null)
            {

                this.numeroTextField.Text = this.conceptoAutomatico.Numero.ToString() != null ? this.conceptoAutomatico.Numero.ToString() :"";
                this.conceptoTextEdit.Text = this.conceptoAutomatico.Concepto;
            }

        }
        private string generarJSON()
        {
            // Backslashes are escaped before quotes so the backslashes added for quotes are not
            // doubled again; a"b\ becomes a\"b\\. Null text becomes an empty string.
            string concepto = (conceptoTextEdit.Text ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
            // The number text goes in unquoted, so it must already be a JSON number: 12 and Caja
            // give { "number": 12, "concept": "Caja"}.
            string json = "{ \"number\": " + numeroTextField.Text + ", \"concept\": \"" + concepto + "\"}";
            return json;
        }

        private void crear()
        {
            // Base URL, create path and current company id are joined with no separator between
            // them.
            string stringURL = Funciones_Contabilidad.URL + Funciones_Contabilidad.automatic_concepts_create + Funciones_Contabilidad.empresaActual.ToString();
            WebRequest peticion = WebRequest.Create(stringURL);
            peticion.Method = "post";
            peticion.ContentType = "application/json";
            peticion.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;
            // The stream is closed inside the using block, so the body is complete before
            // peticionAPI asks for the response.
            using (var streamWriter = new StreamWriter(peticion.GetRequestStream()))
            {

                streamWriter.Write(generarJSON());
                streamWriter.Flush();
                streamWriter.Close();
            }

            int statusCode = 0;
            string body = "";
            // The response body is returned but not used here; only the status code decides the
            // outcome.
            Funciones_Contabilidad.peticionAPI(out statusCode, out body, peticion);

            // Any status other than 200 shows nothing here and leaves the form open, so the user
            // can retry.
            if(statusCode == (int)HttpStatusCode.OK)
            {
                mbox.msgbox("Concepto automático creado correctamente", false);
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void modificar()
        {
            // Unlike create, this URL adds a slash and the concept's Id after the company id.
            string stringURL = Funciones_Contabilidad.URL + Funciones_Contabilidad.automatic_concepts_update + Funciones_Contabilidad.empresaActual.ToString() +"/"+ conceptoAutomatico.Id.ToString();
            WebRequest peticion = WebRequest.Create(stringURL);
            peticion.Method = "put";
            peticion.ContentType = "application/json";
            peticion.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;
            using (var streamWriter = new StreamWriter(peticion.GetRequestStream()))
            {

                streamWriter.Write(generarJSON());
                streamWriter.Flush();
                streamWriter.Close();
            }

            int statusCode = 0;
            string body = "";
            Funciones_Contabilidad.peticionAPI(out statusCode, out body, peticion);

            if (statusCode == (int)HttpStatusCode.OK)
            {
                mbox.msgbox("Concepto automático actualizado correctamente", false);
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate runs validation on the focused control; a false result stops the save.
            if (!this.Validate())
                return;

            if (this.conceptoAutomatico != null)
            {
               
                modificar();
            }
            else
            {
                crear();
            }
            
            
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape and the save key reuse the button handlers, so keyboard and toolbar behave the
        /// same.
        /// </summary>
        private void frmDatosConceptoAutomatico_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.bSalir_Click(sender, e);
            }
            else
            {
                if (e.KeyCode == KeyData.tguarda)
                {
                    e.Handled = true;
                    this.bGuardar_Click(sender, e);
                }

                // Return and Up both pass 1 to mcontrol, and Down passes -1.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    this.mcontrol(1);
                }

                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    this.mcontrol(-1);
                }
            }
        }

    }
}
