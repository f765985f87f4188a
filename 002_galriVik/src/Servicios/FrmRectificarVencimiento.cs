/*
 * A Windows Forms dialog that creates a new due entry (vencimiento) for a service contract, or
 * edits an existing one, chosen by the id given to the constructor. Load fills the editors from
 * the stored ErpVencimientosServicios record or with defaults, and the Validating handlers check
 * the dates and recompute the shown total when price, quantity or discount change. Aceptar loads
 * or creates the record, copies the editor values into it, recomputes its totals and saves it.
 * When KeyData.Soy_Extintor is set, clearing the "bueno" box can first move the contract to a
 * state flagged Baja and save it.
 */
namespace galriVik.Servicios
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ControlFormulario;
    using TiendaComun;
    using KeyData = TiendaComun.KeyData;
    using TiendaNegocio;
    using BusinessObjects;
    using EntitySpaces.Interfaces;

    public class FrmRectificarVencimiento : FormBase
    {
        /// <summary>
        /// Primary key of the due entry being edited, or -1 for a new one; Load and Aceptar both
        /// branch on it.
        /// </summary>
        private int vencimiento;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private DevExpress.XtraEditors.TextEdit Editcontrato;
        private MaskedTextBox editFVen;
        private MaskedTextBox editFLib;
        private MaskedTextBox editPFin;
        private MaskedTextBox editPIni;
        private CheckBox checkBoxfacturado;
        private DevExpress.XtraEditors.TextEdit Editprecio;
        private DevExpress.XtraEditors.TextEdit edittotal;
        private DevExpress.XtraEditors.TextEdit editdescuento;
        private DevExpress.XtraEditors.TextEdit editcantidad;
        private DevExpress.XtraEditors.MemoEdit memoObser;
        private DevExpress.XtraEditors.TextEdit edtcuota;
        private CheckBox check_bueno;
        private Label labeldescartado;
        private IContainer components = null;

        /// <summary>
        /// The default of -1 opens the form in creation mode.
        /// </summary>
        public FrmRectificarVencimiento(int _vencimiento = -1)
        {
            this.InitializeComponent();
            vencimiento = _vencimiento;
        }
        /// <summary>
        /// The check only runs while the contract box is enabled, which Load allows only in
        /// creation mode. A valid id copies the contract date into Libramiento and its price,
        /// quantity and discount into the editors. Text that is not a number shows the same error
        /// as an unknown id. Setting e.Cancel to true keeps focus in the box.
        /// </summary>
        private void EditcodSer_Validating(object sender, CancelEventArgs e)
        {
            if (this.Editcontrato.Enabled)
            {
                ErpServicios s = new ErpServicios();
                int contrato;
                bool valido = int.TryParse(Editcontrato.Text, out contrato);
                // The filter is added only for a numeric id, and && skips Load when the id is not
                // numeric, so an unfiltered query is never run.
                if (valido)
                    s.Query.Where(s.Query.Id.Equal(contrato));
                if (valido && s.Query.Load())
                {
                    editFLib.Text = s.FechaContrato.Value.ToShortDateString();
                    Editprecio.Text = Convert.ToString(s.PrecioFac.Value);
                    editcantidad.Text = Convert.ToString(s.Cantidad.Value);
                    editdescuento.Text = Convert.ToString(s.Descuento.Value);
                    // Reuses e to recompute the total. That handler sets e.Cancel itself, so the
                    // next line resets it to false.
                    Editprecio_Validating(sender, e);
                    e.Cancel = false;
                }
                else
                {
                    MessageBox.Show(" Contrato de servicio no válido");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// DateTime.Parse uses the current culture, and only success matters because d is
        /// discarded. On failure the box is cleared and e.Cancel keeps focus on it. The next three
        /// handlers repeat this for the other date boxes.
        /// </summary>
        private void editFLib_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime d = DateTime.Parse(this.editFLib.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha Libramiento incorrecta");
                e.Cancel = true;
                this.editFLib.Text = "";
            }
        }

        /// <summary>
        /// Aceptar converts this text again with Convert.ToDateTime, so it relies on this check
        /// having passed.
        /// </summary>
        private void editFVen_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime d = DateTime.Parse(this.editFVen.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha Vencimiento Incorrecto");
                e.Cancel = true;
                this.editFVen.Text = "";
            }
        }

        private void editPIni_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime d = DateTime.Parse(this.editPIni.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha Periodo Inicial incorrecta");
                e.Cancel = true;
                this.editPIni.Text = "";
            }
        }

        private void editPFin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime d = DateTime.Parse(this.editPFin.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha Periodo Final incorrecta");
                e.Cancel = true;
                this.editPFin.Text = "";
            }
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The Bueno checkbox is shown only when Soy_Extintor is set.
        /// </summary>
        private void FrmRectificarVencimiento_Load(object sender, EventArgs e)
        {
            if (KeyData.Soy_Extintor)
            {
                this.check_bueno.Visible = true;
            }
            else
                this.check_bueno.Visible = false;

            if (vencimiento != -1)
            {
                ErpVencimientosServicios v = new ErpVencimientosServicios();
                v.LoadByPrimaryKey(vencimiento);

                // Contract and Libramiento are locked because the edit branch of Aceptar never
                // writes them back.
                this.Editcontrato.Enabled = false;
                this.editFLib.Enabled = false;
                this.Editcontrato.Text = Convert.ToString(v.ServicioCltFk.Value);
                this.Editprecio.Text = Convert.ToString(v.Precio.Value);
                this.editcantidad.Text = Convert.ToString(v.Cantidad.Value);
                this.editdescuento.Text = Convert.ToString(v.Descuento.Value);
                this.edittotal.Text = Convert.ToString(v.Total.Value);
                this.editFLib.Text = v.FechaLibramiento.Value.ToShortDateString();
                this.editFVen.Text = v.FechaVencimiento.Value.ToShortDateString();
                this.editPFin.Text = v.PeriodoFinal.Value.ToShortDateString();
                this.editPIni.Text = v.PeriodoInicial.Value.ToShortDateString();
                this.checkBoxfacturado.Checked = v.Facturado.Value;
                // A null Bueno shows as unchecked.
                this.check_bueno.Checked = v.Bueno.HasValue ? v.Bueno.Value : false;
                this.Titulo = "Revisar Vencimiento";
                this.memoObser.Text = v.Observaciones;
                // A missing cuota number shows as 1.
                if (v.NumCuota.HasValue)
                    this.edtcuota.Text = Convert.ToString(v.NumCuota.Value);
                else
                    this.edtcuota.Text = "1";
                // A null flag counts as false. If either flag is set, Aceptar is disabled, so the
                // entry can be viewed but not saved.
                if (v.DescartadoTotal.GetValueOrDefault() || v.Descartado.GetValueOrDefault())
                {
                    this.labeldescartado.Visible = true;
                    this.btnacepta.Enabled = false;
                }
                else
                    this.labeldescartado.Visible = false;
            }
            else
            {
                // With price 0, quantity 1 and discount 0, the default total of 0 matches the
                // formula.
                this.Editcontrato.Focus();
                this.Editprecio.Text = "0";
                this.editcantidad.Text = "1";
                this.editdescuento.Text = "0";
                this.edittotal.Text = "0";
                this.edtcuota.Text = "1";
            }
        }

        /// <summary>
        /// Validate() raises Validating on the control losing focus; if that handler cancels,
        /// nothing is saved. The local vencimiento hides the field, so the id is read through
        /// this.vencimiento.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (!Validate())
                return;
            ErpVencimientosServicios vencimiento = new ErpVencimientosServicios();
            if (this.vencimiento != -1)
            {
                vencimiento.LoadByPrimaryKey(this.vencimiento);
                // If the box is unchecked, the user is asked to confirm; answering No returns
                // before anything is written.
                if (TiendaComun.KeyData.Soy_Extintor)
                {
                    if (this.check_bueno.Checked)
                    {
                        vencimiento.Bueno = true;
                    }
                    else
                    {
                        vencimiento.Bueno = false;

                        if (MessageBox.Show("¿Se dará de baja al contrato, desea usted continuar.?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            ErpServicios ser = new ErpServicios();
                            ser.LoadByPrimaryKey(vencimiento.ServicioCltFk.Value);
                            // -1 marks that no state has Baja set. In that case the contract keeps
                            // its state, but the call below still runs and the contract is still
                            // saved.
                            int estadoBaja = -1;
                            ErpEstadoServicios estado = new ErpEstadoServicios();
                            // Top 1 picks a single matching state; if several exist, the database
                            // order decides which one.
                            estado.Query.es.Top = 1;
                            estado.Query.Where(estado.Query.Baja.Equal(true));
                            if (estado.Query.Load())
                            {
                                estadoBaja = estado.Id.Value;
                            }
                            if (estadoBaja != -1)
                            {
                                ser.EstadoServiciosFk = estadoBaja;
                            }

                            // The contract is saved here, before the due entry, so an error when
                            // saving the entry later does not undo this.
                            ServiciosCN.Eliminar_vencimientos_nulos(ser.Id.Value);
                            ser.Save();
                        }
                        else
                            return;
                    }

                }
                vencimiento.FechaVencimiento = Convert.ToDateTime(this.editFVen.Text);
                vencimiento.PeriodoInicial = Convert.ToDateTime(this.editPIni.Text);
                vencimiento.PeriodoFinal = Convert.ToDateTime(this.editPFin.Text);
                if (this.checkBoxfacturado.Checked)
                {
                    vencimiento.Facturado = true;
                }
                else
                    vencimiento.Facturado = false;
                vencimiento.Precio = Convert.ToDecimal(this.Editprecio.Text);
                vencimiento.Cantidad = Convert.ToDecimal(this.editcantidad.Text);
                vencimiento.Descuento = Convert.ToDecimal(this.editdescuento.Text);
                // TotalUnitario = Precio − Precio·Descuento/100, and Total multiplies it by
                // Cantidad. For example, precio 20, descuento 10 and cantidad 3 give 20 − 2 = 18,
                // so the total is 54. Unlike the on-screen total, these values are not rounded to
                // six places.
                vencimiento.TotalUnitario = vencimiento.Precio.Value - vencimiento.Precio.Value * (vencimiento.Descuento.Value / 100);
                vencimiento.Total = vencimiento.TotalUnitario.Value * vencimiento.Cantidad.Value;
                vencimiento.Observaciones = this.memoObser.Text;
                // A blank cuota leaves NumCuota unchanged.
                if (this.edtcuota.Text.Trim() != "")
                    vencimiento.NumCuota = int.Parse(this.edtcuota.Text);
            }
            else
            {
                // A new entry takes its client, obra and fase from the contract loaded by the
                // typed id, and Bueno always starts as true.
                vencimiento.AddNew();
                vencimiento.ServicioCltFk = int.Parse(this.Editcontrato.Text);
                ErpServicios s = new ErpServicios();
                s.LoadByPrimaryKey(int.Parse(this.Editcontrato.Text));

                vencimiento.Bueno = true;
                vencimiento.CltFk = s.ClienteFk;
                vencimiento.ObraFk = s.ObraFk;
                vencimiento.FaseFk = s.FaseFk;
                vencimiento.FechaLibramiento = Convert.ToDateTime(this.editFLib.Text);
                vencimiento.FechaVencimiento = Convert.ToDateTime(this.editFVen.Text);
                vencimiento.PeriodoInicial = Convert.ToDateTime(this.editPIni.Text);
                vencimiento.PeriodoFinal = Convert.ToDateTime(this.editPFin.Text);
                // Actual is set only here, as the inverse of Facturado; the edit branch leaves it
                // unchanged.
                if (this.checkBoxfacturado.Checked)
                {
                    vencimiento.Facturado = true;
                    vencimiento.Actual = false;
                }
                else
                {
                    vencimiento.Facturado = false;
                    vencimiento.Actual = true;
                }
                vencimiento.Precio = Convert.ToDecimal(this.Editprecio.Text);
                vencimiento.Cantidad = Convert.ToDecimal(this.editcantidad.Text);
                vencimiento.Descuento = Convert.ToDecimal(this.editdescuento.Text);
                vencimiento.TotalUnitario = vencimiento.Precio.Value - vencimiento.Precio.Value * (vencimiento.Descuento.Value / 100);
                vencimiento.Total = vencimiento.TotalUnitario.Value * vencimiento.Cantidad.Value;
                vencimiento.Observaciones = this.memoObser.Text;
                if (this.edtcuota.Text.Trim() != "")
                    vencimiento.NumCuota = int.Parse(this.edtcuota.Text);
            }
            // If Save throws, the message is shown and the form stays open so the user can try
            // again.
            try
            {
                vencimiento.Save();
                this.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error inexperado," + exc.Message);
            }
        }
        /// <summary>
        /// An empty price is rejected. An empty quantity or discount is filled with 1 or 0 so the
        /// formula has operands. Each input is rounded to six places. For example, price 12,5,
        /// discount 20 and quantity 2 give (12,5 − 2,5) · 2 = 20. The masks use a comma as the
        /// decimal mark, and Convert.ToDecimal parses with the current culture.
        /// </summary>
        private void Editprecio_Validating(object sender, CancelEventArgs e)
        {
            if (Editprecio.Text.Trim() == "")
            {
                MessageBox.Show("El precio del Vencimiento no puede estar vacío");
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
                if (editcantidad.Text.Trim() == "")
                {
                    editcantidad.Text = "1";
                }
                if (editdescuento.Text.Trim() == "")
                {
                    editdescuento.Text = "0";
                }
                this.edittotal.Text = Convert.ToString(Math.Round((Math.Round(Convert.ToDecimal(Editprecio.Text), 6) - Math.Round(Convert.ToDecimal(Editprecio.Text), 6) * (Math.Round(Convert.ToDecimal(editdescuento.Text), 6) / 100)) * (Math.Round(Convert.ToDecimal(editcantidad.Text), 6)), 6));
            }
        }
        /// <summary>
        /// Unlike the price and discount handlers, this rounds Descuento/100 instead of Descuento.
        /// With discount 0,00007, price 1000000 and quantity 1, this gives 999999, while the other
        /// handlers give 999999,3. Here an empty price becomes 0 instead of being rejected.
        /// </summary>
        private void editcantidad_Validating(object sender, CancelEventArgs e)
        {
            if (editcantidad.Text.Trim() == "")
            {
                MessageBox.Show("La cantidad del Vencimiento no puede estar vacía");
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
                if (Editprecio.Text.Trim() == "")
                {
                    Editprecio.Text = "0";
                }
                if (editdescuento.Text.Trim() == "")
                {
                    editdescuento.Text = "0";
                }
                this.edittotal.Text = Convert.ToString(Math.Round((Math.Round(Convert.ToDecimal(Editprecio.Text), 6) -
                    Math.Round(Convert.ToDecimal(Editprecio.Text), 6) *
                    Math.Round(Convert.ToDecimal(editdescuento.Text) / 100, 6)) *
                    Math.Round(Convert.ToDecimal(editcantidad.Text), 6), 6));
            }
        }
        /// <summary>
        /// This uses the same formula as the price handler. An empty price becomes 0 and an empty
        /// quantity becomes 1.
        /// </summary>
        private void editdescuento_Validating(object sender, CancelEventArgs e)
        {
            if (editdescuento.Text.Trim() == "")
            {
                MessageBox.Show("El descuento del Vencimiento no puede estar vácio");
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
                if (editcantidad.Text.Trim() == "")
                {
                    editcantidad.Text = "1";
                }
                if (Editprecio.Text.Trim() == "")
                {
                    Editprecio.Text = "0";
                }
                this.edittotal.Text = Convert.ToString(Math.Round((Math.Round(Convert.ToDecimal(Editprecio.Text), 6) - Math.Round(Convert.ToDecimal(Editprecio.Text), 6) * (Math.Round(Convert.ToDecimal(editdescuento.Text), 6) / 100)) * (Math.Round(Convert.ToDecimal(editcantidad.Text), 6)), 6));
            }
        }

        /// <summary>
        /// The components container holds the binding navigator, so it is disposed here before the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the editors and wires their events. The four date boxes use the mask
        /// 00/00/0000, and the price, quantity, discount and total boxes accept an optional minus
        /// and a comma decimal. The total box is read-only and is filled only by the Validating
        /// handlers. check_bueno starts hidden until Load decides whether to show it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRectificarVencimiento));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new BindingNavigator(this.components);
            this.btnacepta = new ToolStripButton();
            this.btncancela = new ToolStripButton();
            this.Editcontrato = new DevExpress.XtraEditors.TextEdit();
            this.editFVen = new MaskedTextBox();
            this.editFLib = new MaskedTextBox();
            this.editPFin = new MaskedTextBox();
            this.editPIni = new MaskedTextBox();
            this.checkBoxfacturado = new CheckBox();
            this.Editprecio = new DevExpress.XtraEditors.TextEdit();
            this.editcantidad = new DevExpress.XtraEditors.TextEdit();
            this.editdescuento = new DevExpress.XtraEditors.TextEdit();
            this.edittotal = new DevExpress.XtraEditors.TextEdit();
            this.memoObser = new DevExpress.XtraEditors.MemoEdit();
            this.edtcuota = new DevExpress.XtraEditors.TextEdit();
            this.check_bueno = new CheckBox();
            this.labeldescartado = new Label();
            Label label10 = new Label();
            Label label15 = new Label();
            Label label14 = new Label();
            Label label1 = new Label();
            Label label2 = new Label();
            Label label4 = new Label();
            Label label3 = new Label();
            Label label6 = new Label();
            Label label12 = new Label();
            Label label19 = new Label();
            Label label5 = new Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((ISupportInitialize)this.eRP_VISTA_PRODUCTOBindingNavigator).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((ISupportInitialize)this.Editcontrato.Properties).BeginInit();
            ((ISupportInitialize)this.Editprecio.Properties).BeginInit();
            ((ISupportInitialize)this.editcantidad.Properties).BeginInit();
            ((ISupportInitialize)this.editdescuento.Properties).BeginInit();
            ((ISupportInitialize)this.edittotal.Properties).BeginInit();
            ((ISupportInitialize)this.memoObser.Properties).BeginInit();
            ((ISupportInitialize)this.edtcuota.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.labeldescartado);
            this.gradientPanel1.Controls.Add(this.check_bueno);
            this.gradientPanel1.Controls.Add(this.edtcuota);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(label19);
            this.gradientPanel1.Controls.Add(this.memoObser);
            this.gradientPanel1.Controls.Add(label12);
            this.gradientPanel1.Controls.Add(this.edittotal);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.editdescuento);
            this.gradientPanel1.Controls.Add(this.editcantidad);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.Editprecio);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.checkBoxfacturado);
            this.gradientPanel1.Controls.Add(this.editPFin);
            this.gradientPanel1.Controls.Add(this.editPIni);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.editFVen);
            this.gradientPanel1.Controls.Add(this.editFLib);
            this.gradientPanel1.Controls.Add(label15);
            this.gradientPanel1.Controls.Add(label14);
            this.gradientPanel1.Controls.Add(this.Editcontrato);
            this.gradientPanel1.Controls.Add(label10);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new Size(644, 343);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Editcontrato, 0);
            this.gradientPanel1.Controls.SetChildIndex(label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(label15, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editFLib, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editFVen, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editPIni, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editPFin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxfacturado, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Editprecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editdescuento, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edittotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(label12, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.memoObser, 0);
            this.gradientPanel1.Controls.SetChildIndex(label19, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcuota, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.check_bueno, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labeldescartado, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(644, 33);
            this.lblTitulo.Text = "Nuevo Vencimiento";
            // 
            // pannel3
            // 
            this.pannel3.Size = new Size(644, 343);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label10.ForeColor = SystemColors.ControlText;
            label10.Location = new Point(15, 73);
            label10.Name = "label10";
            label10.Size = new Size(50, 13);
            label10.TabIndex = 54;
            label10.Text = "Contrato:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label15.ForeColor = SystemColors.ControlText;
            label15.Location = new Point(321, 72);
            label15.Name = "label15";
            label15.Size = new Size(68, 13);
            label15.TabIndex = 83;
            label15.Text = "Vencimiento:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label14.ForeColor = SystemColors.ControlText;
            label14.Location = new Point(174, 72);
            label14.Name = "label14";
            label14.Size = new Size(64, 13);
            label14.TabIndex = 82;
            label14.Text = "Libramiento:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(174, 116);
            label1.Name = "label1";
            label1.Size = new Size(71, 13);
            label1.TabIndex = 87;
            label1.Text = "Periodo Final:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(15, 115);
            label2.Name = "label2";
            label2.Size = new Size(76, 13);
            label2.TabIndex = 86;
            label2.Text = "Periodo Inicial:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new Point(15, 153);
            label4.Name = "label4";
            label4.Size = new Size(40, 13);
            label4.TabIndex = 90;
            label4.Text = "Precio:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label3.ForeColor = SystemColors.ControlText;
            label3.Location = new Point(150, 153);
            label3.Name = "label3";
            label3.Size = new Size(52, 13);
            label3.TabIndex = 91;
            label3.Text = "Cantidad:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label6.ForeColor = SystemColors.ControlText;
            label6.Location = new Point(467, 153);
            label6.Name = "label6";
            label6.Size = new Size(34, 13);
            label6.TabIndex = 95;
            label6.Text = "Total:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label12.ForeColor = SystemColors.ControlText;
            label12.Location = new Point(296, 153);
            label12.Name = "label12";
            label12.Size = new Size(76, 13);
            label12.TabIndex = 97;
            label12.Text = "Descuento(%):";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label19.ForeColor = SystemColors.ControlText;
            label19.Location = new Point(16, 180);
            label19.Name = "label19";
            label19.Size = new Size(81, 13);
            label19.TabIndex = 134;
            label19.Text = "Observaciones:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label5.ForeColor = SystemColors.ControlText;
            label5.Location = new Point(463, 72);
            label5.Name = "label5";
            label5.Size = new Size(38, 13);
            label5.TabIndex = 135;
            label5.Text = "Cuota:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new ToolStripItem[] { this.btnacepta, this.btncancela });
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new Point(0, 318);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new Size(644, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 53;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new EventHandler(this.btncancela_Click);
            // 
            // Editcontrato
            // 
            this.Editcontrato.Location = new Point(69, 70);
            this.Editcontrato.Name = "Editcontrato";
            this.Editcontrato.Properties.MaxLength = 50;
            this.Editcontrato.Size = new Size(99, 20);
            this.Editcontrato.TabIndex = 55;
            this.Editcontrato.Validating += new CancelEventHandler(this.EditcodSer_Validating);
            // 
            // editFVen
            // 
            this.editFVen.Location = new Point(390, 69);
            this.editFVen.Mask = "00/00/0000";
            this.editFVen.Name = "editFVen";
            this.editFVen.Size = new Size(71, 21);
            this.editFVen.TabIndex = 81;
            this.editFVen.Validating += new CancelEventHandler(this.editFVen_Validating);
            // 
            // editFLib
            // 
            this.editFLib.Location = new Point(244, 69);
            this.editFLib.Mask = "00/00/0000";
            this.editFLib.Name = "editFLib";
            this.editFLib.Size = new Size(71, 21);
            this.editFLib.TabIndex = 80;
            this.editFLib.Validating += new CancelEventHandler(this.editFLib_Validating);
            // 
            // editPFin
            // 
            this.editPFin.Location = new Point(244, 111);
            this.editPFin.Mask = "00/00/0000";
            this.editPFin.Name = "editPFin";
            this.editPFin.Size = new Size(71, 21);
            this.editPFin.TabIndex = 85;
            this.editPFin.Validating += new CancelEventHandler(this.editPFin_Validating);
            // 
            // editPIni
            // 
            this.editPIni.Location = new Point(97, 111);
            this.editPIni.Mask = "00/00/0000";
            this.editPIni.Name = "editPIni";
            this.editPIni.Size = new Size(71, 21);
            this.editPIni.TabIndex = 84;
            this.editPIni.Validating += new CancelEventHandler(this.editPIni_Validating);
            // 
            // checkBoxfacturado
            // 
            this.checkBoxfacturado.AutoSize = true;
            this.checkBoxfacturado.Location = new Point(324, 111);
            this.checkBoxfacturado.Name = "checkBoxfacturado";
            this.checkBoxfacturado.Size = new Size(79, 17);
            this.checkBoxfacturado.TabIndex = 88;
            this.checkBoxfacturado.Text = "Facturado.";
            this.checkBoxfacturado.UseVisualStyleBackColor = true;
            // 
            // Editprecio
            // 
            this.Editprecio.Location = new Point(61, 150);
            this.Editprecio.Name = "Editprecio";
            this.Editprecio.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.Editprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Editprecio.Size = new Size(83, 20);
            this.Editprecio.TabIndex = 89;
            this.Editprecio.Validating += new CancelEventHandler(this.Editprecio_Validating);
            // 
            // editcantidad
            // 
            this.editcantidad.Location = new Point(208, 150);
            this.editcantidad.Name = "editcantidad";
            this.editcantidad.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editcantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcantidad.Size = new Size(83, 20);
            this.editcantidad.TabIndex = 92;
            this.editcantidad.Validating += new CancelEventHandler(this.editcantidad_Validating);
            // 
            // editdescuento
            // 
            this.editdescuento.Location = new Point(378, 150);
            this.editdescuento.Name = "editdescuento";
            this.editdescuento.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editdescuento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editdescuento.Size = new Size(83, 20);
            this.editdescuento.TabIndex = 94;
            this.editdescuento.Validating += new CancelEventHandler(this.editdescuento_Validating);
            // 
            // edittotal
            // 
            this.edittotal.Location = new Point(507, 150);
            this.edittotal.Name = "edittotal";
            this.edittotal.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.edittotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edittotal.Properties.ReadOnly = true;
            this.edittotal.Size = new Size(83, 20);
            this.edittotal.TabIndex = 96;
            // 
            // memoObser
            // 
            this.memoObser.Location = new Point(88, 196);
            this.memoObser.Name = "memoObser";
            this.memoObser.Size = new Size(502, 81);
            this.memoObser.TabIndex = 133;
            // 
            // edtcuota
            // 
            this.edtcuota.Location = new Point(507, 69);
            this.edtcuota.Name = "edtcuota";
            this.edtcuota.Properties.Mask.EditMask = "d";
            this.edtcuota.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcuota.Properties.MaxLength = 50;
            this.edtcuota.Size = new Size(71, 20);
            this.edtcuota.TabIndex = 82;
            // 
            // check_bueno
            // 
            this.check_bueno.AutoSize = true;
            this.check_bueno.Location = new Point(409, 111);
            this.check_bueno.Name = "check_bueno";
            this.check_bueno.Size = new Size(213, 17);
            this.check_bueno.TabIndex = 151;
            this.check_bueno.Text = "Marcado = Bueno / No marcado = Baja";
            this.check_bueno.UseVisualStyleBackColor = true;
            this.check_bueno.Visible = false;
            // 
            // labeldescartado
            // 
            this.labeldescartado.AutoSize = true;
            this.labeldescartado.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.labeldescartado.ForeColor = Color.Red;
            this.labeldescartado.Location = new Point(3, 294);
            this.labeldescartado.Name = "labeldescartado";
            this.labeldescartado.Size = new Size(250, 13);
            this.labeldescartado.TabIndex = 152;
            this.labeldescartado.Text = "* No se pueden resolver cuotas decartadas";
            // 
            // FrmRectificarVencimiento
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(644, 343);
            this.Name = "FrmRectificarVencimiento";
            this.Text = "Nuevo Vencimiento";
            this.Titulo = "Nuevo Vencimiento";
            this.Load += new EventHandler(this.FrmRectificarVencimiento_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((ISupportInitialize)this.eRP_VISTA_PRODUCTOBindingNavigator).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((ISupportInitialize)this.Editcontrato.Properties).EndInit();
            ((ISupportInitialize)this.Editprecio.Properties).EndInit();
            ((ISupportInitialize)this.editcantidad.Properties).EndInit();
            ((ISupportInitialize)this.editdescuento.Properties).EndInit();
            ((ISupportInitialize)this.edittotal.Properties).EndInit();
            ((ISupportInitialize)this.memoObser.Properties).EndInit();
            ((ISupportInitialize)this.edtcuota.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
