/*
 * Dialog that collects a date range, an optional section of one work, grouping options and a
 * level, then builds statistics with ErpObrasCollection.CustomObrasEstadisticas and previews them
 * as a report. The constructor stores the work and section before the designer code runs, and Load
 * reads them to decide whether to show and fill the section selector. Load also derives
 * nivel_maximo from the department codes, and the level spinner is bounded by it. Clicking the
 * section or department grouping boxes forces and locks the finer grouping boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Obras
{ 
	public class FrmEstadisticasObra : ControlFormulario.FormBase
	{
		private Int32 apartado;
		/// <summary>
		/// Work whose statistics are requested; -1 keeps the section label and combo hidden and
		/// unloaded.
		/// </summary>
		private Int32 obra;
		private MaskedTextBox editfecha;
		private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private ToolStripButton btnacepta;
		private ToolStripButton btncancela;
		private ComboBox comboBoxApartados;
		private Label label1;
		private Label label14;
		private MaskedTextBox editfechafin;
		private Label label2;
		private GroupBox groupBox2;
		private CheckBox checkBoxAgrupDepart;
		private CheckBox checkBoxAgrupTercero;
		private CheckBox checkBoxAgrupEmp;
		private CheckBox checkBoxAgrupaMaqui;
		private CheckBox checkBoxAgrupGasto;
		private CheckBox checkBoxAgrupaArt;
		private CheckBox checkBoxAgrupapartado;
		private NumericUpDown edtordencap;
		private Label label3;
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Upper bound for the level spinner; it starts at 1 and Load raises it to the longest
        /// department Codigo length.
        /// </summary>
        private int nivel_maximo = 1;

        /// <summary>
        /// Both arguments default to -1 and are stored before InitializeComponent, so they are
        /// already set when Load runs.
        /// </summary>
        public FrmEstadisticasObra(Int32 _obra= -1, Int32 _apartado=-1)
        {
            obra = _obra;
            apartado = _apartado;
            InitializeComponent();
        }

        private void Carga_Apartados()
        {
            ErpObrasFaseCollection ApartadosC = new ErpObrasFaseCollection();
            ApartadosC.QueryReset();
            ApartadosC.Query.Where(ApartadosC.Query.ObraFaseObraFk.Equal(obra));
            ApartadosC.Query.OrderBy(ApartadosC.Query.ObraFaseId.Ascending);
            ApartadosC.Query.Load();

            ErpObrasFase ApartadoC1 = ApartadosC.AddNew();
            ApartadoC1.ObraFaseId = -1;
            ApartadoC1.ObraFaseDescripcion = "Todos los apartados";

            comboBoxApartados.DataSource = ApartadosC;
            comboBoxApartados.DisplayMember = "ObraFaseDescripcion";
            comboBoxApartados.ValueMember = "ObraFaseId";
            comboBoxApartados.SelectedValue = apartado;

        }
        /// <summary>
        /// Both dates default to today's short date in the current culture.
        /// </summary>
        private void FrmEstadisticasObra_Load(object sender, EventArgs e)
        {
            editfecha.Text = DateTime.Now.ToShortDateString();
            editfechafin.Text = DateTime.Now.ToShortDateString();

            if (obra!=-1)
            {
                comboBoxApartados.Visible=true;
                label1.Visible = true;
                Carga_Apartados();
            }


            // Miramos cual es el nivel máximo que tenemos
            ErpDepartamentosCollection DepartamentosColeccion = new ErpDepartamentosCollection();
            // If the load returns false, nivel_maximo stays 1. Example: codes "1", "12" and "123"
            // give 3.
            if (DepartamentosColeccion.Query.Load())
            {
                foreach (ErpDepartamentos Departamentos in DepartamentosColeccion )
                {
                    Int32 n = Departamentos.Codigo.Length;
                    if (n > nivel_maximo) nivel_maximo = n;
                }
            }


        }


        private void btncancela_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate raises the Validating handlers of the control losing focus, so a bad date
            // there stops the print.
            if (this.Validate() == false) return;

            // When no work was given, the combo has no data source and SelectedValue is null, so
            // apartado keeps its constructor value.
            if (comboBoxApartados.SelectedValue != null) apartado = (int)comboBoxApartados.SelectedValue;


            ErpObrasCollection InformeObraC = new ErpObrasCollection();
            // Dates go as the raw masked text, followed by the work, the section, the seven
            // grouping flags and the level as an integer.
            InformeObraC.CustomObrasEstadisticas(editfecha.Text, editfechafin.Text, obra,apartado, checkBoxAgrupapartado.Checked,
                checkBoxAgrupDepart.Checked, checkBoxAgrupaArt.Checked, checkBoxAgrupEmp.Checked,
                checkBoxAgrupaMaqui.Checked, checkBoxAgrupTercero.Checked, checkBoxAgrupGasto.Checked, Convert.ToInt32(edtordencap.Value));


            galriVik.Informes2.Obras.Obras informe = new Informes2.Obras.Obras();

                informe.DataSource = InformeObraC;

                // The report preview is modal, and the form is disposed as soon as it closes.
                galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(informe, "Obras");
                frm.ShowDialog();
                frm.Dispose();

        }

        private void FrmEstadisticasObra_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter is passed to mcontrol(1) and marked handled; Escape marks the key handled and
            // closes the form.
            if (e.KeyCode == Keys.Enter)
            {
                mcontrol(1);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Parses with DateTime.Parse in the current culture. On failure it shows a message,
        /// cancels validation so focus stays in the box, and clears the text. On success it selects
        /// the end date's text.
        /// </summary>
        private void editfecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DateTime Fecha = DateTime.Parse(editfecha.Text);
                e.Cancel = false;
                editfechafin.SelectAll();
            }
            catch
            {
                MessageBox.Show("Fecha incorrecta");
                e.Cancel = true;
                editfecha.Text = "";
            }
        }

        /// <summary>
        /// Same check as the start date, but nothing is selected afterwards.
        /// </summary>
        private void editfechafin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DateTime Fecha = DateTime.Parse(editfechafin.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha incorrecta");
                e.Cancel = true;
                editfechafin.Text = "";
            }
        }

        /// <summary>
        /// Out-of-range values reset to 1 instead of clamping to the maximum. With nivel_maximo 3,
        /// typing 4 gives 1, and 0 also gives 1. Setting Value again raises ValueChanged, but 1
        /// passes both checks, so it stops there.
        /// </summary>
        private void edtordencap_ValueChanged(object sender, EventArgs e)
        {

            if (edtordencap.Value > nivel_maximo) edtordencap.Value =1;
            if (edtordencap.Value <= 0) edtordencap.Value = 1;


        }

        /// <summary>
        /// Checking the box forces the five detail groupings on and locks them. Unchecking only
        /// unlocks them, so they stay checked until the user clears each one.
        /// </summary>
        private void checkBoxAgrupDepart_Click(object sender, EventArgs e)
        {
            // Si agrupamos por departamento, forzamos los demás checkBox

            if (checkBoxAgrupDepart.Checked == true)
            {
                // Forzamos la opción de Agrupar Material
                checkBoxAgrupaArt.Checked = true;
                checkBoxAgrupaArt.Enabled = false;

                // Agrupar Mano
                checkBoxAgrupEmp.Checked = true;
                checkBoxAgrupEmp.Enabled = false;
                //Máquinas
                checkBoxAgrupaMaqui.Checked = true;
                checkBoxAgrupaMaqui.Enabled = false;
                // Transportes y Contratas
                checkBoxAgrupTercero.Checked = true;
                checkBoxAgrupTercero.Enabled = false;
                // Gastos
                checkBoxAgrupGasto.Checked = true;
                checkBoxAgrupGasto.Enabled = false;

            }
            else
            {
                // Habilitamos la opción de Agrupar Material
                checkBoxAgrupaArt.Enabled = true;

                // Agrupar Mano
                checkBoxAgrupEmp.Enabled = true;
                //Máquinas
                checkBoxAgrupaMaqui.Enabled = true;
                // Transportes y Contratas
                checkBoxAgrupTercero.Enabled = true;
                // Gastos
                checkBoxAgrupGasto.Enabled = true;


            }

        }

        /// <summary>
        /// Grouping by section also forces and locks the department box and the five detail boxes.
        /// Unchecking unlocks only the department box; the detail boxes stay locked until the
        /// department box is clicked off.
        /// </summary>
        private void checkBoxAgrupapartado_Click(object sender, EventArgs e)
        {
            // Si agrupamos por apartado, forzamos los demás checkBox

            if (checkBoxAgrupapartado.Checked == true)
            {
                // Forzamos la opción de Departamentos
                checkBoxAgrupDepart.Checked = true;
                checkBoxAgrupDepart.Enabled = false;

                // Forzamos la opción de Agrupar Material
                checkBoxAgrupaArt.Checked = true;
                checkBoxAgrupaArt.Enabled = false;

                // Agrupar Mano
                checkBoxAgrupEmp.Checked = true;
                checkBoxAgrupEmp.Enabled = false;
                //Máquinas
                checkBoxAgrupaMaqui.Checked = true;
                checkBoxAgrupaMaqui.Enabled = false;
                // Transportes y Contratas
                checkBoxAgrupTercero.Checked = true;
                checkBoxAgrupTercero.Enabled = false;
                // Gastos
                checkBoxAgrupGasto.Checked = true;
                checkBoxAgrupGasto.Enabled = false;

            }
            else
            {
                checkBoxAgrupDepart.Enabled = true;


            }

        }

        /// <summary>
        /// Select-all on the start date lets typing replace the default date.
        /// </summary>
        private void FrmEstadisticasObra_Shown(object sender, EventArgs e)
        {
            editfecha.Focus();
            editfecha.SelectAll();
        }

        private void editfechafin_Enter(object sender, EventArgs e)
        {

        }

        private void editfecha_Enter(object sender, EventArgs e)
        {
            editfechafin.SelectAll();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding navigator created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEstadisticasObra));
            this.label14 = new System.Windows.Forms.Label();
            this.editfecha = new System.Windows.Forms.MaskedTextBox();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.comboBoxApartados = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.editfechafin = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edtordencap = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxAgrupapartado = new System.Windows.Forms.CheckBox();
            this.checkBoxAgrupDepart = new System.Windows.Forms.CheckBox();
            this.checkBoxAgrupTercero = new System.Windows.Forms.CheckBox();
            this.checkBoxAgrupEmp = new System.Windows.Forms.CheckBox();
            this.checkBoxAgrupaMaqui = new System.Windows.Forms.CheckBox();
            this.checkBoxAgrupGasto = new System.Windows.Forms.CheckBox();
            this.checkBoxAgrupaArt = new System.Windows.Forms.CheckBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtordencap)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.editfechafin);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.comboBoxApartados);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.editfecha);
            this.gradientPanel1.Controls.Add(this.label14);
            this.gradientPanel1.Size = new System.Drawing.Size(437, 327);
            this.gradientPanel1.Controls.SetChildIndex(this.label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxApartados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfechafin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((global::System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new global::System.Drawing.Size(437, 33);
            this.lblTitulo.Text = "Estadísticas Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new global::System.Drawing.Size(437, 327);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.label14.Location = new global::System.Drawing.Point(35, 66);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(70, 13);
            this.label14.TabIndex = 86;
            this.label14.Text = "Fecha Inicial:";
            // 
            // editfecha
            // 
            this.editfecha.Location = new global::System.Drawing.Point(117, 63);
            this.editfecha.Mask = "00/00/0000";
            this.editfecha.Name = "editfecha";
            this.editfecha.Size = new global::System.Drawing.Size(71, 21);
            this.editfecha.TabIndex = 1;
            this.editfecha.Enter += new global::System.EventHandler(this.editfecha_Enter);
            this.editfecha.Validating += new global::System.ComponentModel.CancelEventHandler(this.editfecha_Validating);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new global::System.Drawing.Point(0, 302);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new global::System.Drawing.Size(437, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 87;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new global::System.Drawing.Size(73, 22);
            this.btnacepta.Text = "Imprimir";
            this.btnacepta.Click += new global::System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new global::System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new global::System.EventHandler(this.btncancela_Click);
            // 
            // comboBoxApartados
            // 
            this.comboBoxApartados.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxApartados.FormattingEnabled = true;
            this.comboBoxApartados.Location = new global::System.Drawing.Point(117, 90);
            this.comboBoxApartados.Name = "comboBoxApartados";
            this.comboBoxApartados.Size = new global::System.Drawing.Size(298, 21);
            this.comboBoxApartados.TabIndex = 3;
            this.comboBoxApartados.TabStop = false;
            this.comboBoxApartados.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(49, 93);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(56, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Apartado:";
            this.label1.Visible = false;
            // 
            // editfechafin
            // 
            this.editfechafin.Location = new global::System.Drawing.Point(263, 63);
            this.editfechafin.Mask = "00/00/0000";
            this.editfechafin.Name = "editfechafin";
            this.editfechafin.Size = new global::System.Drawing.Size(71, 21);
            this.editfechafin.TabIndex = 2;
            this.editfechafin.Enter += new global::System.EventHandler(this.editfechafin_Enter);
            this.editfechafin.Validating += new global::System.ComponentModel.CancelEventHandler(this.editfechafin_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.label2.Location = new global::System.Drawing.Point(195, 66);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(65, 13);
            this.label2.TabIndex = 103;
            this.label2.Text = "Fecha Final:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edtordencap);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.checkBoxAgrupapartado);
            this.groupBox2.Controls.Add(this.checkBoxAgrupDepart);
            this.groupBox2.Controls.Add(this.checkBoxAgrupTercero);
            this.groupBox2.Controls.Add(this.checkBoxAgrupEmp);
            this.groupBox2.Controls.Add(this.checkBoxAgrupaMaqui);
            this.groupBox2.Controls.Add(this.checkBoxAgrupGasto);
            this.groupBox2.Controls.Add(this.checkBoxAgrupaArt);
            this.groupBox2.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new global::System.Drawing.Point(38, 120);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(311, 161);
            this.groupBox2.TabIndex = 138;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Opciones";
            // 
            // edtordencap
            // 
            this.edtordencap.Location = new global::System.Drawing.Point(263, 39);
            this.edtordencap.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtordencap.Name = "edtordencap";
            this.edtordencap.Size = new global::System.Drawing.Size(42, 21);
            this.edtordencap.TabIndex = 142;
            this.edtordencap.TabStop = false;
            this.edtordencap.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtordencap.ValueChanged += new global::System.EventHandler(this.edtordencap_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.label3.Location = new global::System.Drawing.Point(216, 41);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(37, 13);
            this.label3.TabIndex = 141;
            this.label3.Text = "Nivel:";
            // 
            // checkBoxAgrupapartado
            // 
            this.checkBoxAgrupapartado.AutoSize = true;
            this.checkBoxAgrupapartado.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAgrupapartado.Location = new global::System.Drawing.Point(22, 17);
            this.checkBoxAgrupapartado.Name = "checkBoxAgrupapartado";
            this.checkBoxAgrupapartado.Size = new global::System.Drawing.Size(174, 17);
            this.checkBoxAgrupapartado.TabIndex = 140;
            this.checkBoxAgrupapartado.Text = "Agrupar Cargos Por Apartados";
            this.checkBoxAgrupapartado.UseVisualStyleBackColor = true;
            this.checkBoxAgrupapartado.Click += new global::System.EventHandler(this.checkBoxAgrupapartado_Click);
            // 
            // checkBoxAgrupDepart
            // 
            this.checkBoxAgrupDepart.AutoSize = true;
            this.checkBoxAgrupDepart.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAgrupDepart.Location = new global::System.Drawing.Point(22, 40);
            this.checkBoxAgrupDepart.Name = "checkBoxAgrupDepart";
            this.checkBoxAgrupDepart.Size = new global::System.Drawing.Size(193, 17);
            this.checkBoxAgrupDepart.TabIndex = 139;
            this.checkBoxAgrupDepart.Text = "Agrupar Cargos Por Departamento";
            this.checkBoxAgrupDepart.UseVisualStyleBackColor = true;
            this.checkBoxAgrupDepart.Click += new global::System.EventHandler(this.checkBoxAgrupDepart_Click);
            // 
            // checkBoxAgrupTercero
            // 
            this.checkBoxAgrupTercero.AutoSize = true;
            this.checkBoxAgrupTercero.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAgrupTercero.Location = new global::System.Drawing.Point(22, 119);
            this.checkBoxAgrupTercero.Name = "checkBoxAgrupTercero";
            this.checkBoxAgrupTercero.Size = new global::System.Drawing.Size(267, 17);
            this.checkBoxAgrupTercero.TabIndex = 7;
            this.checkBoxAgrupTercero.Text = "Agrupar Cargos de Tercero por Código de Tercero";
            this.checkBoxAgrupTercero.UseVisualStyleBackColor = true;
            // 
            // checkBoxAgrupEmp
            // 
            this.checkBoxAgrupEmp.AutoSize = true;
            this.checkBoxAgrupEmp.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAgrupEmp.Location = new global::System.Drawing.Point(22, 79);
            this.checkBoxAgrupEmp.Name = "checkBoxAgrupEmp";
            this.checkBoxAgrupEmp.Size = new global::System.Drawing.Size(246, 17);
            this.checkBoxAgrupEmp.TabIndex = 6;
            this.checkBoxAgrupEmp.Text = "Agrupar Cargos Mano de Obra por Empleados";
            this.checkBoxAgrupEmp.UseVisualStyleBackColor = true;
            // 
            // checkBoxAgrupaMaqui
            // 
            this.checkBoxAgrupaMaqui.AutoSize = true;
            this.checkBoxAgrupaMaqui.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAgrupaMaqui.Location = new global::System.Drawing.Point(22, 99);
            this.checkBoxAgrupaMaqui.Name = "checkBoxAgrupaMaqui";
            this.checkBoxAgrupaMaqui.Size = new global::System.Drawing.Size(270, 17);
            this.checkBoxAgrupaMaqui.TabIndex = 4;
            this.checkBoxAgrupaMaqui.Text = "Agrupar Cargos Maquinaria por Código de Máquina";
            this.checkBoxAgrupaMaqui.UseVisualStyleBackColor = true;
            // 
            // checkBoxAgrupGasto
            // 
            this.checkBoxAgrupGasto.AutoSize = true;
            this.checkBoxAgrupGasto.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAgrupGasto.Location = new global::System.Drawing.Point(22, 139);
            this.checkBoxAgrupGasto.Name = "checkBoxAgrupGasto";
            this.checkBoxAgrupGasto.Size = new global::System.Drawing.Size(249, 17);
            this.checkBoxAgrupGasto.TabIndex = 2;
            this.checkBoxAgrupGasto.Text = "Agrupar Cargos de Gasto por Código de Gasto";
            this.checkBoxAgrupGasto.UseVisualStyleBackColor = true;
            // 
            // checkBoxAgrupaArt
            // 
            this.checkBoxAgrupaArt.AutoSize = true;
            this.checkBoxAgrupaArt.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAgrupaArt.Location = new global::System.Drawing.Point(22, 60);
            this.checkBoxAgrupaArt.Name = "checkBoxAgrupaArt";
            this.checkBoxAgrupaArt.Size = new global::System.Drawing.Size(263, 17);
            this.checkBoxAgrupaArt.TabIndex = 3;
            this.checkBoxAgrupaArt.Text = "Agrupar Cargos Materiales por Codigo de Artículo";
            this.checkBoxAgrupaArt.UseVisualStyleBackColor = true;
            // 
            // FrmEstadisticasObra
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(437, 327);
            this.Name = "FrmEstadisticasObra";
            this.Text = "Estadísticas Obra";
            this.Titulo = "Estadísticas Obra";
            this.Load += new global::System.EventHandler(this.FrmEstadisticasObra_Load);
            this.Shown += new global::System.EventHandler(this.FrmEstadisticasObra_Shown);
            this.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.FrmEstadisticasObra_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtordencap)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
