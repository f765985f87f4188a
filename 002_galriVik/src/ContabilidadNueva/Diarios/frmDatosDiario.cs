/*
 * Dialog for editing the code and name of a ContDiario and sending them as JSON to the accounting
 * web API. The constructor stores the record, and a null record puts the form in create mode. Load
 * copies the record's fields into the two text boxes. The save button or the save key runs
 * Validate, then either creates the record (POST) or updates it by Id (PUT), each with a bearer
 * token. A 200 or 204 status shows a message, sets DialogResult to OK and closes the form; any
 * other status leaves the form open.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace galriVik.ContabilidadNueva.Diarios
{
    public class frmDatosDiario : FormBase
    {
        /// <summary>
        /// Null selects create in bGuardar_Click. Otherwise this record supplies the starting field
        /// values and the Id used in the update URL.
        /// </summary>
        private ContDiario diario;
        private BindingNavigator botonera;
        private ToolStripButton bGuardar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private TextEdit nombreTextEdit;
        private TextEdit codigoTextField;
        private IContainer components = null;
        public frmDatosDiario(ContDiario diario)
        {
            InitializeComponent();
            this.diario = diario;
        }

        private void frmDatosDiario_Load(object sender, EventArgs e)
        {
            rellenarCampos();
        }

        private void rellenarCampos()
        {
            if (diario != null)
            {
                codigoTextField.Text = diario.Codigo;
                nombreTextEdit.Text = diario.Nombre;
            }
        }
        /// <summary>
        /// Backslashes are escaped before quotes, so the backslashes added in front of quotes are
        /// not doubled again: a"b\ becomes a\"b\\. A null value gives an empty string.
        /// </summary>
        private static string escaparJSON(string valor)
        {
            if (valor == null)
                return "";
            return valor.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
        /// <summary>
        /// Builds the body by string concatenation from the current text box values. For example,
        /// code 01 and name Ventas give { "code": "01", "name": "Ventas" }.
        /// </summary>
        private string generarJSON()
        {
            string salida = "{ \"code\": \"" + escaparJSON(codigoTextField.Text) + "\", \"name\": \"" + escaparJSON(nombreTextEdit.Text) + "\" }";
            return salida;
        }
        private void crear()
        {
            // The base URL, create path and current company id are joined with no separator added
            // between them.
            string url = Funciones_Contabilidad.URL + Funciones_Contabilidad.diaries_create + Funciones_Contabilidad.empresaActual.ToString();
            System.Net.WebRequest request = System.Net.WebRequest.Create(url);
            request.Method = "post";
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;
            // The body has to be fully written and the stream closed before peticionAPI sends the
            // request.
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(generarJSON());
                streamWriter.Flush();
                streamWriter.Close();
            }
            Int32 codigoRetorno = 0;
            String Respuesta = "";
            Funciones_Contabilidad.peticionAPI(out codigoRetorno, out Respuesta, request);
            // Only 200 and 204 count as success; the form and its fields stay as they are for any
            // other status.
            if (codigoRetorno == 200 || codigoRetorno == 204)
            {
                mbox.msgbox("Diario creado correctamente", false);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void modificar()
        {
            // Same as the create URL, plus a slash and the record Id, so this path needs a
            // non-null diario.
            string url = Funciones_Contabilidad.URL + Funciones_Contabilidad.diaries_update + Funciones_Contabilidad.empresaActual.ToString() + "/" + diario.Id.ToString();
            System.Net.WebRequest request = System.Net.WebRequest.Create(url);
            request.Method = "put";
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(generarJSON());
                streamWriter.Flush();
                streamWriter.Close();
            }
            Int32 codigoRetorno = 0;
            String Respuesta = "";
            Funciones_Contabilidad.peticionAPI(out codigoRetorno, out Respuesta, request);
            if (codigoRetorno == 200 || codigoRetorno == 204)
            {
                mbox.msgbox("Diario actualizado correctamente", false);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // If Validate returns false, nothing is sent.
            if (!Validate())
                return;
            if (diario != null)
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

        private void frmDatosDiario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            else
            {
                // The key in KeyData.tguarda runs the same path as the save button.
                if (e.KeyCode == KeyData.tguarda)
                {
                    e.Handled = true;
                    bGuardar_Click(sender, e);
                }
                // These checks are separate ifs rather than else-ifs, so a key that matches more
                // than one of them runs each matching branch. Return and Up pass 1 to mcontrol,
                // and Down passes -1.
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosDiario));
            this.botonera = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.nombreTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.codigoTextField = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label nombreLabel;
            System.Windows.Forms.Label codigoLabel;
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.botonera)).BeginInit();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nombreTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codigoTextField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nombreLabel
            // 
            nombreLabel = new System.Windows.Forms.Label();
            nombreLabel.AutoSize = true;
            nombreLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nombreLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            nombreLabel.Location = new System.Drawing.Point(213, 74);
            nombreLabel.Name = "nombreLabel";
            nombreLabel.Size = new System.Drawing.Size(47, 13);
            nombreLabel.TabIndex = 87;
            nombreLabel.Text = "Nombre:";
            // 
            // codigoLabel
            // 
            codigoLabel = new System.Windows.Forms.Label();
            codigoLabel.AutoSize = true;
            codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            codigoLabel.Location = new System.Drawing.Point(32, 74);
            codigoLabel.Name = "codigoLabel";
            codigoLabel.Size = new System.Drawing.Size(43, 13);
            codigoLabel.TabIndex = 85;
            codigoLabel.Text = "Código:";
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
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(609, 33);
            this.lblTitulo.Text = "Detalles Diario";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(609, 161);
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
            this.botonera.TabIndex = 81;
            this.botonera.Text = "Eliminar Factura";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.media_floppy;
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
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // nombreTextEdit
            // 
            this.nombreTextEdit.Location = new System.Drawing.Point(266, 71);
            this.nombreTextEdit.Name = "nombreTextEdit";
            this.nombreTextEdit.Size = new System.Drawing.Size(300, 20);
            this.nombreTextEdit.TabIndex = 88;
            // 
            // codigoTextField
            // 
            this.codigoTextField.Location = new System.Drawing.Point(81, 71);
            this.codigoTextField.Name = "codigoTextField";
            this.codigoTextField.Size = new System.Drawing.Size(126, 20);
            this.codigoTextField.TabIndex = 86;
            // 
            // frmDatosDiario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 161);
            this.Name = "frmDatosDiario";
            this.Text = "Detalles Diario";
            this.Titulo = "Detalles Diario";
            this.Load += new System.EventHandler(this.frmDatosDiario_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosDiario_KeyUp);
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

        #endregion
    }
}
