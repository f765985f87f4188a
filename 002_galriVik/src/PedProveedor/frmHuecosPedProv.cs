/*
 * Picks a supplier-order number for one series and working year. It either finds the first gap in
 * the existing numbers, over the whole year or within a date range, or accepts a number typed by
 * the user. The constructor stores the series and the document date, and Load adjusts the date
 * masks. bGuardar_Click branches on the checked radio button and queries ErpPedidoProveedor
 * records. When it accepts a number, it leaves that number in the public field numero and closes
 * the dialog with OK. Most paths first check the number with PedidoProveedorCN.noConcuerda against
 * the stored date.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using galriVik.Properties;
#endregion

namespace galriVik.PedProveedor
{
    public class frmHuecosPedProv:ControlFormulario.FormBase
    {
        #region Campos

        /// <summary>
        /// Document date. It is passed to every PedidoProveedorCN.noConcuerda call to check the
        /// chosen number against the dates of its neighbours.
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
        /// Result read by the caller after the dialog closes. bGuardar_Click resets it to -1 before
        /// each gap scan, and a value of -1 after the scan means no gap was found.
        /// </summary>
        public int numero = -1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Series that every query filters on. An empty value only triggers a message in Load; the
        /// queries still run with it.
        /// </summary>
        private string serie = "";

        #endregion

        #region Constructor
        public frmHuecosPedProv(string _serie,DateTime _fecha)
        {
            InitializeComponent();
            serie = _serie;
            fecha = _fecha;
        }
        #endregion


        private void frmHuecosPedProv_Load(object sender, EventArgs e)
        {
            // Both masks replace the designer's "yyyy" with the literal value of
            // Funciones.WorkYear.
            tFini.InputMask = "{LOC}dd/mm/" + Funciones.WorkYear;
            tFfin.InputMask = "{LOC}dd/mm/" + Funciones.WorkYear;
            // With an empty series the form stays open after the message, and radioButton3 keeps
            // its designer visibility.
            if (serie == "")
            {
                mbox.msgbox("Debe especificar una serie válida", false);
            }
            else
                radioButton3.Visible = KeyData.Soy_Syvavo;
        }

        #region Eventos
        private void bGuardar_Click(object sender, EventArgs e)
        {

            // Forced-number mode: the typed number is accepted only if no order in the series and
            // year already uses it and noConcuerda returns false.
            if (radioButton3.Checked)
            {
                try
                {
                    // Convert.ToInt32 throws on empty or oversized text. That exception, like any
                    // query failure in this block, lands in the catch below and shows the
                    // invalid-number message.
                    numero = Convert.ToInt32(txtforzar.Text);
                    ErpPedidoProveedor p = new ErpPedidoProveedor();
                    p.Query.Where(p.Query.PedProveedorSerie == serie &
                                        p.Query.PedProveedorEjercicio == Convert.ToInt16(UsuarioData.Ejercicio) &
                                        p.Query.PedProveedorNum == numero);
                    // Load returns true when a row matches, meaning the number is taken. Otherwise
                    // the date-correlation check runs next.
                    if (p.Query.Load())
                    {
                        MessageBox.Show("Documento Existente");
                        return;
                    }
                    else
                    if(PedidoProveedorCN.noConcuerda(numero, serie, UsuarioData.Ejercicio, fecha))
                    {
                        MessageBox.Show("El Documento no es Correlativo en Fecha, Consulte la Fecha de los documentos Antes y Después de Número a Forzar");
                        return;
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
                catch
                {
                    MessageBox.Show("Introduce número valido");
                }

            }
            else
            if (radioButton2.Checked)
            {
                // Whole-year mode: it loads every order of the series in the current working year.
                ErpPedidoProveedorCollection p = new ErpPedidoProveedorCollection();
                p.Query.Where(p.Query.PedProveedorSerie == serie &
                                    p.Query.PedProveedorEjercicio == UsuarioData.Ejercicio);
                // Ascending order is required because the scan below assumes each number is one
                // more than the previous.
                p.Query.OrderBy(p.Query.PedProveedorNum.Ascending);
                if (p.Query.Load())
                {
                    List<int> numeros = new List<int>();
                    foreach (ErpPedidoProveedor item in p)
                    {
                        numeros.Add(item.PedProveedorNum.GetValueOrDefault());
                    }
                    
                    numero = -1;
                    // The scan counts up from 1 and stops at the first position where the stored
                    // number differs. For 1,2,4,5 it compares 1=1 and 2=2, then 3≠4, so numero
                    // becomes 3. For 1,2,3 nothing differs, numero stays -1 and no gap is
                    // reported. The number after the last one is never offered.
                    int principal = Convert.ToInt32(1);
                    foreach (int itemnum in numeros)
                    {
                        if (principal != itemnum)
                        {
                            numero = principal;
                            break;
                        }
                        principal++;
                    }
                    if (numero != -1)
                    {
                        // The user must confirm the gap. Cancel closes the dialog with Cancel
                        // while numero still holds the gap value.
                        DialogResult da = MessageBox.Show("Se ha encotrado un hueco disponible: " + numero + ". Pulse Aceptar para aceptar este número de albarán", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        if (da == DialogResult.OK)
                        {
                            // If the gap fails the date check, the dialog stays open so the user
                            // can pick another mode.
                            if (PedidoProveedorCN.noConcuerda(numero, serie, UsuarioData.Ejercicio, fecha))
                            {
                                MessageBox.Show("El Documento no es Correlativo en Fecha, Consulte la Fecha de los documentos Antes y Después de Número Obtenido");
                                return;
                            }
                            else
                            {
                                DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            DialogResult = DialogResult.Cancel;
                        }
                    }
                    else
                    {
                        MessageBox.Show("No existe Huecos en el Periodo Seleccionado");
                    }
                }
                else
                {
                    // A series with no orders in the year gets number 1 and closes with OK,
                    // without calling noConcuerda.
                    numero = 1;
                    DialogResult = DialogResult.OK;
                }

            }
            else
            {
                // Date-range mode, used when neither radioButton2 nor radioButton3 is checked.
                ErpPedidoProveedorCollection p = new ErpPedidoProveedorCollection();
                try
                {
                    // Convert.ToDateTime on the mask text throws while the filter is built if a
                    // date is missing or malformed. The catch then reports it and returns before
                    // any load.
                    p.Query.Where(p.Query.PedProveedorSerie == serie &
                                                   p.Query.PedProveedorEjercicio == UsuarioData.Ejercicio &
                                                 p.Query.PedProveedorFecha >= Convert.ToDateTime(tFini.Text) &
                                                p.Query.PedProveedorFecha <= Convert.ToDateTime(tFfin.Text)
                                         );
                }
                catch
                {
                    MessageBox.Show("Introduce Fecha Válida");
                    return;
                }
                p.Query.OrderBy(p.Query.PedProveedorNum.Ascending);
                if (p.Query.Load())
                {
                    List<int> numeros = new List<int>();
                    foreach (ErpPedidoProveedor item in p)
                    {
                        numeros.Add(item.PedProveedorNum.GetValueOrDefault());
                    }

                    numero = -1;
                    // Unlike whole-year mode, the scan starts at the lowest number found in the
                    // range, so numbers before it are never offered. For 7,8,10 it compares 7 and
                    // 8, then 9≠10, giving 9.
                    int principal = Convert.ToInt32(numeros[0]);
                    foreach (int itemnum in numeros)
                    {
                        if (principal != itemnum)
                        {
                            numero = principal;
                            break;
                        }
                        principal++;
                    }
                    if (numero != -1)
                    {
                        DialogResult da = MessageBox.Show("Se ha encotrado un hueco disponible: " + numero + ". Pulse Aceptar para aceptar este número de albarán", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        if (da == DialogResult.OK)
                        {
                            if (PedidoProveedorCN.noConcuerda(numero, serie, UsuarioData.Ejercicio, fecha))
                            {
                                MessageBox.Show("El Documento no es Correlativo en Fecha, Consulte la Fecha de los documentos Antes y Después de Número Obtenido");
                                return;
                            }
                            else
                            {
                                DialogResult = DialogResult.OK;
                            }


                        }
                        else
                        {
                            DialogResult = DialogResult.Cancel;
                        }
                    }
                    else
                    {
                        MessageBox.Show("No existe Huecos en el Periodo Seleccionado");
                    }
                }
                else
                    MessageBox.Show("No existe Huecos en el Periodo Seleccionado");
            }



        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }


        private void frmHuecosPedProv_KeyUp(object sender, KeyEventArgs e)
        {
            // When the inherited Tecla flag is set, this key-up is consumed and the flag cleared.
            // SendKeys.Flush then processes pending messages before any shortcut is handled.
            if (Tecla)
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
                    bSalir_Click(sender, e);
                }

                // Enter calls the inherited mcontrol with 1 instead of accepting the dialog.
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    this.mcontrol(1);
                }
                // The KeyData.tguarda key runs the same logic as the accept button, but only when
                // Control is not held.
                if (e.KeyCode == KeyData.tguarda && !e.Control)
                {
                    e.Handled = true;
                    bGuardar_Click(sender, e);
                }
            }
        }

        #endregion

        
        private void txtforzar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0–9 and backspace (code 8) reach the box. Typed input therefore
            // parses unless it is empty or too large for an int.
            if ((e.KeyChar < '0' && e.KeyChar != 8) || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }

        private void tFini_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The text "/  /" is treated as an unfilled field, and the check is skipped.
                if (tFini.Text.Trim() != "/  /")
                {
                    DateTime.Parse(tFini.Text);
                    // The parsed year is compared as a string with UsuarioData.Ejercicio. On a
                    // mismatch the field is cleared, and because e.Cancel is never set, focus
                    // still moves on.
                    if (DateTime.Parse(tFini.Text).Year.ToString() != UsuarioData.Ejercicio)
                    {
                        MessageBox.Show("El ejercicio Seleccionado no coincide con el año introducido.");
                        tFini.Text = "";
                    }
                }
            }
            catch
            {
                tFini.Text = "";
                MessageBox.Show("Fecha incorrecta");
            }
        }

        private void tFfin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same check as for the start date: skip "/  /", clear the field on a parse error
                // or a year mismatch, and never cancel validation.
                if (tFfin.Text.Trim() != "/  /")
                {
                    DateTime.Parse(tFfin.Text);
                    if (DateTime.Parse(tFfin.Text).Year.ToString() != UsuarioData.Ejercicio)
                    {
                        MessageBox.Show("El ejercicio Seleccionado no coincide con el año introducido.");
                        tFfin.Text = "";
                    }
                }
            }
            catch
            {
                tFfin.Text = "";
                MessageBox.Show("Fecha incorrecta");
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. radioButton2 starts checked, so whole-year search is the default.
        /// txtforzar is not linked to radioButton3, so a typed number is used only when that radio
        /// button is checked.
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
            this.radioButton1.Size = new System.Drawing.Size(212, 17);
            this.radioButton1.TabIndex = 32;
            this.radioButton1.Text = "Buscar huecos en pedidos entre fecha:";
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
            this.tFini.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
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
            this.tFfin.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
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
            this.radioButton3.Size = new System.Drawing.Size(146, 17);
            this.radioButton3.TabIndex = 49;
            this.radioButton3.Text = "Forzar Número de Pedido";
            this.radioButton3.UseVisualStyleBackColor = true;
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
            // frmHuecosPedProv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 208);
            this.Name = "frmHuecosPedProv";
            this.Text = "Buscar huecos";
            this.Titulo = "Buscar huecos";
            this.Load += new System.EventHandler(this.frmHuecosPedProv_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmHuecosPedProv_KeyUp);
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
