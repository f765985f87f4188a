/*
 * Asks for a parte de aviso number or an obra number and turns it into the public ids id_parte and
 * Id_obra. The dialog closes with DialogResult.OK once at least one of them is non-zero. Each
 * entry box checks its number on Validating by loading the record and its client by key, shows the
 * client's razon social in lblProveedor, and clears the other box. bFiltrar_Click reads the parte
 * box first and takes the obra from the loaded parte. The obra display row and its link are hidden
 * in the layout but are still updated through edtfactura_Validated.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;
using TiendaNegocio;
using DevExpress.XtraEditors;

namespace galriVik.TPV
{
    /// <summary>
    /// Inherits gradientPanel1, pannel3, lblTitulo and Titulo from ControlFormulario.FormBase,
    /// which InitializeComponent fills in.
    /// </summary>
    public class FrmTpvParte : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds only the three toolbar buttons; InitializeComponent sets every navigation item to
        /// null.
        /// </summary>
        private BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private ToolStripButton bSalir;
        /// <summary>
        /// Disabled text box used as a status line: it shows the prompt, then the client's name
        /// after a successful lookup.
        /// </summary>
        private TextBox lblProveedor;
        private TextEdit edtfactura;
        private ToolStripButton btnalbaran;
        private ToolStripButton bFiltrar;
        private TextBox edtnombreobr;
        private TextEdit edtnumobra;
        private LinkLabel linkLabelobra;
        private Label labeltextobra;
        private TextEdit editobra;
        /// <summary>
        /// Result of the dialog: the parte number from edtfactura, or 0 when only an obra was
        /// given.
        /// </summary>
        public int id_parte = 0;
        /// <summary>
        /// Result of the dialog: the obra typed or picked directly, or the obra of the loaded parte
        /// (0 if that parte has none).
        /// </summary>
        public int Id_obra = 0;
        private System.ComponentModel.IContainer components = null;

        public FrmTpvParte()
        {
            //
            // La llamada a InitializeComponents() es necesaria para el Diseñador de Windows Forms.
            //
            InitializeComponent();
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on focus change and is also called directly from edtfactura_KeyUp and the obra
        /// link. Empty text does nothing, so clearing the box and calling it leaves the labels
        /// untouched.
        /// </summary>
        private void edtfactura_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtfactura.Text.Trim() != "")
            {
                // The status line is reset first so a failed lookup does not leave the previous
                // client's name showing.
                lblProveedor.Text = "Introduzca Número del Parte de Aviso o Obra";
                ErpPartesAviso eRP_FACTURA_CLIENTE = new ErpPartesAviso();
                if (eRP_FACTURA_CLIENTE.LoadByPrimaryKey(int.Parse(edtfactura.Text.Trim())))
                {
                    ErpCliente v_cli = new ErpCliente();
                    v_cli.Query.Where(v_cli.Query.ClienteCodigo == eRP_FACTURA_CLIENTE.ParteClienteCodigo);
                    if (v_cli.Query.Load())
                    {
                        lblProveedor.Text = v_cli.ClienteRazonSocial;

                        // Clearing the obra box leaves the parte as the only input, in line with
                        // bFiltrar_Click reading the parte first.
                        editobra.Text = "";
                    }
                    else
                    {
                        editobra.Text = "";
                        edtfactura.Text = "";
                        ControlFormulario.mbox.msgbox("Cliente No Encontrado", false);
                    }
                }
                else
                {
                    // On an unknown number both boxes are emptied and focus returns to this box.
                    edtfactura.Focus();
                    editobra.Text = "";
                    edtfactura.Text = "";
                    ControlFormulario.mbox.msgbox("Parte No Encontrado", false);
                }
            }
        }

        private void btnalbaran_Click(object sender, System.EventArgs e)
        {
            if (edtfactura.Text.Trim() != "")
            {
                // Opens the parte card for the typed number with bNuevo false; this button is
                // created hidden.
                galriVik.PartesAviso.frmFichaParteAviso F = new galriVik.PartesAviso.frmFichaParteAviso(int.Parse(edtfactura.Text.Trim()), -1);
                F.bNuevo = false;
                F.ShowDialog(this);
                F.Dispose();
            }
        }

        private void bAceptar_Click(object sender, System.EventArgs e)
        {
        }

        private void FrmTpvParte_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Escape closes the form; the KeyData.tedita key runs the same path as the Aceptar button.
        /// </summary>
        private void FrmTpvParte_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            else
            if (e.KeyCode == KeyData.tedita)
            {
                e.Handled = true;
                bFiltrar_Click(sender, e);
            }
        }

        private void bFiltrar_Click(object sender, System.EventArgs e)
        {
            // Validate() raises Validating and Validated for the control losing focus, so an
            // unknown number has already been cleared when it is read below.
            if (!Validate()) return;
            if (edtfactura.Text.Trim() != "")
            {
                id_parte = int.Parse(edtfactura.Text.Trim());
                ErpPartesAviso par = new ErpPartesAviso();
                // GetValueOrDefault turns a parte without an obra into Id_obra 0, leaving id_parte
                // as the only result.
                if (par.LoadByPrimaryKey(id_parte))
                    Id_obra = par.ParteObraId.GetValueOrDefault();     

            }
            else
            {
                if (editobra.Text.Trim() != "")
                {
                    Id_obra = int.Parse(editobra.Text.Trim());

                }
            }
            // Example: an empty parte box and 1520 in the obra box give id_parte 0 and Id_obra
            // 1520, so the dialog closes with OK; two empty boxes show the message and keep it
            // open.
            if ( id_parte == 0 && Id_obra == 0)
            {
                ControlFormulario.mbox.msgbox("Introduce Valores", false);
                return;
            }
            else
                DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Return and Tab trigger the lookup at once; the CancelEventArgs is fresh and its Cancel
        /// flag is not read afterwards.
        /// </summary>
        private void edtfactura_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return ||
                        e.KeyCode == Keys.Tab)
            {
                edtfactura_Validating(sender, new System.ComponentModel.CancelEventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Acts as a toggle. With an obra shown, it clears the selection and both ids; otherwise,
        /// it opens the obra picker.
        /// </summary>
        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            if (edtnumobra.Text.Trim() != "")
            {
                linkLabelobra.Text = "Seleccionar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
                Id_obra = 0;
                id_parte = 0;
                edtfactura.Text = "";
                edtfactura_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            else
            {
                galriVik.FacturasProv.frmSeleccionaObra obr = new galriVik.FacturasProv.frmSeleccionaObra();
                obr.ShowDialog();
                obr.Dispose();

                // seleccionado is read after the picker is disposed; the code treats -1 as no
                // selection and then changes nothing.
                if (obr.seleccionado != -1)
                {
                    int id_y = obr.seleccionado;
                    ErpObras eRP_OBRAS = new ErpObras();
                    eRP_OBRAS.LoadByPrimaryKey(id_y);
                    Id_obra = id_y;

                    linkLabelobra.Text = "Cancelar Selección Obra";
                    edtnumobra.Text = eRP_OBRAS.ObraCodigo.GetValueOrDefault().ToString();

                    edtnombreobr.Text = eRP_OBRAS.ObraNombre;

                    // The parte box is cleared so the chosen obra is the only input.
                    edtfactura.Text = "";
                    edtfactura_Validating(sender, new System.ComponentModel.CancelEventArgs());

                }


            }
        }

        /// <summary>
        /// Redraws the obra row from Id_obra, which holds the last value set by bFiltrar_Click or
        /// the link. A value of 0, or an id with no record, resets the row.
        /// </summary>
        private void edtfactura_Validated(object sender, System.EventArgs e)
        {

            if (Id_obra == 0)
            {
                linkLabelobra.Text = "Seleccionar Obra";
                edtnumobra.Text = ""; edtnombreobr.Text = ""; Id_obra = 0;
                return;
            }
            int v_id = Id_obra;
            ErpObras obr = new ErpObras();
            if (obr.LoadByPrimaryKey(v_id))
            {
                Id_obra = v_id;

                linkLabelobra.Text = "Cancelar Selección Obra";
                edtnumobra.Text = obr.ObraCodigo.GetValueOrDefault().ToString();

                edtnombreobr.Text = obr.ObraNombre;
            }
            else
            {
                linkLabelobra.Text = "Seleccionar Obra";
                edtnumobra.Text = ""; edtnombreobr.Text = ""; Id_obra = 0;
            }
        }

        /// <summary>
        /// Same steps as edtfactura_Validating, but for an obra number: the client comes from
        /// ObraCodCliente, the obra description is appended after ". ", and the parte box is
        /// cleared.
        /// </summary>
        private void editobra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
          if (editobra.Text.Trim() != "")
            {
                lblProveedor.Text = "Introduzca Número del Parte de Aviso o Obra";
                ErpObras obr = new ErpObras();
                if (obr.LoadByPrimaryKey(int.Parse(editobra.Text.Trim())))
                {
                    ErpCliente v_cli = new ErpCliente();
                    v_cli.Query.Where(v_cli.Query.ClienteCodigo == obr.ObraCodCliente);
                    if (v_cli.Query.Load())
                    {
                        lblProveedor.Text = v_cli.ClienteRazonSocial + ". " + obr.ObraDescripcion;

                        edtfactura.Text = "";
                    }
                    else
                    {
                        editobra.Text = "";
                        edtfactura.Text = "";
                        ControlFormulario.mbox.msgbox("Cliente No Encontrado", false);
                    }
                }
                else
                {
                    editobra.Focus();
                    edtfactura.Text = "";
                    editobra.Text = "";
                    ControlFormulario.mbox.msgbox("Obra No Encontrada", false);
                }
            }        
        }

        /// <summary>
        /// Disposes the designer container that owns the binding navigator, then the base form.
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
        /// Each SetChildIndex(…, 0) moves a control to the front, so editobra, set last, ends up
        /// topmost. The obra row, its link and the Ver Parte button start hidden. edtfactura gets
        /// KeyUp, Validating and Validated handlers; editobra gets only Validating.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTpvParte));
            eRP_FACTURA_CLIENTEBindingNavigator = new BindingNavigator(components);
            bFiltrar = new ToolStripButton();
            btnalbaran = new ToolStripButton();
            bSalir = new ToolStripButton();
            lblProveedor = new TextBox();
            edtfactura = new TextEdit();
            edtnombreobr = new TextBox();
            edtnumobra = new TextEdit();
            linkLabelobra = new LinkLabel();
            labeltextobra = new Label();
            editobra = new TextEdit();
            Label producto_codproveedorLabel = new Label();
            Label label1 = new Label();
            Label label2 = new Label();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)eRP_FACTURA_CLIENTEBindingNavigator).BeginInit();
            eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)edtfactura.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtnumobra.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editobra.Properties).BeginInit();
            SuspendLayout();
            //
            // gradientPanel1
            //
            gradientPanel1.Controls.Add(editobra);
            gradientPanel1.Controls.Add(label2);
            gradientPanel1.Controls.Add(edtnombreobr);
            gradientPanel1.Controls.Add(edtnumobra);
            gradientPanel1.Controls.Add(linkLabelobra);
            gradientPanel1.Controls.Add(labeltextobra);
            gradientPanel1.Controls.Add(edtfactura);
            gradientPanel1.Controls.Add(lblProveedor);
            gradientPanel1.Controls.Add(label1);
            gradientPanel1.Controls.Add(producto_codproveedorLabel);
            gradientPanel1.Controls.Add(eRP_FACTURA_CLIENTEBindingNavigator);
            gradientPanel1.Size = new Size(631, 171);
            gradientPanel1.Controls.SetChildIndex(eRP_FACTURA_CLIENTEBindingNavigator, 0);
            gradientPanel1.Controls.SetChildIndex(producto_codproveedorLabel, 0);
            gradientPanel1.Controls.SetChildIndex(label1, 0);
            gradientPanel1.Controls.SetChildIndex(lblProveedor, 0);
            gradientPanel1.Controls.SetChildIndex(edtfactura, 0);
            gradientPanel1.Controls.SetChildIndex(labeltextobra, 0);
            gradientPanel1.Controls.SetChildIndex(linkLabelobra, 0);
            gradientPanel1.Controls.SetChildIndex(edtnumobra, 0);
            gradientPanel1.Controls.SetChildIndex(edtnombreobr, 0);
            gradientPanel1.Controls.SetChildIndex(label2, 0);
            gradientPanel1.Controls.SetChildIndex(editobra, 0);
            //
            // lblTitulo
            //
            lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            lblTitulo.Appearance.ForeColor = Color.FromArgb(49, 47, 108);
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            lblTitulo.Appearance.Options.UseBackColor = true;
            lblTitulo.Appearance.Options.UseFont = true;
            lblTitulo.Appearance.Options.UseForeColor = true;
            lblTitulo.Appearance.Options.UseImage = true;
            lblTitulo.Appearance.Options.UseImageAlign = true;
            lblTitulo.Size = new Size(631, 33);
            lblTitulo.Text = "Introduzca Parte de Aviso";
            //
            // pannel3
            //
            pannel3.Size = new Size(631, 171);
            //
            // producto_codproveedorLabel
            //
            producto_codproveedorLabel.AutoSize = true;
            producto_codproveedorLabel.Location = new Point(16, 61);
            producto_codproveedorLabel.Name = "producto_codproveedorLabel";
            producto_codproveedorLabel.Size = new Size(81, 13);
            producto_codproveedorLabel.TabIndex = 37;
            producto_codproveedorLabel.Text = "Parte de Aviso:";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(53, 92);
            label1.Name = "label1";
            label1.Size = new Size(44, 13);
            label1.TabIndex = 38;
            label1.Text = "Cliente:";
            //
            // eRP_FACTURA_CLIENTEBindingNavigator
            //
            eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.Dock = DockStyle.Bottom;
            eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new ToolStripItem[] { bFiltrar, btnalbaran, bSalir });
            eRP_FACTURA_CLIENTEBindingNavigator.Location = new Point(0, 142);
            eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.Size = new Size(631, 29);
            eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 33;
            eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            //
            // bFiltrar
            //
            bFiltrar.Image = Resource22.aceptar;
            bFiltrar.ImageScaling = ToolStripItemImageScaling.None;
            bFiltrar.Name = "bFiltrar";
            bFiltrar.Size = new Size(89, 26);
            bFiltrar.Text = "F4 Aceptar";
            bFiltrar.Click += new System.EventHandler(bFiltrar_Click);
            //
            // btnalbaran
            //
            btnalbaran.Image = Resource22.format_justify_center;
            btnalbaran.ImageScaling = ToolStripItemImageScaling.None;
            btnalbaran.Name = "btnalbaran";
            btnalbaran.RightToLeftAutoMirrorImage = true;
            btnalbaran.Size = new Size(127, 26);
            btnalbaran.Text = "Ver Parte de Aviso";
            btnalbaran.Visible = false;
            btnalbaran.Click += new System.EventHandler(btnalbaran_Click);
            //
            // bSalir
            //
            bSalir.Image = Resource22.bSalir;
            bSalir.ImageScaling = ToolStripItemImageScaling.None;
            bSalir.ImageTransparentColor = Color.Magenta;
            bSalir.Name = "bSalir";
            bSalir.Size = new Size(78, 26);
            bSalir.Text = "ESC Salir";
            bSalir.Click += new System.EventHandler(bSalir_Click);
            //
            // lblProveedor
            //
            lblProveedor.Enabled = false;
            lblProveedor.Location = new Point(103, 89);
            lblProveedor.Name = "lblProveedor";
            lblProveedor.Size = new Size(500, 21);
            lblProveedor.TabIndex = 39;
            lblProveedor.TabStop = false;
            lblProveedor.Tag = "I";
            lblProveedor.Text = "Introduzca Número del Parte de Aviso  o Obra";
            //
            // edtfactura
            //
            edtfactura.Location = new Point(103, 58);
            edtfactura.Name = "edtfactura";
            edtfactura.Size = new Size(100, 20);
            edtfactura.TabIndex = 1;
            edtfactura.KeyUp += new KeyEventHandler(edtfactura_KeyUp);
            edtfactura.Validating += new System.ComponentModel.CancelEventHandler(edtfactura_Validating);
            edtfactura.Validated += new System.EventHandler(edtfactura_Validated);
            //
            // edtnombreobr
            //
            edtnombreobr.Enabled = false;
            edtnombreobr.Location = new Point(195, 116);
            edtnombreobr.Name = "edtnombreobr";
            edtnombreobr.Size = new Size(306, 21);
            edtnombreobr.TabIndex = 195;
            edtnombreobr.Tag = "I";
            edtnombreobr.Visible = false;
            //
            // edtnumobra
            //
            edtnumobra.Enabled = false;
            edtnumobra.Location = new Point(99, 117);
            edtnumobra.Name = "edtnumobra";
            edtnumobra.Properties.AppearanceDisabled.BackColor = Color.White;
            edtnumobra.Properties.AppearanceDisabled.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            edtnumobra.Properties.AppearanceDisabled.ForeColor = Color.Black;
            edtnumobra.Properties.AppearanceDisabled.Options.UseBackColor = true;
            edtnumobra.Properties.AppearanceDisabled.Options.UseFont = true;
            edtnumobra.Properties.AppearanceDisabled.Options.UseForeColor = true;
            edtnumobra.Size = new Size(90, 20);
            edtnumobra.TabIndex = 194;
            edtnumobra.Visible = false;
            //
            // linkLabelobra
            //
            linkLabelobra.Location = new Point(507, 119);
            linkLabelobra.Name = "linkLabelobra";
            linkLabelobra.Size = new Size(117, 13);
            linkLabelobra.TabIndex = 196;
            linkLabelobra.TabStop = true;
            linkLabelobra.Text = "Seleccionar Obra";
            linkLabelobra.Visible = false;
            linkLabelobra.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelobra_LinkClicked);
            //
            // labeltextobra
            //
            labeltextobra.AutoSize = true;
            labeltextobra.Location = new Point(58, 120);
            labeltextobra.Name = "labeltextobra";
            labeltextobra.Size = new Size(35, 13);
            labeltextobra.TabIndex = 197;
            labeltextobra.Text = "Obra:";
            labeltextobra.Visible = false;
            //
            // editobra
            //
            editobra.Location = new Point(258, 58);
            editobra.Name = "editobra";
            editobra.Size = new Size(100, 20);
            editobra.TabIndex = 198;
            editobra.Validating += new System.ComponentModel.CancelEventHandler(editobra_Validating);
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new Point(217, 61);
            label2.Name = "label2";
            label2.Size = new Size(35, 13);
            label2.TabIndex = 199;
            label2.Text = "Obra:";
            //
            // FrmTpvParte
            //
            Appearance.BackColor = Color.Gainsboro;
            Appearance.ForeColor = Color.Black;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            Appearance.Options.UseForeColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(631, 171);
            IconOptions.Icon = (Icon)resources.GetObject("FrmTpvParte.IconOptions.Icon");
            IconOptions.ShowIcon = false;
            Name = "FrmTpvParte";
            Text = "Introduzca Parte de Aviso";
            Titulo = "Introduzca Parte de Aviso";
            Load += new System.EventHandler(FrmTpvParte_Load);
            KeyUp += new KeyEventHandler(FrmTpvParte_KeyUp);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)eRP_FACTURA_CLIENTEBindingNavigator).EndInit();
            eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)edtfactura.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtnumobra.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)editobra.Properties).EndInit();
            ResumeLayout(false);
        }

    }
}
