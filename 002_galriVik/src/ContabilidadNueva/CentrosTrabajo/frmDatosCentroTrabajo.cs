/*
 * Lets the user create or edit a work centre through an HTTP JSON API. The form is built with an
 * existing centro or with null, and on load it fills the code and name fields from it. Saving
 * first runs Validate. It then sends a PUT to the update URL with the centro's Id when centro is
 * set, or a POST to the create URL when it is null. The body holds the two escaped field texts.
 * Only status 200 sets DialogResult.OK and closes the form.
 */
using ControlFormulario;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace galriVik.ContabilidadNueva.CentrosTrabajo
{
    public class frmDatosCentroTrabajo : ControlFormulario.FormBase
    {       
        /// <summary>
        /// Set once in the constructor; null means create mode. It decides both whether fields are
        /// prefilled and whether saving sends PUT or POST.
        /// </summary>
        BusinessObjects.ContCentroTrabajo centro;

        private System.Windows.Forms.BindingNavigator botonera;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit nombreTextEdit;
        private DevExpress.XtraEditors.TextEdit codigoTextField;
        private BusinessObjects.ContDiarioCollection contDiarioCollection1;
        private System.ComponentModel.IContainer components = null;

        public frmDatosCentroTrabajo(BusinessObjects.ContCentroTrabajo centro)
        {
            InitializeComponent();
            this.centro = centro;
        }

        private void frmDatosCentroTrabajo_Load(object sender, System.EventArgs e)
        {
            rellenarCampos();
        }

        private void rellenarCampos()
        {
            if (centro != null)
            {
                codigoTextField.Text = centro.Codigo;
                nombreTextEdit.Text = centro.Nombre;
            }
        }

        /// <summary>
        /// Builds the body by concatenation, for example code A"1 and name X give { "code": "A\"1",
        /// "name": "X" }.
        /// </summary>
        private string generarJSON()
        {
            string json = "{ \"code\": \"" + escaparJSON(codigoTextField.Text) 
                + "\", \"name\": \"" + escaparJSON(nombreTextEdit.Text) + "\" }";

            return json;
        }

        private static string escaparJSON(string texto)
        {
            // Null or empty comes back unchanged; concatenating a null yields nothing, so the JSON
            // value becomes "".
            if (string.IsNullOrEmpty(texto)) return texto;
            // Backslashes are doubled before quotes are escaped. Otherwise the backslash added for
            // a quote would be doubled too, turning a"b into a\\"b, which ends the JSON string
            // early.
            return texto.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        private void crear()
        {
            // The base URL, create path and current company are joined with no separator added
            // between them.
            string API = BusinessObjects.Funciones_Contabilidad.URL + BusinessObjects.Funciones_Contabilidad.work_centers_create 
                + BusinessObjects.Funciones_Contabilidad.empresaActual;
            WebRequest peticion = WebRequest.Create(API);
            peticion.Method = "post";
            peticion.ContentType = "application/json";
            peticion.Headers["Authorization"] 
                = "Bearer " + BusinessObjects.Funciones_Contabilidad.API_TOKEN;


            // The body is written and the stream closed before the request goes to peticionAPI,
            // which fills status and resultado.
            using (var streamWriter = new StreamWriter(peticion.GetRequestStream()))
            {
                streamWriter.Write(generarJSON());
                streamWriter.Flush();
                streamWriter.Close();
            }

            int status = 0;
            string resultado = "";

            BusinessObjects.Funciones_Contabilidad.peticionAPI(out status, out resultado, peticion);

            // Any status other than 200, including other 2xx codes, leaves the form open with its
            // fields as typed.
            if (status == 200)
            {
                mbox.msgbox("Centro creado correctamente", false);
                DialogResult = DialogResult.OK;
                Close();
            }


        }

        private void modificar()
        {
            // Appends "/" and the centro's Id. This needs centro to be non-null, which
            // bGuardar_Click ensures before calling here.
            string API = BusinessObjects.Funciones_Contabilidad.URL + BusinessObjects.Funciones_Contabilidad.work_centers_update 
                + BusinessObjects.Funciones_Contabilidad.empresaActual + "/" + centro.Id.ToString();
            WebRequest peticion = WebRequest.Create(API);
            peticion.Method = "put";
            peticion.ContentType = "application/json";

            peticion.Headers["Authorization"] 
                = "Bearer " + BusinessObjects.Funciones_Contabilidad.API_TOKEN;

            using (var streamWriter = new StreamWriter(peticion.GetRequestStream()))
            {
                streamWriter.Write(generarJSON());
                streamWriter.Flush();
                streamWriter.Close();
            }

            int status = 0;
            string resultado = "";

            BusinessObjects.Funciones_Contabilidad.peticionAPI(out status, out resultado, peticion);

            if (status == 200)
            {
                mbox.msgbox("Centro actualizado correctamente", false);
                DialogResult = DialogResult.OK;
                Close();
            }



        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // If validation of the form's controls fails, nothing is sent.
            if (!Validate()) return;

            if (centro != null)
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
            Close();
        }

       
        private void frmDatosCentroTrabajo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            else
            {
                // These checks are separate ifs after the Escape branch: KeyData.tguarda saves,
                // Return and Up call mcontrol(1), and Down calls mcontrol(-1).
                if (e.KeyCode == KeyData.tguarda)
                {
                    e.Handled = true;
                    bGuardar_Click(sender, e);
                }
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    mcontrol(1);
                }
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    mcontrol(-1);
                }

            }
        }       

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the two text edits and the bottom-docked toolbar with the save and exit buttons.
        /// It also wires Load and KeyUp, which drive the prefill and the keyboard shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosCentroTrabajo));
            this.botonera = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.nombreTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.codigoTextField = new DevExpress.XtraEditors.TextEdit();
            this.contDiarioCollection1 = new BusinessObjects.ContDiarioCollection();
            System.Windows.Forms.Label nombreLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.botonera)).BeginInit();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nombreTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codigoTextField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.nombreTextEdit);
            this.gradientPanel1.Controls.Add(nombreLabel);
            this.gradientPanel1.Controls.Add(this.codigoTextField);
            this.gradientPanel1.Controls.Add(codigoLabel);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(609, 161);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.codigoTextField, 0);
            this.gradientPanel1.Controls.SetChildIndex(nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.nombreTextEdit, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(609, 33);
            this.lblTitulo.Text = "Detalles Centro de Trabajo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(609, 161);
            // 
            // nombreLabel
            // 
            nombreLabel.AutoSize = true;
            nombreLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nombreLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            nombreLabel.Location = new System.Drawing.Point(207, 78);
            nombreLabel.Name = "nombreLabel";
            nombreLabel.Size = new System.Drawing.Size(47, 13);
            nombreLabel.TabIndex = 83;
            nombreLabel.Text = "Nombre:";
            // 
            // codigoLabel
            // 
            codigoLabel.AutoSize = true;
            codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            codigoLabel.Location = new System.Drawing.Point(26, 78);
            codigoLabel.Name = "codigoLabel";
            codigoLabel.Size = new System.Drawing.Size(43, 13);
            codigoLabel.TabIndex = 81;
            codigoLabel.Text = "Código:";
            // 
            // botonera
            // 
            this.botonera.AddNewItem = null;
            this.botonera.CountItem = null;
            this.botonera.DeleteItem = null;
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 132);
            this.botonera.MoveFirstItem = null;
            this.botonera.MoveLastItem = null;
            this.botonera.MoveNextItem = null;
            this.botonera.MovePreviousItem = null;
            this.botonera.Name = "botonera";
            this.botonera.PositionItem = null;
            this.botonera.Size = new System.Drawing.Size(609, 29);
            this.botonera.TabIndex = 80;
            this.botonera.Text = "Eliminar Factura";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(122, 26);
            this.bGuardar.Text = "F3 Guardar datos";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // nombreTextEdit
            // 
            this.nombreTextEdit.Location = new System.Drawing.Point(260, 75);
            this.nombreTextEdit.Name = "nombreTextEdit";
            this.nombreTextEdit.Size = new System.Drawing.Size(300, 20);
            this.nombreTextEdit.TabIndex = 84;
            // 
            // codigoTextField
            // 
            this.codigoTextField.Location = new System.Drawing.Point(75, 75);
            this.codigoTextField.Name = "codigoTextField";
            this.codigoTextField.Size = new System.Drawing.Size(126, 20);
            this.codigoTextField.TabIndex = 82;
            // 
            // contDiarioCollection1
            // 
            this.contDiarioCollection1.AllowDelete = true;
            this.contDiarioCollection1.AllowEdit = true;
            this.contDiarioCollection1.AllowNew = true;
            this.contDiarioCollection1.EnableHierarchicalBinding = true;
            this.contDiarioCollection1.Filter = "";
            this.contDiarioCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.contDiarioCollection1.Sort = "";
            // 
            // frmDatosCentroTrabajo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 161);
            this.Name = "frmDatosCentroTrabajo";
            this.Text = "Detalles Centro de Trabajo";
            this.Titulo = "Detalles Centro de Trabajo";
            this.Load += new System.EventHandler(this.frmDatosCentroTrabajo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosCentroTrabajo_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.botonera)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nombreTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codigoTextField.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
