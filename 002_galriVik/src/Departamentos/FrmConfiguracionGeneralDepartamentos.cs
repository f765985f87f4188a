/*
 * A WinForms dialog that edits the single configuration row stored in
 * ErpConfiguracionDepartamentos: the general-scope business-unit department plus the purchase,
 * sales, stock, stock-variation and REBU accounting accounts. On Load the form reads the first
 * row, if any, into the editors; each account editor's Validating handler normalises its text with
 * ProductoCN.remplaza_asterico and, for most accounts, checks it against the department rules
 * before keeping it. Saving reloads the first row, or adds one when none exists, copies every
 * editor's trimmed text back and closes the form. Two toolbar buttons open FrmConstantes and
 * FrmDatosEconomicos as modal dialogs, and key handlers map Escape, Return and arrow keys to
 * closing the form or calling the base form's mcontrol.
 */
namespace galriVik.Departamentos
{
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TiendaComun;
    using TiendaNegocio;
    using galriVik.Facturas;
    using galriVik.Properties;
    using KeyData = TiendaComun.KeyData;

    public class FrmConfiguracionGeneralDepartamentos : FormBase
    {
        private GroupBox groupBox1;
        private ToolStrip botonera;
        private ToolStripButton btnguarda;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton1;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Holds the department code typed or picked for the business unit; its button opens the
        /// department picker and its Validating handler fills edtnombredep.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        /// <summary>
        /// Display-only name for the code in edtdepar; InitializeComponent disables it and removes
        /// it from the tab order, so only code in this class writes it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtnombredep;
        private System.Windows.Forms.TextBox edtcuentacompras;
        private System.Windows.Forms.Label label3;
        private Label label7;
        private System.Windows.Forms.TextBox edtgasto;
        private Label label6;
        private System.Windows.Forms.TextBox edtingreso;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox editexitencia;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edtcuentaventas;
        /// <summary>
        /// The two REBU label and editor pairs are hidden on Load unless FormBase.Existe_cfg
        /// reports "coche.cfg"; they are still read and saved when hidden.
        /// </summary>
        private Label lblgastosrebu;
        private System.Windows.Forms.TextBox edtgastosrebu;
        private Label lblrebuventas;
        private System.Windows.Forms.TextBox edtventasrebu;
        private ToolStripButton btnconstantes;
        private ToolStripButton btnformula;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Designer component container, released in Dispose(bool).
        /// </summary>
        private IContainer components = null;

        public FrmConfiguracionGeneralDepartamentos()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Keyboard navigation: Escape closes the form, Down and Return call mcontrol(1), Up calls
        /// mcontrol(-1); each handled key sets e.Handled so no other handler treats it.
        /// </summary>
        private void edtCodArtEmp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                base.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                base.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                base.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                base.mcontrol(1);
            }
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every account editor gets the same MaxLength, EmpresaData.LONCODCONTABLE, which is also
        /// the length passed to remplaza_asterico in the Validating handlers, so typed and
        /// normalised codes share one limit.
        /// </summary>
        private void FrmConfiguracionGeneralDepartamentos_Load(object sender, EventArgs e)
        {
            this.edtcuentacompras.MaxLength = EmpresaData.LONCODCONTABLE;
            this.edtcuentaventas.MaxLength = EmpresaData.LONCODCONTABLE;
            this.editexitencia.MaxLength = EmpresaData.LONCODCONTABLE;
            this.edtingreso.MaxLength = EmpresaData.LONCODCONTABLE;
            this.edtgasto.MaxLength = EmpresaData.LONCODCONTABLE;
            
            // Hiding these four controls only affects display; btnguarda_Click still writes the
            // REBU texts, so a hidden editor saves whatever text it has, normally the value loaded
            // below.
            if (!FormBase.Existe_cfg("coche.cfg"))
            {
                this.lblrebuventas.Visible = false;
                this.edtventasrebu.Visible = false;
                this.lblgastosrebu.Visible = false;
                this.edtgastosrebu.Visible = false;
            }
            ErpConfiguracionDepartamentos departamentos = new ErpConfiguracionDepartamentos();
            // Top = 1 limits the query to one row; the form treats the table as holding one
            // configuration record, and btnguarda_Click uses the same query to decide between
            // updating and adding.
            departamentos.Query.es.Top = 1;
            if (departamentos.Query.Load())
            {
                // DepartNegocio is a nullable id; when it is null the code and name editors keep
                // their designer-empty text instead of calling devuelvecodigo and devuelveNombre
                // with a default id.
                if (departamentos.DepartNegocio.HasValue)
                {
                    this.edtdepar.Text = TiendaNegocio.Departamentos.devuelvecodigo(departamentos.DepartNegocio.GetValueOrDefault());
                    this.edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(departamentos.DepartNegocio.GetValueOrDefault());
                }
                // The account strings are copied as stored, with no normalisation, because they
                // were already normalised and trimmed when saved.
                this.edtcuentacompras.Text = departamentos.DepartCuentaCompra;
                this.edtcuentaventas.Text = departamentos.DepartCuentaIngreso;

                this.editexitencia.Text = departamentos.DepartCuentaExistencia;
                this.edtingreso.Text = departamentos.DepartIngresoRegularizacion;
                this.edtgasto.Text = departamentos.DepartGastoRegularizacion;
                this.edtgastosrebu.Text = departamentos.DepartGastoRebu;
                this.edtventasrebu.Text = departamentos.DepartIngresoRebu;
            }
        }

