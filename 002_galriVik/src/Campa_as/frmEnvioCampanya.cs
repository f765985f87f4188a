/*
 * Shows a WinForms screen that sends one HTML email per recipient from a stored template. On load
 * it lists each recipient as "name (address)" and renders the template in a browser control, where
 * the user can replace it through an editor and must type a subject before sending. Sending writes
 * the campaign's attachments to a temporary folder and replaces block markers once. It then loops
 * over the recipients, optionally filling per-recipient value markers, sending, ticking the list
 * entry and advancing the progress bar. Failed addresses are collected in an error viewer shown at
 * the end, and the temporary files are deleted.
 */
using BusinessObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using TiendaCorreo;
using galriVik.Genericas;
using galriVik.Plantillas;

namespace galriVik.Campañas
{
    public class frmEnvioCampanya : ControlFormulario.FormBase
    {
        private System.Windows.Forms.CheckedListBox listacheck;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Stays -1 when the second constructor is used, so attachment lookup then queries campaign
        /// id -1 and sending passes -1 as the campaign.
        /// </summary>
        private int id_plantilla = -1;
        private int id_campanya = -1;
        /// <summary>
        /// l_nombres and l_correos are parallel: index i of each describes the same recipient, so
        /// l_nombres must be at least as long as l_correos.
        /// </summary>
        private List<string> l_nombres = new List<string>();
        private List<string> l_correos = new List<string>();
        /// <summary>
        /// Per-recipient copy and blind-copy lists; nothing here fills them, so the send loop pads
        /// them with empty lists to keep index z valid.
        /// </summary>
        private List<List<string>> l_correoscopia = new List<List<string>>();
        private List<List<string>> l_correoscopiaoculta = new List<List<string>>();
        /// <summary>
        /// Either empty, in which case every send uses client id -1, or parallel to l_correos.
        /// </summary>
        private List<int> ids_Clientes = new List<int>();
        /// <summary>
        /// When not empty, entry z holds the values for recipient z in the order Primero, Segundo,
        /// Tercero, Cuarto, Total, Cif expected by Sustituye_Valores_Plantilla.
        /// </summary>
        private List<List<string>> importes = new List<List<string>>();
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progreso;
        private System.Windows.Forms.TextBox txtasunto;
        private IContainer components = null;

        /// <summary>
        /// The lists are kept by reference, so later changes by the caller are seen here.
        /// </summary>
        public frmEnvioCampanya(int _id_plantilla, List<string> _l_Nombres, List<string> _l_correos, int _id_campanya, List<int> _ids_Clientes)
        {
            id_plantilla = _id_plantilla;
            l_nombres = _l_Nombres;
            l_correos = _l_correos;
            id_campanya = _id_campanya;
            ids_Clientes = _ids_Clientes;
            InitializeComponent();
        }

        public frmEnvioCampanya(int _id_plantilla, List<string> _l_Nombres, List<string> _l_correos, List<int> _ids_Clientes, List<List<string>> _importes)
        {
            id_plantilla = _id_plantilla;
            l_nombres = _l_Nombres;
            l_correos = _l_correos;
            importes = _importes;
            ids_Clientes = _ids_Clientes;
            InitializeComponent();
        }

        private void frmEnvioCampanya_Load(object sender, EventArgs e)
        {
            Carga_Correos();
            carga_plantilla();
            progreso.Value = 0;
            // One progress step per recipient address.
            progreso.Maximum = l_correos.Count;
        }

        private void Carga_Correos()
        {
            listacheck.Items.Clear();
            for (int i = 0; i < l_correos.Count; i++)
            {
                listacheck.Items.Add(l_nombres[i] + " (" + l_correos[i] + ") ");
            }
        }

