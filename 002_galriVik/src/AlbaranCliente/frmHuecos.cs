/*
 * Dialog that picks a delivery-note number for a series. It either finds the first unused number
 * between the lowest and highest numbers already stored, or takes a number the user forces. On
 * accept, the existing rows are loaded through AlbaranClienteCN.ObtenerAlbaranesHuecos into an
 * AlbaranClienteDS, then their numbers are checked and scanned. The caller reads the public numero
 * field after the dialog closes with DialogResult.OK; the exit button or Escape closes it with
 * Cancel. Tecla is set before each message box so the next KeyUp is swallowed and that key does
 * not also fire a form shortcut.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.AlbaranCliente
{
    public class frmHuecos : FormBase
    {
        /// <summary>
        /// Date of the document being numbered; noConcuerda checks the chosen number against it.
        /// </summary>
        private DateTime fecha;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label2;
        private BindingNavigator bindingNavigator1;
        private ToolStripButton bGuardar;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton bSalir;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tFfin;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tFini;
        private RadioButton radioButton3;
        private TextBox txtforzar;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Label label1;
        /// <summary>
        /// Result read by the caller. It stays -1 until a number is chosen, and it may already hold
        /// a gap even when the dialog stays open after the date check fails.
        /// </summary>
        public int numero = -1;
        private string serie = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the controls exist; serie and fecha are only stored
        /// here and are used on Load and on accept.
        /// </summary>
        public frmHuecos(string _serie, DateTime _fecha)
        {
            this.InitializeComponent();
            this.serie = _serie;
            this.fecha = _fecha;
        }


        private void frmHuecos_Load(object sender, EventArgs e)
        {
            // Replaces the designer's yyyy placeholder with the working year from
            // TiendaComun.Funciones.WorkYear.
            this.tFini.InputMask = "{LOC}dd/mm/" + TiendaComun.Funciones.WorkYear;
            this.tFfin.InputMask = "{LOC}dd/mm/" + TiendaComun.Funciones.WorkYear;

            // An empty series shows a warning but the form stays open, and the return skips the
            // visibility line below.
            if (this.serie == "")
            {
                mbox.msgbox("Debe especificar una serie válida", false);
                return;
            }

            // Only users with the Soy_Syvavo flag can see the option to force a number.
            this.radioButton3.Visible = TiendaComun.KeyData.Soy_Syvavo;
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            AlbaranClienteDS datos = new AlbaranClienteDS();

            // Forced-number path: rows for the whole user exercise are loaded, then the number
            // must parse, be unused for the series and exercise, and pass the date-order check.
            if (this.radioButton3.Checked)
            {
                //Obtenemos todos los albaranes para ejercicio en curso
                AlbaranClienteCN.ObtenerAlbaranesHuecos(datos, DateTime.Parse("01/01/" + TiendaComun.UsuarioData.Ejercicio), DateTime.Parse("31/12/" + TiendaComun.UsuarioData.Ejercicio), TiendaComun.Funciones.WorkYear, serie);

                //tratamos de convertir el valor introducido en número
                try
                {
                    // Empty or non-numeric text, such as "", makes ToInt32 throw, and the catch
                    // stops the accept here.
                    numero = Convert.ToInt32(txtforzar.Text);
                }
                catch
                {
                    MessageBox.Show("El número introducido es incorrecto");
                    return;
                }

                if (AlbaranClienteCN.Existe_albaran_forzado(Convert.ToInt32(txtforzar.Text),Convert.ToInt16(TiendaComun.UsuarioData.Ejercicio), serie))
                {
                    MessageBox.Show("El número especificado para el albarán ya existe para esa serie en el ejercicio");
                    return;
                }
                
                // If noConcuerda reports true, the number is refused unless FormBase.Existe_cfg
                // finds the PermiteFuerzaNoCorrelativo.cfg file.
                if (AlbaranClienteCN.noConcuerda(numero, serie, TiendaComun.UsuarioData.Ejercicio, fecha))
                {
                    if (!FormBase.Existe_cfg("PermiteFuerzaNoCorrelativo.cfg"))
                    {
                        MessageBox.Show("El Documento no es Correlativo en Fecha, Consulte la Fecha de los documentos Antes y Después de Número a Forzar");
                        return;
                    }
                }
            }
            else
            {
                //Obtenemos todos los albaranes en el rago seleccionado
                try
                {
                    // radioButton1 and radioButton2 are not read; the date boxes alone decide the
                    // range. If either box cannot be parsed, as with the empty "//" mask, the
                    // catch searches 01/01/2000 to 31/12/2100 instead.
                    AlbaranClienteCN.ObtenerAlbaranesHuecos(datos, Convert.ToDateTime(this.tFini.Text), Convert.ToDateTime(this.tFfin.Text), (DateTime.Parse(this.tFini.Text).Year).ToString(), serie);
                }
                catch //esto para el caso de que sea cualquier ejercicio
                {
                    AlbaranClienteCN.ObtenerAlbaranesHuecos(datos, Convert.ToDateTime("01/01/2000"), Convert.ToDateTime("31/12/2100"), TiendaComun.Funciones.WorkYear, serie);
                }
            }

            //empiezo a buscar en los registros que he obtenido (nos interesan los números)
            if (datos.ERP_ALBARAN_CLIENTE.Count > 0)
            {
                int i;
                // The first and last rows as returned are taken as the lowest and highest numbers,
                // and the scan below covers only that span.
                int min = datos.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num;
                int max = datos.ERP_ALBARAN_CLIENTE[datos.ERP_ALBARAN_CLIENTE.Count - 1].albaranCliente_Num;

                //creo una lista con los números de albarán
                System.Collections.Generic.List<int> numeros = new System.Collections.Generic.List<int>();

                for (i = 0; i < datos.ERP_ALBARAN_CLIENTE.Count; i++)
                {
                    numeros.Add(datos.ERP_ALBARAN_CLIENTE[i].albaranCliente_Num);
                }

                // In force mode the number is checked once more against the loaded list, and the
                // method always returns here without scanning for gaps.
                if (this.radioButton3.Checked)
                {
                    try
                    {//tratamos de convertir el valor introducido en número
                        Convert.ToInt32(txtforzar.Text);
                    }
                    catch
                    {
                        MessageBox.Show("El número introducido es incorrecto");
                        return;
                    }

                    if (!numeros.Contains(Convert.ToInt32(txtforzar.Text)))
                    {
                        numero = Convert.ToInt32(txtforzar.Text);
                        this.DialogResult = DialogResult.OK;
                    }
                    else MessageBox.Show("El Número introducido ya existe en el ejercicio");
                    return;
                }

                // Finds the first missing number in [min, max). Example: numbers 1,2,4,5 give min
                // 1 and max 5; 1 and 2 are found but 3 is not, so numero becomes 3 and the loop
                // breaks with i = 3. With a single row, min equals max and the loop does not run.
                for (i = min; i < max; i++)
                {
                    if (!numeros.Contains(i))
                    {
                        numero = i;
                        break;
                    }
                }

                // i reaches max only when the loop ran to the end without a break, meaning there
                // is no gap.
                if (i == max)
                {
                    // Tecla makes the next KeyUp, the key that closes the message box, be
                    // swallowed instead of triggering Enter or the save key.
                    Tecla = true;
                    mbox.msgbox("No existen huecos disponibles", false);
                }
                else
                {
                    Tecla = true;
                    mbox.msgbox("Se ha encotrado un hueco disponible: " + i + ". Pulse OK para aceptar este número de albarán", false);
                    // The gap is still checked against fecha; on a mismatch the dialog stays open
                    // without OK.
                    if (AlbaranClienteCN.noConcuerda(numero, serie, TiendaComun.UsuarioData.Ejercicio, fecha))
                    {
                        MessageBox.Show("El Documento no es Correlativo en Fecha, Consulte la Fecha de los documentos Antes y Después de Número Obtenido");
                        return;
                    }
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                // No rows at all: a forced number is taken as typed, since it already parsed
                // above; otherwise numbering starts at 1.
                if (this.radioButton3.Checked)
                {
                    numero = Convert.ToInt32(txtforzar.Text);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    numero = 1;
                    this.DialogResult = DialogResult.OK;
                }

            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void frmHuecos_KeyUp(object sender, KeyEventArgs e)
        {
            // Consumes one key release after a message box, clears the flag and flushes pending
            // SendKeys.
            if (Tecla == true)
            {
                Tecla = false;
                e.Handled = true;
                SendKeys.Flush();
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    this.bSalir_Click(sender, e);
                }
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    base.mcontrol(1);
                }
                // The save key from TiendaComun.KeyData.tguarda runs accept only when Ctrl is not
                // held.
                if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false)
                {
                    e.Handled = true;
                    bGuardar_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Lets through only digits 0-9 (char codes 48 to 57) and backspace (8). For example, '5'
        /// (53) passes, while '-' (45) and 'a' (97) are rejected by setting Handled.
        /// </summary>
        private void txtforzar_KeyPress(object sender, KeyPressEventArgs e)
        {
            //si no es numero o borrar, vuelvo
            if (!((e.KeyChar >= 48 || e.KeyChar == 8) && e.KeyChar <= 57))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Moves the cursor into the forced-number box and selects its text so a new number
        /// overwrites it.
        /// </summary>
        private void radioButton3_Click(object sender, EventArgs e)
        {
            if (this.radioButton3.Checked)
            {
                this.txtforzar.Focus();
                this.txtforzar.SelectAll();
            }
        }

        private void tFini_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The trimmed text "/  /" is the empty mask and is left alone. A parsed date whose
                // year differs from the user exercise clears the box; e.Cancel is never set, so
                // focus still moves on.
                if (this.tFini.Text.Trim() != "/  /")
                {
                    DateTime fechaIni = DateTime.Parse(this.tFini.Text);
                    if (DateTime.Parse(this.tFini.Text).Year.ToString() != TiendaComun.UsuarioData.Ejercicio)
                    {
                        MessageBox.Show("El ejercicio Seleccionado no coincide con el año introducido.");
                        this.tFini.Text = "";
                    }
                }
            }
            catch
            {
                this.tFini.Text = "";
                MessageBox.Show("Fecha incorrecta");
            }
        }

        /// <summary>
        /// Same check as tFini_Validating, applied to the end date.
        /// </summary>
        private void tFfin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.tFfin.Text.Trim() != "/  /")
                {
                    DateTime fechaFin = DateTime.Parse(this.tFfin.Text);
                    if (DateTime.Parse(this.tFfin.Text).Year.ToString() != TiendaComun.UsuarioData.Ejercicio)
                    {
                        MessageBox.Show("El ejercicio Seleccionado no coincide con el año introducido.");
                        this.tFfin.Text = "";
                    }
                }
            }
            catch
            {
                this.tFfin.Text = "";
                MessageBox.Show("Fecha incorrecta");
            }
        }


        /// <summary>
        /// Releases the designer container, which owns bindingNavigator1, before base disposal.
        /// </summary>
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
        /// Designer layout: the three radio buttons share gradientPanel1, so only one can be
        /// checked, and radioButton2 starts checked. The date boxes start with "//" text, which
        /// fails to parse on accept.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.tFini = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tFfin = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.txtforzar = new System.Windows.Forms.TextBox();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.txtforzar);
            this.gradientPanel1.Controls.Add(this.radioButton3);
            this.gradientPanel1.Controls.Add(this.tFfin);
            this.gradientPanel1.Controls.Add(this.tFini);
            this.gradientPanel1.Controls.Add(this.bindingNavigator1);
            this.gradientPanel1.Controls.Add(this.radioButton2);
            this.gradientPanel1.Controls.Add(this.radioButton1);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Size = new System.Drawing.Size(549, 208);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.radioButton1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.radioButton2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bindingNavigator1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tFini, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tFfin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.radioButton3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtforzar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(549, 33);
            this.lblTitulo.Text = "Buscar huecos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(549, 208);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(354, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "y";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(29, 81);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(222, 17);
            this.radioButton1.TabIndex = 32;
            this.radioButton1.Text = "Buscar huecos en albaranes entre fecha:";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(29, 49);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(276, 17);
            this.radioButton2.TabIndex = 33;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Buscar huecos en cualquier fecha del ejercicio actual";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator3,
            this.bSalir});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 179);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(549, 29);
            this.bindingNavigator1.TabIndex = 46;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(89, 26);
            this.bGuardar.Text = "F3 Aceptar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // tFini
            // 
            this.tFini.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTimeWithSpin;
            this.tFini.InputMask = "{LOC}dd/mm/yyyy";
            this.tFini.Location = new System.Drawing.Point(261, 79);
            this.tFini.Name = "tFini";
            this.tFini.Size = new System.Drawing.Size(70, 21);
            this.tFini.TabIndex = 47;
            this.tFini.Text = "//";
            this.tFini.Validating += new System.ComponentModel.CancelEventHandler(this.tFini_Validating);
            // 
            // tFfin
            // 
            this.tFfin.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTimeWithSpin;
            this.tFfin.InputMask = "{LOC}dd/mm/yyyy";
            this.tFfin.Location = new System.Drawing.Point(373, 79);
            this.tFfin.Name = "tFfin";
            this.tFfin.Size = new System.Drawing.Size(71, 21);
            this.tFfin.TabIndex = 48;
            this.tFfin.Text = "//";
            this.tFfin.Validating += new System.ComponentModel.CancelEventHandler(this.tFfin_Validating);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(29, 113);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(151, 17);
            this.radioButton3.TabIndex = 49;
            this.radioButton3.Text = "Forzar Número de Albarán";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // txtforzar
            // 
            this.txtforzar.Location = new System.Drawing.Point(261, 112);
            this.txtforzar.Name = "txtforzar";
            this.txtforzar.Size = new System.Drawing.Size(58, 21);
            this.txtforzar.TabIndex = 50;
            this.txtforzar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtforzar_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 153);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(525, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Nota: Se Ejecutará el Número Obtenido Siempre y Cuando sea correlativo en fecha y" +
    " número";
            // 
            // frmHuecos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 208);
            this.Name = "frmHuecos";
            this.Text = "Buscar huecos";
            this.Titulo = "Buscar huecos";
            this.Load += new System.EventHandler(this.frmHuecos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmHuecos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
