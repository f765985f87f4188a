/*
 * A modal text prompt that is opened only through the two static showInputBox overloads, because
 * the constructor is private. The first overload shows panelNormal with a single text box, and the
 * second shows PanelOpciones with a field combo, three match-mode radios and a stock checkbox. The
 * second overload also writes the chosen options back into the caller's list. InputBox_Load moves
 * whichever panel is visible into panelPrincipal and grows the form by that panel's height. Both
 * overloads return the text of txtResultado after OK and "" otherwise.
 */
using System;
using System.Windows.Forms;

namespace galriVik.Genericas
{
    /// <summary>
    /// Summary description for InputBox.
    /// </summary>
    public partial class InputBox : ControlFormulario.FormBase
    {
        /// <summary>
        /// Static, so the value is shared by every instance. The first overload sets both
        /// pidiendo_importe and es_pass; the second sets only pidiendo_importe. Both are set before
        /// ShowDialog, so the KeyPress handlers and Load see them.
        /// </summary>
        private static bool pidiendo_importe;
        private static bool es_pass = false;
        /// <summary>
        /// Starts true so that the first KeyUp reaching txtResultado is swallowed; only Enter
        /// releases after that one accept the dialog.
        /// </summary>
        private bool cancela_evento = true;

        /// <summary>
        /// Read once per instance; when set, the dot key in amount mode is dropped instead of being
        /// turned into a comma.
        /// </summary>
        private bool lanvirex = TiendaComun.KeyData.Lanvirex;

        
        private InputBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With the options panel shown the user types into edtresultart, so its text is copied
        /// into txtResultado, which is the only box the overloads read. Setting DialogResult ends
        /// ShowDialog.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            

            if (PanelOpciones.Visible)
                txtResultado.Text = edtresultart.Text;
            
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Muestra un cuadro de mensajes con los parámetros especificados.
        /// </summary>
        /// <param name="titulo">El texto del título del cuadro de diálogo.</param>
        /// <param name="pregunta">El texto de la pregunta.</param>
        /// <param name="valorDefecto">El valor por defecto del texto de la pregunta.</param>
        public static string showInputBox(string titulo, string pregunta, string valorDefecto = "", int valor_max = 50, bool es_importe = false, bool _es_pass = false, bool modo_nuevo = false, bool _muestra_boton_efectivo = false)
        {
            InputBox dlg = new InputBox();
            dlg.lblTitulo.Text = titulo;

            dlg.labelTituloArt.Text = pregunta;
            dlg.lblEtiqueta.Text = pregunta;
            
            dlg.txtResultado.Text = valorDefecto;
            
            dlg.txtResultado.MaxLength = valor_max;
            dlg.btnnuevo.Visible = modo_nuevo;

            pidiendo_importe = es_importe;
            es_pass = _es_pass;

            if (es_pass)
            {
                // Password mode overrides valor_max, giving a 100-character limit whatever the
                // caller passed.
                valor_max = 100;
                dlg.txtResultado.MaxLength = valor_max;
            }

            dlg.btnefectivo.Visible = _muestra_boton_efectivo;

            // Blocks until the dialog closes; the result text is read before Dispose.
            dlg.ShowDialog();

            
            

            if (dlg.DialogResult == DialogResult.OK)
            {
               
                string dev = dlg.txtResultado.Text;
                dlg.Dispose();

                return dev;
            }
            else
            {
                dlg.Dispose();
                return "";
            }
        }

        public static string showInputBox(string titulo, string pregunta, string valorDefecto, ref System.Collections.Generic.List<string> campos, int valor_max = 50, bool es_importe = false, bool modo_nuevo = false)
        {
            InputBox dlg = new InputBox();
            dlg.lblTitulo.Text = titulo;

            dlg.lblEtiqueta.Text = pregunta;
            dlg.labelTituloArt.Text = pregunta;
            dlg.txtResultado.Text = valorDefecto;
            dlg.txtResultado.MaxLength = valor_max;
            pidiendo_importe = es_importe;

           

            dlg.cmbcampos.Items.Clear();
                foreach (string c in campos)
                    dlg.cmbcampos.Items.Add(c);

            // Needs at least two entries in campos, otherwise setting index 1 throws.
            // InputBox_Load then overwrites this with the saved CampoBusqueda.
            dlg.cmbcampos.SelectedIndex = 1;

            dlg.PanelOpciones.Visible = true;
            dlg.btnnuevo.Visible = modo_nuevo;

            // When hidden, the checkbox keeps its default unchecked state, so the flag below is
            // written as "0".
            if (TiendaNegocio.AlmacenCN.Existen_almacenes_virtuales()|| Funciones_Estandar.existe_cfg("syvitia.cfg"))
            {
                dlg.checkBoxtodosalamcenes.Visible = false;
            }
                

            dlg.ShowDialog();


            // The caller's list is reused as output and always holds three codes: field index,
            // match mode (0 exact, 1 starts with, 2 contains) and the all-stores flag. They are
            // written even on cancel. Example: third field, "Comienza por..." and the box ticked
            // give ["2","1","1"].
            campos.Clear();
            campos.Add(dlg.cmbcampos.SelectedIndex.ToString());

            if(dlg.rexacta.Checked)
                campos.Add("0");
            else if(dlg.rcomienza.Checked)
                campos.Add("1");
            else
                campos.Add("2");

            if (dlg.checkBoxtodosalamcenes.Checked)
                campos.Add("1");
            else
                campos.Add("0");

            if (dlg.DialogResult == DialogResult.OK)
            {
                string dev = dlg.txtResultado.Text;
                dlg.Dispose();

                return dev;
            }
            else
            {
                dlg.Dispose();
                return "";
            }
        }


