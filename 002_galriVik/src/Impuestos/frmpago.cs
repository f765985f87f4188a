/*
 * A modal dialog asks for a payment date and a bank, and returns both to the caller through public
 * fields. The constructor sets the default date. On Load, the bank list is filled from bank
 * records with table type 0 and a non-null collection key. If the caller set banco_fijo to a
 * listed id, that bank is preselected and locked. Accept validates the date text, copies the date
 * and the chosen bank id, and closes with OK; Cancel closes without touching those fields.
 */
namespace galriVik.Impuestos
{
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using EntitySpaces.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmpago : FormBase
    {
        private IContainer components = null;
        public DateTime fec_devuelve;
        private BindingNavigator eRP_FAMILIABindingNavigator;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private LabelControl labelControl6;
        private DateEdit edtfechapago;
        private ComboBox cmbbancos;
        private Label label1;
        /// <summary>
        /// Runs parallel to the combo items: combo index i maps to Ids_Bancos[i], so both lists are
        /// cleared and filled together.
        /// </summary>
        private List<int> Ids_Bancos = new List<int>();
        public int id_banco = -1;
        /// <summary>
        /// Takes effect only if set before the form loads; -1 leaves the bank choice free.
        /// </summary>
        public int banco_fijo = -1;

        public frmpago(DateTime defecto)
        {
            this.InitializeComponent();
            this.edtfechapago.DateTime = defecto;
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (this.valida_Fecha(this.edtfechapago.Text, "Pago"))
            {
                this.fec_devuelve = this.edtfechapago.DateTime;
                // With an empty bank list, SelectedIndex is -1, so id_banco is returned as -1.
                this.id_banco = (this.cmbbancos.SelectedIndex >= 0) ? this.Ids_Bancos[this.cmbbancos.SelectedIndex] : -1;
                base.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Both checks always run, so blank text shows both messages, because parsing an empty
        /// string also throws.
        /// </summary>
        private bool valida_Fecha(string fec, string tipo)
        {
            bool flag = true;
            if (fec.Trim() == "")
            {
                MessageBox.Show("Debe introducir una fecha de " + tipo);
                flag = false;
            }
            try
            {
                DateTime.Parse(fec);
            }
            catch
            {
                MessageBox.Show("La fecha de " + tipo + " es incorrecta");
                flag = false;
            }
            return flag;
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void carga_Bancos()
        {
            this.cmbbancos.Items.Clear();
            this.Ids_Bancos.Clear();
            ErpBancosCollection erpBancosCollection = new ErpBancosCollection();
            erpBancosCollection.Query.Where(new object[] { (erpBancosCollection.Query.TipoTabla == 0) & erpBancosCollection.Query.ClaveCCobro.IsNotNull() });
            if (erpBancosCollection.Query.Load())
            {
                foreach (ErpBancos erpBancos in erpBancosCollection)
                {
                    // A record with a null Id is stored as 0.
                    this.Ids_Bancos.Add(erpBancos.Id.GetValueOrDefault());
                    this.cmbbancos.Items.Add(erpBancos.Nombre);
                }
                // Only reached when Load returns true, so the first bank becomes the default
                // choice.
                this.cmbbancos.SelectedIndex = 0;
            }
        }

        private void frmpago_Load(object sender, EventArgs e)
        {
            this.carga_Bancos();
            if (this.banco_fijo == -1)
            {
                return;
            }
            int num = this.Ids_Bancos.IndexOf(this.banco_fijo);
            // An id not in the list leaves the combo enabled, with the first bank still selected.
            if (num != -1)
            {
                this.cmbbancos.SelectedIndex = num;
                this.cmbbancos.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmpago));
            this.eRP_FAMILIABindingNavigator = new BindingNavigator();
            this.btnacepta = new ToolStripButton();
            this.btncancela = new ToolStripButton();
            this.labelControl6 = new LabelControl();
            this.edtfechapago = new DateEdit();
            this.cmbbancos = new ComboBox();
            this.label1 = new Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.eRP_FAMILIABindingNavigator.BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.edtfechapago.Properties.VistaTimeProperties.BeginInit();
            this.edtfechapago.Properties.BeginInit();
            base.SuspendLayout();
            this.gradientPanel1.Controls.Add(this.cmbbancos);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.labelControl6);
            this.gradientPanel1.Controls.Add(this.edtfechapago);
            this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.gradientPanel1.Size = new Size(0x1a5, 0xb2);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfechapago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbbancos, 0);
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(0x57, 0xa9, 0xbf);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(0x3a, 0x9e, 0xb8);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = (Image) manager.GetObject("lblTitulo.Appearance.Image");
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(0x1a5, 0x21);
            this.lblTitulo.Text = "Confirmación el Pago";
            this.pannel3.Size = new Size(0x1a5, 0xb2);
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new ToolStripItem[] { this.btnacepta, this.btncancela });
            this.eRP_FAMILIABindingNavigator.Location = new Point(0, 0x99);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new Size(0x1a5, 0x19);
            this.eRP_FAMILIABindingNavigator.TabIndex = 0x65;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new Size(0x44, 0x16);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new EventHandler(this.btnacepta_Click);
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new Size(0x49, 0x16);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new EventHandler(this.btncancela_Click);
            this.labelControl6.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.labelControl6.Location = new Point(0x1d, 0x3a);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x57, 13);
            this.labelControl6.TabIndex = 0x89;
            this.labelControl6.Text = "Fecha de Pago :";
            this.edtfechapago.EditValue = null;
            this.edtfechapago.Location = new Point(0x8e, 0x37);
            this.edtfechapago.Name = "edtfechapago";
            this.edtfechapago.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.edtfechapago.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.edtfechapago.Size = new Size(0x71, 20);
            this.edtfechapago.TabIndex = 0x88;
            this.cmbbancos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbbancos.FormattingEnabled = true;
            this.cmbbancos.Location = new Point(0x8e, 0x5e);
            this.cmbbancos.Name = "cmbbancos";
            this.cmbbancos.Size = new Size(0xf9, 0x15);
            this.cmbbancos.TabIndex = 0x8b;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x1a, 0x61);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x73, 13);
            this.label1.TabIndex = 0x8a;
            this.label1.Text = "Seleccionar Banco :";
            base._cambiatitulo = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1a5, 0xb2);
            base.Name = "frmpago";
            this.Titulo = "Confirmación el Pago";
            base.Load += new EventHandler(this.frmpago_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.edtfechapago.Properties.VistaTimeProperties.EndInit();
            this.edtfechapago.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
