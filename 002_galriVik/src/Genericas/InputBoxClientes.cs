/*
 * A modal prompt that asks for one line of text and hands back the answer with two option flags
 * packed into one string. showInputBox builds a new instance, fills in the title, question and
 * default text, and blocks in ShowDialog until a handler sets DialogResult or the form closes.
 * Accept comes from the toolbar button, from Return in the text box, or from Return or
 * KeyData.tguarda on the form; Escape or the exit button cancels.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;

using TiendaComun;
using KeyData = TiendaComun.KeyData;

#endregion
namespace galriVik.Genericas
{
    public class InputBoxClientes : FormBase
    {
        private GroupBox groupBox1;
        private BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private ToolStripButton bAceptar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private Label lblEtiqueta;
        private TextBox txtResultado;
        public CheckBox chTodos;
        private RadioButton rbPart;
        private RadioButton rbEmp;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public InputBoxClientes()
        {
            InitializeComponent();
        }

        private void btnAceptar_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;                
        }

        /// <summary>
        /// Returns the text, then chTodos.Checked, then rbEmp.Checked, joined by '|', or an empty
        /// string when the dialog ends any way other than OK. The options group is created hidden
        /// and both controls start checked, and nothing here changes them, so typing Ana and
        /// accepting yields "Ana|True|True".
        /// </summary>
        public static string showInputBox(string titulo, string pregunta, string valorDefecto)
        {
            InputBoxClientes inputBox = new InputBoxClientes();
            inputBox.lblTitulo.Text = titulo;
            inputBox.lblEtiqueta.Text = pregunta;
            inputBox.txtResultado.Text = valorDefecto;

            inputBox.ShowDialog();

            if (inputBox.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                string sResultado = inputBox.txtResultado.Text + "|" + inputBox.chTodos.Checked + "|" + inputBox.rbEmp.Checked;
                // The form is disposed on both branches because closing a dialog shown with
                // ShowDialog does not dispose it.
                inputBox.Dispose();
                return sResultado;
            }
            else
            {
                inputBox.Dispose();
                return "";
            }
        }
     
        /// <summary>
        /// Runs when the text box gets focus and selects all of its text, so typing replaces the
        /// default value; an empty box is left alone.
        /// </summary>
        private void SeleccionTexto(object sender, System.EventArgs e)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }

        private void btnCancelar_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void InputBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

        private void InputBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == KeyData.tguarda || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
                btnAceptar_Click(sender, e);
            }
        }

        private void InputBox_Load(object sender, System.EventArgs e)
        {
        
        }

        private void txtResultado_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnAceptar_Click(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// txtResultado accepts at most 50 characters; groupBox1 is hidden, so its radio buttons
        /// and check box keep the values set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new BindingNavigator(this.components);
            this.bAceptar = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.bSalir = new ToolStripButton();
            this.lblEtiqueta = new System.Windows.Forms.Label();
            this.txtResultado = new System.Windows.Forms.TextBox();
            this.groupBox1 = new GroupBox();
            this.rbPart = new RadioButton();
            this.rbEmp = new RadioButton();
            this.chTodos = new CheckBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.lblEtiqueta);
            this.gradientPanel1.Controls.Add(this.txtResultado);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Size = new System.Drawing.Size(326, 175);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtResultado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblEtiqueta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(326, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(326, 175);
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 146);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(326, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 77;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new EventHandler(this.btnAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // lblEtiqueta
            // 
            this.lblEtiqueta.AutoSize = true;
            this.lblEtiqueta.Location = new System.Drawing.Point(9, 46);
            this.lblEtiqueta.Name = "lblEtiqueta";
            this.lblEtiqueta.Size = new System.Drawing.Size(35, 13);
            this.lblEtiqueta.TabIndex = 75;
            this.lblEtiqueta.Text = "label1";
            // 
            // txtResultado
            // 
            this.txtResultado.ForeColor = System.Drawing.Color.Navy;
            this.txtResultado.Location = new System.Drawing.Point(12, 62);
            this.txtResultado.MaxLength = 50;
            this.txtResultado.Name = "txtResultado";
            this.txtResultado.Size = new System.Drawing.Size(293, 21);
            this.txtResultado.TabIndex = 76;
            this.txtResultado.Enter += new System.EventHandler(this.SeleccionTexto);
            this.txtResultado.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtResultado_KeyUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbPart);
            this.groupBox1.Controls.Add(this.rbEmp);
            this.groupBox1.Controls.Add(this.chTodos);
            this.groupBox1.Location = new System.Drawing.Point(12, 131);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 60);
            this.groupBox1.TabIndex = 78;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opciones";
            this.groupBox1.Visible = false;
            // 
            // rbPart
            // 
            this.rbPart.AutoSize = true;
            this.rbPart.Location = new System.Drawing.Point(168, 52);
            this.rbPart.Name = "rbPart";
            this.rbPart.Size = new System.Drawing.Size(99, 17);
            this.rbPart.TabIndex = 2;
            this.rbPart.TabStop = true;
            this.rbPart.Text = "Es un particular";
            this.rbPart.UseVisualStyleBackColor = true;
            // 
            // rbEmp
            // 
            this.rbEmp.AutoSize = true;
            this.rbEmp.Checked = true;
            this.rbEmp.Location = new System.Drawing.Point(44, 52);
            this.rbEmp.Name = "rbEmp";
            this.rbEmp.Size = new System.Drawing.Size(101, 17);
            this.rbEmp.TabIndex = 1;
            this.rbEmp.TabStop = true;
            this.rbEmp.Text = "Es una empresa";
            this.rbEmp.UseVisualStyleBackColor = true;
            // 
            // chTodos
            // 
            this.chTodos.AutoSize = true;
            this.chTodos.Checked = true;
            this.chTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chTodos.Location = new System.Drawing.Point(20, 20);
            this.chTodos.Name = "chTodos";
            this.chTodos.Size = new System.Drawing.Size(55, 17);
            this.chTodos.TabIndex = 0;
            this.chTodos.Text = "Todos";
            this.chTodos.UseVisualStyleBackColor = true;
            // 
            // InputBoxClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 175);
            this.Name = "InputBoxClientes";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.InputBox_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InputBox_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
