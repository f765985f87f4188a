/*
 * Touch-oriented dialog that gathers work-order filter criteria: a numeric code, a section picked
 * from a combo, and a dependent number. Numeric-keypad dialogs fill the two text fields, and an
 * operator list dialog can supply the dependent. On load the sections are read into the combo
 * while an index-to-Id map is built. Accepting checks that a nonzero dependent exists, then writes
 * the criteria into the public datos dictionary and returns OK, so callers read datos only after
 * an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.IO.Ports;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using TiendaDatos;
using DevExpress.XtraEditors;
using BusinessObjects;
using galriVik.Genericas;

using EntitySpaces.Core;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using TiendaNegocio;
namespace galriVik.Orden
{
    public class FrmOrdenFiltroTactil : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit editcodigo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit edtdep;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbclavesCobro;
        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton bNueva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Holds the keys numero, seccion and dep once accepted; when code, section and dependent
        /// are all unset it stays empty although the dialog still returns OK.
        /// </summary>
        public Dictionary<string, string> datos = new Dictionary<string, string>();
       
        List<string> lista_claves = new List<string>();
        /// <summary>
        /// Maps combo index to section Id, with index 0 ("Ninguna") mapped to -1; filled by
        /// carga_secciones and read when accepting.
        /// </summary>
        Dictionary<int, int> claves_posicion = new Dictionary<int, int>();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmOrdenFiltroTactil()
        {
            
            InitializeComponent();
           
        }

        
        private void button3_Click(object sender, EventArgs e)
        {
            FrmTecladoNumerico num = new FrmTecladoNumerico();
            num.entero = true;

            if (num.ShowDialog() == DialogResult.OK)
            {
                // The keypad value is formatted with n0 to match the field mask, so 1234 shows
                // with a group separator under cultures that use one.
                editcodigo.Text = Convert.ToDecimal(num.numero).ToString("n0");
            }

            num.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FrmTecladoNumerico num = new FrmTecladoNumerico();
            num.entero = true;

            if (num.ShowDialog() == DialogResult.OK)
            {
                edtdep.Text = Convert.ToDecimal(num.numero).ToString("n0");
            }

            num.Dispose();
        }

    

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOrdenFiltroTactil));
            this.button3 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.editcodigo = new DevExpress.XtraEditors.TextEdit();
            this.cmbclavesCobro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.edtdep = new DevExpress.XtraEditors.TextEdit();
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNueva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.edtdep);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.cmbclavesCobro);
            this.gradientPanel1.Controls.Add(this.button3);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.editcodigo);
            this.gradientPanel1.Size = new System.Drawing.Size(487, 365);
            this.gradientPanel1.Controls.SetChildIndex(this.editcodigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbclavesCobro, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(487, 33);
            this.lblTitulo.Text = "Filtrar Orden Trabajo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(487, 365);
            // 
            // button3
            // 
            this.button3.Image = Resource32.input_keyboard;
            this.button3.Location = new System.Drawing.Point(210, 67);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(55, 54);
            this.button3.TabIndex = 180;
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(52, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 17);
            this.label5.TabIndex = 179;
            this.label5.Text = "Codigo";
            // 
            // editcodigo
            // 
            this.editcodigo.EditValue = "";
            this.editcodigo.Location = new System.Drawing.Point(115, 83);
            this.editcodigo.Name = "editcodigo";
            this.editcodigo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcodigo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcodigo.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.editcodigo.Properties.Appearance.Options.UseBackColor = true;
            this.editcodigo.Properties.Appearance.Options.UseFont = true;
            this.editcodigo.Properties.Appearance.Options.UseForeColor = true;
            this.editcodigo.Properties.Appearance.Options.UseTextOptions = true;
            this.editcodigo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editcodigo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcodigo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editcodigo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editcodigo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editcodigo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.editcodigo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editcodigo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editcodigo.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editcodigo.Properties.DisplayFormat.FormatString = "n0";
            this.editcodigo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcodigo.Properties.EditFormat.FormatString = "n0";
            this.editcodigo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcodigo.Properties.Mask.EditMask = "n0";
            this.editcodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editcodigo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcodigo.Size = new System.Drawing.Size(89, 22);
            this.editcodigo.TabIndex = 1;
            // 
            // cmbclavesCobro
            // 
            this.cmbclavesCobro.Location = new System.Drawing.Point(115, 137);
            this.cmbclavesCobro.Name = "cmbclavesCobro";
            this.cmbclavesCobro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbclavesCobro.Properties.Appearance.Options.UseFont = true;
            this.cmbclavesCobro.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbclavesCobro.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbclavesCobro.Properties.AutoHeight = false;
            this.cmbclavesCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbclavesCobro.Properties.DropDownItemHeight = 54;
            this.cmbclavesCobro.Properties.DropDownRows = 15;
            this.cmbclavesCobro.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.cmbclavesCobro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbclavesCobro.Size = new System.Drawing.Size(233, 33);
            this.cmbclavesCobro.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(52, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 17);
            this.label1.TabIndex = 182;
            this.label1.Text = "Sección";
            // 
            // button1
            // 
            this.button1.Image = Resource32.input_keyboard;
            this.button1.Location = new System.Drawing.Point(210, 189);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 54);
            this.button1.TabIndex = 185;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(74, 208);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 17);
            this.label2.TabIndex = 184;
            this.label2.Text = "Dep";
            // 
            // edtdep
            // 
            this.edtdep.EditValue = "";
            this.edtdep.Location = new System.Drawing.Point(115, 205);
            this.edtdep.Name = "edtdep";
            this.edtdep.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdep.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdep.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edtdep.Properties.Appearance.Options.UseBackColor = true;
            this.edtdep.Properties.Appearance.Options.UseFont = true;
            this.edtdep.Properties.Appearance.Options.UseForeColor = true;
            this.edtdep.Properties.Appearance.Options.UseTextOptions = true;
            this.edtdep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtdep.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdep.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edtdep.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtdep.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtdep.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.edtdep.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtdep.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdep.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtdep.Properties.DisplayFormat.FormatString = "n0";
            this.edtdep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdep.Properties.EditFormat.FormatString = "n0";
            this.edtdep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdep.Properties.Mask.EditMask = "n0";
            this.edtdep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtdep.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtdep.Size = new System.Drawing.Size(89, 22);
            this.edtdep.TabIndex = 3;
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNueva,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 311);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(487, 54);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 186;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // bNueva
            // 
            this.bNueva.AutoSize = false;
            this.bNueva.Image = Resource32.media_floppy;
            this.bNueva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNueva.Name = "bNueva";
            this.bNueva.Size = new System.Drawing.Size(100, 51);
            this.bNueva.Text = "Aceptar";
            this.bNueva.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bNueva.Click += new System.EventHandler(this.bNueva_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = Resource32.system_search;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(115, 51);
            this.toolStripButton1.Text = "Buscar Operario";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 54);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out1;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(100, 51);
            this.bSalir.Text = "Salir ";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmOrdenFiltroTactil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 365);
            this.Name = "FrmOrdenFiltroTactil";
            this.Text = "Filtrar Orden Trabajo";
            this.Titulo = "Filtrar Orden Trabajo";
            this.Load += new System.EventHandler(this.FrmOrdenFiltroTactil_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editcodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FrmListadoOperarios frmlistado = new FrmListadoOperarios();
            frmlistado.ShowDialog();
            frmlistado.Dispose();
            // seleccionado is read after Dispose; -1 means nothing was chosen and becomes "0",
            // which accepting treats as no dependent.
            if (frmlistado.seleccionado == -1) edtdep.Text = "0";
            else edtdep.Text = frmlistado.seleccionado.ToString();
        }

        private void bNueva_Click(object sender, EventArgs e)
        {
            // Validate checks the focused control; a failed validation leaves the dialog open.
            if (!this.Validate())
                return;

            ErpObrMaestroEmpleados obj = new ErpObrMaestroEmpleados();
            //verificar que el dependiente existe
            if (edtdep.Text.Trim() != "0")
            {
                // A dependent of "0" means no filter, so only nonzero values are looked up; Load
                // returns false when no employee has that code.
                obj.Query.Where(obj.Query.Codigo.Equal(edtdep.Text.Trim()));
                if (!obj.Query.Load())
                {
                    mbox.msgbox("Dependiente No encontrado", false);
                    return;
                }
            }

            string numero = editcodigo.Text.Trim();
            string dependiente = edtdep.Text.Trim();
            // Translates the selected combo row to a section Id, e.g. row 0 gives -1 and row 2
            // gives the Id of the second loaded section.
            int clavePos = claves_posicion[cmbclavesCobro.SelectedIndex];
            // A nonzero code wins over the other criteria: for code 15 with a section chosen,
            // datos gets numero "15" while seccion and dep stay empty strings.
            if (numero !="0")
            {
                datos.Add("numero", "");
                datos.Add("seccion", "");
                datos.Add("dep", "");
                datos["numero"] = numero;
            }
            else
            {
                // Without a code, keys are added only if a section or dependent was given, and
                // each unset one stays an empty string.
                if (clavePos !=-1 || dependiente !="0")
                {
                    datos.Add("numero", "");
                    datos.Add("seccion", "");
                    datos.Add("dep", "");

                    if (clavePos!= -1)
                    {
                        datos["seccion"] = clavePos.ToString();
                    }
                    if (dependiente!="0")
                    {
                        datos["dep"] = dependiente;
                    }
                }
                
            }

            // Assigning DialogResult on a modal form closes it and hands the result to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void FrmOrdenFiltroTactil_Load(object sender, EventArgs e)
        {
            carga_secciones();
        }

        private void carga_secciones()
        {
            ErpSeccionesOtCollection coll = new ErpSeccionesOtCollection();
            coll.LoadAll();

            cmbclavesCobro.Properties.Items.Clear();
            lista_claves.Clear();
            cmbclavesCobro.Properties.Items.Add("Ninguna");
            int posicion = 0;
            // Row 0 is the "Ninguna" entry; sections follow as rows 1..n in load order, and a null
            // Id is stored as 0.
            claves_posicion.Add(0, -1);
            foreach (ErpSeccionesOt o in coll)
            {
                posicion += 1;
                cmbclavesCobro.Properties.Items.Add(o.Nombre);
                claves_posicion.Add(posicion, o.Id.GetValueOrDefault());
            }

            // Selecting "Ninguna" guarantees a valid index for the lookup when accepting.
            cmbclavesCobro.SelectedIndex = 0;
        }
    }
}
