/*
 * Modal dialog that gathers a load date and a destination employee code, and writes them into
 * hojaCarga before closing with OK. The employee code is checked on Validating against
 * EmpleadosCN, which also fills the read-only name box. The search key opens an employee selector
 * that writes into the code box. Callers read hojaCarga only after the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaNegocio;
using System.Data.OleDb;

namespace galriVik.HojaCarga
{
    public class FrmSaveHojaCarga: ControlFormulario.FormBase
    {
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bSalir;
		private Label label3;
		private DevExpress.XtraEditors.DateEdit deFecha;
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Filled by bGuardar_Click. Until a successful save it keeps whatever values its
        /// constructor gives.
        /// </summary>
        public BusinessObjects.ErpHojaCarga hojaCarga = new ErpHojaCarga();
		private Label label1;
		private TextBox tCodUsuario;
		private TextBox tUsuario;

        public FrmSaveHojaCarga()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Cancelling keeps focus in the code box until it holds a valid code or is empty.
        /// </summary>
        private void tCodUsuario_Validating(object sender, CancelEventArgs e)
        {
            if (tCodUsuario.Text != "")
            {
                try
                {
                    // Used only as a numeric check. A value such as "12a" or one beyond int range
                    // ends up in the catch.
                    int.Parse(this.tCodUsuario.Text);
                }
                catch
                {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }
                if (EmpleadosCN.existe_empleado(int.Parse(tCodUsuario.Text)))
                {
                    tUsuario.Text = EmpleadosCN.Empleado_toString(int.Parse(tCodUsuario.Text));
                }
                else
                {
                    // An unknown code clears both boxes, so a stale employee name is never left
                    // showing.
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    tCodUsuario.Text = "";
                    tUsuario.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                // An empty code is accepted here. bGuardar_Click is what rejects it at save time.
                tCodUsuario.Text = "";
                tUsuario.Text = "";
            }
        }


        private void FrmSaveHojaCarga_KeyUp(object sender, KeyEventArgs e)
        {
            // Setting Text does not raise Validating, so the name box fills only once focus leaves
            // the code box.
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                this.tCodUsuario.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
            }
        }

        #region barra

        /// <summary>
        /// The date is checked before the employee, so only the first missing field is reported.
        /// </summary>
        private void bGuardar_Click(System.Object sender, System.EventArgs e)
        {
            if (deFecha.Text == "") {
                MessageBox.Show("No se han rellenado correctamente el campo fecha. Guardado cancelado");

            } else if (tCodUsuario.Text == "") {
                MessageBox.Show("No se han rellenado correctamente el campo empleado. Guardado cancelado");

            } else {
                // DateTime.Parse reads the editor's text using the current culture.
                this.hojaCarga.FechaCarga = DateTime.Parse(deFecha.Text);
                this.hojaCarga.EmpDestino = this.tCodUsuario.Text.ToString();
                // Setting DialogResult on a dialog shown with ShowDialog closes it.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

	

	#endregion
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaveHojaCarga));
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.tCodUsuario = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tUsuario = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tUsuario);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tCodUsuario);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.deFecha);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(595, 96);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.deFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodUsuario, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tUsuario, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(595, 33);
            this.lblTitulo.Text = "Guardar Hoja de Carga";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(595, 96);
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator3,
            this.bSalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 67);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(595, 29);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 77;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(74, 26);
            this.bGuardar.Text = "Generar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 79;
            this.label3.Text = "Fecha de Carga:";
            // 
            // deFecha
            // 
            this.deFecha.EditValue = null;
            this.deFecha.Location = new System.Drawing.Point(98, 39);
            this.deFecha.Name = "deFecha";
            this.deFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFecha.Size = new System.Drawing.Size(82, 20);
            this.deFecha.TabIndex = 78;
            // 
            // tCodUsuario
            // 
            this.tCodUsuario.Location = new System.Drawing.Point(250, 39);
            this.tCodUsuario.Name = "tCodUsuario";
            this.tCodUsuario.Size = new System.Drawing.Size(59, 21);
            this.tCodUsuario.TabIndex = 80;
            this.tCodUsuario.Tag = "B";
            this.tCodUsuario.Validating += new System.ComponentModel.CancelEventHandler(this.tCodUsuario_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(187, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 81;
            this.label1.Text = "Empleado:";
            // 
            // tUsuario
            // 
            this.tUsuario.BackColor = System.Drawing.Color.LemonChiffon;
            this.tUsuario.Cursor = System.Windows.Forms.Cursors.Default;
            this.tUsuario.Enabled = false;
            this.tUsuario.ForeColor = System.Drawing.Color.Gray;
            this.tUsuario.Location = new System.Drawing.Point(315, 39);
            this.tUsuario.Name = "tUsuario";
            this.tUsuario.Size = new System.Drawing.Size(260, 21);
            this.tUsuario.TabIndex = 82;
            this.tUsuario.Tag = "I";
            // 
            // FrmSaveHojaCarga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 96);
            this.Name = "FrmSaveHojaCarga";
            this.Text = "Guardar Hoja de Carga";
            this.Titulo = "Guardar Hoja de Carga";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSaveHojaCarga_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
