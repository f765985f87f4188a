using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace galriVik.Notificaciones
{
    public class FrmNuevaNotificacion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Only TxtTitulo, TxtTexto and txtTextoLargo are data-bound, to Titulo, Texto and
        /// TextoDeNotificacion. The other editors and labels have no bindings or handlers in this
        /// form, and most of them are read-only.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtserie;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtnumero;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtejercicio;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtobser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtTitulo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtTexto;
        /// <summary>
        /// Acts as the DataSource of bindingSource1, so bindingSource1.Current is the item added at
        /// load.
        /// </summary>
        private BusinessObjects.ErpNotificacionesCollection erpNotificacionesCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtTextoLargo;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmNuevaNotificacion()
        {
            InitializeComponent();
        }
        /// <summary>
        /// AddNew gives the bound editors an empty row to write into. ResetBindings(false) then
        /// re-reads the list without re-reading its schema.
        /// </summary>
        private void FrmNuevaNotificacion_Load(object sender, EventArgs e)
        {
            erpNotificacionesCollection1.AddNew();
            this.bindingSource1.ResetBindings(false);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs from the "Guardar" button. Validate commits the focused editor's text into the
        /// bound item before the checks. Trim makes whitespace-only input such as "   " count as
        /// empty. Any failed check returns before anything is saved or sent.
        /// </summary>
        private void btnguardar_Click(object sender, EventArgs e)
        {
            var current=(BusinessObjects.ErpNotificaciones)this.bindingSource1.Current;
            if (!Validate()) return;
            if (this.TxtTitulo.Text.Trim() == "")
            {
                MessageBox.Show("La notificacion debe tener un titulo");
                return;
            }
            if (this.TxtTexto.Text.Trim() == "")
            {
                MessageBox.Show("La notificacion debe tener un texto");
                return;
            }
            if (this.txtTextoLargo.Text.Trim()=="")
            {
                MessageBox.Show("La notificacion debe tener un texto");
                return;
            }
            // The date is set by code at save time and is never entered by the user.
            current.Fecha = DateTime.Now;
            this.erpNotificacionesCollection1.Save();
            
            this.Close();
            this.bindingSource1.ResetBindings(false);
            // The push is sent only after Save has returned, and it takes its text from the
            // editors rather than from the saved item.
            MandarNotificacion();

        }

        private void MandarNotificacion()
        {
            // The key is read for the current company. Any result that is not a string, such as
            // null, leaves apikey as "".
            object result = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_api_key", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            string apikey = "";


            if (result is string)
                apikey = (string)result;

            string url = "https://fcm.googleapis.com/fcm/send";

            System.Net.WebRequest req = System.Net.WebRequest.Create(url);

            req.Method = "post";
            req.ContentType = "application/json";
            // The legacy FCM HTTP API authenticates with an "Authorization: key=<server key>"
            // header.
            req.Headers["Authorization"] = "key=" + apikey;

            string titulo = EscaparJson(this.TxtTitulo.Text);
            string cuerpo = EscaparJson(this.TxtTexto.Text);
            string textolargo = EscaparJson(this.txtTextoLargo.Text);

            

            // Disposing the writer closes the request stream, which completes the body before
            // GetResponse sends the request and waits for the reply.
            using (var streamWriter = new System.IO.StreamWriter(req.GetRequestStream()))
            {

                // The title and short text go into the visible notification, with a space added on
                // each side of the body. The long text travels in the data payload under "texto".
                string json = "{\"notification\" : {\"body\": \" " + cuerpo + " \",\"title\": \"" + titulo + "\",\"sound\": \"\"},\"priority\": \"high\",\"data\": {\"texto\": \"" + textolargo + "\"},\"to\" : \"/topics/todos\"}";
                streamWriter.Write(json);

                streamWriter.Flush();

                streamWriter.Close();

            }

            var msresp = req.GetResponse();
        }

        private static string EscaparJson(string texto)
        {
            if (texto == null) return "";
            var sb = new StringBuilder();
            foreach (char c in texto)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ') sb.AppendFormat("\\u{0:x4}", (int)c);
                        else sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// When the Return key is released, this calls mcontrol(1) and marks the key as handled.
        /// </summary>
        private void FrmNuevaNotificacion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevaNotificacion));
            this.edtserie = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtnumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtejercicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtobser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTitulo = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpNotificacionesCollection1 = new BusinessObjects.ErpNotificacionesCollection();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTexto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtTextoLargo = new DevExpress.XtraEditors.TextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTexto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTextoLargo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.labelControl7);
            this.gradientPanel1.Controls.Add(this.txtTextoLargo);
            this.gradientPanel1.Controls.Add(this.labelControl5);
            this.gradientPanel1.Controls.Add(this.TxtTitulo);
            this.gradientPanel1.Controls.Add(this.labelControl6);
            this.gradientPanel1.Controls.Add(this.TxtTexto);
            this.gradientPanel1.Size = new System.Drawing.Size(724, 148);
            this.gradientPanel1.Controls.SetChildIndex(this.TxtTexto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.TxtTitulo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtTextoLargo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(724, 33);
            this.lblTitulo.Text = "Crear nueva notificacion";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(724, 148);
            // 
            // edtserie
            // 
            this.edtserie.Location = new System.Drawing.Point(67, 44);
            this.edtserie.Margin = new System.Windows.Forms.Padding(4);
            this.edtserie.Name = "edtserie";
            this.edtserie.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtserie.Properties.Appearance.Options.UseBackColor = true;
            this.edtserie.Properties.ReadOnly = true;
            this.edtserie.Size = new System.Drawing.Size(44, 22);
            this.edtserie.TabIndex = 46;
            this.edtserie.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(117, 48);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 16);
            this.labelControl3.TabIndex = 47;
            this.labelControl3.Text = "Cliente:";
            // 
            // edtnumero
            // 
            this.edtnumero.Location = new System.Drawing.Point(171, 44);
            this.edtnumero.Margin = new System.Windows.Forms.Padding(4);
            this.edtnumero.Name = "edtnumero";
            this.edtnumero.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtnumero.Properties.Appearance.Options.UseBackColor = true;
            this.edtnumero.Properties.ReadOnly = true;
            this.edtnumero.Size = new System.Drawing.Size(107, 22);
            this.edtnumero.TabIndex = 48;
            this.edtnumero.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(285, 48);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 16);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Text = "Periodo:";
            // 
            // edtejercicio
            // 
            this.edtejercicio.Location = new System.Drawing.Point(341, 46);
            this.edtejercicio.Margin = new System.Windows.Forms.Padding(4);
            this.edtejercicio.Name = "edtejercicio";
            this.edtejercicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtejercicio.Properties.Appearance.Options.UseBackColor = true;
            this.edtejercicio.Properties.ReadOnly = true;
            this.edtejercicio.Size = new System.Drawing.Size(71, 22);
            this.edtejercicio.TabIndex = 50;
            this.edtejercicio.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(19, 48);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 16);
            this.labelControl2.TabIndex = 51;
            this.labelControl2.Text = "Id dita:";
            // 
            // edtobser
            // 
            this.edtobser.Location = new System.Drawing.Point(117, 140);
            this.edtobser.Margin = new System.Windows.Forms.Padding(4);
            this.edtobser.Name = "edtobser";
            this.edtobser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtobser.Properties.Appearance.Options.UseBackColor = true;
            this.edtobser.Size = new System.Drawing.Size(552, 22);
            this.edtobser.TabIndex = 52;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(420, 48);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(113, 16);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "Días para empezar:";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(541, 46);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(71, 22);
            this.textEdit1.TabIndex = 55;
            this.textEdit1.TabStop = false;
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnelimina,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 148);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(724, 31);
            this.botonera.TabIndex = 56;
            this.botonera.Text = "toolStrip1";
            // 
            // btnelimina
            // 
            this.btnelimina.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnelimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.Size = new System.Drawing.Size(86, 28);
            this.btnelimina.Text = "Guardar";
            this.btnelimina.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.process_stop;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(90, 28);
            this.bSalir.Text = "Cancelar";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 72);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 16);
            this.labelControl5.TabIndex = 65;
            this.labelControl5.Text = "Título:";
            // 
            // TxtTitulo
            // 
            this.TxtTitulo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Titulo", true));
            this.TxtTitulo.Location = new System.Drawing.Point(58, 70);
            this.TxtTitulo.Margin = new System.Windows.Forms.Padding(4);
            this.TxtTitulo.Name = "TxtTitulo";
            this.TxtTitulo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTitulo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTitulo.Properties.Mask.EditMask = "[0-9]+";
            this.TxtTitulo.Properties.Mask.ShowPlaceHolders = false;
            this.TxtTitulo.Size = new System.Drawing.Size(108, 22);
            this.TxtTitulo.TabIndex = 1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpNotificacionesCollection1;
            // 
            // erpNotificacionesCollection1
            // 
            this.erpNotificacionesCollection1.AllowDelete = true;
            this.erpNotificacionesCollection1.AllowEdit = true;
            this.erpNotificacionesCollection1.AllowNew = true;
            this.erpNotificacionesCollection1.EnableHierarchicalBinding = true;
            this.erpNotificacionesCollection1.Filter = "";
            this.erpNotificacionesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpNotificacionesCollection1.Sort = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.DropDown;
            this.labelControl6.Location = new System.Drawing.Point(171, 70);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(77, 20);
            this.labelControl6.TabIndex = 64;
            this.labelControl6.Text = "Texto corto:";
            // 
            // TxtTexto
            // 
            this.TxtTexto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Texto", true));
            this.TxtTexto.Location = new System.Drawing.Point(256, 70);
            this.TxtTexto.Margin = new System.Windows.Forms.Padding(4);
            this.TxtTexto.Name = "TxtTexto";
            this.TxtTexto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTexto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTexto.Size = new System.Drawing.Size(455, 22);
            this.TxtTexto.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.DropDown;
            this.labelControl7.Location = new System.Drawing.Point(13, 111);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(77, 20);
            this.labelControl7.TabIndex = 67;
            this.labelControl7.Text = "Texto largo:";
            // 
            // txtTextoLargo
            // 
            this.txtTextoLargo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TextoDeNotificacion", true));
            this.txtTextoLargo.Location = new System.Drawing.Point(98, 110);
            this.txtTextoLargo.Margin = new System.Windows.Forms.Padding(4);
            this.txtTextoLargo.Name = "txtTextoLargo";
            this.txtTextoLargo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTextoLargo.Properties.Appearance.Options.UseBackColor = true;
            this.txtTextoLargo.Size = new System.Drawing.Size(613, 22);
            this.txtTextoLargo.TabIndex = 3;
            // 
            // FrmNuevaNotificacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 179);
            this.Controls.Add(this.botonera);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.edtobser);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtserie);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtnumero);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtejercicio);
            this.Name = "FrmNuevaNotificacion";
            this.Text = "Crear nueva notificacion";
            this.Titulo = "Crear nueva notificacion";
            this.Load += new System.EventHandler(this.FrmNuevaNotificacion_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevaNotificacion_KeyUp);
            this.Controls.SetChildIndex(this.edtejercicio, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtnumero, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtserie, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtobser, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.botonera, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtejercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTexto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTextoLargo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
