/*
 * A modal dialog that collects the details of a cash-box movement for settling several documents
 * at once: date, payment method, an optional account key and a free-text reason, shown next to the
 * total amount. The constructor seeds DatosMovimiento with defaults and retitles the form
 * according to tipo. The Load handler fills the key list and the payment methods and preselects
 * cash. Accepting copies the choices into the public fields and into DatosMovimiento, adds the
 * current cash-box detail id and sets DialogResult to OK, so callers read DatosMovimiento only
 * after an OK result.
 */
namespace galriVik.Facturas
{
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using EntitySpaces.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using TiendaComun;
    using TiendaDatos;
    using TiendaNegocio;
    using galriVik.Genericas;

    public class FrmSeleccionaMetodoPagoFactura : FormBase
    {
        /// <summary>
        /// Parallel to the items of cmbclavesCobro, index by index; slot 0 holds "" for "Ninguna",
        /// so the combo's SelectedIndex maps straight to a key.
        /// </summary>
        private List<string> lista_claves = new List<string>();
        /// <summary>
        /// -1 means no method was chosen; btncancela_Click resets it to -1.
        /// </summary>
        public int metodo = -1;
        public int detalle = -1;
        public string cajero = "";
        public int caja = -1;
        public string clave;
        public DateTime fecha;
        private decimal importe = 0M;

        private int tipo = 0;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private ComboBox recibo_formapago_fkComboBox;
        private ComboBoxEdit cmbclavesCobro;
        private DateTimePicker editfecha;
        private Label label3;
        private TextBox movCaja_observacionTextBox;
        private Label labelimporte;
        /// <summary>
        /// Holds the seven keys added in the constructor, so btnacepta_Click only overwrites
        /// existing values and never adds keys.
        /// </summary>
        public Dictionary<string, string> DatosMovimiento = new Dictionary<string, string>();
        private IContainer components = null;

        public FrmSeleccionaMetodoPagoFactura(
            string _cajero, int idcaja, decimal _importe, int _tipo = 0)
        {
            this.InitializeComponent();
            this.DatosMovimiento.Add("metodo", "-1");
            this.DatosMovimiento.Add("clave", "");
            this.DatosMovimiento.Add("fecha", "");
            this.DatosMovimiento.Add("detalle", "-1");
            // Stores the field cajero, which is still "" here because it is assigned from _cajero
            // a few lines below; btnacepta_Click later replaces this value with the real cashier.
            this.DatosMovimiento.Add("cajero", cajero);
            this.DatosMovimiento.Add("caja", idcaja.ToString());
            this.DatosMovimiento.Add("observaciones", "");
            this.cajero = _cajero;
            this.caja = idcaja;
            this.importe = _importe;
            this.tipo = _tipo;
            // tipo 0 keeps the designer title "Cobros Multiples Facturas"; 1, 2 and 3 change
            // Titulo, Text and the amount caption, and any other value looks like 0.
            if (this.tipo == 1)
            {
                this.Titulo = "Pagos Múltiples Facturas";
                this.Text = "Pagos Múltiples Facturas";
                this.label3.Text = "Importe de Facturas a Pagar:";
            }
            if (this.tipo == 2)
            {
                this.Titulo = "Cobro Múltiples Albaranes";
                this.Text = "Cobro Múltiples Albaranes";
                this.label3.Text = "Importe de Albaranes a Cobrar:";
            }
            if (this.tipo == 3)
            {
                this.Titulo = "Cobro de Pendientes";
                this.Text = "Cobro de Pendientes";
                this.label3.Text = "Importe de Documentos a Cobrar:";
            }
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            base.Validate();
            this.metodo = Convert.ToInt32(this.recibo_formapago_fkComboBox.SelectedValue);
            // Works only because carga_claves_cuenta_Cobro fills both lists in the same order; for
            // example, picking index 2 yields the second key that was loaded.
            this.clave = this.lista_claves[this.cmbclavesCobro.SelectedIndex];
            try
            {
                // Round-trips through the short date string to drop the time, so 14:30 becomes
                // midnight of the same day; on failure the dialog stays open because DialogResult
                // is never set.
                this.fecha = Convert.ToDateTime(this.editfecha.Value.ToShortDateString());
            }
            catch
            {
                MessageBox.Show("Fecha Incorrecta");
                return;
            }
            this.DatosMovimiento["metodo"] = this.metodo.ToString();
            this.DatosMovimiento["clave"] = this.clave.ToString();
            this.DatosMovimiento["fecha"] = this.fecha.ToShortDateString();
            // The detail id comes from the cashier's and box's current session and is looked up at
            // accept time, not when the form opens.
            CajaDS.ERP_CAJA_DETTellaTow dETALLECaja = CajaCN.ObtenerDetalleCajaActual(this.cajero, this.caja);
            this.DatosMovimiento["caja"] = this.caja.ToString();
            this.DatosMovimiento["detalle"] = dETALLECaja.detalleCaja_id.ToString();
            this.DatosMovimiento["cajero"] = this.cajero;
            this.DatosMovimiento["observaciones"] = this.movCaja_observacionTextBox.Text;
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns false and shows a warning when UsuarioData.Caja is empty or "0"; otherwise
        /// returns true.
        /// </summary>
        private bool configuracionValida()
        {
            bool result = true;
            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                result = false;
            }
            return result;
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.metodo = -1;
            base.Close();
        }