        /// <summary>
        /// Selects the whole text on entry so that typing replaces the default value instead of
        /// appending to it.
        /// </summary>
        private void SeleccionTexto(object sender, EventArgs e)
        {
            
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InputBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void InputBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                e.Handled = true;
                this.Close();
            }

            // tguarda without Ctrl accepts the dialog. tnuevo returns the "-1NUEVO" result even
            // when btnnuevo is hidden.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                btnAceptar_Click(sender, e);
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                e.Handled = true;
                toolStripButton1_Click(sender, new EventArgs());
            }

        }

        private void InputBox_Load(object sender, EventArgs e)
        {



            if (PanelOpciones.Visible)
            {
                cmbcampos.SelectedIndex = TiendaComun.UsuarioData.CampoBusqueda;
                // The stored codes differ from the list codes: 0 selects contenido, 1 exacta and 2
                // comienza, which matches what button1_Click saves.
                switch (TiendaComun.UsuarioData.TipoBusqueda)
                {
                    case 0:
                        rcontenido.Checked = true;break;
                    case 1:
                        rexacta.Checked = true;break;
                    case 2:
                        rcomienza.Checked = true;break;
                }
               
            }


            txtResultado.UseSystemPasswordChar = es_pass;

            if(es_pass)
                txtResultado.PasswordChar = '*';


            // panelPrincipal is AutoSize with a zero design size, so the moved panel sets its
            // height. For example, the panelNormal height of 79 makes the 107-high form grow by
            // 79.
            if (PanelOpciones.Visible)
            {
                PanelOpciones.Parent = panelPrincipal;
                this.panelPrincipal.Height = PanelOpciones.Height;
            
            }
            else
            {
                panelNormal.Visible = true;

                panelNormal.Parent = panelPrincipal;

            
                this.panelPrincipal.Height = panelNormal.Height;

            

            }

            // Both panels sit at 39 and 119 in the designer; resetting Top places the chosen one
            // at the top of panelPrincipal.
            panelNormal.Top = 0;
            PanelOpciones.Top = 0;


            this.Height += panelPrincipal.Height;

        }

        private void txtResultado_KeyUp(object sender, KeyEventArgs e)
        {

            // Clears the flag and ignores this one key release.
            if (cancela_evento)
            {
                cancela_evento = false;
                return;
            }


            if (e.KeyCode == Keys.Enter)
            {
                btnAceptar_Click(sender, e);
                e.Handled = true;
            }
        }

        private void txtResultado_KeyPress(object sender, KeyPressEventArgs e)
        {
            

            // For an amount the dot key is swallowed and, unless lanvirex is set, a comma is typed
            // in its place; with lanvirex set the dot is simply dropped.
            if ((e.KeyChar == '.') && pidiendo_importe) //pulsada la tecla punto
            {
                //Problema del punto decimal, lo sustituye por la coma
                
                if (!lanvirex)
                    SendKeys.Send(",");

                e.Handled = true; //Se carga la tecla punto

            }
        }

        /// <summary>
        /// Asks first and, on Yes, saves the match mode and field index to the current user's
        /// settings under the application folder. These are the values InputBox_Load restores next
        /// time.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {


            if ((mbox.msgbox("¿ Desea guardar el filtro de buqueda ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes))
            {
                if (rexacta.Checked)
                    TiendaComun.UsuarioData.TipoBusqueda = 1;
                else if (rcomienza.Checked)
                    TiendaComun.UsuarioData.TipoBusqueda = 2;
                else
                    TiendaComun.UsuarioData.TipoBusqueda = 0;


                TiendaComun.UsuarioData.CampoBusqueda = cmbcampos.SelectedIndex;
                TiendaComun.UsuarioData.GuardaUsuario(Application.StartupPath, TiendaComun.UsuarioData.Id_Usuario);
                
                MessageBox.Show("Se ha guardado correctamente");
            }

        }

        private void InputBox_Shown(object sender, EventArgs e)
        {
            if (PanelOpciones.Visible)
            {
                edtresultart.Focus();
            }
            else
            {
                txtResultado.Focus();
            }

            
        }

        private void InputBox_Activated(object sender, EventArgs e)
        {
           
        }

        private void edtresultart_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAceptar_Click(sender, e);
                e.Handled = true;
            }
        }

        private void edtresultart_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            

            // Same dot handling as txtResultado_KeyPress: in amount mode the dot is swallowed, and
            // a comma is sent unless lanvirex is set.
            if ((e.KeyChar == '.') && pidiendo_importe) //pulsada la tecla punto
            {
                //Problema del punto decimal, lo sustituye por la coma
                if (!lanvirex)
                    SendKeys.Send(",");

                e.Handled = true; //Se carga la tecla punto

            }
            

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            

            // Fixed marker text returned through the normal OK path, so callers can tell a "new"
            // request apart from typed input.
            txtResultado.Text = "-1NUEVO";
            DialogResult = DialogResult.OK;
            
        }

        private void btnefectivo_Click(object sender, EventArgs e)
        {

            galriVik.TPV.frm_efectivo_caja f = new galriVik.TPV.frm_efectivo_caja();
            f.ShowDialog();
            f.Dispose();

            // The cash form's result is read after Dispose.
            if (f.DialogResult == DialogResult.OK)
            {

                // "n2" gives two decimals with the current culture's separators; for example
                // 1234.5 becomes "1,234.50" under en-US.
                txtResultado.Text = f.dev_efectivo.ToString("n2");

            }
        }
    }
}
