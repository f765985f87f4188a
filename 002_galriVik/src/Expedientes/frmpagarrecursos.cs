/*
 * Links expense-file balance rows (ErpExpedientesSaldos) to one supplier invoice by setting or
 * clearing their IdFacPro and saving. On load, the form reads the invoice header, sets the date
 * range to the current month and fills the resource list. It then calls recarga, which fills two
 * collections: rows already tied to the invoice, and rows still pending for the chosen resources.
 * The two arrow buttons move the selected rows between the grids, save, and reload both. On
 * closing, the assigned amounts are summed and checked against the invoice total.
 */
using BusinessObjects;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using galriVik;

namespace galriVik.Expedientes
{
    public class frmpagarrecursos : ControlFormulario.FormBase
    {
        ComboBox cmbrecursos;
        Label label3;
        Label label2;
        Label label1;
        DateTimePicker EdtFechaFin;
        Label lblcabecera;
        DateTimePicker edtfechaIni;
        Button button1;
        Label label5;
        Label label4;
        GridControl gridpendientes;
        GridView viewpendientes;
        Button button2;
        Button btnfiltro;
        ToolStrip botonera;
        ToolStripButton btnguarda;
        ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Source of the left grid through bsPendientes. It is refilled by recarga and
        /// btnfiltro_Click, and button1_Click saves it.
        /// </summary>
        ErpExpedientesSaldosCollection Saldos_Pendientes_Asignar;
        /// <summary>
        /// Source of the right grid through bsasignados. It is loaded with id_factura, and its
        /// Importe values are summed on closing.
        /// </summary>
        ErpExpedientesSaldosCollection Saldos_Asignados;
        BindingSource bsPendientes;
        BindingSource bsasignados;
        GridColumn colId;
        GridColumn colIdExpFk;
        GridColumn colIdRecursoFk;
        GridColumn colTipoMov;
        GridColumn colDescripcion;
        GridColumn colImporte;
        GridColumn colCantidad;
        GridColumn colPrecio;
        GridColumn colIdFacPro;
        GridColumn fecha_exp;
        GridColumn Expe;
        GridControl gridasignados;
        GridView viewasignados;
        GridColumn gridColumn1;
        GridColumn gridColumn2;
        GridColumn gridColumn3;
        GridColumn gridColumn4;
        GridColumn gridColumn5;
        GridColumn gridColumn6;
        GridColumn gridColumn7;
        GridColumn gridColumn8;
        GridColumn gridColumn9;
        GridColumn gridColumn10;
        GridColumn gridColumn11;
        DevExpress.XtraEditors.CheckedComboBoxEdit cmbrecursosnew;
        ToolStripButton btnexportapendientes;
        ToolStripSeparator toolStripSeparator2;
        ToolStripButton btnexportarasignados;

