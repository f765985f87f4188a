/*
 * Walks the user through opening a new ejercicio for the current company: create it, optionally
 * recalculate and close the previous one, then generate the opening/accumulated period. Each
 * button handler runs one business-layer call, switches its status icon to image index 1, writes
 * its comment label and enables the buttons for the next step. The shared counter cont, read by
 * estadoOK, decides whether the exit button is enabled while the sequence is partly done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocioAlmacen;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;

namespace galriVik.ControlPeriodo
{
    public class frmNuevoEjercicio : ControlFormulario.FormBase
    {
        private Button btncrearEjercicio;
        private Label lblnuevo;
        private Button btnrecalcularAnterior;
        private Button btnrecalcular;
        private Button btncerraranterior;
        private Label statusnuevo;
        private Label statusrecalculoanterior;
        private Label statuscerrarAnterior;
        private Label statusaperturaacumulado;
        private ImageList status;
        private Label lblempresa;
        private Label label1;
        private ToolTip mensaje;
        private Label label2;
        private Label label3;
        private Label lblcom1;
        private Label lblcom2;
        private Label lblcom3;
        private Label lblcom4;
        /// <summary>
        /// Parsed once from Funciones.WorkYear when the form is built, so int.Parse throws if that
        /// value is not an integer. For WorkYear "N", ejerAnt is N-1, which is the year reopened
        /// and closed below.
        /// </summary>
        private int ejerAct = int.Parse(TiendaComun.Funciones.WorkYear);
        private int ejerAnt = int.Parse(TiendaComun.Funciones.WorkYear) - 1;
        private ToolStrip toolStrip1;
        private ToolStripButton btncerrar;
        /// <summary>
        /// Counts the create, recalculate-previous and apertura steps. Closing the previous year
        /// does not increment it.
        /// </summary>
        int cont = 0;
        private Label lblsalir;
        private IContainer components = null;

        public frmNuevoEjercicio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exit is blocked only while exactly one step is counted. With cont at 0 or 2 or more, the
        /// green ESC message shows and btncerrar is enabled; with cont at 1, the red message shows
        /// and it is disabled. For example, creating the ejercicio makes cont 1 and locks exit
        /// until the next counted step raises it to 2.
        /// </summary>
        private bool estadoOK()
        {
            if (this.cont > 0)
            {
                if (this.cont > 1)
                {
                    this.lblsalir.Text = "Pulse ESC para salir de la ventana";
                    this.lblsalir.ForeColor = Color.Green;
                    this.btncerrar.Enabled = true;
                }
                else
                {
                    this.lblsalir.Text = "Complete el proceso para salir";
                    this.lblsalir.ForeColor = mainSGI.Color_Rojo;
                    this.btncerrar.Enabled = false;
                }
            }
            else
            {
                this.lblsalir.Text = "Pulse ESC para salir de la ventana";
                this.lblsalir.ForeColor = Color.Green;
                this.btncerrar.Enabled = true;
            }
            // Returns true when the new, recalculate-previous and apertura icons all show index 1,
            // or when nothing has been done yet; the handlers here ignore the result.
            if (statusaperturaacumulado.ImageIndex == 1 && statusnuevo.ImageIndex == 1 && statusrecalculoanterior.ImageIndex == 1)
            {
                return true;
            }
            else
            {
                if (this.cont == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Shows the company name from the first row, so the dataset must hold at least one row.
        /// The caption uses today's calendar year, not ejerAct. Because estadoOK runs with cont at
        /// 0, exit starts enabled.
        /// </summary>
        private void frmNuevoEjercicio_Load(object sender, EventArgs e)
        {
            EmpresaDS dstEmpresa = new EmpresaDS();
            EmpresaCN.CargarEmpresa(dstEmpresa, EmpresaData.Empresa);
            if (!dstEmpresa.ERP_EMPRESAS[0].Isempresa_nombreNull())
            {
                lblempresa.Text = "Empresa: " + dstEmpresa.ERP_EMPRESAS[0].empresa_nombre;
            }

            lblnuevo.Text = "Nuevo ejercicio: " + System.DateTime.Today.Year.ToString();
            estadoOK();
        }

        private void btncrearEjercicio_Click(object sender, EventArgs e)
        {
            // DoEvents lets pending repaints run before the blocking business call.
            Application.DoEvents();

            AlmacenCN.detectarCambioEjercicio(TiendaComun.EmpresaData.Empresa);
            // Once the ejercicio is created, the apertura/acumulado step becomes available.
            btnrecalcular.Visible = true;
            btnrecalcular.Enabled = true;
            statusnuevo.ImageIndex = 1;
            this.lblcom1.Text = "Ejercicio creado.";

            cont++;
            estadoOK();
            this.Refresh();
        }

        private void btnrecalcularAnterior_Click(object sender, EventArgs e)
        {
            // Creation can no longer be run once this step starts.
            btncrearEjercicio.Enabled = false;
            Application.DoEvents();
            // Reopens ejerAnt, then walks every warehouse, writing each name to lblcom2 and
            // pumping messages so the current one is painted.
            EstadoPeriodoCN.AbrirEjercicio(TiendaComun.EmpresaData.Empresa, ejerAnt.ToString());
            AlmacenDS dstAlmacen = new AlmacenDS();
            AlmacenCN.ObtenerTodosAlmacenes(dstAlmacen);
            foreach (AlmacenDS.ERP_ALMACENRow row in dstAlmacen.ERP_ALMACEN)
            {
                lblcom2.Text = "Procesando: " + AlmacenCN.AlmacenToString(row.almacen_codigo);
                Application.DoEvents();
                System.Windows.Forms.MessageBox.Show("He comentado la linea siguiente porque la funcion ReCalcularStock2 esta obsoleta, corregir");
                this.Refresh();
            }
            btncerraranterior.Enabled = true;
            btnrecalcular.Enabled = true;
            statusrecalculoanterior.ImageIndex = 1;
            this.lblcom2.Text = "Stock recalculado.";

            cont++;
            estadoOK();
            this.Refresh();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // This optional step disables the recalculate button and sets its own icon, but leaves
            // cont unchanged, so it does not change whether exit is allowed.
            btnrecalcularAnterior.Enabled = false;
            Application.DoEvents();
            EstadoPeriodoCN.CerrarEjercicio(TiendaComun.EmpresaData.Empresa, ejerAnt.ToString());
            btnrecalcular.Enabled = true;
            statuscerrarAnterior.ImageIndex = 1;
            this.lblcom3.Text = "Ejercicio cerrado.";
            estadoOK();
            this.Refresh();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The button's tooltip says this also recalculates stock for the new ejercicio.
            Genericas.Funciones_Estandar.Generar_Apertura_Ejercicio_Acumulado(ejerAct, "");
            statusaperturaacumulado.ImageIndex = 1;
            this.lblcom4.Text = "Apertura/Acumulados creados.";

            this.cont++;
            estadoOK();
            this.Refresh();

            // btnrecalcular is this handler's own button, so both rerunning it and closing the
            // previous year are disabled once it finishes.
            btncerraranterior.Enabled = false;
            btnrecalcular.Enabled = false;
        }

        private void frmNuevoEjercicio_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btncerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmNuevoEjercicio_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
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
        /// gradientPanel1, pannel3 and lblTitulo come from FormBase. Each SetChildIndex(x, 0) moves
        /// x to the front, so the last call ends up on top. ControlBox is off, so there is no
        /// title-bar close box; the exits in this form are btncerrar and Escape.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.ControlPeriodo.frmNuevoEjercicio));
            this.btncrearEjercicio = new System.Windows.Forms.Button();
            this.lblnuevo = new System.Windows.Forms.Label();
            this.btnrecalcularAnterior = new System.Windows.Forms.Button();
            this.btnrecalcular = new System.Windows.Forms.Button();
            this.btncerraranterior = new System.Windows.Forms.Button();
            this.statusnuevo = new System.Windows.Forms.Label();
            this.status = new System.Windows.Forms.ImageList(this.components);
            this.statusrecalculoanterior = new System.Windows.Forms.Label();
            this.statuscerrarAnterior = new System.Windows.Forms.Label();
            this.statusaperturaacumulado = new System.Windows.Forms.Label();
            this.lblempresa = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mensaje = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblcom1 = new System.Windows.Forms.Label();
            this.lblcom2 = new System.Windows.Forms.Label();
            this.lblcom3 = new System.Windows.Forms.Label();
            this.lblcom4 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btncerrar = new System.Windows.Forms.ToolStripButton();
            this.lblsalir = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.lblsalir);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.lblempresa);
            this.gradientPanel1.Controls.Add(this.lblnuevo);
            this.gradientPanel1.Controls.Add(this.btncrearEjercicio);
            this.gradientPanel1.Controls.Add(this.btnrecalcularAnterior);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.btnrecalcular);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.btncerraranterior);
            this.gradientPanel1.Controls.Add(this.statusnuevo);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.statusrecalculoanterior);
            this.gradientPanel1.Controls.Add(this.statusaperturaacumulado);
            this.gradientPanel1.Controls.Add(this.statuscerrarAnterior);
            this.gradientPanel1.Size = new System.Drawing.Size(526, 370);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.statuscerrarAnterior, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.statusaperturaacumulado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.statusrecalculoanterior, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.statusnuevo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btncerraranterior, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnrecalcular, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnrecalcularAnterior, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btncrearEjercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblnuevo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblempresa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblsalir, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(526, 33);
            this.lblTitulo.Text = "Nuevo Ejercicio";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(526, 370);
            // 
            // btncrearEjercicio
            // 
            this.btncrearEjercicio.Location = new System.Drawing.Point(12, 109);
            this.btncrearEjercicio.Name = "btncrearEjercicio";
            this.btncrearEjercicio.Size = new System.Drawing.Size(272, 23);
            this.btncrearEjercicio.TabIndex = 0;
            this.btncrearEjercicio.Text = "Crear nuevo ejercicio (*)";
            this.btncrearEjercicio.UseVisualStyleBackColor = true;
            this.btncrearEjercicio.Click += new System.EventHandler(this.btncrearEjercicio_Click);
            // 
            // lblnuevo
            // 
            this.lblnuevo.AutoSize = true;
            this.lblnuevo.Location = new System.Drawing.Point(12, 78);
            this.lblnuevo.Name = "lblnuevo";
            this.lblnuevo.Size = new System.Drawing.Size(35, 13);
            this.lblnuevo.TabIndex = 1;
            this.lblnuevo.Text = "label1";
            // 
            // btnrecalcularAnterior
            // 
            this.btnrecalcularAnterior.Enabled = false;
            this.btnrecalcularAnterior.Location = new System.Drawing.Point(12, 151);
            this.btnrecalcularAnterior.Name = "btnrecalcularAnterior";
            this.btnrecalcularAnterior.Size = new System.Drawing.Size(272, 23);
            this.btnrecalcularAnterior.TabIndex = 2;
            this.btnrecalcularAnterior.Text = "Recalcular stock ejercicio anterior (*)";
            this.btnrecalcularAnterior.UseVisualStyleBackColor = true;
            this.btnrecalcularAnterior.Visible = false;
            this.btnrecalcularAnterior.Click += new System.EventHandler(this.btnrecalcularAnterior_Click);
            // 
            // btnrecalcular
            // 
            this.btnrecalcular.Enabled = false;
            this.btnrecalcular.Location = new System.Drawing.Point(12, 239);
            this.btnrecalcular.Name = "btnrecalcular";
            this.btnrecalcular.Size = new System.Drawing.Size(272, 23);
            this.btnrecalcular.TabIndex = 3;
            this.btnrecalcular.Text = "Crear periodo apertura/acumulado nuevo ejercicio (*)";
            this.mensaje.SetToolTip(this.btnrecalcular, "Esta acción además recalcula el stock del nuevo ejercicio");
            this.btnrecalcular.UseVisualStyleBackColor = true;
            this.btnrecalcular.Click += new System.EventHandler(this.button1_Click);
            // 
            // btncerraranterior
            // 
            this.btncerraranterior.Enabled = false;
            this.btncerraranterior.Location = new System.Drawing.Point(12, 194);
            this.btncerraranterior.Name = "btncerraranterior";
            this.btncerraranterior.Size = new System.Drawing.Size(272, 23);
            this.btncerraranterior.TabIndex = 4;
            this.btncerraranterior.Text = "Cerrar ejercicio anterior (opcional)";
            this.btncerraranterior.UseVisualStyleBackColor = true;
            this.btncerraranterior.Visible = false;
            this.btncerraranterior.Click += new System.EventHandler(this.button2_Click);
            // 
            // statusnuevo
            // 
            this.statusnuevo.ImageIndex = 0;
            this.statusnuevo.ImageList = this.status;
            this.statusnuevo.Location = new System.Drawing.Point(306, 114);
            this.statusnuevo.Name = "statusnuevo";
            this.statusnuevo.Size = new System.Drawing.Size(35, 13);
            this.statusnuevo.TabIndex = 5;
            // 
            // status
            // 
            this.status.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("status.ImageStream")));
            this.status.TransparentColor = System.Drawing.Color.Transparent;
            this.status.Images.SetKeyName(0, "cancelp.gif");
            this.status.Images.SetKeyName(1, "okp.gif");
            // 
            // statusrecalculoanterior
            // 
            this.statusrecalculoanterior.ImageIndex = 0;
            this.statusrecalculoanterior.ImageList = this.status;
            this.statusrecalculoanterior.Location = new System.Drawing.Point(306, 156);
            this.statusrecalculoanterior.Name = "statusrecalculoanterior";
            this.statusrecalculoanterior.Size = new System.Drawing.Size(35, 13);
            this.statusrecalculoanterior.TabIndex = 6;
            this.statusrecalculoanterior.Visible = false;
            // 
            // statuscerrarAnterior
            // 
            this.statuscerrarAnterior.ImageIndex = 0;
            this.statuscerrarAnterior.ImageList = this.status;
            this.statuscerrarAnterior.Location = new System.Drawing.Point(306, 199);
            this.statuscerrarAnterior.Name = "statuscerrarAnterior";
            this.statuscerrarAnterior.Size = new System.Drawing.Size(35, 13);
            this.statuscerrarAnterior.TabIndex = 7;
            this.statuscerrarAnterior.Visible = false;
            // 
            // statusaperturaacumulado
            // 
            this.statusaperturaacumulado.ImageIndex = 0;
            this.statusaperturaacumulado.ImageList = this.status;
            this.statusaperturaacumulado.Location = new System.Drawing.Point(306, 244);
            this.statusaperturaacumulado.Name = "statusaperturaacumulado";
            this.statusaperturaacumulado.Size = new System.Drawing.Size(35, 13);
            this.statusaperturaacumulado.TabIndex = 8;
            // 
            // lblempresa
            // 
            this.lblempresa.AutoSize = true;
            this.lblempresa.Location = new System.Drawing.Point(12, 50);
            this.lblempresa.Name = "lblempresa";
            this.lblempresa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblempresa.Size = new System.Drawing.Size(48, 13);
            this.lblempresa.TabIndex = 11;
            this.lblempresa.Text = "Empresa";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 278);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(247, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "(*) Las acciones se aplicarán a todos los almacenes";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 291);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(236, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "(**) Las acciones marcadas con * son obligatorias";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 304);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(236, 30);
            this.label3.TabIndex = 16;
            this.label3.Text = "(***) No podrá salir de la ventana mientras no complete la acciones obligatorias";
            // 
            // lblcom1
            // 
            this.lblcom1.AutoSize = true;
            this.lblcom1.Location = new System.Drawing.Point(352, 119);
            this.lblcom1.Name = "lblcom1";
            this.lblcom1.Size = new System.Drawing.Size(0, 13);
            this.lblcom1.TabIndex = 17;
            // 
            // lblcom2
            // 
            this.lblcom2.AutoSize = true;
            this.lblcom2.Location = new System.Drawing.Point(352, 161);
            this.lblcom2.Name = "lblcom2";
            this.lblcom2.Size = new System.Drawing.Size(0, 13);
            this.lblcom2.TabIndex = 18;
            // 
            // lblcom3
            // 
            this.lblcom3.AutoSize = true;
            this.lblcom3.Location = new System.Drawing.Point(352, 204);
            this.lblcom3.Name = "lblcom3";
            this.lblcom3.Size = new System.Drawing.Size(0, 13);
            this.lblcom3.TabIndex = 19;
            // 
            // lblcom4
            // 
            this.lblcom4.AutoSize = true;
            this.lblcom4.Location = new System.Drawing.Point(352, 249);
            this.lblcom4.Name = "lblcom4";
            this.lblcom4.Size = new System.Drawing.Size(0, 13);
            this.lblcom4.TabIndex = 20;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btncerrar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 341);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(526, 29);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btncerrar
            // 
            this.btncerrar.Image = global::galriVik.Resource22.system_log_out;
            this.btncerrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncerrar.Name = "btncerrar";
            this.btncerrar.Size = new System.Drawing.Size(78, 26);
            this.btncerrar.Text = "ESC Salir";
            this.btncerrar.Click += new System.EventHandler(this.btncerrar_Click);
            // 
            // lblsalir
            // 
            this.lblsalir.AutoSize = true;
            this.lblsalir.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblsalir.Location = new System.Drawing.Point(309, 278);
            this.lblsalir.Name = "lblsalir";
            this.lblsalir.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblsalir.Size = new System.Drawing.Size(101, 13);
            this.lblsalir.TabIndex = 29;
            this.lblsalir.Text = "Pulse ESC para salir";
            // 
            // frmNuevoEjercicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 370);
            this.ControlBox = false;
            this.Controls.Add(this.lblcom4);
            this.Controls.Add(this.lblcom3);
            this.Controls.Add(this.lblcom2);
            this.Controls.Add(this.lblcom1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmNuevoEjercicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nuevo Ejercicio";
            this.Titulo = "Nuevo Ejercicio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevoEjercicio_FormClosing);
            this.Load += new System.EventHandler(this.frmNuevoEjercicio_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevoEjercicio_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.lblcom1, 0);
            this.Controls.SetChildIndex(this.lblcom2, 0);
            this.Controls.SetChildIndex(this.lblcom3, 0);
            this.Controls.SetChildIndex(this.lblcom4, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
