/*
 * Shows a modal dialog that asks whether to save under a name picked from a list or under a new
 * typed name, and returns that name. ShowDialogoGuarda builds the form, fills the list, sets the
 * starting option, shows the dialog, then reads the choice and disposes the form. bAceptar_Click
 * checks the input before closing with OK. RbExistente_CheckedChanged enables only the control of
 * the chosen option.
 */
using ControlFormulario;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace galriVik.Genericas
{
    public class FrmGuardaConfRejilla : ControlFormulario.FormBase
    {
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.RadioButton RbNuevo;
        private System.Windows.Forms.RadioButton RbExistente;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox txtNuevo;
        private System.ComponentModel.IContainer components = null;

        public FrmGuardaConfRejilla()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On entry tipo is the list index to preselect. On OK it becomes 0 for an existing name or
        /// 1 for a new one. On cancel it is left unchanged and "" is returned.
        /// </summary>
        public static string ShowDialogoGuarda(string titulo, string[] existentes, ref int tipo)
        {
            FrmGuardaConfRejilla frmGuardaConf = new FrmGuardaConfRejilla();

            frmGuardaConf.Titulo = titulo;

            frmGuardaConf.comboBox1.Items.AddRange(existentes);

            // With an empty list only the new-name option can be used.
            if (frmGuardaConf.comboBox1.Items.Count == 0)
            {
                frmGuardaConf.RbExistente.Enabled = false;
                frmGuardaConf.comboBox1.Enabled = false;
                frmGuardaConf.RbNuevo.Checked = true;
            }
            else
            {
                // tipo must be from -1 to Count-1 or the combo box throws; -1 leaves nothing
                // selected, and bAceptar_Click then asks for a choice.
                frmGuardaConf.comboBox1.SelectedIndex = tipo;
                frmGuardaConf.RbExistente.Checked = true;
            }

            // Called directly because RbExistente is already checked by the designer, so checking
            // it again raises no CheckedChanged and the enabled states would stay unset.
            frmGuardaConf.RbExistente_CheckedChanged(null, new EventArgs());

            frmGuardaConf.ShowDialog();

            if (frmGuardaConf.DialogResult == DialogResult.OK)
            {
                if (frmGuardaConf.RbExistente.Checked)
                {
                    tipo = 0;

                    string retorno = frmGuardaConf.comboBox1.Items[frmGuardaConf.comboBox1.SelectedIndex].ToString();

                    frmGuardaConf.Dispose();

                    return retorno;
                }
                else
                {
                    tipo = 1;

                    string retorno = frmGuardaConf.txtNuevo.Text;

                    frmGuardaConf.Dispose();

                    return retorno;
                }
            }
            else
            {
                frmGuardaConf.Dispose();

                return "";
            }
        }

        private void RbExistente_CheckedChanged(object sender, EventArgs e)
        {
            comboBox1.Enabled = RbExistente.Checked;
            // Wired only to RbExistente, but it fires whenever that button turns on or off, which
            // covers both switches between the two options.
            txtNuevo.Enabled = RbNuevo.Checked;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (RbExistente.Checked)
            {
                if (comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Debe seleccionar un nombre");
                    return;
                }
            }
            else if (RbNuevo.Checked)
            {
                if (txtNuevo.Text == "")
                {
                    MessageBox.Show("Debe escribir un nombre");
                    return;
                }
            }

            // Setting DialogResult on a modal form closes it and returns control to ShowDialog.
            DialogResult = DialogResult.OK;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGuardaConfRejilla));
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.RbExistente = new System.Windows.Forms.RadioButton();
            this.RbNuevo = new System.Windows.Forms.RadioButton();
            this.txtNuevo = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            this.gradientPanel1.Controls.Add(this.comboBox1);
            this.gradientPanel1.Controls.Add(this.txtNuevo);
            this.gradientPanel1.Controls.Add(this.RbNuevo);
            this.gradientPanel1.Controls.Add(this.RbExistente);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(345, 209);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.RbExistente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.RbNuevo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtNuevo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBox1, 0);
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(345, 33);
            this.pannel3.Size = new System.Drawing.Size(345, 209);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 180);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(345, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 78;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // RbExistente
            // 
            this.RbExistente.AutoSize = true;
            this.RbExistente.Checked = true;
            this.RbExistente.Location = new System.Drawing.Point(22, 55);
            this.RbExistente.Name = "RbExistente";
            this.RbExistente.Size = new System.Drawing.Size(127, 17);
            this.RbExistente.TabIndex = 79;
            this.RbExistente.TabStop = true;
            this.RbExistente.Text = "Guardar en existente";
            this.RbExistente.UseVisualStyleBackColor = true;
            this.RbExistente.CheckedChanged += new System.EventHandler(this.RbExistente_CheckedChanged);
            // 
            // RbNuevo
            // 
            this.RbNuevo.AutoSize = true;
            this.RbNuevo.Location = new System.Drawing.Point(22, 114);
            this.RbNuevo.Name = "RbNuevo";
            this.RbNuevo.Size = new System.Drawing.Size(152, 17);
            this.RbNuevo.TabIndex = 80;
            this.RbNuevo.Text = "Crear nueva configuración";
            this.RbNuevo.UseVisualStyleBackColor = true;
            // 
            // txtNuevo
            // 
            this.txtNuevo.ForeColor = System.Drawing.Color.Navy;
            this.txtNuevo.Location = new System.Drawing.Point(22, 137);
            this.txtNuevo.MaxLength = 50;
            this.txtNuevo.Name = "txtNuevo";
            this.txtNuevo.Size = new System.Drawing.Size(293, 21);
            this.txtNuevo.TabIndex = 81;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(22, 78);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(293, 21);
            this.comboBox1.TabIndex = 82;
            // 
            // FrmGuardaConfRejilla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 209);
            this.Name = "FrmGuardaConfRejilla";
            this.Text = " ";
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
