/*
 * Lets the user pick two installed printers, one for tickets and one for reports, and saves the
 * pair through TiendaComun.ImpresoraData. On load it reads the stored names from ImpresoraData,
 * fills both combo boxes with the installed printers and preselects the matching entries.
 * Accepting writes both names back and saves them with the application's startup folder. Escape or
 * the exit button closes the form without saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using TiendaNegocio;
using System.Drawing.Printing;

namespace galriVik.Administracion
{
    public class frmConfigImpresora : ControlFormulario.FormBase
    {
        [System.Runtime.InteropServices.DllImport("winspool.drv", EntryPoint = "SetDefaultPrinterA")]
        public static extern int SetDefaultPrinter(string pszPrinter);

        System.Drawing.Printing.PrintDocument prtdoc;
        string strImpresoraTicket;
        string strImpresoraInforme = "";
        /// <summary>
        /// Read once when the form is created. When true, Enter in either combo box does not send a
        /// Tab keystroke.
        /// </summary>
        bool trinfinity = ControlFormulario.KeyData.Trinfinity;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cmbImpTicket;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbImpInforme;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_OPORTUNIDADBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;

        public frmConfigImpresora()
        {
            InitializeComponent();
            prtdoc = new PrintDocument();
        }
        private void frmConfigImpresora_Load(object sender, EventArgs e)
        {
            // INICIALIZAMOS LAS PROPIEDADES DE LA FORMA
            botonbusqueda = null;

            
            strImpresoraTicket = TiendaComun.ImpresoraData.ImpresoraTicket;
            strImpresoraInforme = TiendaComun.ImpresoraData.ImpresoraInformes;


            // Matching is exact, case-sensitive string equality. A stored name that is no longer
            // installed leaves its combo box unselected, so accepting is refused until the user
            // picks a printer.
            foreach (string impresora in PrinterSettings.InstalledPrinters)
            {
                cmbImpTicket.Items.Add(impresora);
                cmbImpInforme.Items.Add(impresora);

                if (impresora == strImpresoraTicket)
                {
                    cmbImpTicket.SelectedIndex = cmbImpTicket.Items.IndexOf(impresora);
                    
                }

                if (impresora == strImpresoraInforme)
                {
                    cmbImpInforme.SelectedIndex = cmbImpInforme.Items.IndexOf(impresora);
                }
            }
        }

        private void bttAceptar_Click(object sender, EventArgs e)
        {
            // Both combo boxes use DropDownList, so Text is empty only while nothing is selected.
            // Saving needs both printers chosen.
            if ( cmbImpTicket.Text != "" && cmbImpInforme.Text != "")
            {
                TiendaComun.ImpresoraData.ImpresoraTicket = cmbImpTicket.Text;
                TiendaComun.ImpresoraData.ImpresoraInformes = cmbImpInforme.Text;

                // Both properties are set before GuardarDatos is called, so the two names are
                // saved together. The form closes only after the call returns.
                TiendaComun.ImpresoraData.GuardarDatos(Application.StartupPath);

                this.Close();
            }
            else
            {
                MessageBox.Show("Seleccione ambas impresoras.", "Seleccionar Impresora", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void frmConfigImpresora_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void frmConfigImpresora_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            // The save key from TiendaComun.KeyData runs the same path as the Aceptar button, but
            // not while Control is held.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && (!e.Control))
            {
                bttAceptar_Click(sender, e);
                e.Handled = true;
            }
        }
        private void bttCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by both combo boxes, as wired in InitializeComponent. Enter sends Tab to move
        /// focus to the next control.
        /// </summary>
        private void cmbImpTicket_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Return))
            {
                if (!trinfinity)
                    SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Also shared by both combo boxes. It marks Enter as handled and sends another Tab unless
        /// trinfinity is set.
        /// </summary>
        private void cmbImpTicket_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Return))
            {
                e.Handled = true;
                if (!trinfinity)
                    SendKeys.Send("{TAB}");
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
        /// Builds the layout and wires the events. The toolbar's save button calls bttAceptar_Click
        /// and bSalir calls bttCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbImpTicket = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbImpInforme = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.cmbImpTicket);
            this.gradientPanel1.Controls.Add(this.cmbImpInforme);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Size = new System.Drawing.Size(365, 170);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbImpInforme, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbImpTicket, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(365, 33);
            this.lblTitulo.Text = "Configuración Impresora";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(365, 170);
            // 
            // cmbImpTicket
            // 
            this.cmbImpTicket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpTicket.FormattingEnabled = true;
            this.cmbImpTicket.Location = new System.Drawing.Point(12, 58);
            this.cmbImpTicket.Name = "cmbImpTicket";
            this.cmbImpTicket.Size = new System.Drawing.Size(330, 21);
            this.cmbImpTicket.TabIndex = 1;
            this.cmbImpTicket.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbImpTicket_KeyDown);
            this.cmbImpTicket.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbImpTicket_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(9, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Impresora Ticket";
            // 
            // cmbImpInforme
            // 
            this.cmbImpInforme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpInforme.FormattingEnabled = true;
            this.cmbImpInforme.Location = new System.Drawing.Point(12, 107);
            this.cmbImpInforme.Name = "cmbImpInforme";
            this.cmbImpInforme.Size = new System.Drawing.Size(330, 21);
            this.cmbImpInforme.TabIndex = 2;
            this.cmbImpInforme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbImpTicket_KeyDown);
            this.cmbImpInforme.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbImpTicket_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(9, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Impresora Informe";
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 141);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(365, 29);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 5;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_OPORTUNIDADBindingNavigatorSaveItem
            // 
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem.Image = galriVik.Properties.Resources.media_floppy;
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem.Name = "eRP_OPORTUNIDADBindingNavigatorSaveItem";
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem.Size = new System.Drawing.Size(89, 26);
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem.Text = "F3 Aceptar";
            this.eRP_OPORTUNIDADBindingNavigatorSaveItem.Click += new System.EventHandler(this.bttAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = galriVik.Properties.Resources.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bttCancel_Click);
            // 
            // frmConfigImpresora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(365, 170);
            this.ForeColor = System.Drawing.Color.Navy;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigImpresora";
            this.Text = "Configuración Impresora";
            this.Titulo = "Configuración Impresora";
            this.Load += new System.EventHandler(this.frmConfigImpresora_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmConfigImpresora_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmConfigImpresora_PreviewKeyDown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
