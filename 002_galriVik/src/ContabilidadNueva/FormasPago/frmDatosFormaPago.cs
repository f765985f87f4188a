/*
 * Edits a single payment method. On load it copies the fields of the passed object into the text
 * boxes. On save it builds a JSON body from those boxes and sends it with a bearer token to an
 * accounting API: a POST when no object was given, and a PUT to that object's Id otherwise. Only a
 * 200 status shows a confirmation, sets DialogResult to OK and closes the form. Keys mirror the
 * toolbar buttons and also call mcontrol.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using System.IO;
using System.Net;

namespace galriVik.ContabilidadNueva.FormasPago{
    public partial class frmDatosFormaPago : ControlFormulario.FormBase{

        /// <summary>
        /// Null puts the form in create mode; a non-null value puts it in edit mode, and its Id
        /// goes into the update URL.
        /// </summary>
        private BusinessObjects.ContFormaPago formaPago;

        public frmDatosFormaPago(BusinessObjects.ContFormaPago formaPago){
            InitializeComponent();
            this.formaPago = formaPago;
        }

        private void frmDatosFormaPago_Load(object sender, EventArgs e){
            rellenarCampos();
        }

        /// <summary>
        /// In create mode nothing is filled, so the boxes keep their designer state.
        /// </summary>
        private void rellenarCampos(){
            if (formaPago != null){ 
                this.numeroTextField.Text = formaPago.Numero.ToString() ?? "";
                this.nombreTextEdit.Text = formaPago.Nombre;
                this.diaFijoTextField.Text = formaPago.DiaFijo.ToString() ?? "";
                this.nDiasTextField.Text = formaPago.NDias.ToString() ?? "";
                this.nPlazosTextField.Text = formaPago.NPlazos.ToString() ?? "";
            }
	    }

        /// <summary>
        /// Only the name is escaped, backslashes before quotes so the added backslashes are not
        /// doubled again (a"b becomes a\"b). The numeric boxes are pasted in raw and must hold
        /// numeric text for valid JSON. For example 3, X, 2, 0, 30 gives { "number": 3, "name":
        /// "X", "payment_term":2, "fixed": 0, "days": 30 }.
        /// </summary>
        private string generarJSON()
        {
            string nombre = (nombreTextEdit.Text ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
            string datosJSON = "{ \"number\": " + numeroTextField.Text + ", \"name\": \"" + nombre + "\", \"payment_term\":" + nPlazosTextField.Text + ", \"fixed\": " + diaFijoTextField.Text + ", \"days\": " + nDiasTextField.Text + " }";

            return datosJSON;
        }

        private void crear()
        {
            // The URL is the base URL, then the create path, then the current company id.
            String peticion = Funciones_Contabilidad.URL + Funciones_Contabilidad.payment_methods_create +
                              Funciones_Contabilidad.empresaActual.ToString();

            WebRequest request = WebRequest.Create(peticion);
            request.Method = "post";
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;

            // The body is written and closed before peticionAPI sends the request and reads the
            // status code and text.
            using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
            {
                writer.Write(generarJSON());
                writer.Flush();
                writer.Close();
            }

            int codigoRespuesta = 0;
            string respuesta = "";
            Funciones_Contabilidad.peticionAPI(out codigoRespuesta, out respuesta, request);


            // Any status other than 200 leaves the form open, with no message from this method.
            if (codigoRespuesta == 200)
            {
                mbox.msgbox("Forma de pago creada correctamente", false);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void modificar()
        {
            // This is the same as crear, but with a PUT and "/" plus the Id appended.
            // bGuardar_Click only calls it when formaPago is non-null.
            String peticion = Funciones_Contabilidad.URL + Funciones_Contabilidad.payment_methods_update +
                              Funciones_Contabilidad.empresaActual.ToString() + "/" + formaPago.Id.ToString();

            WebRequest request = WebRequest.Create(peticion);
            request.Method = "put";
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;

            using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
            {
                writer.Write(generarJSON());
                writer.Flush();
                writer.Close();
            }

            int codigoRespuesta = 0;
            string respuesta = "";
            Funciones_Contabilidad.peticionAPI(out codigoRespuesta, out respuesta, request);


            if (codigoRespuesta == 200)
            {
                mbox.msgbox("Forma de pago actualizada correctamente", false);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void bGuardar_Click(object sender, EventArgs e){

            //Comprueba si los campos son válidos
            if (!Validate()){
                return;
            }
            else{
                //Comprobar si estamos creando o modificando
                if (formaPago != null)
                {
                    modificar();
                }
                else
                {
                    crear();
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void frmDatosFormaPago_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape returns early. The checks below are separate ifs, so more than one could fire
            // for the same key.
            if (e.KeyCode == Keys.Escape){
                e.Handled = true;
                bSalir_Click(sender, e);
                return;
            }

            if (e.KeyCode == KeyData.tguarda){
                e.Handled = true;
                bGuardar_Click(sender, e);
            }

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Up){
                e.Handled = true;
                // Return and Up pass 1 to mcontrol, and Down passes -1.
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Down){
                e.Handled = true;
                mcontrol(-1);
            }
        }
    }
}
