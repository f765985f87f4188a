/*
 * Copies an existing expediente into one new record, or into one record per ticked weekday across
 * a date range. The constructor stores the source key and a caption, and Load shows the caption
 * and sets the pickers to the current date and time. The two radio buttons switch between two
 * panels that sit in the same place. The accept button checks the pickers and asks for
 * confirmation. It then loads the source, builds the new records with new date, time and reset
 * flags, optionally copies the source's cost rows whose TipoMov is 0, and saves through the
 * business-object collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Expedientes
{
    /// <summary>
    /// Dialog built on ControlFormulario.FormBase; InitializeComponent also lays out
    /// gradientPanel1, pannel3 and lblTitulo, which this class does not declare and which come from
    /// that base.
    /// </summary>
    public class frmCopiarExpediente : ControlFormulario.FormBase
    {
        /// <summary>
        /// Primary key of the source expediente; both copy branches load it with LoadByPrimaryKey
        /// and use it to filter the cost rows to duplicate.
        /// </summary>
        private int id_expe;
        /// <summary>
        /// Caption written into lblcopia when the form loads.
        /// </summary>
        private string texto_copia;
        private CheckBox chkgastos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Label lblcopia;
        private ToolStrip botonera;
        private ToolStripButton btnguarda;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnaceptar;
        private DateTimePicker edthora;
        /// <summary>
        /// Holds the single-copy date picker; it has the same location as panelmultiple, so only
        /// the panel for the checked radio button is shown.
        /// </summary>
        private Panel garreradividual;
        private DateTimePicker edtfecha;
        private Label label1;
        private RadioButton radiomultiple;
        private RadioButton radioindividual;
        private Panel panelmultiple;
        private CheckBox chkmartes;
        private CheckBox chkdomingo;
        private CheckBox chkSabado;
        private CheckBox chkViernes;
        private CheckBox chkjueves;
        private CheckBox chkmiercoles;
        private CheckBox chklunes;
        private DateTimePicker EdtFechaFin;
        private Label label3;
        private DateTimePicker edtfechaIni;
        private Label label2;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so the controls exist; the two arguments are only
        /// read later, in Load and in the accept handler.
        /// </summary>
        public frmCopiarExpediente(int _id_expe, string _texto_copia)
        {
            InitializeComponent();
            id_expe = _id_expe;
            texto_copia = _texto_copia;
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void frmCopiarExpediente_Load(object sender, EventArgs e)
        {
            lblcopia.Text = texto_copia;
            // The single-copy date defaults to today with no time part, and the time picker gets
            // the current clock time by assigning its text.
            edtfecha.Value = DateTime.Now.Date;
            edthora.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Validates the pickers, asks for confirmation, then creates either one copy on edtfecha
        /// or one copy per ticked weekday between edtfechaIni and EdtFechaFin; both use edthora as
        /// the time.
        /// </summary>
        private void btnaceptar_Click(object sender, EventArgs e)
        {
            if (radioindividual.Checked)
            {
                try
                {
                    // The parsed value is discarded; parsing the Text only rejects bad input, and
                    // the picker's Value is what gets stored below.
                    DateTime.Parse(edtfecha.Text);
                }
                catch
                {
                    MessageBox.Show("La fecha introducida es incorrecta");
                    return;
                }
                try
                {
                    DateTime.Parse(edthora.Text);
                }
                catch
                {
                    MessageBox.Show("La hora introducida es incorrecta");
                    return;
                }
                // Nothing is loaded or written unless the user answers Yes.
                if (MessageBox.Show(
                        "¿Está seguro de copiar el expediente?", "Copiar Expediente",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var erpExpedientes = new ErpExpedientes();
                    erpExpedientes.LoadByPrimaryKey(id_expe);
                    var erpExpedientesCollection = new ErpExpedientesCollection();
                    // The new record takes product code and description from the source, the
                    // chosen date and time, and starts not finished, not done and with Resultado
                    // 0.
                    var erpExpedientes1 = erpExpedientesCollection.AddNew();
                    erpExpedientes1.CodProducto = erpExpedientes.CodProducto;
                    erpExpedientes1.Descripcion = erpExpedientes.Descripcion;
                    erpExpedientes1.Fecha = edtfecha.Value;
                    erpExpedientes1.Finalizado = false;
                    erpExpedientes1.Hora = edthora.Value;
                    erpExpedientes1.Realizado = false;
                    var erpExpedientes2 = erpExpedientes1;
                    const decimal cero = 0m;
                    erpExpedientes2.Resultado = cero;
                    if (chkgastos.Checked)
                    {
                        var erpExpedientesSaldosCollection = new ErpExpedientesSaldosCollection();
                        erpExpedientesSaldosCollection.QueryReset();
                        // Picks the source's cost rows with TipoMov 0; the copied rows are written
                        // with TipoMov 0 as well.
                        erpExpedientesSaldosCollection.Query.Where(
                            erpExpedientesSaldosCollection.Query.IdExpFk.Equal(id_expe) &
                            erpExpedientesSaldosCollection.Query.TipoMov.Equal(0));
                        // When no rows match, Load returns false and the copy gets no cost rows.
                        if (erpExpedientesSaldosCollection.Query.Load())
                        {
                            foreach (var erpExpedientesSaldos in erpExpedientesSaldosCollection)
                            {
                                var erpExpedientesSaldos1 = erpExpedientes1.ErpExpedientesSaldosCollectionByIdExpFk
                                    .AddNew();
                                erpExpedientesSaldos1.Cantidad = erpExpedientesSaldos.Cantidad;
                                erpExpedientesSaldos1.Descripcion = erpExpedientesSaldos.Descripcion;
                                erpExpedientesSaldos1.IdRecursoFk = erpExpedientesSaldos.IdRecursoFk;
                                erpExpedientesSaldos1.Importe = erpExpedientesSaldos.Importe;
                                erpExpedientesSaldos1.Precio = erpExpedientesSaldos.Precio;
                                erpExpedientesSaldos1.TipoMov = 0;
                                erpExpedientesSaldos1.Tiporecurso =
                                    erpExpedientesSaldos.Tiporecurso.GetValueOrDefault();
                                var erpExpedientes3 = erpExpedientes1;
                                // Resultado is a running total: each copied row's Importe is
                                // subtracted, with a null Importe counting as 0. For example, rows
                                // of 12.50 and 7.50 leave Resultado at -20.00; a null Resultado
                                // would stay null.
                                var resultado = erpExpedientes1.Resultado;
                                var importe = erpExpedientesSaldos1.Importe;
                                var importeSaldo = (importe.GetValueOrDefault());
                                decimal? resultado1;
                                if (!resultado.HasValue)
                                {
                                    importe = new decimal?();
                                    resultado1 = importe;
                                }
                                else
                                    resultado1 = resultado.GetValueOrDefault() - importeSaldo;

                                erpExpedientes3.Resultado = resultado1;
                            }
                        }
                    }
                    // A single Save runs after every cost row has been attached to the new record.
                    erpExpedientesCollection.Save();
                }
            }
            else
            {
                try
                {
                    DateTime.Parse(edtfechaIni.Text);
                }
                catch
                {
                    MessageBox.Show("La fecha inicial introducida es incorrecta");
                    return;
                }
                try
                {
                    DateTime.Parse(EdtFechaFin.Text);
                }
                catch
                {
                    MessageBox.Show("La fecha final introducida es incorrecta");
                    return;
                }
                // Equal start and end dates pass this check and give a range of one day.
                if (DateTime.Parse(edtfechaIni.Text) > DateTime.Parse(EdtFechaFin.Text))
                {
                    MessageBox.Show("La fecha inicial no puede ser mayor que la final");
                    return;
                }
                try
                {
                    DateTime.Parse(edthora.Text);
                }
                catch
                {
                    MessageBox.Show("La hora introducida es incorrecta");
                    return;
                }
                if (MessageBox.Show(
                        "¿Está seguro de generar los expedientes?", "Copiar Expediente",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var erpExpedientes = new ErpExpedientes();
                    erpExpedientes.LoadByPrimaryKey(id_expe);
                    var erpExpedientesCollection = new ErpExpedientesCollection();
                    // Walks every day from start to end inclusive. For example, two full weeks
                    // with Lunes and Miércoles ticked produce four copies; if no weekday box is
                    // ticked, no copy is made.
                    for (var dateTime = DateTime.Parse(edtfechaIni.Text);
                         dateTime <= DateTime.Parse(EdtFechaFin.Text);
                         dateTime = dateTime.AddDays(1.0))
                    {
                        bool flag = false;
                        // Each day of the week maps to its own checkbox; days whose box is
                        // unticked are skipped.
                        switch (dateTime.DayOfWeek)
                        {
                            case DayOfWeek.Sunday:
                                flag = chkdomingo.Checked;
                                break;
                            case DayOfWeek.Monday:
                                flag = chklunes.Checked;
                                break;
                            case DayOfWeek.Tuesday:
                                flag = chkmartes.Checked;
                                break;
                            case DayOfWeek.Wednesday:
                                flag = chkmiercoles.Checked;
                                break;
                            case DayOfWeek.Thursday:
                                flag = chkjueves.Checked;
                                break;
                            case DayOfWeek.Friday:
                                flag = chkViernes.Checked;
                                break;
                            case DayOfWeek.Saturday:
                                flag = chkSabado.Checked;
                                break;
                        }
                        if (flag)
                        {
                            // Same fields as the single copy, except Fecha is the loop's day;
                            // every copy shares the time from edthora.
                            var erpExpedientes1 = erpExpedientesCollection.AddNew();
                            erpExpedientes1.CodProducto = erpExpedientes.CodProducto;
                            erpExpedientes1.Descripcion = erpExpedientes.Descripcion;
                            erpExpedientes1.Fecha = dateTime;
                            erpExpedientes1.Finalizado = false;
                            erpExpedientes1.Hora = edthora.Value;
                            erpExpedientes1.Realizado = false;
                            var erpExpedientes2 = erpExpedientes1;
                            const decimal cero = 0m;
                            erpExpedientes2.Resultado = cero;
                            if (chkgastos.Checked)
                            {
                                // The cost-row query runs again for each matching day, so every
                                // copy gets its own set of rows.
                                var erpExpedientesSaldosCollection = new ErpExpedientesSaldosCollection();
                                erpExpedientesSaldosCollection.QueryReset();
                                erpExpedientesSaldosCollection.Query.Where(
                                    erpExpedientesSaldosCollection.Query.IdExpFk.Equal(id_expe) &
                                    erpExpedientesSaldosCollection.Query.TipoMov.Equal(0));
                                if (erpExpedientesSaldosCollection.Query.Load())
                                {
                                    foreach (var erpExpedientesSaldos in erpExpedientesSaldosCollection)
                                    {
                                        var erpExpedientesSaldos1 = erpExpedientes1
                                            .ErpExpedientesSaldosCollectionByIdExpFk.AddNew();
                                        erpExpedientesSaldos1.Cantidad = erpExpedientesSaldos.Cantidad;
                                        erpExpedientesSaldos1.Descripcion = erpExpedientesSaldos.Descripcion;
                                        erpExpedientesSaldos1.IdRecursoFk = erpExpedientesSaldos.IdRecursoFk;
                                        erpExpedientesSaldos1.Importe = erpExpedientesSaldos.Importe;
                                        erpExpedientesSaldos1.Precio = erpExpedientesSaldos.Precio;
                                        // This branch copies neither Tiporecurso nor the Resultado
                                        // subtraction, so each copy keeps Resultado at 0.
                                        erpExpedientesSaldos1.TipoMov = 0;
                                    }
                                }
                            }
                            // Save is called once for each matching day, inside the loop.
                            erpExpedientesCollection.Save();
                        }
                    }
                }
            }
            // Reached whenever neither branch returned early on a validation message; then the
            // form closes.
            MessageBox.Show("Copia Realizada");
            Close();
        }

        /// <summary>
        /// Both radio buttons are wired to this handler, so either change shows the panel that
        /// matches the checked option.
        /// </summary>
        private void radioindividual_CheckedChanged(object sender, EventArgs e)
        {
            garreradividual.Visible = radioindividual.Checked;
            panelmultiple.Visible = radiomultiple.Checked;
        }

        /// <summary>
        /// Frees designer components when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the two panels share position (12,83), panelmultiple starts hidden,
        /// radioindividual starts checked, and only btnaceptar has a Click handler here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCopiarExpediente));
            this.chkgastos = new System.Windows.Forms.CheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblcopia = new System.Windows.Forms.Label();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnaceptar = new System.Windows.Forms.ToolStripButton();
            this.edthora = new System.Windows.Forms.DateTimePicker();
            this.radioindividual = new System.Windows.Forms.RadioButton();
            this.radiomultiple = new System.Windows.Forms.RadioButton();
            this.garreradividual = new System.Windows.Forms.Panel();
            this.edtfecha = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.panelmultiple = new System.Windows.Forms.Panel();
            this.chkmartes = new System.Windows.Forms.CheckBox();
            this.chkdomingo = new System.Windows.Forms.CheckBox();
            this.chkSabado = new System.Windows.Forms.CheckBox();
            this.chkViernes = new System.Windows.Forms.CheckBox();
            this.chkjueves = new System.Windows.Forms.CheckBox();
            this.chkmiercoles = new System.Windows.Forms.CheckBox();
            this.chklunes = new System.Windows.Forms.CheckBox();
            this.EdtFechaFin = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.edtfechaIni = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            this.garreradividual.SuspendLayout();
            this.panelmultiple.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panelmultiple);
            this.gradientPanel1.Controls.Add(this.garreradividual);
            this.gradientPanel1.Controls.Add(this.radiomultiple);
            this.gradientPanel1.Controls.Add(this.radioindividual);
            this.gradientPanel1.Controls.Add(this.edthora);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.lblcopia);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.chkgastos);
            this.gradientPanel1.Size = new System.Drawing.Size(516, 289);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.chkgastos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblcopia, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edthora, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.radioindividual, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.radiomultiple, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.garreradividual, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelmultiple, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(516, 33);
            this.lblTitulo.Text = "Copiar Expediente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(516, 289);
            // 
            // chkgastos
            // 
            this.chkgastos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkgastos.Location = new System.Drawing.Point(57, 196);
            this.chkgastos.Name = "chkgastos";
            this.chkgastos.Size = new System.Drawing.Size(227, 17);
            this.chkgastos.TabIndex = 30;
            this.chkgastos.Text = "Importar Gastos Asociados";
            this.chkgastos.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(57, 166);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 13);
            this.labelControl1.TabIndex = 85;
            this.labelControl1.Text = "Hora del expediente:";
            // 
            // lblcopia
            // 
            this.lblcopia.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcopia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcopia.Location = new System.Drawing.Point(0, 33);
            this.lblcopia.Name = "lblcopia";
            this.lblcopia.Size = new System.Drawing.Size(516, 13);
            this.lblcopia.TabIndex = 86;
            this.lblcopia.Text = "Fecha Expediente :";
            this.lblcopia.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.btnaceptar});
            this.botonera.Location = new System.Drawing.Point(0, 260);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(516, 29);
            this.botonera.TabIndex = 97;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnguarda.Image = global::galriVik.Resource22.system_log_out;
            this.btnguarda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(65, 26);
            this.btnguarda.Text = "Cerrar";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btnaceptar
            // 
            this.btnaceptar.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnaceptar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(105, 26);
            this.btnaceptar.Text = "Realizar Copia";
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            // 
            // edthora
            // 
            this.edthora.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.edthora.Location = new System.Drawing.Point(187, 158);
            this.edthora.Name = "edthora";
            this.edthora.Size = new System.Drawing.Size(97, 21);
            this.edthora.TabIndex = 98;
            // 
            // radioindividual
            // 
            this.radioindividual.AutoSize = true;
            this.radioindividual.Checked = true;
            this.radioindividual.Location = new System.Drawing.Point(45, 60);
            this.radioindividual.Name = "radioindividual";
            this.radioindividual.Size = new System.Drawing.Size(95, 17);
            this.radioindividual.TabIndex = 99;
            this.radioindividual.TabStop = true;
            this.radioindividual.Text = "Un Expediente";
            this.radioindividual.UseVisualStyleBackColor = true;
            this.radioindividual.CheckedChanged += new System.EventHandler(this.radioindividual_CheckedChanged);
            // 
            // radiomultiple
            // 
            this.radiomultiple.AutoSize = true;
            this.radiomultiple.Location = new System.Drawing.Point(283, 60);
            this.radiomultiple.Name = "radiomultiple";
            this.radiomultiple.Size = new System.Drawing.Size(128, 17);
            this.radiomultiple.TabIndex = 100;
            this.radiomultiple.Text = "Múltiples Expedientes";
            this.radiomultiple.UseVisualStyleBackColor = true;
            this.radiomultiple.CheckedChanged += new System.EventHandler(this.radioindividual_CheckedChanged);
            // 
            // garreradividual
            // 
            this.garreradividual.Controls.Add(this.edtfecha);
            this.garreradividual.Controls.Add(this.label1);
            this.garreradividual.Location = new System.Drawing.Point(12, 83);
            this.garreradividual.Name = "garreradividual";
            this.garreradividual.Size = new System.Drawing.Size(422, 69);
            this.garreradividual.TabIndex = 101;
            // 
            // edtfecha
            // 
            this.edtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfecha.Location = new System.Drawing.Point(175, 24);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Size = new System.Drawing.Size(97, 21);
            this.edtfecha.TabIndex = 31;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Fecha Expediente :";
            // 
            // panelmultiple
            // 
            this.panelmultiple.Controls.Add(this.chkmartes);
            this.panelmultiple.Controls.Add(this.chkdomingo);
            this.panelmultiple.Controls.Add(this.chkSabado);
            this.panelmultiple.Controls.Add(this.chkViernes);
            this.panelmultiple.Controls.Add(this.chkjueves);
            this.panelmultiple.Controls.Add(this.chkmiercoles);
            this.panelmultiple.Controls.Add(this.chklunes);
            this.panelmultiple.Controls.Add(this.EdtFechaFin);
            this.panelmultiple.Controls.Add(this.label3);
            this.panelmultiple.Controls.Add(this.edtfechaIni);
            this.panelmultiple.Controls.Add(this.label2);
            this.panelmultiple.Location = new System.Drawing.Point(12, 83);
            this.panelmultiple.Name = "panelmultiple";
            this.panelmultiple.Size = new System.Drawing.Size(492, 69);
            this.panelmultiple.TabIndex = 102;
            this.panelmultiple.Visible = false;
            // 
            // chkmartes
            // 
            this.chkmartes.AutoSize = true;
            this.chkmartes.Location = new System.Drawing.Point(72, 45);
            this.chkmartes.Name = "chkmartes";
            this.chkmartes.Size = new System.Drawing.Size(59, 17);
            this.chkmartes.TabIndex = 40;
            this.chkmartes.Text = "Martes";
            this.chkmartes.UseVisualStyleBackColor = true;
            // 
            // chkdomingo
            // 
            this.chkdomingo.AutoSize = true;
            this.chkdomingo.Location = new System.Drawing.Point(413, 45);
            this.chkdomingo.Name = "chkdomingo";
            this.chkdomingo.Size = new System.Drawing.Size(67, 17);
            this.chkdomingo.TabIndex = 39;
            this.chkdomingo.Text = "Domingo";
            this.chkdomingo.UseVisualStyleBackColor = true;
            // 
            // chkSabado
            // 
            this.chkSabado.AutoSize = true;
            this.chkSabado.Location = new System.Drawing.Point(345, 45);
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.Size = new System.Drawing.Size(62, 17);
            this.chkSabado.TabIndex = 38;
            this.chkSabado.Text = "Sábado";
            this.chkSabado.UseVisualStyleBackColor = true;
            // 
            // chkViernes
            // 
            this.chkViernes.AutoSize = true;
            this.chkViernes.Location = new System.Drawing.Point(278, 45);
            this.chkViernes.Name = "chkViernes";
            this.chkViernes.Size = new System.Drawing.Size(61, 17);
            this.chkViernes.TabIndex = 37;
            this.chkViernes.Text = "Viernes";
            this.chkViernes.UseVisualStyleBackColor = true;
            // 
            // chkjueves
            // 
            this.chkjueves.AutoSize = true;
            this.chkjueves.Location = new System.Drawing.Point(212, 45);
            this.chkjueves.Name = "chkjueves";
            this.chkjueves.Size = new System.Drawing.Size(60, 17);
            this.chkjueves.TabIndex = 36;
            this.chkjueves.Text = "Jueves";
            this.chkjueves.UseVisualStyleBackColor = true;
            // 
            // chkmiercoles
            // 
            this.chkmiercoles.AutoSize = true;
            this.chkmiercoles.Location = new System.Drawing.Point(137, 45);
            this.chkmiercoles.Name = "chkmiercoles";
            this.chkmiercoles.Size = new System.Drawing.Size(70, 17);
            this.chkmiercoles.TabIndex = 35;
            this.chkmiercoles.Text = "Miércoles";
            this.chkmiercoles.UseVisualStyleBackColor = true;
            // 
            // chklunes
            // 
            this.chklunes.AutoSize = true;
            this.chklunes.Location = new System.Drawing.Point(12, 45);
            this.chklunes.Name = "chklunes";
            this.chklunes.Size = new System.Drawing.Size(54, 17);
            this.chklunes.TabIndex = 34;
            this.chklunes.Text = "Lunes";
            this.chklunes.UseVisualStyleBackColor = true;
            // 
            // EdtFechaFin
            // 
            this.EdtFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EdtFechaFin.Location = new System.Drawing.Point(367, 7);
            this.EdtFechaFin.Name = "EdtFechaFin";
            this.EdtFechaFin.Size = new System.Drawing.Size(97, 21);
            this.EdtFechaFin.TabIndex = 33;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(278, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Fecha Final :";
            // 
            // edtfechaIni
            // 
            this.edtfechaIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfechaIni.Location = new System.Drawing.Point(97, 5);
            this.edtfechaIni.Name = "edtfechaIni";
            this.edtfechaIni.Size = new System.Drawing.Size(97, 21);
            this.edtfechaIni.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Fecha Inicial :";
            // 
            // frmCopiarExpediente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 289);
            this.Name = "frmCopiarExpediente";
            this.Text = "Copiar Expediente";
            this.Titulo = "Copiar Expediente";
            this.Load += new System.EventHandler(this.frmCopiarExpediente_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.garreradividual.ResumeLayout(false);
            this.garreradividual.PerformLayout();
            this.panelmultiple.ResumeLayout(false);
            this.panelmultiple.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
