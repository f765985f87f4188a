/*
 * Lets an operator type or pick a service's serial number or description, checks that a contracted
 * service matches it, and opens that service's revision list. Validating runs the lookup and
 * blocks leaving the field on no match. Validated repeats the lookup, follows the service to its
 * master service and service type, and opens one of two revision list forms. Enter triggers
 * validation, and the KeyData.tguarda key opens the client revision loop, which keeps its client
 * in clt_ant between dialogs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using BusinessObjects;
using DevExpress.XtraEditors;
using ControlFormulario;
using TiendaComun;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Servicios {
    public class FrmRevisionOperador : FormBase {
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton RevisionBtn;
        private System.Windows.Forms.Button bttBusqSerie;
        private DevExpress.XtraEditors.TextEdit editNumSerie;
        private System.Windows.Forms.Label labelerror;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;

        /// <summary>
        /// Client id passed to the revision list from RevisionBtn_Click; -1 means no client. It
        /// takes the dialog's clt_ant after OK and goes back to -1 otherwise.
        /// </summary>
        int clt_ant = -1;

        private System.ComponentModel.IContainer components = null;

        #region " Windows Form Designer generated code "

        public FrmRevisionOperador() {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Recursive: each OK reopens the list with the client just chosen, so the loop only ends
        /// when the dialog returns something other than OK. Each level disposes its own form once
        /// the deeper call returns.
        /// </summary>
        private void RevisionBtn_Click(object sender, System.EventArgs e) {
            FrmListadoRevisiones form = new FrmListadoRevisiones(clt_ant,-1,-1,true, "");
            if (form.ShowDialog() == DialogResult.OK) {
                clt_ant = form.clt_ant;
                RevisionBtn_Click(sender, new EventArgs());
            } else clt_ant = -1;
            form.Dispose();
            editNumSerie.Focus();
        }

        /// <summary>
        /// Matches the trimmed text against either NumSerie or Descripcion and takes at most one
        /// row. Empty text always passes. On no match, cancelling keeps focus in the field and the
        /// text is cleared.
        /// </summary>
        private void editNumSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (editNumSerie.Text.Trim() != "") {
                ErpServicios entServicios = new ErpServicios();
                entServicios.Query.es.Top = 1;
                entServicios.Query.Where(entServicios.Query.NumSerie.Equal(editNumSerie.Text.Trim()) | entServicios.Query.Descripcion.Equal(editNumSerie.Text.Trim()));
                if (!entServicios.Query.Load()) {
                    e.Cancel = true;
                    editNumSerie.Text = "";
                } else
                    e.Cancel = false;
            } else
                e.Cancel = false;
            // The error label follows e.Cancel, so a later empty or matching entry hides it again.
            labelerror.Visible = e.Cancel;
        }

        /// <summary>
        /// Runs only when Validating did not cancel, and repeats the same query because Validating
        /// keeps no entity.
        /// </summary>
        private void editNumSerie_Validated(object sender, System.EventArgs e) {
            if (editNumSerie.Text.Trim() != "") {
                ErpServicios entServicios = new ErpServicios();
                entServicios.Query.es.Top = 1;
                entServicios.Query.Where(entServicios.Query.NumSerie.Equal(editNumSerie.Text.Trim()) | entServicios.Query.Descripcion.Equal(editNumSerie.Text.Trim()));
                if (entServicios.Query.Load()) {
                    ErpMaestroServicios entMaestroServicios = new ErpMaestroServicios();
                    entMaestroServicios.LoadByPrimaryKey((int)entServicios.ServicioFk);
                    ErpTipoServicios entTipo = new ErpTipoServicios();
                    entTipo.LoadByPrimaryKey((byte)entMaestroServicios.TipoServicioFk);
                    // Tipo 1 opens FrmListadoRevisiones; any other value opens
                    // FrmListadoRevisionesNormal with the same arguments.
                    if ((byte)entTipo.Tipo == 1) {
                        FrmListadoRevisiones form;
                        // -1 marks a missing obra or fase, and fase is only passed when obra is
                        // present. For example, obra 12 with no fase gives (cliente, 12, -1,
                        // false, text).
                        if (entServicios.ObraFk.HasValue) {
                            if (entServicios.FaseFk.HasValue)
                                form = new FrmListadoRevisiones((int)entServicios.ClienteFk, (int)entServicios.ObraFk, (int)entServicios.FaseFk, false, editNumSerie.Text.Trim());
                            else
                                form = new FrmListadoRevisiones((int)entServicios.ClienteFk, (int)entServicios.ObraFk, -1, false, editNumSerie.Text.Trim());
                        } else {
                            form = new FrmListadoRevisiones((int)entServicios.ClienteFk, -1, -1, false, editNumSerie.Text.Trim());
                        }

                        form.ShowDialog();
                        form.Dispose();
                    } else {
                        FrmListadoRevisionesNormal form;
                        if (entServicios.ObraFk.HasValue) {
                            if (entServicios.FaseFk.HasValue)
                                form = new FrmListadoRevisionesNormal((int)entServicios.ClienteFk, (int)entServicios.ObraFk, (int)entServicios.FaseFk, false, editNumSerie.Text.Trim());
                            else
                                form = new FrmListadoRevisionesNormal((int)entServicios.ClienteFk, (int)entServicios.ObraFk, -1, false, editNumSerie.Text.Trim());
                        } else {
                            form = new FrmListadoRevisionesNormal((int)entServicios.ClienteFk, -1, -1, false, editNumSerie.Text.Trim());
                        }

                        form.ShowDialog();
                        form.Dispose();
                    }
                    
                    
                    // Clearing and refocusing after the dialog closes readies the field for the
                    // next serial.
                    editNumSerie.Text = "";
                    editNumSerie.Focus();
                }
            }
        }

        private void editNumSerie_Click(object sender, System.EventArgs e) {
            editNumSerie.SelectAll();
        }

        /// <summary>
        /// bttBusqSerie has CausesValidation off, so clicking it does not validate the field first.
        /// A num_serie_sel of -1 means nothing was picked.
        /// </summary>
        private void bttBusqSerie_Click(object sender, System.EventArgs e) {
            FrmSeriesServicios form = new FrmSeriesServicios(0, -1,false);
            form.ShowDialog();
            form.Dispose();
            if (form.num_serie_sel != -1) {
                ErpServicios entServicio = new ErpServicios();
                entServicio.LoadByPrimaryKey(form.num_serie_sel);
                // Falls back to Descripcion because the validation query also accepts it. Leaving
                // the field afterwards validates the filled value.
                if ((object)entServicio.NumSerie != null)
                    editNumSerie.Text = entServicio.NumSerie;
                else
                    editNumSerie.Text = entServicio.Descripcion;
            }
            editNumSerie.Focus();
        }

        private void FrmRevisionOperador_KeyUp(object sender, KeyEventArgs e) {
            // The check goes through Parent because focus sits in the TextEdit's inner editor.
            // Validate() fires the field's Validating and Validated handlers.
            if (e.KeyCode == Keys.Return && ActiveControl.Parent.Name == "editNumSerie") {
                Validate();
            }
            // Only fires when the button is visible and Ctrl is not held.
            if (e.KeyCode == KeyData.tguarda && RevisionBtn.Visible && !e.Control) {
                RevisionBtn_Click(sender, new EventArgs());
            }
        }

        private void FrmRevisionOperador_Load(object sender, System.EventArgs e) {

        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the form. gradientPanel1, pannel3 and lblTitulo are inherited from
        /// FormBase, and label2 is a local that is only added to the panel.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRevisionOperador));
            eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(components);
            RevisionBtn = new System.Windows.Forms.ToolStripButton();
            bttBusqSerie = new System.Windows.Forms.Button();
            editNumSerie = new DevExpress.XtraEditors.TextEdit();
            labelerror = new System.Windows.Forms.Label();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)eRP_ServiciosBindingNavigator).BeginInit();
            eRP_ServiciosBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)editNumSerie.Properties).BeginInit();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(labelerror);
            gradientPanel1.Controls.Add(editNumSerie);
            gradientPanel1.Controls.Add(bttBusqSerie);
            gradientPanel1.Controls.Add(label2);
            gradientPanel1.Controls.Add(eRP_ServiciosBindingNavigator);
            gradientPanel1.Size = new System.Drawing.Size(438, 166);
            gradientPanel1.Controls.SetChildIndex(eRP_ServiciosBindingNavigator, 0);
            gradientPanel1.Controls.SetChildIndex(label2, 0);
            gradientPanel1.Controls.SetChildIndex(bttBusqSerie, 0);
            gradientPanel1.Controls.SetChildIndex(editNumSerie, 0);
            gradientPanel1.Controls.SetChildIndex(labelerror, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblTitulo.Appearance.Image");
            lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTitulo.Size = new System.Drawing.Size(438, 33);
            lblTitulo.Text = "Revisiones";
            // 
            // pannel3
            // 
            pannel3.Size = new System.Drawing.Size(438, 166);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(12, 66);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(74, 13);
            label2.TabIndex = 58;
            label2.Text = "Número Serie:";
            // 
            // eRP_ServiciosBindingNavigator
            // 
            eRP_ServiciosBindingNavigator.AddNewItem = null;
            eRP_ServiciosBindingNavigator.CountItem = null;
            eRP_ServiciosBindingNavigator.DeleteItem = null;
            eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                RevisionBtn,
                toolStripSeparator1,
                toolStripLabel1});
            eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 137);
            eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            eRP_ServiciosBindingNavigator.MoveLastItem = null;
            eRP_ServiciosBindingNavigator.MoveNextItem = null;
            eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            eRP_ServiciosBindingNavigator.PositionItem = null;
            eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(438, 29);
            eRP_ServiciosBindingNavigator.TabIndex = 54;
            eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // RevisionBtn
            // 
            RevisionBtn.Image = Resource22.aceptar;
            RevisionBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            RevisionBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            RevisionBtn.Name = "RevisionBtn";
            RevisionBtn.Size = new System.Drawing.Size(103, 26);
            RevisionBtn.Text = "F3 Revisiones";
            RevisionBtn.Click += new System.EventHandler(RevisionBtn_Click);
            // 
            // bttBusqSerie
            // 
            bttBusqSerie.AutoSize = true;
            bttBusqSerie.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            bttBusqSerie.CausesValidation = false;
            bttBusqSerie.Location = new System.Drawing.Point(356, 61);
            bttBusqSerie.Name = "bttBusqSerie";
            bttBusqSerie.Size = new System.Drawing.Size(29, 23);
            bttBusqSerie.TabIndex = 59;
            bttBusqSerie.TabStop = false;
            bttBusqSerie.Text = "...";
            bttBusqSerie.UseVisualStyleBackColor = true;
            bttBusqSerie.Click += new System.EventHandler(bttBusqSerie_Click);
            // 
            // editNumSerie
            // 
            editNumSerie.Location = new System.Drawing.Point(120, 63);
            editNumSerie.Name = "editNumSerie";
            editNumSerie.Properties.MaxLength = 50;
            editNumSerie.Size = new System.Drawing.Size(230, 20);
            editNumSerie.TabIndex = 60;
            editNumSerie.Click += new System.EventHandler(editNumSerie_Click);
            editNumSerie.Validating += new System.ComponentModel.CancelEventHandler(editNumSerie_Validating);
            editNumSerie.Validated += new System.EventHandler(editNumSerie_Validated);
            // 
            // labelerror
            // 
            labelerror.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelerror.ForeColor = System.Drawing.Color.Red;
            labelerror.Location = new System.Drawing.Point(12, 98);
            labelerror.Name = "labelerror";
            labelerror.Size = new System.Drawing.Size(414, 26);
            labelerror.TabIndex = 246;
            labelerror.Text = "No existe ningún servicio contratado con ese número de serie / referencia";
            labelerror.Visible = false;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(208, 26);
            toolStripLabel1.Text = "Enter Para Confirmar Número de Serie";
            // 
            // FrmRevisionOperador
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(438, 166);
            Name = "FrmRevisionOperador";
            Text = "Revisiones";
            Titulo = "Revisiones";
            Load += new System.EventHandler(FrmRevisionOperador_Load);
            KeyUp += new System.Windows.Forms.KeyEventHandler(FrmRevisionOperador_KeyUp);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)eRP_ServiciosBindingNavigator).EndInit();
            eRP_ServiciosBindingNavigator.ResumeLayout(false);
            eRP_ServiciosBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)editNumSerie.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