        /// <summary>
        /// Returns false for an empty code or a code with no matching record; int.Parse throws on
        /// non-numeric codes. When the company requires verification, a cancelled first prompt
        /// returns false, and each wrong entry shows a message and prompts again until a match or
        /// until num reaches 3. Without verification, any existing record returns true.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool result = true;
            bool flag = false;
            int num = 1;
            if (cod == "")
            {
                return false;
            }
            ErpDependientes erpDependientes = new ErpDependientes();
            erpDependientes.Query.Where(new object[]
            {
                erpDependientes.Query.Codigo.Equal((object) int.Parse(cod))
            });
            if (erpDependientes.Query.Load())
            {
                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                {
                    string value = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                    if (value != null)
                    {
                        while (!flag && num < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(erpDependientes.Password, value))
                            {
                                flag = true;
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                value = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            num++;
                        }
                        if (!flag)
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = true;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Clears both lists before refilling so that repeated calls don't duplicate entries;
        /// "Ninguna" is always paired with "".
        /// </summary>
        private void carga_claves_cuenta_Cobro()
        {
            ErpClavesCuentaCobroCollection erpClavesCuentaCobroCollection = new ErpClavesCuentaCobroCollection();
            erpClavesCuentaCobroCollection.LoadAll();
            this.cmbclavesCobro.Properties.Items.Clear();
            this.lista_claves.Clear();
            this.cmbclavesCobro.Properties.Items.Add("Ninguna");
            this.lista_claves.Add("");
            foreach (ErpClavesCuentaCobro erpClavesCuentaCobro in (IEnumerable<ErpClavesCuentaCobro>)erpClavesCuentaCobroCollection)
            {
                this.cmbclavesCobro.Properties.Items.Add(erpClavesCuentaCobro.Clave + " - " + erpClavesCuentaCobro.Descripcion);
                this.lista_claves.Add(erpClavesCuentaCobro.Clave);
            }
            // Starts on "Ninguna", which maps to an empty key.
            this.cmbclavesCobro.SelectedIndex = 0;
        }

        /// <summary>
        /// Enter runs the same path as Aceptar; Escape closes without touching the results, so
        /// metodo stays -1 unless an earlier accept set it.
        /// </summary>
        private void FrmSeleccionaMetodoPagoFactura_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                base.Close();
            }
        }

        private void FrmSeleccionaMetodoPagoFactura_Load(object sender, EventArgs e)
        {
            // Keys must be loaded first, because selecting cash below can trigger the handler that
            // sets cmbclavesCobro.SelectedIndex to 0, which needs at least one item.
            this.carga_claves_cuenta_Cobro();
            this.editfecha.Value = DateTime.Now;
            CMBHelper.CargarFormasPago(this.recibo_formapago_fkComboBox);
            this.recibo_formapago_fkComboBox.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
            // "c2" formats the total as currency with two decimals for the current culture.
            this.labelimporte.Text = this.importe.ToString("c2");
            // tipo 0 and 1 get "Cobro Múltiple", and every other value gets "Cobro de Pendientes".
            if (this.tipo == 0 || this.tipo == 1)
            {
                this.movCaja_observacionTextBox.Text = "Cobro Múltiple";
            }
            else
            {
                this.movCaja_observacionTextBox.Text = "Cobro de Pendientes";
            }
        }

        private void recibo_formapago_fkComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any conversion error, for example while the combo holds no valid numeric value, is
            // swallowed and leaves the key combo in its current state.
            try
            {
                int num = Convert.ToInt32(this.recibo_formapago_fkComboBox.SelectedValue);
                // With cash selected, the key is forced to "Ninguna" and locked, unless the
                // CajasVirtual.CFG configuration exists; any other method unlocks it.
                if (num == FormasPagoCN.FormaPagoEfectivo() && !Funciones_Estandar.existe_cfg("CajasVirtual.CFG"))
                {
                    this.cmbclavesCobro.SelectedIndex = 0;
                    this.cmbclavesCobro.Enabled = false;
                }
                else
                {
                    this.cmbclavesCobro.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), then defers to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.Facturas.FrmSeleccionaMetodoPagoFactura));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.recibo_formapago_fkComboBox = new System.Windows.Forms.ComboBox();
            this.cmbclavesCobro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.editfecha = new System.Windows.Forms.DateTimePicker();
            this.movCaja_observacionTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelimporte = new System.Windows.Forms.Label();
            System.Windows.Forms.Label recibo_formapago_fkLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label movCaja_observacionLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.labelimporte);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(movCaja_observacionLabel);
            this.gradientPanel1.Controls.Add(this.movCaja_observacionTextBox);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.editfecha);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.cmbclavesCobro);
            this.gradientPanel1.Controls.Add(recibo_formapago_fkLabel);
            this.gradientPanel1.Controls.Add(this.recibo_formapago_fkComboBox);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(482, 299);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.recibo_formapago_fkComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(recibo_formapago_fkLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbclavesCobro, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.movCaja_observacionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(movCaja_observacionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelimporte, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(482, 33);
            this.lblTitulo.Text = "Cobros Multiples Facturas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(482, 299);
            // 
            // recibo_formapago_fkLabel
            // 
            recibo_formapago_fkLabel.AutoSize = true;
            recibo_formapago_fkLabel.Location = new System.Drawing.Point(22, 90);
            recibo_formapago_fkLabel.Name = "recibo_formapago_fkLabel";
            recibo_formapago_fkLabel.Size = new System.Drawing.Size(103, 13);
            recibo_formapago_fkLabel.TabIndex = 89;
            recibo_formapago_fkLabel.Text = "Tipo de Movimiento:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(34, 121);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(91, 13);
            label1.TabIndex = 92;
            label1.Text = "Clave de Cuenta:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(28, 64);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(97, 13);
            label2.TabIndex = 94;
            label2.Text = "Fecha Movimiento:";
            // 
            // movCaja_observacionLabel
            // 
            movCaja_observacionLabel.AutoSize = true;
            movCaja_observacionLabel.Location = new System.Drawing.Point(25, 147);
            movCaja_observacionLabel.Name = "movCaja_observacionLabel";
            movCaja_observacionLabel.Size = new System.Drawing.Size(100, 13);
            movCaja_observacionLabel.TabIndex = 95;
            movCaja_observacionLabel.Text = "Especifique motivo:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 274);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(482, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 88;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // recibo_formapago_fkComboBox
            // 
            this.recibo_formapago_fkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recibo_formapago_fkComboBox.FormattingEnabled = true;
            this.recibo_formapago_fkComboBox.Location = new System.Drawing.Point(131, 87);
            this.recibo_formapago_fkComboBox.Name = "recibo_formapago_fkComboBox";
            this.recibo_formapago_fkComboBox.Size = new System.Drawing.Size(184, 21);
            this.recibo_formapago_fkComboBox.TabIndex = 2;
            this.recibo_formapago_fkComboBox.SelectedIndexChanged += new System.EventHandler(this.recibo_formapago_fkComboBox_SelectedIndexChanged);
            // 
            // cmbclavesCobro
            // 
            this.cmbclavesCobro.Location = new System.Drawing.Point(131, 118);
            this.cmbclavesCobro.Name = "cmbclavesCobro";
            this.cmbclavesCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbclavesCobro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbclavesCobro.Size = new System.Drawing.Size(271, 20);
            this.cmbclavesCobro.TabIndex = 3;
            // 
            // editfecha
            // 
            this.editfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.editfecha.Location = new System.Drawing.Point(131, 60);
            this.editfecha.Name = "editfecha";
            this.editfecha.Size = new System.Drawing.Size(88, 21);
            this.editfecha.TabIndex = 1;
            // 
            // movCaja_observacionTextBox
            // 
            this.movCaja_observacionTextBox.AcceptsReturn = true;
            this.movCaja_observacionTextBox.Location = new System.Drawing.Point(130, 144);
            this.movCaja_observacionTextBox.Multiline = true;
            this.movCaja_observacionTextBox.Name = "movCaja_observacionTextBox";
            this.movCaja_observacionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.movCaja_observacionTextBox.Size = new System.Drawing.Size(327, 79);
            this.movCaja_observacionTextBox.TabIndex = 96;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(25, 237);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(177, 13);
            this.label3.TabIndex = 97;
            this.label3.Text = "Importe de Facturas a Cobrar:";
            // 
            // labelimporte
            // 
            this.labelimporte.AutoSize = true;
            this.labelimporte.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelimporte.Location = new System.Drawing.Point(208, 237);
            this.labelimporte.Name = "labelimporte";
            this.labelimporte.Size = new System.Drawing.Size(42, 13);
            this.labelimporte.TabIndex = 129;
            this.labelimporte.Text = "11111";
            // 
            // FrmSeleccionaMetodoPagoFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 299);
            this.Name = "FrmSeleccionaMetodoPagoFactura";
            this.Text = "Cobros Multiples Facturas";
            this.Titulo = "Cobros Multiples Facturas";
            this.Load += new System.EventHandler(this.FrmSeleccionaMetodoPagoFactura_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaMetodoPagoFactura_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