        private void edtCodArtEmp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void edtCodArtEmp_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void edtCodArtMaq_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void edtCodArtMaq_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void edtCodArtGasto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void edtCodArtGasto_Validating(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// If base.Validate() returns false the method returns at once, so nothing is written and
        /// the form stays open.
        /// </summary>
        private void btnguarda_Click(object sender, EventArgs e)
        {
            if (!base.Validate())
            {
                return;
            }
             
                ErpConfiguracionDepartamentos departamentos = new ErpConfiguracionDepartamentos();
                departamentos.Query.es.Top = 1;
                // Load() returning true means a row exists and is updated in place; otherwise the
                // else branch calls AddNew so the first save creates the one configuration row.
                // Both branches assign the same fields in the same order.
                if (departamentos.Query.Load())
                {
                    // An empty or blank department code stores null in DepartNegocio; any other
                    // code is turned into an id through devuelve_id_por_codigo.
                    if (this.edtdepar.Text.Trim() != "")
                    {
                        departamentos.DepartNegocio = TiendaNegocio.Departamentos.devuelve_id_por_codigo(this.edtdepar.Text.Trim());
                    }
                    else
                    {
                        departamentos.DepartNegocio = null;
                    }
                    departamentos.DepartCuentaExistencia = this.editexitencia.Text.Trim();
                    departamentos.DepartCuentaCompra = this.edtcuentacompras.Text.Trim();
                    departamentos.DepartCuentaIngreso = this.edtcuentaventas.Text.Trim();
                    departamentos.DepartIngresoRegularizacion = this.edtingreso.Text.Trim();
                    departamentos.DepartGastoRegularizacion = this.edtgasto.Text.Trim();
                    departamentos.DepartGastoRebu = edtgastosrebu.Text.Trim();
                    departamentos.DepartIngresoRebu = edtventasrebu.Text.Trim();
                    // Save runs before Close, so the form closes only after the save call returns;
                    // an exception from Save leaves the form open.
                    departamentos.Save();
                }
                else
                {
                    departamentos.AddNew();
                    if (this.edtdepar.Text.Trim() != "")
                    {
                        departamentos.DepartNegocio = TiendaNegocio.Departamentos.devuelve_id_por_codigo(this.edtdepar.Text.Trim());
                    }
                    else
                    {
                        departamentos.DepartNegocio = null;
                    }
                    departamentos.DepartCuentaExistencia = this.editexitencia.Text.Trim();
                    departamentos.DepartCuentaCompra = this.edtcuentacompras.Text.Trim();
                    departamentos.DepartCuentaIngreso = this.edtcuentaventas.Text.Trim();
                    departamentos.DepartIngresoRegularizacion = this.edtingreso.Text.Trim();
                    departamentos.DepartGastoRegularizacion = this.edtgasto.Text.Trim();
                    departamentos.DepartGastoRebu = edtgastosrebu.Text.Trim();
                    departamentos.DepartIngresoRebu = edtventasrebu.Text.Trim();
                    departamentos.Save();
                }
                
                base.Close();
          
        }

        private void edtfamiliaIniManoObra_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtFamiliaIniMaq_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtFamiliaIniGasto_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtFamiliaFinManoObra_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtfamiliaFinMaq_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtFamiliaFinGasto_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtArtIniManoObra_Validating_1(object sender, CancelEventArgs e)
        {
        }

        private void editArtFinManoObra_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtArtIniMaq_Validating(object sender, CancelEventArgs e)
        {
        }

        private void editArtFinMaq_Validating(object sender, CancelEventArgs e)
        {
        }

        private void editArtIniGasto_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtArtFinGasto_Validating(object sender, CancelEventArgs e)
        {
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void edtCodArtTercero_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void edtCodArtTercero_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void edtFamiliaIniTercero_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtFamiliaFinTercero_Validating(object sender, CancelEventArgs e)
        {
        }

        private void editArtIniTercero_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtArtFinTercero_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtgastocod_Validating(object sender, CancelEventArgs e)
        {
        }

        private void edtgastocod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Form-level key handling: Escape closes, Return calls mcontrol(1), and the KeyData.tbusca
        /// key is routed to bBuscar_Click before being marked handled.
        /// </summary>
        private void FrmConfiguracionGeneralDepartamentos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                base.Close();
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                base.mcontrol(1);
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                this.bBuscar_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Blank text clears the name. Otherwise the code must pass es_unidad_negocio; on failure a
        /// message is shown, both editors are cleared and focus returns to edtdepar. e.Cancel is
        /// never set, so clearing the text and calling Focus is how the handler rejects input.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (this.edtdepar.Text.Trim() != "")
            {
              
                if (!TiendaNegocio.Departamentos.es_unidad_negocio(this.edtdepar.Text.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show("El Departamento Introducido no es una unidad de negocio válida");
                    this.edtdepar.Text = "";
                    this.edtnombredep.Text = "";
                    this.edtdepar.Focus();
                }
                else
                {
                    this.edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(this.edtdepar.Text.Trim());
                }
            }
            else
            {
                this.edtnombredep.Text = "";

            }
        }

        /// <summary>
        /// Purchase accounts are checked with existe_cuenta_de_gasto, the same check used by the
        /// expense and REBU expense editors. Blank text skips the check, so an empty account is
        /// accepted and saved as an empty string.
        /// </summary>
        private void edtcuentacompras_Validating(object sender, CancelEventArgs e)
        {
            if (this.edtcuentacompras.Text.Trim() != "")
            {
                String minicio = this.edtcuentacompras.Text.Trim();

                // The normalised value, not the typed one, is what the check below uses and what
                // is written back to the editor.
                minicio = TiendaNegocio.ProductoCN.remplaza_asterico(minicio, EmpresaData.LONCODCONTABLE);

                if (TiendaNegocio.Departamentos.existe_cuenta_de_gasto(minicio))
                {
                    this.edtcuentacompras.Text = minicio;
                }
                else
                {
                    MessageBox.Show("No Existe ningún departamento de Compra configurado para esa cuenta contable");
                    this.edtcuentacompras.Text = "";
                    this.edtcuentacompras.Focus();
                 
                }
            }
        }

        private void edtcuentaventas_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sales accounts use existe_cuenta_de_ingreso. As with the other account editors, a
        /// rejected code clears the text and moves focus back rather than cancelling the event.
        /// </summary>
        private void edtcuentaventas_Validating(object sender, CancelEventArgs e)
        {
            if (this.edtcuentaventas.Text.Trim() != "")
            {
                String minicio = this.edtcuentaventas.Text.Trim();

                minicio = TiendaNegocio.ProductoCN.remplaza_asterico(minicio, EmpresaData.LONCODCONTABLE);

                if (TiendaNegocio.Departamentos.existe_cuenta_de_ingreso(minicio))
                {
                    this.edtcuentaventas.Text = minicio;
                }
                else
                {
                    MessageBox.Show("No Existe ningún departamento de Venta configurado para esa cuenta contable");
                    this.edtcuentaventas.Text = "";
                    this.edtcuentaventas.Focus();

                }
            }
        }

        /// <summary>
        /// The positive stock-variation account is checked with existe_cuenta_de_ingreso, like the
        /// sales and REBU sales editors.
        /// </summary>
        private void edtingreso_Validating(object sender, CancelEventArgs e)
        {
            if (this.edtingreso.Text.Trim() != "")
            {
                String minicio = this.edtingreso.Text.Trim();

                minicio = TiendaNegocio.ProductoCN.remplaza_asterico(minicio, EmpresaData.LONCODCONTABLE);

                if (TiendaNegocio.Departamentos.existe_cuenta_de_ingreso(minicio))
                {
                    this.edtingreso.Text = minicio;
                }
                else
                {
                    MessageBox.Show("No Existe ningún departamento de Ingreso configurado para esa cuenta contable");
                    this.edtingreso.Text = "";
                    this.edtingreso.Focus();
                 
                }
            }
            
        }

        /// <summary>
        /// The negative stock-variation account is checked with existe_cuenta_de_gasto, like the
        /// purchase and REBU expense editors.
        /// </summary>
        private void edtgasto_Validating(object sender, CancelEventArgs e)
        {
            if (this.edtgasto.Text.Trim() != "")
            {
                String minicio = this.edtgasto.Text.Trim();

                minicio = TiendaNegocio.ProductoCN.remplaza_asterico(minicio, EmpresaData.LONCODCONTABLE);

                if (TiendaNegocio.Departamentos.existe_cuenta_de_gasto(minicio))
                {
                    this.edtgasto.Text = minicio;
                }
                else
                {
                    MessageBox.Show("No Existe ningún departamento de Gasto configurado para esa cuenta contable");
                    this.edtgasto.Text = "";
                    this.edtgasto.Focus();

                }
            }

            
        }

        /// <summary>
        /// The stock account only gets remplaza_asterico normalisation; it is never checked against
        /// departments, so any code within MaxLength is kept.
        /// </summary>
        private void editexitencia_Validating(object sender, CancelEventArgs e)
        {
            if (this.editexitencia.Text.Trim() != "")
            {
                String minicio = this.editexitencia.Text.Trim();

                minicio = TiendaNegocio.ProductoCN.remplaza_asterico(minicio, EmpresaData.LONCODCONTABLE);

                this.editexitencia.Text = minicio;
            }
        }

        /// <summary>
        /// Opens FrmSeleccionaDepartamento modally and, if at least one entry was selected, writes
        /// the code of the first selected id into edtdepar. The name editor is not filled here;
        /// edtdepar_Validating fills it when focus leaves the code editor.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmSeleccionaDepartamento departamento = new FrmSeleccionaDepartamento(false,true);
            departamento.ShowDialog();
            departamento.Dispose();
            if (departamento.seleccionado.Count > 0)
            {
                int codUnidad = 0;
                codUnidad = departamento.seleccionado[0];

                this.edtdepar.Text = TiendaNegocio.Departamentos.devuelvecodigo(codUnidad);
                
            }
        }

        private void label9_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// REBU sales account: same flow as edtcuentaventas_Validating, checked with
        /// existe_cuenta_de_ingreso.
        /// </summary>
        private void edtventasrebu_Validating(object sender, CancelEventArgs e)
        {
            if (this.edtventasrebu.Text.Trim() != "")
            {
                String minicio = this.edtventasrebu.Text.Trim();

                minicio = TiendaNegocio.ProductoCN.remplaza_asterico(minicio, EmpresaData.LONCODCONTABLE);

                if (TiendaNegocio.Departamentos.existe_cuenta_de_ingreso(minicio))
                {
                    this.edtventasrebu.Text = minicio;
                }
                else
                {
                    MessageBox.Show("No Existe ningún departamento de Ingreso configurado para esa cuenta contable");
                    this.edtventasrebu.Text = "";
                    this.edtventasrebu.Focus();

                }
            }
        }

        /// <summary>
        /// REBU expense account: same flow as edtgasto_Validating, checked with
        /// existe_cuenta_de_gasto.
        /// </summary>
        private void edtgastosrebu_Validating(object sender, CancelEventArgs e)
        {
            if (this.edtgastosrebu.Text.Trim() != "")
            {
                String minicio = this.edtgastosrebu.Text.Trim();

                minicio = TiendaNegocio.ProductoCN.remplaza_asterico(minicio, EmpresaData.LONCODCONTABLE);

                if (TiendaNegocio.Departamentos.existe_cuenta_de_gasto(minicio))
                {
                    this.edtgastosrebu.Text = minicio;
                }
                else
                {
                    MessageBox.Show("No Existe ningún departamento de Gasto configurado para esa cuenta contable");
                    this.edtgastosrebu.Text = "";
                    this.edtgastosrebu.Focus();

                }
            }
        }

        /// <summary>
        /// Shows FrmConstantes modally and disposes it once ShowDialog returns; nothing on this
        /// form is reloaded afterwards.
        /// </summary>
        private void btnconstantes_Click(object sender, EventArgs e)
        {
            FrmConstantes formulario = new FrmConstantes();
      
               formulario.ShowDialog();

              formulario.Dispose();
        }

        /// <summary>
        /// Shows FrmDatosEconomicos modally and disposes it once ShowDialog returns, in the same
        /// way as btnconstantes_Click.
        /// </summary>
        private void btnformula_Click(object sender, EventArgs e)
        {
            FrmDatosEconomicos formulario = new FrmDatosEconomicos();
         
                formulario.ShowDialog();

                formulario.Dispose();
            
        }

        /// <summary>
        /// Releases the designer container only when called with disposing true, then defers to the
        /// base form for the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the toolbar and the group box of editors, adds them to the
        /// inherited gradientPanel1, sets the inherited title, and wires the Validating,
        /// ButtonClick, Click, Load and KeyUp handlers. Every editable editor gets Tag "B". Changes
        /// to event wiring here decide which handlers in this class run at all.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmConfiguracionGeneralDepartamentos));
            this.groupBox1 = new GroupBox();
            this.lblgastosrebu = new Label();
            this.edtgastosrebu = new System.Windows.Forms.TextBox();
            this.lblrebuventas = new Label();
            this.edtventasrebu = new System.Windows.Forms.TextBox();
            this.label7 = new Label();
            this.edtgasto = new System.Windows.Forms.TextBox();
            this.label6 = new Label();
            this.edtingreso = new System.Windows.Forms.TextBox();
            this.label5 = new Label();
            this.editexitencia = new System.Windows.Forms.TextBox();
            this.label4 = new Label();
            this.edtcuentaventas = new System.Windows.Forms.TextBox();
            this.label3 = new Label();
            this.edtcuentacompras = new System.Windows.Forms.TextBox();
            this.label2 = new Label();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnombredep = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new Label();
            this.botonera = new ToolStrip();
            this.btnguarda = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnconstantes = new ToolStripButton();
            this.btnformula = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((ISupportInitialize)(this.edtnombredep.Properties)).BeginInit();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Size = new Size(796, 370);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(796, 33);
            this.lblTitulo.Text = "Configuración Departamentos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new Size(796, 370);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.lblgastosrebu);
            this.groupBox1.Controls.Add(this.edtgastosrebu);
            this.groupBox1.Controls.Add(this.lblrebuventas);
            this.groupBox1.Controls.Add(this.edtventasrebu);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.edtgasto);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.edtingreso);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.editexitencia);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.edtcuentaventas);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.edtcuentacompras);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edtdepar);
            this.groupBox1.Controls.Add(this.edtnombredep);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(772, 273);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametros Generales";
            // 
            // lblgastosrebu
            // 
            this.lblgastosrebu.AutoSize = true;
            this.lblgastosrebu.Location = new Point(567, 135);
            this.lblgastosrebu.Name = "lblgastosrebu";
            this.lblgastosrebu.Size = new Size(73, 13);
            this.lblgastosrebu.TabIndex = 200;
            this.lblgastosrebu.Text = "Gastos REBU:";
            // 
            // edtgastosrebu
            // 
            this.edtgastosrebu.Location = new Point(640, 132);
            this.edtgastosrebu.Name = "edtgastosrebu";
            this.edtgastosrebu.Size = new Size(126, 21);
            this.edtgastosrebu.TabIndex = 199;
            this.edtgastosrebu.Tag = "B";
            this.edtgastosrebu.Validating += new CancelEventHandler(this.edtgastosrebu_Validating);
            // 
            // lblrebuventas
            // 
            this.lblrebuventas.AutoSize = true;
            this.lblrebuventas.Location = new Point(353, 216);
            this.lblrebuventas.Name = "lblrebuventas";
            this.lblrebuventas.Size = new Size(73, 13);
            this.lblrebuventas.TabIndex = 198;
            this.lblrebuventas.Text = "Ventas REBU:";
            this.lblrebuventas.Click += new EventHandler(this.label9_Click);
            // 
            // edtventasrebu
            // 
            this.edtventasrebu.Location = new Point(435, 212);
            this.edtventasrebu.Name = "edtventasrebu";
            this.edtventasrebu.Size = new Size(126, 21);
            this.edtventasrebu.TabIndex = 197;
            this.edtventasrebu.Tag = "B";
            this.edtventasrebu.Validating += new CancelEventHandler(this.edtventasrebu_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(269, 173);
            this.label7.Name = "label7";
            this.label7.Size = new Size(156, 13);
            this.label7.TabIndex = 196;
            this.label7.Text = "Variación de Existencias Gasto:";
            // 
            // edtgasto
            // 
            this.edtgasto.Location = new Point(435, 170);
            this.edtgasto.Name = "edtgasto";
            this.edtgasto.Size = new Size(126, 21);
            this.edtgasto.TabIndex = 195;
            this.edtgasto.Tag = "B";
            this.edtgasto.Validating += new CancelEventHandler(this.edtgasto_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(269, 135);
            this.label6.Name = "label6";
            this.label6.Size = new Size(160, 13);
            this.label6.TabIndex = 194;
            this.label6.Text = "Variación de Existencia Ingreso:";
            // 
            // edtingreso
            // 
            this.edtingreso.Location = new Point(435, 132);
            this.edtingreso.Name = "edtingreso";
            this.edtingreso.Size = new Size(126, 21);
            this.edtingreso.TabIndex = 193;
            this.edtingreso.Tag = "B";
            this.edtingreso.Validating += new CancelEventHandler(this.edtingreso_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(48, 212);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 13);
            this.label5.TabIndex = 192;
            this.label5.Text = "Existencia:";
            // 
            // editexitencia
            // 
            this.editexitencia.Location = new Point(107, 209);
            this.editexitencia.Name = "editexitencia";
            this.editexitencia.Size = new Size(126, 21);
            this.editexitencia.TabIndex = 191;
            this.editexitencia.Tag = "B";
            this.editexitencia.Validating += new CancelEventHandler(this.editexitencia_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(57, 173);
            this.label4.Name = "label4";
            this.label4.Size = new Size(44, 13);
            this.label4.TabIndex = 190;
            this.label4.Text = "Ventas:";
            // 
            // edtcuentaventas
            // 
            this.edtcuentaventas.Location = new Point(107, 170);
            this.edtcuentaventas.Name = "edtcuentaventas";
            this.edtcuentaventas.Size = new Size(126, 21);
            this.edtcuentaventas.TabIndex = 189;
            this.edtcuentaventas.Tag = "B";
            this.edtcuentaventas.VisibleChanged += new EventHandler(this.edtcuentaventas_VisibleChanged);
            this.edtcuentaventas.Validating += new CancelEventHandler(this.edtcuentaventas_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(48, 135);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 13);
            this.label3.TabIndex = 188;
            this.label3.Text = "Compras:";
            // 
            // edtcuentacompras
            // 
            this.edtcuentacompras.Location = new Point(107, 132);
            this.edtcuentacompras.Name = "edtcuentacompras";
            this.edtcuentacompras.Size = new Size(126, 21);
            this.edtcuentacompras.TabIndex = 187;
            this.edtcuentacompras.Tag = "B";
            this.edtcuentacompras.Validating += new CancelEventHandler(this.edtcuentacompras_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(7, 100);
            this.label2.Name = "label2";
            this.label2.Size = new Size(273, 13);
            this.label2.TabIndex = 157;
            this.label2.Text = "Configuración de Cuentas Contables de Ámbito General";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new Point(31, 49);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.edtdepar.Size = new Size(71, 20);
            this.edtdepar.TabIndex = 154;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new CancelEventHandler(this.edtdepar_Validating);
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new Point(108, 49);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new Size(295, 20);
            this.edtnombredep.TabIndex = 156;
            this.edtnombredep.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(187, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Unidad de Negocio de Ambito General";
            // 
            // botonera
            // 
            this.botonera.Dock = DockStyle.Bottom;
            this.botonera.Items.AddRange(new ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator3,
            this.btnconstantes,
            this.btnformula,
            this.toolStripSeparator1,
            this.toolStripButton1});
            this.botonera.Location = new Point(0, 331);
            this.botonera.Name = "botonera";
            this.botonera.Size = new Size(796, 39);
            this.botonera.TabIndex = 34;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = ControlFormulario.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageScaling = ToolStripItemImageScaling.None;
            this.btnguarda.ImageTransparentColor = Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new Size(75, 36);
            this.btnguarda.Text = "Guardar";
            this.btnguarda.Click += new EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 39);
            // 
            // btnconstantes
            // 
            this.btnconstantes.Image = galriVik.Properties.Resources.emblem_system;
            this.btnconstantes.ImageScaling = ToolStripItemImageScaling.None;
            this.btnconstantes.ImageTransparentColor = Color.Magenta;
            this.btnconstantes.Name = "btnconstantes";
            this.btnconstantes.Size = new Size(194, 36);
            this.btnconstantes.Text = "Constantes Departamentales";
            this.btnconstantes.Click += new EventHandler(this.btnconstantes_Click);
            // 
            // btnformula
            // 
            this.btnformula.Image = Resource32.x_office_presentation;
            this.btnformula.ImageScaling = ToolStripItemImageScaling.None;
            this.btnformula.ImageTransparentColor = Color.Magenta;
            this.btnformula.Name = "btnformula";
            this.btnformula.Size = new Size(220, 36);
            this.btnformula.Text = "Configuración Datos Económicos";
            this.btnformula.Click += new EventHandler(this.btnformula_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(65, 36);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // FrmConfiguracionGeneralDepartamentos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(796, 370);
            this.Name = "FrmConfiguracionGeneralDepartamentos";
            this.Text = "Configuración Departamentos";
            this.Titulo = "Configuración Departamentos";
            this.Load += new EventHandler(this.FrmConfiguracionGeneralDepartamentos_Load);
            this.KeyUp += new KeyEventHandler(this.FrmConfiguracionGeneralDepartamentos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((ISupportInitialize)(this.edtnombredep.Properties)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
