/*
 * Shows a form for creating or editing one resource record, kept as row 0 of an
 * ErpExpedientesRecursosCollection. The constructor that is called sets the mode: with an id, Load
 * queries that record; without one, Load adds an empty row. The name, price and VAT editors are
 * data-bound to that row, but the type combo box is not, so its index is copied in and out by
 * hand. Saving checks the fields, derives the net base and the VAT amount from the VAT-inclusive
 * price, writes the row and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;

namespace galriVik.Expedientes
{
    public class FrmNuevoExpRecurso : FormBase
    {
        private BindingSource bindingSource1;
        private BusinessObjects.ErpExpedientesRecursosCollection erpExpedientesRecursosCollection1;
        private ToolStrip botonera;
        private ToolStripButton btnguarda;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private DevExpress.XtraEditors.LabelControl LcId;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit tEId;
        private DevExpress.XtraEditors.TextEdit tENombre;
        private DevExpress.XtraEditors.TextEdit tEPrecio;
        /// <summary>
        /// Set only by the constructors: true means Load fetches an existing record, false means it
        /// creates a new one.
        /// </summary>
        private bool edicion = false;
        /// <summary>
        /// Read only in edit mode, as the Id used to filter the query.
        /// </summary>
        private int idRecurso = -1;        
        private ComboBox cmbtipo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtiva;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.ComponentModel.IContainer components = null;

        public FrmNuevoExpRecurso()
        {
            InitializeComponent();
            edicion = false;
        }

        public FrmNuevoExpRecurso(int idrecur_)
        {
            InitializeComponent();
            edicion = true;
            idRecurso = idrecur_;
        }

        private void FrmNuevoExpRecurso_Load(object sender, EventArgs e)
        {
            if (edicion)//CARGAMOS LOS DATOS
            {
                erpExpedientesRecursosCollection1.QueryReset();
                erpExpedientesRecursosCollection1.Query.Where(erpExpedientesRecursosCollection1.Query.Id.Equal(idRecurso));
                erpExpedientesRecursosCollection1.Query.Load();
                // Tipo is stored as the combo index (0 "Externo", 1 "Interno"); a null Tipo shows
                // as 0.
                cmbtipo.SelectedIndex= erpExpedientesRecursosCollection1[0].Tipo??0;
                bindingSource1.ResetBindings(false);
            }
            else//CREAMOS UNO NUEVO
            {
                cmbtipo.SelectedIndex= 0;
                erpExpedientesRecursosCollection1.AddNew();
                // New records start at 0% VAT, so the bound VAT editor shows a value.
                erpExpedientesRecursosCollection1[0].Iva = 0;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmNuevoExpRecurso_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.mcontrol(1);
                e.Handled = true;
            }
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnguarda_Click(object sender, EventArgs e)
        {
            // Validate commits any pending editor input before the checks below read the text
            // boxes.
            if (!this.Validate())
                return;
            //COMPROBAMOS DATOS
            //NOMBRE ASIGNADO
            if (tENombre.Text.Trim() == "")
            {
                mbox.msgbox("El recurso debe tener asigando un nombre", false);
                return;
            }
            erpExpedientesRecursosCollection1[0].Nombre = tENombre.Text;


            if (tEPrecio.Text.Trim() == "")
            {
                mbox.msgbox("El recurso debe tener asigando un precio", false);
                return;
            }

            erpExpedientesRecursosCollection1[0].Precio = decimal.Parse(tEPrecio.Text);
            // Tipo is written from the combo index because the combo box has no data binding.
            erpExpedientesRecursosCollection1[0].Tipo = cmbtipo.SelectedIndex;
            try
            {
                erpExpedientesRecursosCollection1[0].Iva = decimal.Parse(edtiva.Text);
            }
            catch
            {
                mbox.msgbox("El campo IVA tiene que estar relleno", false);
                return;
            }

            // Precio includes VAT, so Base = Precio / (1 + Iva/100), rounded to 2 places. For
            // example, 10 at 21% gives 10 / 1.21 = 8.2644…, which rounds to 8.26.
            if (erpExpedientesRecursosCollection1[0].Iva != 0)
            erpExpedientesRecursosCollection1[0].Base = Math.Round((erpExpedientesRecursosCollection1[0].Precio.GetValueOrDefault() / (1 + erpExpedientesRecursosCollection1[0].Iva.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            else
                erpExpedientesRecursosCollection1[0].Base = erpExpedientesRecursosCollection1[0].Precio.GetValueOrDefault(); 
            // ImpIva is taken as the remainder, so Base + ImpIva always equals Precio. In the
            // example that is 10 - 8.26 = 1.74.
            erpExpedientesRecursosCollection1[0].ImpIva = erpExpedientesRecursosCollection1[0].Precio.GetValueOrDefault() - erpExpedientesRecursosCollection1[0].Base.GetValueOrDefault();

            erpExpedientesRecursosCollection1.Save();
            this.Close();
            bindingSource1.ResetBindings(false);
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {

        }

        private void cmbtipo_SelectedIndexChanged(object sender, EventArgs e)
        {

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
        /// Builds the controls and binds tENombre, tEPrecio and edtiva to Nombre, Precio and Iva
        /// through bindingSource1. tEId and cmbtipo are left unbound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevoExpRecurso));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpExpedientesRecursosCollection1 = new BusinessObjects.ErpExpedientesRecursosCollection();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.LcId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tEPrecio = new DevExpress.XtraEditors.TextEdit();
            this.tENombre = new DevExpress.XtraEditors.TextEdit();
            this.tEId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbtipo = new System.Windows.Forms.ComboBox();
            this.edtiva = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tEPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tENombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtiva.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtiva);
            this.gradientPanel1.Controls.Add(this.labelControl4);
            this.gradientPanel1.Controls.Add(this.cmbtipo);
            this.gradientPanel1.Controls.Add(this.labelControl3);
            this.gradientPanel1.Controls.Add(this.tEId);
            this.gradientPanel1.Controls.Add(this.tENombre);
            this.gradientPanel1.Controls.Add(this.tEPrecio);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.LcId);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.gradientPanel1.Size = new System.Drawing.Size(791, 94);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.LcId, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tEPrecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tENombre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tEId, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbtipo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtiva, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(2);
            this.lblTitulo.Size = new System.Drawing.Size(791, 33);
            this.lblTitulo.Text = "Control Recurso Expediente";            
            // 
            // pannel3
            // 
            this.pannel3.Margin = new System.Windows.Forms.Padding(2);
            this.pannel3.Size = new System.Drawing.Size(791, 94);            
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpExpedientesRecursosCollection1;
            // 
            // erpExpedientesRecursosCollection1
            // 
            this.erpExpedientesRecursosCollection1.AllowDelete = true;
            this.erpExpedientesRecursosCollection1.AllowEdit = true;
            this.erpExpedientesRecursosCollection1.AllowNew = true;
            this.erpExpedientesRecursosCollection1.EnableHierarchicalBinding = true;
            this.erpExpedientesRecursosCollection1.Filter = "";
            this.erpExpedientesRecursosCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpExpedientesRecursosCollection1.Sort = "";
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 67);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(791, 27);
            this.botonera.TabIndex = 88;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(73, 24);
            this.btnguarda.Text = "Guardar";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.process_stop;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(77, 24);
            this.bSalir.Text = "Cancelar";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // LcId
            // 
            this.LcId.Location = new System.Drawing.Point(9, 45);
            this.LcId.Margin = new System.Windows.Forms.Padding(2);
            this.LcId.Name = "LcId";
            this.LcId.Size = new System.Drawing.Size(14, 13);
            this.LcId.TabIndex = 90;
            this.LcId.Text = "Id:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(90, 45);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 91;
            this.labelControl1.Text = "Nombre:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(387, 47);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 92;
            this.labelControl2.Text = "Precio:";
            // 
            // tEPrecio
            // 
            this.tEPrecio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Precio", true));
            this.tEPrecio.Location = new System.Drawing.Point(424, 43);
            this.tEPrecio.Margin = new System.Windows.Forms.Padding(2);
            this.tEPrecio.Name = "tEPrecio";
            this.tEPrecio.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.tEPrecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tEPrecio.Size = new System.Drawing.Size(75, 20);
            this.tEPrecio.TabIndex = 2;
            // 
            // tENombre
            // 
            this.tENombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Nombre", true));
            this.tENombre.Location = new System.Drawing.Point(132, 44);
            this.tENombre.Margin = new System.Windows.Forms.Padding(2);
            this.tENombre.Name = "tENombre";
            this.tENombre.Size = new System.Drawing.Size(244, 20);
            this.tENombre.TabIndex = 1;
            // 
            // tEId
            // 
            this.tEId.Location = new System.Drawing.Point(26, 43);
            this.tEId.Margin = new System.Windows.Forms.Padding(2);
            this.tEId.Name = "tEId";
            this.tEId.Properties.ReadOnly = true;
            this.tEId.Size = new System.Drawing.Size(60, 20);
            this.tEId.TabIndex = 96;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(633, 45);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 97;
            this.labelControl3.Text = "Tipo Rec.:";
            this.labelControl3.Click += new System.EventHandler(this.labelControl3_Click);
            // 
            // cmbtipo
            // 
            this.cmbtipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipo.FormattingEnabled = true;
            this.cmbtipo.Items.AddRange(new object[] {
            "Externo",
            "Interno"});
            this.cmbtipo.Location = new System.Drawing.Point(687, 42);
            this.cmbtipo.Name = "cmbtipo";
            this.cmbtipo.Size = new System.Drawing.Size(92, 21);
            this.cmbtipo.TabIndex = 98;
            this.cmbtipo.SelectedIndexChanged += new System.EventHandler(this.cmbtipo_SelectedIndexChanged);
            // 
            // edtiva
            // 
            this.edtiva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Iva", true));
            this.edtiva.Location = new System.Drawing.Point(554, 42);
            this.edtiva.Margin = new System.Windows.Forms.Padding(2);
            this.edtiva.Name = "edtiva";
            this.edtiva.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.edtiva.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtiva.Size = new System.Drawing.Size(75, 20);
            this.edtiva.TabIndex = 99;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(517, 46);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 13);
            this.labelControl4.TabIndex = 100;
            this.labelControl4.Text = "% IVA :";
            // 
            // FrmNuevoExpRecurso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 94);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmNuevoExpRecurso";
            this.Text = "Control Recurso Expediente";
            this.Titulo = "Control Recurso Expediente";
            this.Load += new System.EventHandler(this.FrmNuevoExpRecurso_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevoExpRecurso_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tEPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tENombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtiva.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
