/*
 * Edits one cost-template line through `ERP_PLANTILLA_LINEAS_BS`, whose text boxes write straight
 * into the given row. The constructor stamps the row with `tipo` and binds it. It also picks the
 * titles: "G" means expenses, and anything else relabels price as minutes. Leaving the price box
 * requires a decimal, and only then is quantity × price computed, stored according to `tipo`, and
 * shown. Save ends the edit and returns OK; exit returns Cancel. Both can also be reached from the
 * keyboard through the form-level `KeyUp` handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Obras
{
    public class frmDatosLineaGastos : ControlFormulario.FormBase
    {
        /// <summary>
        /// This row is the one being edited; the bindings and `tPrecio_Validated` both write fields
        /// on it.
        /// </summary>
        private PlantillaCostoDS.ERP_PLANTILLA_COSTO_LINEASRow _linea;
        private TextBox tTotal;
        private Label label4;
        private TextBox tPrecio;
        private Label lblPrecio;
        private TextBox tCantidad;
        private Label label2;
        private Label label1;
        private TextBox tConcepto;
        private BindingNavigator presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator;
        private ToolStripButton presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private BindingSource ERP_PLANTILLA_LINEAS_BS;
        private bool bNuevo = false;
        private string _tipo = "";
        /// <summary>
        /// Read once when the form is built; when true, a typed dot is dropped with no comma sent
        /// in its place.
        /// </summary>
        private bool lanvirex = KeyData.Lanvirex;
        private System.ComponentModel.IContainer components = null;

        public frmDatosLineaGastos(PlantillaCostoDS.ERP_PLANTILLA_COSTO_LINEASRow linea,string tipo)
        {
            InitializeComponent();
            // Set before binding, so the row keeps this code even if the dialog is later
            // cancelled.
            linea.pcosto_det_codart = tipo;
            _linea = linea;
            _tipo = tipo;
            this.ERP_PLANTILLA_LINEAS_BS.DataSource = _linea;

            // `bNuevo` is true only while the row is in the Added state, meaning it was added
            // since changes were last accepted.
            if (linea.RowState == DataRowState.Added)
            {
                bNuevo = true;
            }
            else
            {
                bNuevo = false;
            }
            // Any `tipo` other than "G" gets the MO title and a "Minutos" label on the price box.
            if (tipo == "G")
            {
                this.lblTitulo.Text = "Detalle de Gastos";
            }
            else
            {
                this.lblTitulo.Text = "Otros gastos contabilizables en MO";
                this.lblPrecio.Text = "Minutos:";
            }
        }

        private void frmDatosLineaGastos_Load(object sender, EventArgs e)
        {

        }

        private void presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // `EndEdit` pushes any pending control values into the row before the caller sees OK.
            ERP_PLANTILLA_LINEAS_BS.EndEdit();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        private void frmDatosLineaGastos_KeyUp(object sender, KeyEventArgs e)
        {
            // Return and Down both call `mcontrol` with 1 and Up calls it with -1; Escape reuses
            // the exit handler, and the `KeyData.tguarda` key reuses save only when Ctrl is not
            // held.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem_Click(sender, e);
            }
            
        }

        private void tPrecio_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps focus in the price box, so `tPrecio_Validated` runs only once the
            // text parses as a decimal.
            if (tPrecio.Text == "")
                e.Cancel = true;
            else
            {
                try
                {
                    decimal.Parse(tPrecio.Text);
                }
                catch
                {
                    e.Cancel = true;
                }
            }
        }

        private void tCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A comma is refused when the text already has one, so at most one separator can be
            // typed.
            if (e.KeyChar == Convert.ToChar(","))
            {
                if (tCantidad.Text.Contains(","))
                {
                    e.Handled = true;
                }
            }
            // A typed dot is always swallowed; when there is no comma yet and lanvirex is false, a
            // comma is sent in its place.
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (tCantidad.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if(!lanvirex)
                        SendKeys.Send(",");
                }

            }
        }

        private void tPrecio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(","))
            {
                if (tPrecio.Text.Contains(","))
                {
                    e.Handled = true;
                }
            }
            // Same rule as `tCantidad_KeyPress`; the comma sent by `SendKeys` arrives as a new
            // keypress and passes the comma check above.
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (tPrecio.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if (!lanvirex)
                        SendKeys.Send(",");
                }
            }
        }

        private void tPrecio_Validated(object sender, EventArgs e)
        {
            // Both texts are parsed with the current culture; with a comma as the decimal
            // separator, quantity 3 and price 2,5 give 7,5.
            decimal total = decimal.Parse(tCantidad.Text) * decimal.Parse(tPrecio.Text);
            if (_tipo == "G")
            {
                _linea.pcosto_det_total = total;
            }
            else if (_tipo == "D")
            {
                // For "D" the price box holds minutes, stored as `tiempo`, and the real quantity
                // is set to the planned one; the total is shown but not written to the row here,
                // and any `tipo` other than "G" or "D" writes nothing.
                _linea.pcosto_det_cantreal = _linea.pcosto_det_cant;
                _linea.pcosto_det_tiempo = decimal.Parse(tPrecio.Text);
            }
            tTotal.Text = total.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosLineaGastos));
            this.label1 = new System.Windows.Forms.Label();
            this.tConcepto = new System.Windows.Forms.TextBox();
            this.ERP_PLANTILLA_LINEAS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tCantidad = new System.Windows.Forms.TextBox();
            this.tPrecio = new System.Windows.Forms.TextBox();
            this.lblPrecio = new System.Windows.Forms.Label();
            this.tTotal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANTILLA_LINEAS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator)).BeginInit();
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.tTotal);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.tPrecio);
            this.gradientPanel1.Controls.Add(this.lblPrecio);
            this.gradientPanel1.Controls.Add(this.tCantidad);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tConcepto);
            this.gradientPanel1.Size = new System.Drawing.Size(385, 168);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.tConcepto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblPrecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPrecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(385, 33);
            this.lblTitulo.Text = "Detalle de gastos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(385, 168);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Concepto:";
            // 
            // tConcepto
            // 
            this.tConcepto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PLANTILLA_LINEAS_BS, "pcosto_det_descripcion", true));
            this.tConcepto.Location = new System.Drawing.Point(86, 48);
            this.tConcepto.Name = "tConcepto";
            this.tConcepto.Size = new System.Drawing.Size(274, 21);
            this.tConcepto.TabIndex = 0;
            // 
            // ERP_PLANTILLA_LINEAS_BS
            // 
            this.ERP_PLANTILLA_LINEAS_BS.DataSource = typeof(TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTO_LINEASRow);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Cantidad:";
            // 
            // tCantidad
            // 
            this.tCantidad.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PLANTILLA_LINEAS_BS, "pcosto_det_cant", true));
            this.tCantidad.Location = new System.Drawing.Point(86, 75);
            this.tCantidad.Name = "tCantidad";
            this.tCantidad.Size = new System.Drawing.Size(72, 21);
            this.tCantidad.TabIndex = 1;
            this.tCantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tCantidad_KeyPress);
            // 
            // tPrecio
            // 
            this.tPrecio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PLANTILLA_LINEAS_BS, "pcosto_det_pcostoMT", true));
            this.tPrecio.Location = new System.Drawing.Point(266, 75);
            this.tPrecio.Name = "tPrecio";
            this.tPrecio.Size = new System.Drawing.Size(94, 21);
            this.tPrecio.TabIndex = 2;
            this.tPrecio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tPrecio_KeyPress);
            this.tPrecio.Validating += new System.ComponentModel.CancelEventHandler(this.tPrecio_Validating);
            this.tPrecio.Validated += new System.EventHandler(this.tPrecio_Validated);
            // 
            // lblPrecio
            // 
            this.lblPrecio.Location = new System.Drawing.Point(175, 78);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(85, 13);
            this.lblPrecio.TabIndex = 32;
            this.lblPrecio.Text = "Precio:";
            this.lblPrecio.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tTotal
            // 
            this.tTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PLANTILLA_LINEAS_BS, "pcosto_det_total", true));
            this.tTotal.Location = new System.Drawing.Point(266, 102);
            this.tTotal.Name = "tTotal";
            this.tTotal.Size = new System.Drawing.Size(94, 21);
            this.tTotal.TabIndex = 35;
            this.tTotal.Tag = "I";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(221, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Total:";
            // 
            // presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator
            // 
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.AddNewItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.CountItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.DeleteItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 139);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MoveLastItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MoveNextItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Name = "presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.PositionItem = null;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Size = new System.Drawing.Size(385, 29);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.TabIndex = 36;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem
            // 
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Image = global::galriVik.Resource22.media_floppy;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Name = "presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.ToolTipText = "F3";
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem.Click += new System.EventHandler(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem_Click);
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
            // frmDatosLineaGastos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 168);
            this.Name = "frmDatosLineaGastos";
            this.Text = "";
            this.Titulo = "Detalle de gastos";
            this.Load += new System.EventHandler(this.frmDatosLineaGastos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosLineaGastos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANTILLA_LINEAS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator)).EndInit();
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.ResumeLayout(false);
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