        #region variables locales
        /// <summary>
        /// todos los tipos de recursos
        /// </summary>
        ErpExpedientesRecursosCollection recursos = new ErpExpedientesRecursosCollection();
        /// <summary>
        /// Runs parallel to the resource combo items: entry i holds the Id of the item at index i.
        /// A null Id becomes 0.
        /// </summary>
        List<int> id_recursos = new List<int>();
        /// <summary>
        /// id de la factura que se pasa al abrir el formulario
        /// </summary>
        int id_factura = -1;
        /// <summary>
        /// Last day of each month, indexed by month minus one. February is 28 here, and
        /// frmpagarrecursos_Load adds the leap day.
        /// </summary>
        int[] dias_mes = new int[] { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
        /// <summary>
        /// Stays 0 if the invoice is not found, so on closing any positive assigned total triggers
        /// the warning.
        /// </summary>
        decimal total_factura = 0;
        #endregion

        private IContainer components = null;

        /// <summary>
        /// The invoice id is stored after InitializeComponent and is only read later, in Load,
        /// recarga and the move buttons.
        /// </summary>
        public frmpagarrecursos(int _id_factura)
        {
            InitializeComponent();
            id_factura = _id_factura;
        }

        private void frmpagarrecursos_Load(object sender, EventArgs e)
        {
            ErpFacturasProveedor factura = new ErpFacturasProveedor();
            if (factura.LoadByPrimaryKey(id_factura))
            {
                // If LoadByPrimaryKey fails, the header keeps its designer text and total_factura
                // stays 0.
                lblcabecera.Text = "Factura : (" + factura.IdFactura.GetValueOrDefault().ToString() + ") " + factura.Concepto + " - " + factura.Nombre + " Importe :" + factura.TotalCobrar.GetValueOrDefault().ToString();
                total_factura = factura.TotalCobrar.GetValueOrDefault();
            }
            
          
            edtfechaIni.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Picks the month's last day. In February of a leap year, 28 becomes 29, so the end
            // date is Feb 29 rather than Feb 28.
            int dia_mes = dias_mes[DateTime.Now.Month - 1];
            if (DateTime.Now.Month == 2)
            {
                if (DateTime.IsLeapYear(DateTime.Now.Year))
                {
                    dia_mes++;
                }
            }
            EdtFechaFin.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, dia_mes);

            // The resources must be loaded before carga_Recuros_combo, which copies them into both
            // combos and into id_recursos.
            recursos.LoadAll();
            carga_Recuros_combo();

            recarga();
           
           
           
        }
        /// <summary>
        /// Clears and refills both combos and id_recursos in one loop. This keeps the list indexes
        /// aligned, which seleccionados depends on. It also replaces the designer's placeholder
        /// items.
        /// </summary>
        private void carga_Recuros_combo()
        {
            id_recursos.Clear();
            cmbrecursos.Items.Clear();
            cmbrecursosnew.Properties.Items.Clear();
            foreach (ErpExpedientesRecursos rec in recursos)
            {
                cmbrecursos.Items.Add(rec.Nombre);
                id_recursos.Add(rec.Id.GetValueOrDefault());
                cmbrecursosnew.Properties.Items.Add(rec.Nombre,false);
               
            }
            if (cmbrecursos.Items.Count > 0)
            {
                cmbrecursos.SelectedIndex = 0;
            }
        }

        private void btnfiltro_Click(object sender, EventArgs e)
        {
            bsPendientes.DataSource = null;
            // With an empty string, no reload happens, and the collection is rebound with its
            // previous contents.
            string recursos_buscar = seleccionados();
            if (recursos_buscar != "")
            {
                // The end date is shifted to 23:59 so that rows from the final day fall inside the
                // range.
                Saldos_Pendientes_Asignar.custom_saldos_recursos(-1, recursos_buscar, edtfechaIni.Value.Date, EdtFechaFin.Value.Date.AddHours(23).AddMinutes(59));
            }
            bsPendientes.DataSource = Saldos_Pendientes_Asignar;


        }
        /// <summary>
        /// Unbinds both grids, reloads the assigned rows for this invoice and the pending rows for
        /// the chosen resources, then rebinds both. ResetBindings makes the grids redraw from the
        /// refreshed collections.
        /// </summary>
        private void recarga()
        {
            bsPendientes.DataSource = null;
            bsasignados.DataSource = null;
            Saldos_Asignados.custom_saldos_recursos(id_factura, "-1", edtfechaIni.Value.Date, EdtFechaFin.Value.Date.AddHours(23).AddMinutes(59));
            string recursos_buscar = seleccionados();
            if (recursos_buscar != "")
            {
                Saldos_Pendientes_Asignar.custom_saldos_recursos(-1, recursos_buscar, edtfechaIni.Value.Date, EdtFechaFin.Value.Date.AddHours(23).AddMinutes(59));
            }
            bsPendientes.DataSource = Saldos_Pendientes_Asignar;
            bsasignados.DataSource = Saldos_Asignados;
            bsPendientes.ResetBindings(false);
            bsasignados.ResetBindings(false);
           
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if ((MessageBox.Show("¿Desea Conectar los recursos seleccionados con la factura de proveedor seleccionada?", "Seleccionar Recursos", MessageBoxButtons.YesNo)) == DialogResult.Yes)
            {
                // The view allows multi-select, so several rows can be linked in one pass.
                int[] fila_seleccionadas = viewpendientes.GetSelectedRows();
                for (int i = 0; i < fila_seleccionadas.Length; i++)
                {
                    // The key is read from the hidden Id column as display text and looked up in
                    // the same collection that is later saved.
                    int id = int.Parse(viewpendientes.GetRowCellDisplayText(fila_seleccionadas[i], colId));
                    ErpExpedientesSaldos s = Saldos_Pendientes_Asignar.FindByPrimaryKey(id);
                    s.IdFacPro = id_factura;
                }
                // A single Save writes every changed row, and recarga then moves the linked rows
                // into the assigned grid.
                Saldos_Pendientes_Asignar.Save();
                recarga();


            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if ((MessageBox.Show("¿Desea Desconectar los recursos seleccionados con la factura de proveedor seleccionada?", "Seleccionar Recursos", MessageBoxButtons.YesNo)) == DialogResult.Yes)
            {
                int[] fila_seleccionadas = this.viewasignados.GetSelectedRows();
                for (int i = 0; i < fila_seleccionadas.Length; i++)
                {
                    int id = int.Parse(this.viewasignados.GetRowCellDisplayText(fila_seleccionadas[i], colId));
                    ErpExpedientesSaldos s = Saldos_Asignados.FindByPrimaryKey(id);
                    // Setting IdFacPro to null unlinks the row from the invoice. After the reload
                    // it can show up again among the pending rows.
                    s.IdFacPro = null;
                }
                Saldos_Asignados.Save();
                recarga();


            }
        }

        private void btnguarda_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A null Importe counts as 0. For example, with an invoice of 100 and assigned amounts of
        /// 60 and 50, the total is 110 and the user is asked to confirm. Answering No cancels the
        /// close. A total equal to the invoice does not prompt.
        /// </summary>
        private void frmpagarrecursos_FormClosing(object sender, FormClosingEventArgs e)
        {
            decimal total = 0;
            foreach (ErpExpedientesSaldos exp in Saldos_Asignados)
            {
                total += exp.Importe.GetValueOrDefault();
            }
            if (total > total_factura)
            {
                if ((MessageBox.Show("El importe de los recursos seleccionados supera el importe de la factura seleccionada, ¿Desea Continuar?", "Guardar cambios", MessageBoxButtons.YesNo)) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Joins the id of every entry in the resource list, by index, into a comma-separated
        /// string, whether or not the entry is checked. For ids 3, 7 and 9 it returns "3,7,9". With
        /// an empty list it returns "".
        /// </summary>
        private string seleccionados()
        {
            string recursos_buscar = "";
            for (int i = 0; i < cmbrecursosnew.Properties.Items.Count; i++)
            {
                recursos_buscar += id_recursos[i].ToString() + ",";
            }

            if (recursos_buscar != "")
            {
                // Drops the trailing comma added after the last id.
                recursos_buscar = recursos_buscar.Substring(0, recursos_buscar.Length - 1);
            }
            return recursos_buscar;
        }

        private void btnexportapendientes_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridpendientes, false, "",true);
        }

        private void btnexportarasignados_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridasignados, false, "", true);
        }

