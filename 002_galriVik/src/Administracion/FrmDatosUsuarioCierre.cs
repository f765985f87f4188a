/*
 * Dialog that collects the data for a year-end close: the year, a new company code, and a user
 * code and name. Leaving the year box prefills the other three boxes from it. Aceptar checks them
 * against the ERP_USUARIO and ERP_empresas tables. Only when every check passes does it copy them
 * into the public fields and set DialogResult.OK, for the caller to read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ControlFormulario;
using BusinessObjects;
using System.Data.SqlClient;

namespace galriVik.Administracion
{
    public class FrmDatosUsuarioCierre : FormBase
    {
        private DevExpress.XtraEditors.TextEdit editnombre;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private DevExpress.XtraEditors.TextEdit edtempresa;
        private DevExpress.XtraEditors.TextEdit editejer;
        /// <summary>
        /// Result fields, filled only by btnacepta_Click just before DialogResult becomes OK; until
        /// then they keep these defaults.
        /// </summary>
        public int codigo = 0;
        public string nombre = "";
        public string empresa = "";
        public int ejercicio = 0;
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmDatosUsuarioCierre()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
        }



        private void btnacepta_Click(object sender, System.EventArgs e)
        {
            // Looks up a user with this cashier code in the current company. An int comes back
            // only when such a row exists, so the code must be free. The code box's mask allows
            // only digits.
            object o1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + int.Parse(editcod.Text.Trim()).ToString() + " and usuario_empresa_fk = " + TiendaComun.EmpresaData.Empresa.ToString());

            if (o1 is int)
            {
                MessageBox.Show("Error: El Código De Usuario Ya Existe.");
                editcod.Focus();
            }
            else if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("Error: El Nombre No Puede Estar Vacio.");
                editnombre.Focus();
                return;
            }
            else if (edtempresa.Text.Trim() == "")
            {
                MessageBox.Show("Error: El Nombre No Puede Estar Vacio.");
                editnombre.Focus();
                return;
            }
            else
            {
                // Apostrophes are doubled so the typed code can sit inside the quoted SQL literal.
                o1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_empresas", "empresa_codigo", "empresa_codigo='" + edtempresa.Text.Trim().Replace("'", "''") + "'");

                // A string result means a company with this code was found; the text is compared
                // again before rejecting.
                if (o1 is string)
                {
                    if (o1.ToString() == edtempresa.Text.Trim())
                    {
                        MessageBox.Show("Error: El Codigo de la empresa ya existe.");
                        edtempresa.Focus();
                        return;
                    }
                }

                if (editejer.Text.Trim() == "")
                {
                    MessageBox.Show("Error: El Ejercicio Es Incorrecto.");
                    editejer.Focus();
                    return;
                }
                else
                {

                    // The catch turns a failed parse into the same message as a blank year, and
                    // the dialog stays open.
                    try
                    {
                        ejercicio = int.Parse(editejer.Text.Trim());

                    }
                    catch
                    {
                        MessageBox.Show("Error: El Ejercicio Es Incorrecto.");
                        editejer.Focus();
                        return;
                    }


                    codigo = int.Parse(editcod.Text.Trim());
                    nombre = editnombre.Text;
                    empresa = edtempresa.Text.Trim();
                    // Setting DialogResult closes the modal dialog with OK; the fields above are
                    // already set at this point.
                    DialogResult = DialogResult.OK;
                }
            }

        }

        /// <summary>
        /// Escape closes the form. Down and Enter both call the inherited mcontrol with 1, and Up
        /// calls it with -1.
        /// </summary>
        private void FrmDatosUsuarioCierre_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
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

            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        private void FrmDatosUsuarioCierre_Load(object sender, System.EventArgs e)
        {

        }

        private void btncancela_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs when focus leaves the year box, the first in tab order. It overwrites the other
        /// three boxes each time. For example, if the company code text were "A" and the year "15",
        /// the company becomes "A15", the user code "15" and the name "Administrador".
        /// </summary>
        private void editejer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            edtempresa.Text = TiendaNegocio.EmpresaCN.EmpresaCodigoToString(TiendaComun.EmpresaData.Empresa) + editejer.Text.Trim();
            editcod.Text = editejer.Text.Trim();
            editnombre.Text = "Administrador";
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
        /// gradientPanel1, pannel3 and lblTitulo are inherited from FormBase; here they are only
        /// resized, retitled and filled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDatosUsuarioCierre));
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.edtempresa = new DevExpress.XtraEditors.TextEdit();
            this.editejer = new DevExpress.XtraEditors.TextEdit();
            label1 = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtempresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editejer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.editejer);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.edtempresa);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.editnombre);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.editcod);
            this.gradientPanel1.Controls.Add(caja_codigoLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(582, 218);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(caja_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcod, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editnombre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtempresa, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editejer, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(582, 33);
            this.lblTitulo.Text = "Datos Para la Copia de la Empresa";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(582, 218);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(160, 125);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(86, 13);
            label1.TabIndex = 60;
            label1.Text = "Nombre Usuario:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(2, 125);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(82, 13);
            caja_codigoLabel.TabIndex = 59;
            caja_codigoLabel.Text = "Código Usuario:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(2, 92);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(87, 13);
            label2.TabIndex = 62;
            label2.Text = "Código Empresa:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(8, 56);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(76, 13);
            label3.TabIndex = 63;
            label3.Text = "Año del Cierre:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.DarkRed;
            label4.Location = new System.Drawing.Point(3, 168);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(548, 13);
            label4.TabIndex = 65;
            label4.Text = "* Se cerrarán todos los años inferiores al ejercicio introducido y el ejercicio introducido incluido";
            // 
            // editnombre
            // 
            this.editnombre.Location = new System.Drawing.Point(252, 122);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(200, 20);
            this.editnombre.TabIndex = 4;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(95, 122);
            this.editcod.Name = "editcod";
            this.editcod.Properties.Mask.EditMask = "[0-9]+";
            this.editcod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcod.Properties.MaxLength = 8;
            this.editcod.Size = new System.Drawing.Size(59, 20);
            this.editcod.TabIndex = 3;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 193);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(582, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 61;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // edtempresa
            // 
            this.edtempresa.Location = new System.Drawing.Point(95, 89);
            this.edtempresa.Name = "edtempresa";
            this.edtempresa.Properties.MaxLength = 50;
            this.edtempresa.Size = new System.Drawing.Size(357, 20);
            this.edtempresa.TabIndex = 2;
            // 
            // editejer
            // 
            this.editejer.Location = new System.Drawing.Point(95, 53);
            this.editejer.Name = "editejer";
            this.editejer.Properties.Mask.EditMask = "[0-9]+";
            this.editejer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editejer.Properties.MaxLength = 8;
            this.editejer.Size = new System.Drawing.Size(59, 20);
            this.editejer.TabIndex = 1;
            this.editejer.Validating += new System.ComponentModel.CancelEventHandler(this.editejer_Validating);
            // 
            // FrmDatosUsuarioCierre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 218);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "FrmDatosUsuarioCierre";
            this.Text = "Datos Para la Copia de la Empresa";
            this.Titulo = "Datos Para la Copia de la Empresa";
            this.Load += new System.EventHandler(this.FrmDatosUsuarioCierre_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDatosUsuarioCierre_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtempresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editejer.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
