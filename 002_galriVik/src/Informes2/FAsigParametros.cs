/*
 * Shows a modal dialog that builds one input control per report parameter from four parallel
 * lists, then writes the edited values back into one of those lists. The caller fills the lists
 * before the form loads. On Load, Crea_Objetos lays out a label and an editor for each index
 * inside panelcontenido, choosing the editor from the parameter's type code and search code, and
 * stores the index in each editor's Tag. Search editors open a selector through levanta_busqueda.
 * The "Imprimir informe" button copies every editor's content back into valores_parametros and
 * closes with OK, while the exit button closes with Cancel.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using TiendaNegocio;
using galriVik.Genericas;

using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Informes2
{
    public class FAsigParametros : FormBase
    {
        /// <summary>
        /// All four lists are indexed by the same parameter position, and each must hold at least
        /// nombre_parametros.Count entries before Load. Entries are read through ToString, so any
        /// element type works if its text form is what the code expects.
        /// </summary>
        public ArrayList nombre_parametros;
        /// <summary>
        /// Type codes as text: "0" free text, "1" integer, "2" decimal, "3" date and time, "4"
        /// yes/no. Any other code gets a label but no editor.
        /// </summary>
        public ArrayList tipos_parametros;
        /// <summary>
        /// Holds the initial values shown in the editors and receives the edited values on accept.
        /// Yes/no values use "1" and "0". Date values must be convertible by Convert.ToDateTime or
        /// Load throws.
        /// </summary>
        public ArrayList valores_parametros;
        /// <summary>
        /// Search codes, which must parse as int for types "0" and "1". A value above zero turns
        /// the editor into a ButtonEdit, and levanta_busqueda maps it to a selector.
        /// </summary>
        public ArrayList busqueda_parametros;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton tsEmail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private Panel panelcontenido;
        private System.ComponentModel.IContainer components = null;

        
        public FAsigParametros()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Builds one row per parameter at a 25-pixel pitch. The label sits 5 pixels lower than its
        /// editor, so row 2 puts the label at top 65 and the editor at 60. Editors are named
        /// "Valor" plus the index, which is how tsEmail_Click later finds them.
        /// </summary>
        private void Crea_Objetos()
        {
            if(nombre_parametros.Count != 0)
            {
                for(int i_parametro = 0; i_parametro<nombre_parametros.Count ; i_parametro++)
                {
                    Label etiqueta = new Label();
                    etiqueta.Name = "Etiqueta" + i_parametro.ToString();
                    etiqueta.Left = 60;
                    etiqueta.Top = 15 + (i_parametro * 25);
                    etiqueta.Parent = this.panelcontenido;
                    etiqueta.Text = Genericas.Funciones_Estandar.parametro_vista_usuario(nombre_parametros[i_parametro].ToString());
                    etiqueta.AutoSize = true;

                    // An unknown code leaves the row without an editor, so that entry of
                    // valores_parametros is left unchanged on accept.
                    switch(tipos_parametros[i_parametro].ToString())
                    {
                        case "0":
                            // int.Parse throws if the search entry is not numeric, even for a row
                            // that would otherwise be a plain text box.
                            if(int.Parse(busqueda_parametros[i_parametro].ToString()) > 0)
                            {

                                ButtonEdit combo = new ButtonEdit();
                                combo.Name = "Valor" + i_parametro.ToString();
                                combo.Left = 200;
                                combo.Top = 10 + (i_parametro * 25);
                                combo.Parent = this.panelcontenido;
                                combo.Text = valores_parametros[i_parametro].ToString();
                                combo.Tag = i_parametro;
                                combo.KeyDown += new KeyEventHandler(pulsa_busqueda);
                                combo.ButtonClick +=new ButtonPressedEventHandler(Pulsa_boton_busqueda);
                            }
                            else
                            {
                                TextBox caja_texto = new TextBox();
                                caja_texto.Name = "Valor" + i_parametro.ToString();
                                caja_texto.Left = 200;
                                caja_texto.Top = 10 + (i_parametro * 25);
                                caja_texto.Parent = this.panelcontenido;
                                caja_texto.Text = valores_parametros[i_parametro].ToString();
                                caja_texto.Tag = i_parametro;
                            }
                            break;

                        // Same split as type "0", but both branches add the digit-only key filter.
                        case "1":

                            if(int.Parse(busqueda_parametros[i_parametro].ToString()) > 0)
                            {
                                ButtonEdit caja_texto = new ButtonEdit();
                                caja_texto.Name = "Valor" + i_parametro.ToString();
                                caja_texto.Left = 200;
                                caja_texto.Top = 10 + (i_parametro * 25);
                                caja_texto.Parent = this.panelcontenido;
                                caja_texto.Text = valores_parametros[i_parametro].ToString();
                                caja_texto.Tag = i_parametro;
                                caja_texto.KeyPress += new KeyPressEventHandler (pulsa_integer);
                                caja_texto.KeyDown += new KeyEventHandler(pulsa_busqueda);
                                caja_texto.ButtonClick +=new ButtonPressedEventHandler(Pulsa_boton_busqueda);
                            }
                            else
                            {
                                TextBox caja_texto = new TextBox();
                                caja_texto.Name = "Valor" + i_parametro.ToString();
                                caja_texto.Left = 200;
                                caja_texto.Top = 10 + (i_parametro * 25);
                                caja_texto.Parent = this.panelcontenido;
                                caja_texto.Text = valores_parametros[i_parametro].ToString();
                                caja_texto.KeyPress += new KeyPressEventHandler (pulsa_integer);
                                caja_texto.Tag = i_parametro;
                            }
                            break;

                        // Decimal rows never offer a search and rely only on the comma-based key
                        // filter.
                        case "2":
                            TextBox caja_texto2 = new TextBox();
                            caja_texto2.Name = "Valor" + i_parametro.ToString();
                            caja_texto2.Left = 200;
                            caja_texto2.Top = 10 + (i_parametro * 25);
                            caja_texto2.Parent = this.panelcontenido;
                            caja_texto2.Text = valores_parametros[i_parametro].ToString();
                            caja_texto2.KeyPress += new KeyPressEventHandler (pulsa_decimal);
                            caja_texto2.Tag = i_parametro;
                            break;
                            
                        case "3":
                            DateTimePicker fecha = new DateTimePicker();
                            fecha.Name = "Valor" + i_parametro.ToString();
                            fecha.Left = 200;
                            fecha.Top = 10 + (i_parametro * 25);
                            fecha.Parent = this.panelcontenido;
                            fecha.Format = DateTimePickerFormat.Custom;
                            // This format decides the text that tsEmail_Click stores back, because
                            // the picker's Text follows CustomFormat.
                            fecha.CustomFormat = "dd/MM/yyyy  HH:mm:ss";
                            fecha.Value = Convert.ToDateTime(valores_parametros[i_parametro].ToString());
                            fecha.Tag = i_parametro;
                            break;

                        case "4":
                            CheckBox checkbox = new CheckBox();
                            checkbox.Name = "Valor" + i_parametro.ToString();
                            checkbox.Left = 200;
                            checkbox.Top = 10 + (i_parametro * 25);
                            checkbox.Parent = this.panelcontenido;
                            // Only the exact string "1" ticks the box. "true" or " 1" leave it
                            // unticked.
                            checkbox.Checked = (valores_parametros[i_parametro].ToString()=="1");
                            checkbox.Tag = i_parametro;
                            break;
                    }
                }
            }
            else
            {
                // With an empty name list, a single red message label is shown instead of rows,
                // and the accept button then stores nothing.
                Label etiqueta = new Label();
                etiqueta.Name = "Etiqueta0";
                etiqueta.Left = 60;
                etiqueta.Top = 15;
                etiqueta.Parent = this.panelcontenido;
                etiqueta.Text = " No Se Requieren Paramentros.";
                etiqueta.ForeColor = mainSGI.Color_Rojo;
                etiqueta.Font = new Font("Times Roman", 10);
                etiqueta.Font = new Font(etiqueta.Font, FontStyle.Bold);
                etiqueta.AutoSize = true;
            }

            // The panel auto-sizes with GrowAndShrink, so its height follows the rows just
            // created. The extra 125 pixels leave room for the title bar and the bottom toolbar. A
            // panel 80 high gives a form 205 high.
            this.Height = panelcontenido.Size.Height;
            this.Height += 125;
            
        }

        private void FAsigParametros_Load(object sender, System.EventArgs e)
        {
            Crea_Objetos();
        }


        /// <summary>
        /// Lets digits and control characters such as backspace through and swallows everything
        /// else, so a minus sign or decimal separator cannot be typed. KeyPress does not filter
        /// pasted text.
        /// </summary>
        private void pulsa_integer(object sender, KeyPressEventArgs e)
        {
            
            if (Char.IsDigit(e.KeyChar)) 
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On the key defined as KeyData.tbusca, the editor's Tag is used to get its row index,
        /// then that row's search code, and the selector's result replaces the editor text.
        /// </summary>
        private void pulsa_busqueda(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == KeyData.tbusca)
            {
                ButtonEdit combo = (ButtonEdit)sender;
                combo.Text = levanta_busqueda(int.Parse(busqueda_parametros[int.Parse(combo.Tag.ToString())].ToString()));
            }
            
        }

        /// <summary>
        /// Codes 1 to 8 each open a different selector. Any other positive code returns an empty
        /// string, which clears the editor's text.
        /// </summary>
        private string levanta_busqueda(int tipo)
        {
            string var = "";
            switch(tipo)
            {
                case 1:
                    var = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Familias, false, false);
                    break;
                        
                case 2:
                    var = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Venta, "", false, false);
                    break;

                case 3:
                    var = Funciones_Estandar.Selecciona_cliente();
                    break;
                        
                case 4:
                    var = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor, false, false);
                    break;
                
                case 5:
                    var = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    break;

                case 6:
                    var = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen);
                    break;

                case 7:
                    var = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Usuarios);
                    break;

                case 8:
                    var = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.EstadoObras, false, false);
                    break;

            }
            return var;
        }

        /// <summary>
        /// Mouse path of the same lookup as pulsa_busqueda: Tag to index to search code to selector
        /// result.
        /// </summary>
        private void Pulsa_boton_busqueda(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit buton = (ButtonEdit)sender;
            buton.Text = levanta_busqueda(int.Parse(busqueda_parametros[int.Parse(buton.Tag.ToString())].ToString()));
        }

        /// <summary>
        /// Accepts a single comma as the decimal separator. A typed '.' is swallowed, and a comma
        /// is appended at the end if there is none yet; the caret then moves just after the comma.
        /// For example, "12" followed by '.' gives "12," with the caret at 3, while "12,5" followed
        /// by '.' keeps its text and moves the caret to 3. A second comma is rejected. The comma is
        /// always appended at the end, whatever the caret position.
        /// </summary>
        private void pulsa_decimal(object sender, KeyPressEventArgs e)
        {
            TextBox ctrl = (TextBox)sender;

            if (Char.IsDigit(e.KeyChar)) 
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                if(e.KeyChar == '.')
                {
                    e.Handled = true;
                    // Appending instead of inserting ignores the caret, so a '.' typed in the
                    // middle of "125" produces "125,".
                    if (ctrl.Text.IndexOf(",") <0) ctrl.Text += ",";
                    ctrl.SelectionStart = ctrl.Text.IndexOf(",")+1;
                }
                else if(e.KeyChar == ',')
                {            
                    if (ctrl.Text.IndexOf(",") >= 0) 
                    {                     
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                else e.Handled = true;
            }
        }

        /// <summary>
        /// Visits every panel control whose upper-cased name contains "VALOR", which picks up the
        /// editors and none of the "Etiqueta" labels, and uses each control's Tag as the list
        /// index.
        /// </summary>
        private void tsEmail_Click(object sender, System.EventArgs e)
        {
            int i_valor = -1;
            foreach(Control control in this.panelcontenido.Controls)
            {
                if (control.Name.ToUpper().IndexOf("VALOR") != -1)
                {
                    i_valor = Convert.ToInt16( control.Tag.ToString());
                    // Check boxes are stored as "1" or "0". Every other editor stores its Text, so
                    // dates come back in the dd/MM/yyyy HH:mm:ss form set in Crea_Objetos.
                    if(tipos_parametros[i_valor].ToString() == "4")
                    {
                        CheckBox check = (CheckBox)control;
                        if(check.Checked) valores_parametros[i_valor] = "1";
                        else valores_parametros[i_valor] = "0";
                    }
                    else
                    {
                        valores_parametros[i_valor] = control.Text;
                    }

                }
            }

            // Assigning DialogResult closes the modal form. The caller reads valores_parametros
            // once the result is OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            // Cancel closes without writing back, so valores_parametros keeps its initial values.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// gradientPanel1, pannel3 and lblTitulo are inherited from FormBase. panelcontenido starts
        /// at zero size just below the 33-pixel title and grows with the rows added in
        /// Crea_Objetos. dateEdit1 and dateEdit2 are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAsigParametros));
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.tsEmail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.panelcontenido = new System.Windows.Forms.Panel();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panelcontenido);
            this.gradientPanel1.Controls.Add(this.dateEdit2);
            this.gradientPanel1.Controls.Add(this.dateEdit1);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(431, 195);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dateEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dateEdit2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcontenido, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(431, 33);
            this.lblTitulo.Text = "Introducir Parámetros";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(431, 195);
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsEmail,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.toolStripButton3});
            this.botonera.Location = new System.Drawing.Point(0, 156);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(431, 39);
            this.botonera.TabIndex = 41;
            // 
            // tsEmail
            // 
            this.tsEmail.Image = global::galriVik.Resource22.mail_forward;
            this.tsEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEmail.Name = "tsEmail";
            this.tsEmail.Size = new System.Drawing.Size(134, 36);
            this.tsEmail.Text = "Imprimir informe";
            this.tsEmail.Click += new System.EventHandler(this.tsEmail_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.system_log_out;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(78, 36);
            this.toolStripButton3.Text = "ESC Salir";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(236, 134);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dateEdit1.TabIndex = 42;
            this.dateEdit1.Visible = false;
            // 
            // dateEdit2
            // 
            this.dateEdit2.AllowDrop = true;
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(297, 55);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.DisplayFormat.FormatString = "dd/mm/yyyy";
            this.dateEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(100, 20);
            this.dateEdit2.TabIndex = 43;
            this.dateEdit2.Visible = false;
            // 
            // panelcontenido
            // 
            this.panelcontenido.AutoSize = true;
            this.panelcontenido.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelcontenido.Location = new System.Drawing.Point(3, 34);
            this.panelcontenido.Name = "panelcontenido";
            this.panelcontenido.Size = new System.Drawing.Size(0, 0);
            this.panelcontenido.TabIndex = 44;
            // 
            // FAsigParametros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 195);
            this.Name = "FAsigParametros";
            this.Text = "Introducir Parámetros";
            this.Titulo = "Introducir Parámetros";
            this.Load += new System.EventHandler(this.FAsigParametros_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
