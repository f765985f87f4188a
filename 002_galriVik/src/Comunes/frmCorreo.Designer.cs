namespace galriVik.Comunes
{
    partial class frmCorreo
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling5 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCorreo));
            this.tCorreo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tAsunto = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bEmail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tBCC = new System.Windows.Forms.TextBox();
            this.cmbcorreos = new System.Windows.Forms.ComboBox();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.chkplantilla = new System.Windows.Forms.CheckBox();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbplantillas = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tMensaje = new System.Windows.Forms.TextBox();
            this.cmbcorreoenvio = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tCC = new System.Windows.Forms.ComboBox();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tCC);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.cmbcorreoenvio);
            this.gradientPanel1.Controls.Add(this.paginas);
            this.gradientPanel1.Controls.Add(this.chkplantilla);
            this.gradientPanel1.Controls.Add(this.cmbcorreos);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.tBCC);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tAsunto);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tCorreo);
            this.gradientPanel1.Size = new System.Drawing.Size(704, 593);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(this.tCorreo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tAsunto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tBCC, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbcorreos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkplantilla, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paginas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbcorreoenvio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCC, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(704, 33);
            this.lblTitulo.Text = "Enviar documento por correo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(704, 593);
            // 
            // tCorreo
            // 
            this.tCorreo.Location = new System.Drawing.Point(183, 65);
            this.tCorreo.Name = "tCorreo";
            this.tCorreo.Size = new System.Drawing.Size(462, 21);
            this.spellChecker1.SetSpellCheckerOptions(this.tCorreo, optionsSpelling1);
            this.tCorreo.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Correo destinatario:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(123, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Asunto:";
            // 
            // tAsunto
            // 
            this.tAsunto.Location = new System.Drawing.Point(183, 146);
            this.tAsunto.Name = "tAsunto";
            this.tAsunto.Size = new System.Drawing.Size(462, 21);
            this.spellChecker1.SetSpellCheckerOptions(this.tAsunto, optionsSpelling2);
            this.tAsunto.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 169);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Cuerpo del Mensaje:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bEmail,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 564);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(704, 29);
            this.toolStrip1.TabIndex = 34;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bEmail
            // 
            this.bEmail.Image = Resource22.mail_forward;
            this.bEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bEmail.Name = "bEmail";
            this.bEmail.Size = new System.Drawing.Size(80, 26);
            this.bEmail.Text = "F4 Enviar";
            this.bEmail.Click += new System.EventHandler(this.bEmail_Click);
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
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(102, 26);
            this.bSalir.Text = "ESC Cancelar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(108, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "Con Copia:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(98, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "Copia oculta:";
            // 
            // tBCC
            // 
            this.tBCC.Location = new System.Drawing.Point(183, 119);
            this.tBCC.Name = "tBCC";
            this.tBCC.Size = new System.Drawing.Size(462, 21);
            this.spellChecker1.SetSpellCheckerOptions(this.tBCC, optionsSpelling3);
            this.tBCC.TabIndex = 37;
            // 
            // cmbcorreos
            // 
            this.cmbcorreos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcorreos.FormattingEnabled = true;
            this.cmbcorreos.Location = new System.Drawing.Point(183, 65);
            this.cmbcorreos.Name = "cmbcorreos";
            this.cmbcorreos.Size = new System.Drawing.Size(462, 21);
            this.cmbcorreos.TabIndex = 39;
            this.cmbcorreos.Visible = false;
            // 
            // chkplantilla
            // 
            this.chkplantilla.AutoSize = true;
            this.chkplantilla.Location = new System.Drawing.Point(12, 424);
            this.chkplantilla.Name = "chkplantilla";
            this.chkplantilla.Size = new System.Drawing.Size(146, 17);
            this.chkplantilla.TabIndex = 40;
            this.chkplantilla.Text = "Usar Plantilla de Syvavo";
            this.chkplantilla.UseVisualStyleBackColor = true;
            this.chkplantilla.Visible = false;
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabPage1);
            this.paginas.Controls.Add(this.tabPage2);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paginas.Location = new System.Drawing.Point(0, 199);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(704, 365);
            this.paginas.TabIndex = 42;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage1.Controls.Add(this.webBrowser1);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.cmbplantillas);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(696, 339);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Usar Plantilla";
            // 
            // webBrowser1
            // 
            this.webBrowser1.AcceptsTab = false;
            this.webBrowser1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.webBrowser1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.webBrowser1.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 10F);
            this.webBrowser1.Appearance.Text.Options.UseFont = true;
            this.webBrowser1.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.webBrowser1.Location = new System.Drawing.Point(6, 39);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Options.Behavior.PasteSingleCellAsText = true;
            this.webBrowser1.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.webBrowser1.Options.DocumentSaveOptions.DefaultFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.webBrowser1.Options.Export.Html.FontUnit = DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit.Pixel;
            this.webBrowser1.Options.TableOptions.GridLines = DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.Visible;
            this.webBrowser1.ReadOnly = true;
            this.webBrowser1.Size = new System.Drawing.Size(680, 297);
            this.webBrowser1.SpellChecker = this.spellChecker1;
            this.spellChecker1.SetSpellCheckerOptions(this.webBrowser1, optionsSpelling4);
            this.webBrowser1.TabIndex = 47;
            this.webBrowser1.PopupMenuShowing += new DevExpress.XtraRichEdit.PopupMenuShowingEventHandler(this.webBrowser1_PopupMenuShowing);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(363, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 23);
            this.button1.TabIndex = 46;
            this.button1.Text = "Editar Plantilla";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "Plantilla :";
            // 
            // cmbplantillas
            // 
            this.cmbplantillas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbplantillas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbplantillas.FormattingEnabled = true;
            this.cmbplantillas.Location = new System.Drawing.Point(61, 8);
            this.cmbplantillas.Name = "cmbplantillas";
            this.cmbplantillas.Size = new System.Drawing.Size(280, 22);
            this.cmbplantillas.TabIndex = 44;
            this.cmbplantillas.SelectedIndexChanged += new System.EventHandler(this.cmbplantillas_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage2.Controls.Add(this.tMensaje);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(610, 339);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Usar Texto Plano";
            // 
            // tMensaje
            // 
            this.tMensaje.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tMensaje.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tMensaje.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tMensaje.Location = new System.Drawing.Point(3, 37);
            this.tMensaje.Multiline = true;
            this.tMensaje.Name = "tMensaje";
            this.tMensaje.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tMensaje.Size = new System.Drawing.Size(604, 299);
            this.spellChecker1.SetSpellCheckerOptions(this.tMensaje, optionsSpelling5);
            this.tMensaje.TabIndex = 33;
            // 
            // cmbcorreoenvio
            // 
            this.cmbcorreoenvio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcorreoenvio.FormattingEnabled = true;
            this.cmbcorreoenvio.Location = new System.Drawing.Point(183, 39);
            this.cmbcorreoenvio.Name = "cmbcorreoenvio";
            this.cmbcorreoenvio.Size = new System.Drawing.Size(462, 21);
            this.cmbcorreoenvio.TabIndex = 43;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(153, 13);
            this.label7.TabIndex = 44;
            this.label7.Text = "Correo envío / dir. respuesta :";
            // 
            // tCC
            // 
            this.tCC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tCC.FormattingEnabled = true;
            this.tCC.Location = new System.Drawing.Point(183, 92);
            this.tCC.Name = "tCC";
            this.tCC.Size = new System.Drawing.Size(462, 21);
            this.tCC.TabIndex = 35;
            // 
            // spellChecker1
            // 
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("es-ES");
            this.spellChecker1.OptionsSpelling.IgnoreEmails = DevExpress.Utils.DefaultBoolean.True;
            this.spellChecker1.OptionsSpelling.IgnoreUri = DevExpress.Utils.DefaultBoolean.True;
            this.spellChecker1.OptionsSpelling.IgnoreUrls = DevExpress.Utils.DefaultBoolean.True;
            this.spellChecker1.ParentContainer = null;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // frmCorreo
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 593);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmCorreo.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmCorreo";
            this.Text = "Enviar documento por correo";
            this.Titulo = "Enviar documento por correo";
            this.Load += new System.EventHandler(this.frmCorreo_Load);
            this.Shown += new System.EventHandler(this.frmCorreo_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCorreo_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public string correo = "";
        public string mensaje = "";
        public string asunto = "";
        public string cc = "";
        public string bcc = "";
        public string email_envio = "";
        public bool es_plantilla = false;
        string cod_cli = "";
        string cod_prov = "";
        bool masivo = false;
        public int parte_id = -1;
        public int cita_id = -1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tAsunto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tCorreo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bEmail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tBCC;
        private System.Windows.Forms.ComboBox cmbcorreos;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.CheckBox chkplantilla;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox tMensaje;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbplantillas;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbcorreoenvio;
        private System.Collections.Generic.List<int> ids_plantillas = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> serv_correo = new System.Collections.Generic.List<int>();
        private System.Windows.Forms.ComboBox tCC;
        public int modo_documento = -1;

        private DevExpress.XtraRichEdit.RichEditControl webBrowser1;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
    }
}
