/*
 * Dialog that lets the user pick a replacement client by code and returns that client's id to the
 * caller. The constructor takes a client code to prefill and an amount, which are shown when the
 * form loads. Typing a code, pressing Enter, or using the search button all run the same
 * validation lookup, which fills the read-only business-name box. Aceptar looks the code up again
 * and, on success, stores the id in the public cliente field and sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Genericas;

namespace galriVik.AlbaranCliente
{
    public class Frmcambiocliente : ControlFormulario.FormBase
    {
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private Label labelimporte;
        private Label label3;
        private DevExpress.XtraEditors.TextEdit edt_razon;
        private DevExpress.XtraEditors.TextEdit editcodclt;
        private ToolStripButton bBuscar;
        /// <summary>
        /// Client code used to prefill the editor on load; empty means no prefill.
        /// </summary>
        private string contado = "";
        private decimal importe = 0;
        /// <summary>
        /// Stays -1 unless Aceptar finds the client, so callers should read it only after an OK
        /// result.
        /// </summary>
        public int cliente = -1;
        private IContainer components = null;

        public Frmcambiocliente(string contado_, decimal importe_)
        {
            InitializeComponent();
            contado = contado_;
            importe = importe_;
        }

        private void editcodclt_Validating(object sender, CancelEventArgs e)
        {
            // A blank code cancels validation, which keeps focus in the editor.
            if ((editcodclt).Text.Trim() != "")
            {
                var rrcliente = new ErpCliente();
                rrcliente.Query.Where(rrcliente.Query.ClienteCodigo == (editcodclt).Text);
                if (rrcliente.Query.Load())
                {
                    (edt_razon).Text = rrcliente.ClienteRazonSocial;
                    labelimporte.Text = importe.ToString("n2");
                    e.Cancel = false;
                }
                else
                {
                    (edt_razon).Text = "";
                    MessageBox.Show("Error, cliente no válido");
                    (editcodclt).Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("Error, el campo cliente no puede estar vacio");
                e.Cancel = true;
            }
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate raises Validating on the focused control and returns false when that
            // handler cancels, so an invalid code never reaches the lookup below.
            if (Validate())
            {
                if ((editcodclt).Text.Trim() == "")
                    mbox.msgbox("Rellene el Cliente", false);

                var rrCliente = new ErpCliente();
                rrCliente.Query.Where(rrCliente.Query.ClienteCodigo == (editcodclt).Text.Trim());
                if (rrCliente.Query.Load())
                {
                    // A null ClienteId becomes 0 here, not -1.
                    cliente = rrCliente.ClienteId.GetValueOrDefault();
                    // Setting DialogResult closes a modal dialog, handing the result and cliente
                    // back to the caller.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    mbox.msgbox("Cliente Incorrecto", false);
                }
            }
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            string solucion;
            // Only matches when the focused control's parent is the code editor. With focus
            // elsewhere, nothing happens.
            switch (ActiveControl.Parent.Name)
            {
                case "editcodclt":
                    solucion = Funciones_Estandar.Selecciona_cliente();
                    if (solucion != "")
                    {
                        (editcodclt).Text = solucion;
                        // Called directly with a fresh CancelEventArgs, so its Cancel flag is
                        // ignored. It only refreshes the name and amount or shows the error.
                        editcodclt_Validating(sender, new CancelEventArgs());
                    }
                    break;
            }
        }

        private void Frmcambiocliente_Load(object sender, EventArgs e)
        {
            if (contado != "")
            {
                var rrcliente = new ErpCliente();
                rrcliente.Query.Where(rrcliente.Query.ClienteCodigo == contado);
                if (rrcliente.Query.Load())
                {
                    (editcodclt).Text = rrcliente.ClienteCodigo;
                    (edt_razon).Text = rrcliente.ClienteRazonSocial;
                }
                // The amount label is only set here when a prefill code was given.
                labelimporte.Text = importe.ToString("n2");
            }
        }
        private void editcodclt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Runs the editor's Validating handler without moving focus.
                Validate();
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, new EventArgs());
            }


        }

        private void Frmcambiocliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frmcambiocliente));
            eRP_VISTA_PRODUCTOBindingNavigator = new BindingNavigator(components);
            btnacepta = new ToolStripButton();
            btncancela = new ToolStripButton();
            bBuscar = new ToolStripButton();
            labelimporte = new Label();
            label3 = new Label();
            edt_razon = new DevExpress.XtraEditors.TextEdit();
            editcodclt = new DevExpress.XtraEditors.TextEdit();
            Label label1 = new Label();
            Label label2 = new Label();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            ((ISupportInitialize)eRP_VISTA_PRODUCTOBindingNavigator).BeginInit();
            eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((ISupportInitialize)edt_razon.Properties).BeginInit();
            ((ISupportInitialize)editcodclt.Properties).BeginInit();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(edt_razon);
            gradientPanel1.Controls.Add(label1);
            gradientPanel1.Controls.Add(editcodclt);
            gradientPanel1.Controls.Add(label2);
            gradientPanel1.Controls.Add(labelimporte);
            gradientPanel1.Controls.Add(label3);
            gradientPanel1.Controls.Add(eRP_VISTA_PRODUCTOBindingNavigator);
            gradientPanel1.Size = new Size(478, 182);
            gradientPanel1.Controls.SetChildIndex(eRP_VISTA_PRODUCTOBindingNavigator, 0);
            gradientPanel1.Controls.SetChildIndex(label3, 0);
            gradientPanel1.Controls.SetChildIndex(labelimporte, 0);
            gradientPanel1.Controls.SetChildIndex(label2, 0);
            gradientPanel1.Controls.SetChildIndex(editcodclt, 0);
            gradientPanel1.Controls.SetChildIndex(label1, 0);
            gradientPanel1.Controls.SetChildIndex(edt_razon, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            lblTitulo.Size = new Size(478, 33);
            lblTitulo.Text = "Cambio Cliente";
            // 
            // pannel3
            // 
            pannel3.Size = new Size(478, 182);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(129, 68);
            label1.Name = "label1";
            label1.Size = new Size(73, 13);
            label1.TabIndex = 135;
            label1.Text = "Razón Social:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(8, 68);
            label2.Name = "label2";
            label2.Size = new Size(42, 13);
            label2.TabIndex = 134;
            label2.Text = "Cliente:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.Dock = DockStyle.Bottom;
            eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new ToolStripItem[] { btnacepta, btncancela, bBuscar });
            eRP_VISTA_PRODUCTOBindingNavigator.Location = new Point(0, 153);
            eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            eRP_VISTA_PRODUCTOBindingNavigator.Size = new Size(478, 29);
            eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 89;
            eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            btnacepta.ImageTransparentColor = Color.Magenta;
            btnacepta.Name = "btnacepta";
            btnacepta.Size = new Size(68, 26);
            btnacepta.Text = "Aceptar";
            btnacepta.Click += new EventHandler(btnacepta_Click);
            // 
            // btncancela
            // 
            btncancela.Image = Resource22.process_stop;
            btncancela.ImageTransparentColor = Color.Magenta;
            btncancela.Name = "btncancela";
            btncancela.Size = new Size(73, 26);
            btncancela.Text = "Cancelar";
            btncancela.Click += new EventHandler(btncancela_Click);
            // 
            // bBuscar
            // 
            bBuscar.Image = Resource22.system_search;
            bBuscar.ImageScaling = ToolStripItemImageScaling.None;
            bBuscar.ImageTransparentColor = Color.Magenta;
            bBuscar.Name = "bBuscar";
            bBuscar.Size = new Size(89, 26);
            bBuscar.Text = "F12 Buscar";
            bBuscar.Click += new EventHandler(bBuscar_Click);
            // 
            // labelimporte
            // 
            labelimporte.AutoSize = true;
            labelimporte.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelimporte.Location = new Point(225, 104);
            labelimporte.Name = "labelimporte";
            labelimporte.Size = new Size(42, 13);
            labelimporte.TabIndex = 131;
            labelimporte.Text = "11111";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(12, 104);
            label3.Name = "label3";
            label3.Size = new Size(207, 13);
            label3.TabIndex = 130;
            label3.Text = "Importe de Albaranes  a Traspasar:";
            // 
            // edt_razon
            // 
            edt_razon.Location = new Point(206, 65);
            edt_razon.Name = "edt_razon";
            edt_razon.Properties.MaxLength = 250;
            edt_razon.Properties.ReadOnly = true;
            edt_razon.Size = new Size(242, 20);
            edt_razon.TabIndex = 136;
            edt_razon.TabStop = false;
            // 
            // editcodclt
            // 
            editcodclt.Location = new Point(56, 65);
            editcodclt.Name = "editcodclt";
            editcodclt.Properties.MaxLength = 50;
            editcodclt.Size = new Size(67, 20);
            editcodclt.TabIndex = 133;
            editcodclt.KeyUp += new KeyEventHandler(editcodclt_KeyUp);
            editcodclt.Validating += new CancelEventHandler(editcodclt_Validating);
            // 
            // Frmcambiocliente
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(478, 182);
            Name = "Frmcambiocliente";
            Text = "Cambio Cliente";
            Titulo = "Cambio Cliente";
            Load += new EventHandler(Frmcambiocliente_Load);
            KeyUp += new KeyEventHandler(Frmcambiocliente_KeyUp);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            ((ISupportInitialize)eRP_VISTA_PRODUCTOBindingNavigator).EndInit();
            eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((ISupportInitialize)edt_razon.Properties).EndInit();
            ((ISupportInitialize)editcodclt.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