        /// <summary>
        /// Disposes the designer container, which owns both BindingSources, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Builds both grids with the same set of columns, with Id, foreign keys and IdFacPro
        /// hidden. Only the right grid shows a footer summing Importe. Both grids are read-only
        /// with multi-select. Both resource combos start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmpagarrecursos));
            this.edtfechaIni = new DateTimePicker();
            this.lblcabecera = new Label();
            this.EdtFechaFin = new DateTimePicker();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cmbrecursos = new ComboBox();
            this.gridpendientes = new GridControl();
            this.bsPendientes = new BindingSource(this.components);
            this.viewpendientes = new GridView();
            this.colId = new GridColumn();
            this.colIdExpFk = new GridColumn();
            this.colIdRecursoFk = new GridColumn();
            this.colTipoMov = new GridColumn();
            this.colDescripcion = new GridColumn();
            this.colImporte = new GridColumn();
            this.colCantidad = new GridColumn();
            this.colPrecio = new GridColumn();
            this.colIdFacPro = new GridColumn();
            this.fecha_exp = new GridColumn();
            this.Expe = new GridColumn();
            this.label4 = new Label();
            this.label5 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.botonera = new ToolStrip();
            this.btnguarda = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnexportapendientes = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnexportarasignados = new ToolStripButton();
            this.btnfiltro = new Button();
            this.Saldos_Pendientes_Asignar = new ErpExpedientesSaldosCollection();
            this.Saldos_Asignados = new ErpExpedientesSaldosCollection();
            this.bsasignados = new BindingSource(this.components);
            this.gridasignados = new GridControl();
            this.viewasignados = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.cmbrecursosnew = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((ISupportInitialize)(this.gridpendientes)).BeginInit();
            ((ISupportInitialize)(this.bsPendientes)).BeginInit();
            ((ISupportInitialize)(this.viewpendientes)).BeginInit();
            this.botonera.SuspendLayout();
            ((ISupportInitialize)(this.bsasignados)).BeginInit();
            ((ISupportInitialize)(this.gridasignados)).BeginInit();
            ((ISupportInitialize)(this.viewasignados)).BeginInit();
            ((ISupportInitialize)(this.cmbrecursosnew.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.cmbrecursosnew);
            this.gradientPanel1.Controls.Add(this.gridasignados);
            this.gradientPanel1.Controls.Add(this.btnfiltro);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.gridpendientes);
            this.gradientPanel1.Controls.Add(this.cmbrecursos);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.EdtFechaFin);
            this.gradientPanel1.Controls.Add(this.lblcabecera);
            this.gradientPanel1.Controls.Add(this.edtfechaIni);
            this.gradientPanel1.Size = new Size(869, 537);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfechaIni, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.EdtFechaFin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbrecursos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridpendientes, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnfiltro, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridasignados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbrecursosnew, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(869, 33);
            this.lblTitulo.Text = "";
            // 
            // pannel3
            // 
            this.pannel3.Size = new Size(869, 537);
            // 
            // edtfechaIni
            // 
            this.edtfechaIni.Format = DateTimePickerFormat.Short;
            this.edtfechaIni.Location = new Point(140, 77);
            this.edtfechaIni.Name = "edtfechaIni";
            this.edtfechaIni.Size = new Size(111, 21);
            this.edtfechaIni.TabIndex = 28;
            // 
            // lblcabecera
            // 
            this.lblcabecera.Dock = DockStyle.Top;
            this.lblcabecera.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblcabecera.Location = new Point(0, 33);
            this.lblcabecera.Name = "lblcabecera";
            this.lblcabecera.Size = new Size(869, 25);
            this.lblcabecera.TabIndex = 29;
            this.lblcabecera.Text = "label1";
            this.lblcabecera.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // EdtFechaFin
            // 
            this.EdtFechaFin.Format = DateTimePickerFormat.Short;
            this.EdtFechaFin.Location = new Point(373, 77);
            this.EdtFechaFin.Name = "EdtFechaFin";
            this.EdtFechaFin.Size = new Size(111, 21);
            this.EdtFechaFin.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(48, 83);
            this.label1.Name = "label1";
            this.label1.Size = new Size(73, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "Fecha Inicial :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(281, 83);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Fecha Final :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(48, 126);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Recurso :";
            this.label3.Visible = false;
            // 
            // cmbrecursos
            // 
            this.cmbrecursos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbrecursos.FormattingEnabled = true;
            this.cmbrecursos.Location = new Point(140, 123);
            this.cmbrecursos.Name = "cmbrecursos";
            this.cmbrecursos.Size = new Size(344, 21);
            this.cmbrecursos.TabIndex = 34;
            this.cmbrecursos.Visible = false;
            // 
            // gridpendientes
            // 
            this.gridpendientes.DataSource = this.bsPendientes;
            this.gridpendientes.EmbeddedNavigator.Margin = new Padding(2);
            this.gridpendientes.Location = new Point(11, 186);
            this.gridpendientes.MainView = this.viewpendientes;
            this.gridpendientes.Margin = new Padding(2);
            this.gridpendientes.Name = "gridpendientes";
            this.gridpendientes.Size = new Size(388, 311);
            this.gridpendientes.TabIndex = 91;
            this.gridpendientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewpendientes});
            // 
            // viewpendientes
            // 
            this.viewpendientes.Columns.AddRange(new GridColumn[] {
            this.colId,
            this.colIdExpFk,
            this.colIdRecursoFk,
            this.colTipoMov,
            this.colDescripcion,
            this.colImporte,
            this.colCantidad,
            this.colPrecio,
            this.colIdFacPro,
            this.fecha_exp,
            this.Expe});
            this.viewpendientes.GridControl = this.gridpendientes;
            this.viewpendientes.Name = "viewpendientes";
            this.viewpendientes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewpendientes.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewpendientes.OptionsBehavior.Editable = false;
            this.viewpendientes.OptionsBehavior.ReadOnly = true;
            this.viewpendientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewpendientes.OptionsSelection.MultiSelect = true;
            this.viewpendientes.OptionsView.ShowAutoFilterRow = true;
            this.viewpendientes.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdExpFk
            // 
            this.colIdExpFk.FieldName = "IdExpFk";
            this.colIdExpFk.Name = "colIdExpFk";
            // 
            // colIdRecursoFk
            // 
            this.colIdRecursoFk.FieldName = "IdRecursoFk";
            this.colIdRecursoFk.Name = "colIdRecursoFk";
            // 
            // colTipoMov
            // 
            this.colTipoMov.FieldName = "TipoMov";
            this.colTipoMov.Name = "colTipoMov";
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Recurso";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            this.colDescripcion.Width = 234;
            // 
            // colImporte
            // 
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 5;
            this.colImporte.Width = 234;
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 4;
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 3;
            // 
            // colIdFacPro
            // 
            this.colIdFacPro.FieldName = "IdFacPro";
            this.colIdFacPro.Name = "colIdFacPro";
            // 
            // fecha_exp
            // 
            this.fecha_exp.Caption = "Fecha Exp.";
            this.fecha_exp.FieldName = "fecha";
            this.fecha_exp.Name = "fecha_exp";
            this.fecha_exp.Visible = true;
            this.fecha_exp.VisibleIndex = 0;
            this.fecha_exp.Width = 114;
            // 
            // Expe
            // 
            this.Expe.Caption = "Expediente";
            this.Expe.FieldName = "descripcionexp";
            this.Expe.Name = "Expe";
            this.Expe.Visible = true;
            this.Expe.VisibleIndex = 1;
            this.Expe.Width = 234;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 159);
            this.label4.Name = "label4";
            this.label4.Size = new Size(114, 13);
            this.label4.TabIndex = 92;
            this.label4.Text = "Pendientes de Asignar";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(471, 159);
            this.label5.Name = "label5";
            this.label5.Size = new Size(116, 13);
            this.label5.TabIndex = 93;
            this.label5.Text = "Asginados a la Factura";
            // 
            // button1
            // 
            this.button1.Image = Resource32.go_next;
            this.button1.Location = new Point(404, 219);
            this.button1.Name = "button1";
            this.button1.Size = new Size(65, 41);
            this.button1.TabIndex = 94;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Image = Resource32.go_previous;
            this.button2.Location = new Point(404, 382);
            this.button2.Name = "button2";
            this.button2.Size = new Size(65, 41);
            this.button2.TabIndex = 95;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // botonera
            // 
            this.botonera.Dock = DockStyle.Bottom;
            this.botonera.ImageScalingSize = new Size(20, 20);
            this.botonera.Items.AddRange(new ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.btnexportapendientes,
            this.toolStripSeparator2,
            this.btnexportarasignados});
            this.botonera.Location = new Point(0, 508);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = RightToLeft.No;
            this.botonera.Size = new Size(869, 29);
            this.botonera.TabIndex = 96;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Alignment = ToolStripItemAlignment.Right;
            this.btnguarda.Image = Resource22.system_log_out;
            this.btnguarda.ImageScaling = ToolStripItemImageScaling.None;
            this.btnguarda.ImageTransparentColor = Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new Size(65, 26);
            this.btnguarda.Text = "Cerrar";
            this.btnguarda.Click += new EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 29);
            // 
            // btnexportapendientes
            // 
            this.btnexportapendientes.Image = Resource22.x_office_spreadsheet;
            this.btnexportapendientes.ImageTransparentColor = Color.Magenta;
            this.btnexportapendientes.Name = "btnexportapendientes";
            this.btnexportapendientes.Size = new Size(178, 26);
            this.btnexportapendientes.Text = "Exportar a Excell Pendientes";
            this.btnexportapendientes.Click += new EventHandler(this.btnexportapendientes_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(15, 29);
            // 
            // btnexportarasignados
            // 
            this.btnexportarasignados.Image = Resource22.x_office_spreadsheet;
            this.btnexportarasignados.ImageTransparentColor = Color.Magenta;
            this.btnexportarasignados.Name = "btnexportarasignados";
            this.btnexportarasignados.Size = new Size(175, 26);
            this.btnexportarasignados.Text = "Exportar a Excell Asignados";
            this.btnexportarasignados.Click += new EventHandler(this.btnexportarasignados_Click);
            // 
            // btnfiltro
            // 
            this.btnfiltro.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnfiltro.Image = Resource32.system_search;
            this.btnfiltro.ImageAlign = ContentAlignment.TopCenter;
            this.btnfiltro.Location = new Point(522, 77);
            this.btnfiltro.Name = "btnfiltro";
            this.btnfiltro.Size = new Size(91, 53);
            this.btnfiltro.TabIndex = 97;
            this.btnfiltro.Text = "Filtrar";
            this.btnfiltro.TextAlign = ContentAlignment.BottomCenter;
            this.btnfiltro.UseVisualStyleBackColor = true;
            this.btnfiltro.Click += new EventHandler(this.btnfiltro_Click);
            // 
            // Saldos_Pendientes_Asignar
            // 
            this.Saldos_Pendientes_Asignar.AllowDelete = true;
            this.Saldos_Pendientes_Asignar.AllowEdit = true;
            this.Saldos_Pendientes_Asignar.AllowNew = true;
            this.Saldos_Pendientes_Asignar.EnableHierarchicalBinding = true;
            this.Saldos_Pendientes_Asignar.Filter = "";
            this.Saldos_Pendientes_Asignar.RowStateFilter = DataViewRowState.None;
            this.Saldos_Pendientes_Asignar.Sort = "";
            // 
            // Saldos_Asignados
            // 
            this.Saldos_Asignados.AllowDelete = true;
            this.Saldos_Asignados.AllowEdit = true;
            this.Saldos_Asignados.AllowNew = true;
            this.Saldos_Asignados.EnableHierarchicalBinding = true;
            this.Saldos_Asignados.Filter = "";
            this.Saldos_Asignados.RowStateFilter = DataViewRowState.None;
            this.Saldos_Asignados.Sort = "";
            // 
            // gridasignados
            // 
            this.gridasignados.DataSource = this.bsasignados;
            this.gridasignados.EmbeddedNavigator.Margin = new Padding(2);
            this.gridasignados.Location = new Point(474, 186);
            this.gridasignados.MainView = this.viewasignados;
            this.gridasignados.Margin = new Padding(2);
            this.gridasignados.Name = "gridasignados";
            this.gridasignados.Size = new Size(388, 311);
            this.gridasignados.TabIndex = 98;
            this.gridasignados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewasignados});
            // 
            // viewasignados
            // 
            this.viewasignados.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.viewasignados.GridControl = this.gridasignados;
            this.viewasignados.Name = "viewasignados";
            this.viewasignados.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewasignados.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewasignados.OptionsBehavior.Editable = false;
            this.viewasignados.OptionsBehavior.ReadOnly = true;
            this.viewasignados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewasignados.OptionsSelection.MultiSelect = true;
            this.viewasignados.OptionsView.ShowFooter = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "IdExpFk";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "IdRecursoFk";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "TipoMov";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Recurso";
            this.gridColumn5.FieldName = "Descripcion";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 234;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Importe";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 234;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "Cantidad";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "Precio";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "IdFacPro";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Fecha Exp.";
            this.gridColumn10.FieldName = "fecha";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 114;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Expediente";
            this.gridColumn11.FieldName = "descripcionexp";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 234;
            // 
            // cmbrecursosnew
            // 
            this.cmbrecursosnew.EditValue = "";
            this.cmbrecursosnew.Location = new Point(140, 124);
            this.cmbrecursosnew.Name = "cmbrecursosnew";
            this.cmbrecursosnew.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbrecursosnew.Properties.Items.AddRange(new CheckedListBoxItem[] {
            new CheckedListBoxItem(null, "Uno"),
            new CheckedListBoxItem(null, "Dos"),
            new CheckedListBoxItem(null, "TRES"),
            new CheckedListBoxItem(null),
            new CheckedListBoxItem(null),
            new CheckedListBoxItem(null)});
            this.cmbrecursosnew.Size = new Size(344, 20);
            this.cmbrecursosnew.TabIndex = 100;
            this.cmbrecursosnew.Visible = false;
            // 
            // frmpagarrecursos
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(869, 537);
            this.Name = "frmpagarrecursos";
            this.Text = "Asignar factura de Proveedor a recursos de expediente";
            this.Titulo = "";
            this.FormClosing += new FormClosingEventHandler(this.frmpagarrecursos_FormClosing);
            this.Load += new EventHandler(this.frmpagarrecursos_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((ISupportInitialize)(this.gridpendientes)).EndInit();
            ((ISupportInitialize)(this.bsPendientes)).EndInit();
            ((ISupportInitialize)(this.viewpendientes)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((ISupportInitialize)(this.bsasignados)).EndInit();
            ((ISupportInitialize)(this.gridasignados)).EndInit();
            ((ISupportInitialize)(this.viewasignados)).EndInit();
            ((ISupportInitialize)(this.cmbrecursosnew.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }



}
