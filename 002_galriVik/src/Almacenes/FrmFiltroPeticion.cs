/*
 * Dialog that collects a filter for warehouse requests and returns it through public fields. The
 * fields are the date type chosen in the combo, a from/to date range, and a flag to hide finished
 * requests. When built with primero set, Load restores the combo index and the flag from a saved
 * "index-flag" string in UsuarioData. bguarda_Click writes that same string back. Accepting copies
 * the controls into the fields and sets DialogResult to OK; the caller reads tipo, fecha_ini,
 * fecha_fin and Nofinalizados after that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.Almacenes
{
    public partial class FrmFiltroPeticion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Range start and end copied from the pickers on accept; they are read whatever tipo is,
        /// including index 0.
        /// </summary>
        public DateTime fecha_ini;
        public DateTime fecha_fin;
        private DateTimePicker dtFDesde;
        private Label label2;
        private DateTimePicker dtFHasta;
        private Label label3;
        private Label lblFecha;
        private BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private ToolStripButton bAceptar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        private ToolStripButton bguarda;
        private Label label1;
        private ComboBox comboBoxParte;
        private CheckBox checkBoxNofinalizados;
        private Panel panelfecha;
        /// <summary>
        /// When true, Load restores the saved filter instead of leaving the combo unselected.
        /// </summary>
        public bool primero = false; 
        public int tipo = 0;

        public bool Nofinalizados = false;
        public bool No_iso = false; 
       
        public FrmFiltroPeticion(bool primero_ = false)
        {
            InitializeComponent();
            primero = primero_;
        }

        private void FrmFiltroPeticion_Load(object sender, EventArgs e)
        {
            if (primero)
            {
                try
                {
                    // The saved value has the form index-flag, e.g. "2-1" selects Fecha Validación
                    // and checks the hide-finished box.
                    string[] temp = TiendaComun.UsuarioData.CampoBusquedaPeticion.Split(new char[] { '-' });
                    comboBoxParte.SelectedIndex = int.Parse(temp[0]);
                    // A missing or non-numeric second part only clears the checkbox and keeps the
                    // restored index.
                    try
                    {
                        if (int.Parse(temp[1]) == 1) checkBoxNofinalizados.Checked = true; else checkBoxNofinalizados.Checked = false;
                    }
                    catch
                    {
                        checkBoxNofinalizados.Checked = false;
                    }

                     // The pickers are reset to today only when the index parsed; a bad first part
                     // jumps straight to index 0.
                     dtFDesde.Value = DateTime.Now;
                     dtFHasta.Value = DateTime.Now;
                }
                catch
                {
                    comboBoxParte.SelectedIndex = 0;
                }

            }
            // Called by hand so the date panel's enabled state matches the combo even when no
            // selection change fired. Without primero the index stays -1, which enables the panel.
            comboBoxParte_SelectedIndexChanged(sender, new System.EventArgs() );
        }



        /// <summary>
        /// Copies every control into the public fields before setting OK, so a caller reading them
        /// after the dialog sees this moment's values.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {

           
            tipo = comboBoxParte.SelectedIndex;

           

            fecha_ini = dtFDesde.Value;
            fecha_fin = dtFHasta.Value;
           
            Nofinalizados = checkBoxNofinalizados.Checked;
  
            
            DialogResult = DialogResult.OK;
        }
        public void posicionForm(object formu, bool centrado)
        {

        }

        /// <summary>
        /// Escape closes; the search key runs the search handler only while bguarda is visible; the
        /// edit key or Enter accepts. More than one branch can run for the same key, as the checks
        /// are not exclusive.
        /// </summary>
        private void FrmFiltroPeticion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == KeyData.tbusca && bguarda.Visible == true)
            {
                bBuscar_Click(sender, new System.EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.tedita || e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
        }
 
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// These Enter/Leave handlers show bguarda while the named edit has focus and hide it again
        /// on leaving.
        /// </summary>
        private void editCltDesde_Enter(object sender, EventArgs e)
        {
            bguarda.Visible = true;
        }

        private void editCltDesde_Leave(object sender, EventArgs e)
        {
           bguarda.Visible = false;
        }


        private void editCltDesde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void editCltHasta_Enter(object sender, EventArgs e)
        {
            bguarda.Visible = true;
        }

        private void editCltHasta_Leave(object sender, EventArgs e)
        {
            bguarda.Visible = false;
        }

        private void editCltHasta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        { 
          
        }

        private void cbCliente_CheckedChanged(object sender, EventArgs e)
        {
        }

   

        private void bBuscar_Click(object sender, EventArgs e)
        {
        }

        private void editNumSerie_Leave(object sender, EventArgs e)
        {
            bguarda.Visible = false;
        }

        private void editNumSerie_Enter(object sender, EventArgs e)
        {
            bguarda.Visible = true;
        }

        private void cbNumserie_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void editNumSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
               
        }

        private void bguarda_Click(object sender, EventArgs e)
        {
           
            // Nothing is stored unless the user answers Yes.
            if (mbox.msgbox("¿ Desea guardar el filtro de buqueda ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                int quitafinalizados = 0; 
                if (checkBoxNofinalizados.Checked) quitafinalizados = 1; else quitafinalizados = 0;
                // Writes the same index-flag layout that Load splits on '-', e.g. index 3 with the
                // box checked gives "3-1".
                UsuarioData.CampoBusquedaPeticion = comboBoxParte.SelectedIndex.ToString() + "-" + quitafinalizados.ToString();
                // Persists the user data under the application's startup folder for the current
                // user id.
                UsuarioData.GuardaUsuario(Application.StartupPath, UsuarioData.Id_Usuario);
                MessageBox.Show("Se ha guardado correctamente");
            }
            
        }

        private void comboBoxParte_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxParte.SelectedIndex == 0)
            {
                panelfecha.Enabled = false;
            }
            else
            {
                panelfecha.Enabled = true;
                dtFDesde.Focus();
            }     
             
                
        }


         
		
        #region código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the binding navigator created with it,
            // before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiltroPeticion));
            this.dtFDesde = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtFHasta = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFecha = new System.Windows.Forms.Label();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.bguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxParte = new System.Windows.Forms.ComboBox();
            this.panelfecha = new System.Windows.Forms.Panel();
            this.checkBoxNofinalizados = new System.Windows.Forms.CheckBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.panelfecha.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.checkBoxNofinalizados);
            this.gradientPanel1.Controls.Add(this.panelfecha);
            this.gradientPanel1.Controls.Add(this.comboBoxParte);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(337, 236);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxParte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxNofinalizados, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(337, 33);
            this.lblTitulo.Text = "Filtrar Peticiones de Almacén";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(337, 236);
            // 
            // dtFDesde
            // 
            this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFDesde.Location = new System.Drawing.Point(59, 32);
            this.dtFDesde.Name = "dtFDesde";
            this.dtFDesde.Size = new System.Drawing.Size(88, 21);
            this.dtFDesde.TabIndex = 65;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 67;
            this.label2.Text = "De";
            // 
            // dtFHasta
            // 
            this.dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFHasta.Location = new System.Drawing.Point(172, 32);
            this.dtFHasta.Name = "dtFHasta";
            this.dtFHasta.Size = new System.Drawing.Size(88, 21);
            this.dtFHasta.TabIndex = 66;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(153, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 68;
            this.label3.Text = "a";
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(13, 9);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(123, 13);
            this.lblFecha.TabIndex = 64;
            this.lblFecha.Text = "Fecha Petición Almacén:";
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
            this.bguarda,
            this.toolStripSeparator2,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 207);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(337, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 110;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(78, 26);
            this.bAceptar.Text = "F4 Filtrar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bguarda
            // 
            this.bguarda.Image = Resource22.media_floppy;
            this.bguarda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bguarda.Name = "bguarda";
            this.bguarda.Size = new System.Drawing.Size(105, 26);
            this.bguarda.Text = "Guardar Filtro";
            this.bguarda.Click += new System.EventHandler(this.bguarda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 111;
            this.label1.Text = "Tipo Filtro Fecha:";
            // 
            // comboBoxParte
            // 
            this.comboBoxParte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParte.FormattingEnabled = true;
            this.comboBoxParte.Items.AddRange(new object[] {
            "Todos",
            "Fecha Solicitud",
            "Fecha Validación",
            "Fecha Generación"});
            this.comboBoxParte.Location = new System.Drawing.Point(108, 55);
            this.comboBoxParte.Name = "comboBoxParte";
            this.comboBoxParte.Size = new System.Drawing.Size(178, 21);
            this.comboBoxParte.TabIndex = 143;
            this.comboBoxParte.TabStop = false;
            this.comboBoxParte.SelectedIndexChanged += new System.EventHandler(this.comboBoxParte_SelectedIndexChanged);
            // 
            // panelfecha
            // 
            this.panelfecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelfecha.Controls.Add(this.lblFecha);
            this.panelfecha.Controls.Add(this.label3);
            this.panelfecha.Controls.Add(this.dtFHasta);
            this.panelfecha.Controls.Add(this.label2);
            this.panelfecha.Controls.Add(this.dtFDesde);
            this.panelfecha.Location = new System.Drawing.Point(26, 82);
            this.panelfecha.Name = "panelfecha";
            this.panelfecha.Size = new System.Drawing.Size(279, 61);
            this.panelfecha.TabIndex = 144;
            // 
            // checkBoxNofinalizados
            // 
            this.checkBoxNofinalizados.AutoSize = true;
            this.checkBoxNofinalizados.Location = new System.Drawing.Point(15, 160);
            this.checkBoxNofinalizados.Name = "checkBoxNofinalizados";
            this.checkBoxNofinalizados.Size = new System.Drawing.Size(185, 17);
            this.checkBoxNofinalizados.TabIndex = 145;
            this.checkBoxNofinalizados.Text = "No Mostrar Peticiones Finalizadas";
            this.checkBoxNofinalizados.UseVisualStyleBackColor = true;
            // 
            // FrmFiltroPeticion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 236);
            this.Name = "FrmFiltroPeticion";
            this.Text = "Filtrar Peticiones de Almacén";
            this.Titulo = "Filtrar Peticiones de Almacén";
            this.Load += new System.EventHandler(this.FrmFiltroPeticion_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmFiltroPeticion_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.panelfecha.ResumeLayout(false);
            this.panelfecha.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
