/*
 * A dialog that lets the user pick a department by code, either typed or chosen from a selection
 * dialog, shows its name in a read-only box, and leaves the chosen id in the public field
 * departamento for the caller to read after the dialog closes. The constructor seeds that id and
 * Load fills the code and name from it. A typed code is resolved when the editor validates, by one
 * of two rules depending on whether coche.cfg exists. Accept returns OK only after validation
 * passes; Escape and the exit button close without setting OK.
 */
using BusinessObjects;
using ControlFormulario;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Departamentos
{
    public class FrmModificaDepartamento : FormBase
    {
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox edtnombredep;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private System.Windows.Forms.Label lbldepar;
        /// <summary>
        /// Id of the chosen department, 0 meaning none; the constructor, the picker and validation
        /// all write it.
        /// </summary>
        public Int32 departamento = 0;
        public int modo = 0;

        #region Constructor
        public FrmModificaDepartamento(Int32 departamento_)
        {
            InitializeComponent();
            departamento = departamento_;
        }
        #endregion

        /// <summary>
        /// The save key without Ctrl runs the same path as the Accept button, so both validate
        /// before returning OK.
        /// </summary>
        private void FrmModificaDepartamento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                btnacepta_Click(sender, new System.EventArgs());
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void btnacepta_Click(object sender, System.EventArgs e)
        {
            // Validate raises Validating on the focused editor, so a code typed but not yet
            // resolved is looked up first; if that handler cancels, the dialog stays open.
            if (!this.Validate())
                return;

            // Setting DialogResult on a modal form closes it with OK, and the caller then reads
            // departamento.
            base.DialogResult = System.Windows.Forms.DialogResult.OK;


        }

        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Boolean ver_todos = true;

            // When coche.cfg exists, the picker gets false as its second argument instead of true.
            if (Existe_cfg("coche.cfg"))
            {
                ver_todos = false;
            }

            FrmSeleccionaDepartamento ver = new FrmSeleccionaDepartamento(false, ver_todos);
            ver.ShowDialog();
            ver.Dispose();
            // An empty selection, as when the picker is closed without choosing, leaves the
            // current code, name and id unchanged.
            if (ver.seleccionado.Count > 0)
            {
                ErpDepartamentos re = new ErpDepartamentos();
                re.LoadByPrimaryKey(ver.seleccionado[0]);
                edtdepar.Text = re.Codigo.ToString();
                edtnombredep.Text = re.Nombre;
                departamento = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
            }
        }

        /// <summary>
        /// Empty text clears the name and sets the id to 0. With coche.cfg, an unknown code (lookup
        /// returns -1) clears the name and cancels validation so focus stays here. Without it, a
        /// code that fails the business-unit check clears both boxes but does not cancel, so Accept
        /// can still return OK with departamento 0.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                if (Existe_cfg("coche.cfg"))
                {
                    Int32 dep = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());

                    if (dep != -1)
                    {
                        departamento = dep;
                        ErpDepartamentos re = new ErpDepartamentos();
                        re.LoadByPrimaryKey(dep);
                        // Replaces the typed text with the stored code of the loaded record.
                        edtdepar.Text = re.Codigo;
                        edtnombredep.Text = re.Nombre;
                    }
                    else
                    {
                        MessageBox.Show("El departamento seleccionado no se encuentra");
                        edtnombredep.Text = "";
                        departamento = 0;
                        edtdepar.Focus();
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (!TiendaNegocio.Departamentos.es_unidad_negocio(edtdepar.Text.Trim()))
                    {
                        MessageBox.Show("El Departamento Introducido no es una unidad de negocio válida");
                        edtdepar.Text = "";
                        edtnombredep.Text = "";
                        departamento = 0;
                        edtdepar.Focus();
                    }
                    else
                    { 
                        edtnombredep.Text = TiendaNegocio.Departamentos.devuelveNombre(edtdepar.Text.Trim());
                        departamento = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                    }
                }
            }
            else
            {
                edtnombredep.Text = "";
                departamento = 0;
            }
        }

        /// <summary>
        /// The search key opens the same picker as the editor's button. Return calls the validation
        /// handler directly with a fresh CancelEventArgs, so any Cancel it sets is not seen by
        /// anyone.
        /// </summary>
        private void edtdepar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;

                Boolean ver_todos = true;

                if (Existe_cfg("coche.cfg"))
                {
                    ver_todos = false;
                }

                FrmSeleccionaDepartamento ver = new FrmSeleccionaDepartamento(false, ver_todos);
                ver.ShowDialog();
                ver.Dispose();
                if (ver.seleccionado.Count > 0)
                {
                    ErpDepartamentos re = new ErpDepartamentos();
                    re.LoadByPrimaryKey(ver.seleccionado[0]);
                    edtdepar.Text = re.Codigo.ToString();
                    edtnombredep.Text = re.Nombre;
                    departamento = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                }
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
                edtdepar_Validating(sender,new CancelEventArgs());
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the code and name from the id passed to the constructor; an id of 0 leaves both
        /// boxes empty.
        /// </summary>
        private void FrmModificaDepartamento_Load(object sender, EventArgs e)
        {
            if (departamento != 0)
            {

                ErpDepartamentos re = new ErpDepartamentos();
                re.LoadByPrimaryKey(departamento);
                edtdepar.Text = re.Codigo;
                edtnombredep.Text = re.Nombre;
            }
        }


        #region Windows Form Designer generated code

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
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Places the controls inside the inherited gradientPanel1 and wires the toolbar buttons,
        /// the editor's ButtonClick, KeyUp and Validating, and the form's Load and KeyUp to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModificaDepartamento));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.lbldepar = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(this.lbldepar);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(531, 155);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lbldepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(531, 33);
            this.lblTitulo.Text = "Asigna Departamento";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(531, 155);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 126);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(531, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 56;
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabStop = true;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(83, 26);
            this.btnacepta.Text = "F3 Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(157, 65);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(344, 21);
            this.edtnombredep.TabIndex = 185;
            this.edtnombredep.TabStop = false;
            this.edtnombredep.Tag = "I";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(61, 66);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(90, 20);
            this.edtdepar.TabIndex = 183;
            this.edtdepar.Tag = "";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtdepar_KeyUp);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // lbldepar
            // 
            this.lbldepar.AutoSize = true;
            this.lbldepar.Location = new System.Drawing.Point(16, 70);
            this.lbldepar.Name = "lbldepar";
            this.lbldepar.Size = new System.Drawing.Size(41, 13);
            this.lbldepar.TabIndex = 184;
            this.lbldepar.Text = "Dpto. :";
            // 
            // FrmModificaDepartamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 155);
            this.Name = "FrmModificaDepartamento";
            this.Text = "Asigna Departamento";
            this.Titulo = "Asigna Departamento";
            this.Load += new System.EventHandler(this.FrmModificaDepartamento_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmModificaDepartamento_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
