/*
 * Reads customer opening balances from an Excel sheet and records one entry per row, either a
 * generated document or a cash movement. The user picks a file, opens it to list its sheets, and
 * picking a sheet loads its rows into the shared table field through the connection kept in con.
 * Accept checks the table, the series and the date, then walks the rows. Balances above zero go
 * through AlbaranClienteCN and are recalculated, while zero or negative ones become a saved
 * ErpMovimientoCaja. The sheet handler reuses con, so the file must be opened before a sheet is
 * chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using TiendaNegocio;
using TiendaComun;
using BusinessObjects;
namespace galriVik.AlbaranCliente
{
    public class frmgenerasaldos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Parallel to cmbseries.Items: the combo index selects the series code here, so both lists
        /// are filled together in carga_series.
        /// </summary>
        List<string> Cod_Series = new List<string>();
        private OleDbConnection con;
        private DataSet dset;
        private DataTable table;
        private ComboBox cmbseries;
        private Label label2;
        private Label label1;
        private DateTimePicker edtfecha;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Cancelar;
        private ToolStripButton btnCreaParte;
        private Label label3;
        private DevExpress.XtraEditors.ButtonEdit txtrutaExcel;
        private OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton cargaColumnasExcel;
        private Label label4;
        private ComboBox cmbhoja;
        private Label label5;
        private IContainer components = null;
        public frmgenerasaldos()
        {
            InitializeComponent();
        }

        private void frmgenerasaldos_Load(object sender, EventArgs e)
        {
            carga_series();
            // Defaults to 31 December of the previous year, e.g. a run in year Y gives 31/12 of
            // Y-1.
            edtfecha.Value = new DateTime(DateTime.Now.Year - 1, 12, 31);
        }

        private void carga_series()
        {
            // Both lists are cleared before refilling so their indices stay aligned.
            cmbseries.Items.Clear();
            Cod_Series.Clear();
            ErpSeriesCollection ser = new ErpSeriesCollection();
            ser.LoadAll();
            foreach (var item in ser)
            {
                cmbseries.Items.Add(item.SerieCodigo + "-" + item.SerieDescripcion);
                Cod_Series.Add(item.SerieCodigo);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Touching table throws when no sheet has been loaded yet (table still null), and
                // the catch turns that into a message.
                string p = table.Columns.Count.ToString();
            }
            catch
            {
                MessageBox.Show("Los datos del excell no están cargados");
                return;
            }
            if (table.Rows.Count == 0)
            {
                MessageBox.Show("La hoja seleccioanda no tiene datos");
                return;
            }

            if (cmbseries.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar una serie");
                return;
            }
            try
            {

                // The parse only validates the picker text; the value is not kept.
                DateTime f = DateTime.Parse(edtfecha.Text);
            }
            catch
            {
                MessageBox.Show("La fecha seleccionada es incorrecta");
                return;
            }
            // Per-row errors are caught inside genera_documentos, so the form closes after the
            // loop whatever the individual results.
            genera_documentos();
            Close();
        }
        private void genera_documentos()
        {

            Dictionary<string, string> parametros = new Dictionary<string, string>();
            var hiloNuevoCn = new HiloNuevoCN();
            // Shows a progress form through HiloNuevoCN while the rows are processed;
            // FinalizarHilo below ends it.
            hiloNuevoCn.HiloDeCarga(()=> new Genericas.frmBarraProgreso("Generando Saldos de Apertura,espere."));
          

            foreach (DataRow row in table.Rows)
            {
                // Column 0 is the customer code and column 1 the balance, as the form's label
                // requires; both are parsed with the current culture.
                int codigocliente = int.Parse(row[0].ToString());
                decimal saldo = decimal.Parse(row[1].ToString());
                try
                {
                    // The dictionary is reused per row and cleared first, because Add throws on a
                    // duplicate key.
                    parametros.Clear();
                    parametros.Add("Serie", Cod_Series[cmbseries.SelectedIndex]);
                    parametros.Add("Dependiente", mainSGI.DependActual.ToString());
                    parametros.Add("Fecha", edtfecha.Text);
                    parametros.Add("Acuenta", saldo.ToString());
                    // Created up front so al is non-null below even when generation throws; the
                    // ids then come from GetValueOrDefault.
                    ErpAlbaranCliente al = new ErpAlbaranCliente();
                    try
                    {
                        if (saldo > 0)
                            al = AlbaranClienteCN.Generar_Albaran_Saldo_Apertura(codigocliente, parametros);
                    }
                    catch(Exception ex)  {

                        MessageBox.Show("Error generando albarán :" + ex.Message);
                    }
                    if (saldo > 0)
                    {
                        // After generation, chapters and services are recalculated and commissions
                        // updated, all keyed by the new document's id.
                        CapitulosCN.Recalcula_Capitulos(1, al.AlbaranClienteId.GetValueOrDefault(), -1, false);
                        AlbaranClienteCN.RecalcularAlbaranServicios(al.AlbaranClienteId.GetValueOrDefault(), al.AlbaranClienteCliaplicaRE.GetValueOrDefault());
                        // Actualizamos las comisiones
                        AlbaranClienteCN.Actualiza_Comisiones_Dependiente(al.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
                        AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(al.AlbaranClienteId.GetValueOrDefault());


                    }
                    else
                    {
                        // Reached for a balance of zero or less: the amount is negated, so a
                        // balance of -150 records 150 as the quantity and the amount handed over.
                        ErpMovimientoCaja m = new ErpMovimientoCaja();
                        DateTime fecha = Convert.ToDateTime(edtfecha.Text);
                        m.MovCajaArqueo = false;
                        // The cash register id comes from UsuarioData.Caja and must parse as an
                        // int, or the row fails into the catch below.
                        m.MovCajaCajaFk = int.Parse(UsuarioData.Caja);
                        m.MovCajaCantidadEntregada = -1 * saldo;
                        m.MovCajaCodCliente = codigocliente.ToString();
                        m.MovCajaDoc = "";
                        m.MovCajaTipoDoc = 2;
                        m.MovCajaCantidadCambio = 0;
                        m.MovCajaObservacion = "Cobro a Cuenta Saldo Apertura";
                        m.MovCajaCantidad = -1 * saldo;
                        m.MovCajaTipo = 1;
                        m.MovCajaCodCajero = mainSGI.DependActual.ToString();
                        // Fiscal year and date come from the chosen date, while creation time and
                        // hour come from the current clock.
                        m.MovCajaEjercicio = fecha.Year.ToString();
                        m.MovCajaFCreacion = DateTime.Now;
                        m.MovCajaFecha = fecha.Date.ToShortDateString();
                        m.MovCajaHora = DateTime.Now.ToShortTimeString();
                        m.MovCajaClaveCobro = "";
                        // Payment method is the cash method id returned by FormasPagoCN.
                        m.MovCajaFpagoFk = FormasPagoCN.FormaPagoEfectivo();
                        m.MovcajaAcuentaTactil = false;
                        m.CecontaContab = true;
                        m.Save();




                    }
                }
                catch (Exception ex)
                {

                    // Shows the error and moves on to the next row.
                    MessageBox.Show(ex.Message);
                }
            }
            hiloNuevoCn.FinalizarHilo(5000);
        }

        private void txtrutaExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtrutaExcel.Text = openFileDialog1.FileName;
            }
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cargaColumnasExcel_Click(object sender, EventArgs e)
        {
            // Tries the ACE provider first; HDR=YES treats the first row as headers and IMEX=1
            // reads mixed columns as text.
            con = new OleDbConnection(
            "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtrutaExcel.Text + ";Mode=ReadWrite;Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\""
);
            try
            {
                con.Open();
            }
            catch
            {
                // If ACE cannot open the file, Jet 4.0 with Excel 8.0 is tried; a failure here
                // propagates out of the handler.
                con = new OleDbConnection(
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtrutaExcel.Text + ";Extended Properties=\"Excel 8.0;IMEX=1;HDR=YES\""
    );
                con.Open();
            }



            DataTable dataTable = null;
            // The "Table" restriction keeps only worksheet-type tables, and column 2 of each
            // schema row holds the table name used as the sheet name.
            dataTable = con.GetSchema("Tables", new string[] { null, null, null, "Table" });
            cmbhoja.Items.Clear();
            for (int i = 0; i < dataTable.Rows.Count; i++)
                cmbhoja.Items.Add(dataTable.Rows[i][2].ToString());
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado");
                return;
            }
            // Setting SelectedIndex raises cmbhoja_SelectedIndexChanged, so the first sheet is
            // loaded at once.
            cmbhoja.SelectedIndex = 0;



        }

        private void cmbhoja_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado");
                return;
            }
            // A fresh DataSet per selection means table only ever holds the current sheet.
            dset = new DataSet();


            OleDbDataAdapter adapter = new OleDbDataAdapter(
                 "SELECT * FROM [" + cmbhoja.Items[cmbhoja.SelectedIndex]?.ToString() + "]", con);
            adapter.TableMappings.Add("tbl", "Table");
            adapter.Fill(dset);
            // This table is what toolStripButton1_Click validates and genera_documentos iterates.
            table = dset.Tables[0];

        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: adds the controls to gradientPanel1 and wires the handlers;
        /// btnCreaParte is hidden and has no click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmgenerasaldos));
            edtfecha = new DateTimePicker();
            label1 = new Label();
            label2 = new Label();
            cmbseries = new ComboBox();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            Cancelar = new ToolStripButton();
            btnCreaParte = new ToolStripButton();
            txtrutaExcel = new DevExpress.XtraEditors.ButtonEdit();
            label3 = new Label();
            openFileDialog1 = new OpenFileDialog();
            cargaColumnasExcel = new DevExpress.XtraEditors.SimpleButton();
            cmbhoja = new ComboBox();
            label4 = new Label();
            label5 = new Label();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)(txtrutaExcel.Properties)).BeginInit();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(label5);
            gradientPanel1.Controls.Add(label4);
            gradientPanel1.Controls.Add(cmbhoja);
            gradientPanel1.Controls.Add(cargaColumnasExcel);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Controls.Add(txtrutaExcel);
            gradientPanel1.Controls.Add(toolStrip1);
            gradientPanel1.Controls.Add(cmbseries);
            gradientPanel1.Controls.Add(label2);
            gradientPanel1.Controls.Add(label1);
            gradientPanel1.Controls.Add(edtfecha);
            gradientPanel1.Size = new Size(559, 318);
            gradientPanel1.Paint += new PaintEventHandler(gradientPanel1_Paint);
            gradientPanel1.Controls.SetChildIndex(edtfecha, 0);
            gradientPanel1.Controls.SetChildIndex(label1, 0);
            gradientPanel1.Controls.SetChildIndex(label2, 0);
            gradientPanel1.Controls.SetChildIndex(cmbseries, 0);
            gradientPanel1.Controls.SetChildIndex(toolStrip1, 0);
            gradientPanel1.Controls.SetChildIndex(txtrutaExcel, 0);
            gradientPanel1.Controls.SetChildIndex(label3, 0);
            gradientPanel1.Controls.SetChildIndex(cargaColumnasExcel, 0);
            gradientPanel1.Controls.SetChildIndex(cmbhoja, 0);
            gradientPanel1.Controls.SetChildIndex(label4, 0);
            gradientPanel1.Controls.SetChildIndex(label5, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            lblTitulo.Size = new Size(559, 33);
            lblTitulo.Text = "Generar Saldo Ejercicios Anteriores";
            // 
            // pannel3
            // 
            pannel3.Size = new Size(559, 318);
            // 
            // edtfecha
            // 
            edtfecha.Format = DateTimePickerFormat.Short;
            edtfecha.Location = new Point(188, 177);
            edtfecha.Name = "edtfecha";
            edtfecha.Size = new Size(103, 21);
            edtfecha.TabIndex = 28;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(47, 183);
            label1.Name = "label1";
            label1.Size = new Size(135, 13);
            label1.TabIndex = 29;
            label1.Text = "Fecha de los documentos :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(52, 216);
            label2.Name = "label2";
            label2.Size = new Size(130, 13);
            label2.TabIndex = 30;
            label2.Text = "Serie de los documentos :";
            // 
            // cmbseries
            // 
            cmbseries.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbseries.FormattingEnabled = true;
            cmbseries.Location = new Point(188, 213);
            cmbseries.Name = "cmbseries";
            cmbseries.Size = new Size(201, 21);
            cmbseries.TabIndex = 31;
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                toolStripButton1,
                toolStripSeparator1,
                Cancelar,
                btnCreaParte});
            toolStrip1.Location = new Point(0, 289);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(559, 29);
            toolStrip1.TabIndex = 32;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.RightToLeftAutoMirrorImage = true;
            toolStripButton1.Size = new Size(74, 26);
            toolStripButton1.Text = "Aceptar";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 29);
            // 
            // Cancelar
            // 
            Cancelar.Alignment = ToolStripItemAlignment.Right;
            Cancelar.Image = Resource22.process_stop;
            Cancelar.ImageScaling = ToolStripItemImageScaling.None;
            Cancelar.Name = "Cancelar";
            Cancelar.Size = new Size(78, 26);
            Cancelar.Text = "ESC Salir";
            Cancelar.ToolTipText = "F3";
            Cancelar.Click += new EventHandler(Cancelar_Click);
            // 
            // btnCreaParte
            // 
            btnCreaParte.Image = Resource22._1272916389_edit_list_icon22;
            btnCreaParte.ImageTransparentColor = Color.Magenta;
            btnCreaParte.Name = "btnCreaParte";
            btnCreaParte.Size = new Size(117, 26);
            btnCreaParte.Text = "Crear Parte Aviso";
            btnCreaParte.Visible = false;
            // 
            // txtrutaExcel
            // 
            txtrutaExcel.Location = new Point(188, 67);
            txtrutaExcel.Name = "txtrutaExcel";
            txtrutaExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            txtrutaExcel.Size = new Size(260, 20);
            txtrutaExcel.TabIndex = 33;
            txtrutaExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtrutaExcel_ButtonClick);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(52, 70);
            label3.Name = "label3";
            label3.Size = new Size(95, 13);
            label3.TabIndex = 34;
            label3.Text = "Archivo de Excell :";
            // 
            // openFileDialog1
            // 
            openFileDialog1.Filter = "Archivos Excell (*.xls)|*.xls|Archivos Excell (*.xlsx)|*.xlsx";
            // 
            // cargaColumnasExcel
            // 
            cargaColumnasExcel.Location = new Point(458, 65);
            cargaColumnasExcel.Name = "cargaColumnasExcel";
            cargaColumnasExcel.Size = new Size(98, 22);
            cargaColumnasExcel.TabIndex = 35;
            cargaColumnasExcel.TabStop = false;
            cargaColumnasExcel.Text = "Abrir excel";
            cargaColumnasExcel.Click += new EventHandler(cargaColumnasExcel_Click);
            // 
            // cmbhoja
            // 
            cmbhoja.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbhoja.FormattingEnabled = true;
            cmbhoja.Location = new Point(188, 102);
            cmbhoja.Name = "cmbhoja";
            cmbhoja.Size = new Size(201, 21);
            cmbhoja.TabIndex = 36;
            cmbhoja.SelectedIndexChanged += new EventHandler(cmbhoja_SelectedIndexChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(52, 105);
            label4.Name = "label4";
            label4.Size = new Size(93, 13);
            label4.TabIndex = 37;
            label4.Text = "Seleccionar Hoja :";
            // 
            // label5
            // 
            label5.Location = new Point(47, 136);
            label5.Name = "label5";
            label5.Size = new Size(475, 38);
            label5.TabIndex = 38;
            label5.Text = "La hoja de excell seleccionada debe tener obligatoriamente el código de cliente en la primera columna y el saldo en la segunda ";
            // 
            // frmgenerasaldos
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(559, 318);
            Name = "frmgenerasaldos";
            Text = "Generar Saldo Ejercicios Anteriores";
            Titulo = "Generar Saldo Ejercicios Anteriores";
            Load += new EventHandler(frmgenerasaldos_Load);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)(txtrutaExcel.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