        /// <summary>
        /// If no template row matches the id, the browser stays empty and an empty body is sent.
        /// </summary>
        private void carga_plantilla()
        {
            ErpPlantillasMail plantillas = new ErpPlantillasMail();
            if (plantillas.LoadByPrimaryKey(id_plantilla))
            {
                webBrowser1.DocumentText = plantillas.Plantilla;
            }
            plantillas = null;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only subject stops the send before any attachment file is
            // written.
            if (txtasunto.Text.Trim() == "") { MessageBox.Show("El asunto de la campaña está vacío"); return; }
            List<string> adjuntos = Saca_Adjuntos();
            frmVisorErrores f = new frmVisorErrores();
            f.Errores.Clear();
            // These two header lines make the viewer start with two entries, which the check after
            // the loop relies on.
            f.Nueva_Linea("Listado de Correos con error en el envío");
            f.Nueva_Linea("");
            progreso.Value = 0;
            progreso.Maximum = l_correos.Count;
            // Block markers depend only on the template, so they are replaced once rather than per
            // recipient.
            string cuerpo = sustituye_bloques_html(webBrowser1.DocumentText);
            for (int z = 0; z < l_correos.Count; z++)
            {
                try
                {
                    // A fresh copy each pass keeps one recipient's values out of the next
                    // recipient's body.
                    string cuerpobucle = cuerpo;
                    if (importes.Any())
                        cuerpobucle = Sustituye_Valores_Plantilla(cuerpo, importes[z], l_nombres[z]);

                    if (l_correoscopia.Count < z + 1)
                    {
                        l_correoscopia.Add(new List<string>());
                    }
                    if (l_correoscopiaoculta.Count < z + 1)
                    {
                        l_correoscopiaoculta.Add(new List<string>());
                    }
                    // With no client ids, -1 is passed in place of the client id.
                    if (ids_Clientes.Count == 0)
                        CorreoCN.EnviarCorreo(l_correos[z], adjuntos, cuerpobucle, txtasunto.Text, "", l_correoscopia[z],l_correoscopiaoculta[z], -1, id_campanya, "", -1);
                    else
                        CorreoCN.EnviarCorreo(l_correos[z], adjuntos, cuerpobucle, txtasunto.Text, "", l_correoscopia[z],l_correoscopiaoculta[z], ids_Clientes[z], id_campanya, "", -1);

                    // Reached only when the send did not throw, so ticked entries mark successful
                    // sends.
                    listacheck.SetItemChecked(z, true);
                    listacheck.SelectedIndex = z;
                }
                catch
                {
                    f.Nueva_Linea("Error en el envío a : " + l_correos[z]);
                }
                // Advances whether the send succeeded or failed; DoEvents keeps the form
                // repainting during this synchronous loop.
                progreso.Value = progreso.Value + 1;
                Application.DoEvents();
            }
            Borra_Adjuntos(adjuntos);
            // More than the two header lines means at least one address failed.
            if (f.Errores.Count > 2)
            {
                f.ShowDialog();
                f.Dispose();
            }
            MessageBox.Show("Envío de campaña finalizado");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            frmEditorTextoNuevo f = new frmEditorTextoNuevo(webBrowser1.DocumentText, -1, false);
            f.ShowDialog();
            f.Dispose();
            // The edited content replaces the template only when the editor closes with OK.
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                webBrowser1.DocumentText = f.contenido;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each attachment is written as StartupPath\Tmp\NombreArchivo, replacing any file of the
        /// same name, and the list of written paths is returned for sending and later deletion.
        /// </summary>
        private List<string> Saca_Adjuntos()
        {
            List<string> adjuntos = new List<string>();
            ErpCampanyasAdjuntosCollection adj = new ErpCampanyasAdjuntosCollection();
            adj.Query.Where(adj.Query.IdCampanya == this.id_campanya);
            if(adj.Query.Load())
            {
                foreach(ErpCampanyasAdjuntos adjunto in adj)
                {
                    string _tmp = Application.StartupPath + @"\Tmp";
                    if (!Directory.Exists(_tmp)) Directory.CreateDirectory(_tmp);
                    _tmp = _tmp + @"\" + adjunto.NombreArchivo;
                    if (System.IO.File.Exists(_tmp)) System.IO.File.Delete(_tmp); 
                    byte[] _b = adjunto.Archivo;
                    System.IO.File.WriteAllBytes(_tmp, _b);
                    adjuntos.Add(_tmp);

                }
            }
            return adjuntos;
        }

        /// <summary>
        /// Deletion errors are swallowed so a locked file does not interrupt the end of the send.
        /// </summary>
        private void Borra_Adjuntos(List<string> adjuntos)
        {
            for (int z = 0; z < adjuntos.Count; z++)
                if (System.IO.File.Exists(adjuntos[z]))
                {
                    try {
                        System.IO.File.Delete(adjuntos[z]);
                    }
                    catch
                    {

                    }
                }
        }

        private string sustituye_bloques_html(string contenido)
        {
            string devuelve = contenido;
            ErpProductoBloquehtmlCollection _bl = new ErpProductoBloquehtmlCollection();
            _bl.Query.Where(_bl.Query.BloqueIdPlantilla == this.id_plantilla);
            if (_bl.Query.Load())
            {
                foreach (ErpProductoBloquehtml b in _bl)
                {
                    devuelve = devuelve.Replace("@_" + b.BloqueNMarca + "_@", b.BloqueHtml);

                }
            }
            return devuelve;

        }

        public static string Sustituye_Valores_Plantilla(string cuerpo, List<string> datos, string nombre)
        {
            string sust = "Primero;Segundo;Tercero;Cuarto;Total;Cif";
            string[] _sust = sust.Split(';');
            for (int i = 0; i < _sust.Length; i++)
            {
                  cuerpo=cuerpo.Replace("@_" + _sust[i] + "_@", datos[i]);
            }
            cuerpo = cuerpo.Replace("@_Nombre_@",nombre);
            return cuerpo;
        }

        /// <summary>
        /// Releases the designer components container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnvioCampanya));
            this.listacheck = new System.Windows.Forms.CheckedListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.txtasunto = new System.Windows.Forms.TextBox();
            this.progreso = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.progreso);
            this.gradientPanel1.Controls.Add(this.txtasunto);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.listacheck);
            this.gradientPanel1.Controls.Add(this.webBrowser1);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(827, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.webBrowser1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.listacheck, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtasunto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.progreso, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(827, 33);
            this.lblTitulo.Text = "Envío";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(827, 561);
            // 
            // listacheck
            // 
            this.listacheck.FormattingEnabled = true;
            this.listacheck.Location = new System.Drawing.Point(21, 71);
            this.listacheck.Name = "listacheck";
            this.listacheck.Size = new System.Drawing.Size(285, 148);
            this.listacheck.TabIndex = 28;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(714, 195);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 23);
            this.button1.TabIndex = 49;
            this.button1.Text = "Editar Plantilla";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webBrowser1.Location = new System.Drawing.Point(0, 224);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(827, 298);
            this.webBrowser1.TabIndex = 47;
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 522);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(827, 39);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 82;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(65, 36);
            this.toolStripButton2.Text = "Enviar";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(40, 39);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource32.emblem_unreadable;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(79, 36);
            this.toolStripButton3.Text = "Cancelar";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // txtasunto
            // 
            this.txtasunto.Location = new System.Drawing.Point(337, 79);
            this.txtasunto.MaxLength = 150;
            this.txtasunto.Name = "txtasunto";
            this.txtasunto.Size = new System.Drawing.Size(478, 21);
            this.txtasunto.TabIndex = 83;
            // 
            // progreso
            // 
            this.progreso.Location = new System.Drawing.Point(337, 137);
            this.progreso.Name = "progreso";
            this.progreso.Size = new System.Drawing.Size(478, 23);
            this.progreso.TabIndex = 84;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(334, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 85;
            this.label1.Text = "Asunto del Correo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "Clientes a los que se va a enviar";
            // 
            // frmEnvioCampanya
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 561);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmEnvioCampanya.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmEnvioCampanya";
            this.Text = "Envío";
            this.Titulo = "Envío";
            this.Load += new System.EventHandler(this.frmEnvioCampanya_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
