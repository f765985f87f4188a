/*
 * Lists the localities of a province picked through two cascading combo boxes, and lets the user
 * add, edit or delete them. On load the country list is filled and the country handler is called
 * by hand. That handler clears the locality dataset, reloads the provinces for the chosen country
 * and calls the province handler, which loads the grid through bCargar_Click. paisDS1,
 * provinciaDS1 and localidadDS1 hold the shared state behind the combos and the grid. Every action
 * that can change localities ends by reloading localidadDS1 for the province currently in
 * cbProvincia.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;

namespace galriVik.Comunes
{
    /// <summary>
    /// Formulario de gestión de localidades
    /// </summary>
    public class frmListadoLocalidades : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cbPais;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbProvincia;
        private System.Windows.Forms.DataGridView dgLocalidades;
        private System.Windows.Forms.BindingNavigator eRP_PROVINCIASBindingNavigator;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bEliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private TiendaDatos.PaisDS paisDS1;
        private TiendaDatos.ProvinciaDS provinciaDS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn localidadcodigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localidadnombreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localidadprovinciafkDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource LOCALIDAD_BS;
        private TiendaDatos.LocalidadDS localidadDS1; 
        private System.Windows.Forms.Button bCargar;

        private System.ComponentModel.IContainer components = null;

        public frmListadoLocalidades()
        {
            InitializeComponent();
        }
        private void frmListadoLocalidades_Load(object sender, EventArgs e)
        {
            // Fills paisDS1, which cbPais is bound to, before the manual call below, so the
            // country combo can have a selection to cascade from.
            PaisCN.ObtenerPaisFiltro(paisDS1, "");
            // SelectionChangeCommitted is raised only by a user choice, not by data binding, so
            // the first cascade has to be started by hand.
            this.cbPais_SelectionChangeCommitted(sender, e);
        }
        private void cbPais_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Guards against an empty country list or no selection; in that case the provinces and
            // the grid keep whatever they held before.
            if (paisDS1.ERP_PAIS.Count > 0 & cbPais.SelectedIndex != -1)
            {
                // Clearing first keeps the previous country's localities off the grid when the new
                // country has no provinces, because bCargar_Click then loads nothing.
                localidadDS1.Clear();
                // SelectedValue is pais_id (the ValueMember), converted to int through its string
                // form.
                ProvinciaCN.ObtenerProvinciasPorPais(provinciaDS1, int.Parse(cbPais.SelectedValue.ToString()));
                cbProvincia_SelectionChangeCommitted(sender, e);
            }

        }
       
        private void bCargar_Click(object sender, EventArgs e)
        {
            // The province code is passed as a string, since provincia_codigo is the ValueMember,
            // unlike the integer country id.
            if (cbProvincia.SelectedIndex != -1 & provinciaDS1.ERP_PROVINCIA.Count > 0)
                LocalidadCN.ObtenerLocalidadsPorProvincia(localidadDS1, cbProvincia.SelectedValue.ToString());
            
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            if (cbProvincia.SelectedIndex != -1 & provinciaDS1.ERP_PROVINCIA.Count > 0)
            {
                // Passes an empty locality code here, while dgLocalidades_DoubleClick passes the
                // selected row's localidad_codigo.
                frmNuevaLocalidad nLocalidad = new frmNuevaLocalidad(int.Parse(cbPais.SelectedValue.ToString()), cbProvincia.SelectedValue.ToString(), "");
                nLocalidad.ShowDialog();
                nLocalidad.Dispose();
                // Reloads after the modal dialog closes, whatever it returned, so changes made
                // there show in the grid.
                LocalidadCN.ObtenerLocalidadsPorProvincia(localidadDS1, cbProvincia.SelectedValue.ToString());
            }

        }

        private void bEliminar_Click(object sender, EventArgs e)
        {
            if (dgLocalidades.CurrentRow != null && dgLocalidades.CurrentRow.Index != -1)
            {
                if (mbox.msgbox("¿Desea eliminar esta localidad?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // LOCALIDAD_BS is the grid's data source, so its Current row is the row
                    // selected in dgLocalidades.
                    TiendaDatos.LocalidadDS.ERP_LOCALIDADRow rLocalidad = (TiendaDatos.LocalidadDS.ERP_LOCALIDADRow)((DataRowView)LOCALIDAD_BS.Current).Row;
                    // Only a result of 0 lets the row be deleted; any other value shows the
                    // associated-documents message and leaves the row in place.
                    if (AlbaranClienteCN.ExisteLocalidad(rLocalidad.localidad_codigo) == 0)
                    {
                        // Delete only marks the row as deleted in localidadDS1; the whole dataset
                        // is then passed to ActualizarDatos.
                        rLocalidad.Delete();
                        LocalidadCN.ActualizarDatos(localidadDS1);
                    }
                    else ControlFormulario.mbox.msgbox("La localidad no puede ser eliminada ya que tiene documentos asociados", false);
                }
            }
        }
        
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgLocalidades_DoubleClick(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows.
            if (LOCALIDAD_BS.Current == null)
                return;
            TiendaDatos.LocalidadDS.ERP_LOCALIDADRow rLocalidad = (TiendaDatos.LocalidadDS.ERP_LOCALIDADRow)((DataRowView)LOCALIDAD_BS.Current).Row;
            if (rLocalidad != null)
            {
                frmNuevaLocalidad nLocalidad = new frmNuevaLocalidad(int.Parse(cbPais.SelectedValue.ToString()), cbProvincia.SelectedValue.ToString(), rLocalidad.localidad_codigo);
                nLocalidad.ShowDialog();
                nLocalidad.Dispose();
                LocalidadCN.ObtenerLocalidadsPorProvincia(localidadDS1, cbProvincia.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Escape and the KeyData keys call the same handlers as the toolbar buttons, so the
        /// keyboard path gets the same guards.
        /// </summary>
        private void frmListadoLocalidades_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                e.Handled = true;
                bNuevo_Click(sender, e);
            }
            if (e.KeyCode == KeyData.telimina)
            {
                e.Handled = true;
                bEliminar_Click(sender, e);
            }
        }
        /// <summary>
        /// A province choice reuses bCargar_Click, so the hidden bCargar button and the combo both
        /// load the grid the same way.
        /// </summary>
        private void cbProvincia_SelectionChangeCommitted(object sender, EventArgs e)
        {
            bCargar_Click(sender, e);
        }
        protected override void Dispose(bool disposing)
        {
            // components owns the binding navigator and binding source created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Código generado por el Diseñador de Windows Forms
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoLocalidades));
            this.cbPais = new System.Windows.Forms.ComboBox();
            this.paisDS1 = new TiendaDatos.PaisDS();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbProvincia = new System.Windows.Forms.ComboBox();
            this.provinciaDS1 = new TiendaDatos.ProvinciaDS();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bCargar = new System.Windows.Forms.Button();
            this.eRP_PROVINCIASBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bEliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dgLocalidades = new System.Windows.Forms.DataGridView();
            this.localidadcodigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localidadnombreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localidadprovinciafkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOCALIDAD_BS = new System.Windows.Forms.BindingSource(this.components);
            this.localidadDS1 = new TiendaDatos.LocalidadDS();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paisDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinciaDS1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingNavigator)).BeginInit();
            this.eRP_PROVINCIASBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLocalidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOCALIDAD_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localidadDS1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.dgLocalidades);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_PROVINCIASBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(944, 614);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PROVINCIASBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgLocalidades, 0);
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
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(944, 33);
            this.lblTitulo.Text = "Gestión de Localidades";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(944, 614);
            // 
            // cbPais
            // 
            this.cbPais.DataSource = this.paisDS1;
            this.cbPais.DisplayMember = "ERP_PAIS.pais_nombre";
            this.cbPais.FormattingEnabled = true;
            this.cbPais.Location = new System.Drawing.Point(133, 3);
            this.cbPais.Name = "cbPais";
            this.cbPais.Size = new System.Drawing.Size(215, 21);
            this.cbPais.TabIndex = 33;
            this.cbPais.ValueMember = "ERP_PAIS.pais_id";
            this.cbPais.SelectionChangeCommitted += new System.EventHandler(this.cbPais_SelectionChangeCommitted);
            // 
            // paisDS1
            // 
            this.paisDS1.DataSetName = "PaisDS";
            this.paisDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Seleccione Pais:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "Seleccione Provincia:";
            // 
            // cbProvincia
            // 
            this.cbProvincia.DataSource = this.provinciaDS1;
            this.cbProvincia.DisplayMember = "ERP_PROVINCIA.provincia_nombre";
            this.cbProvincia.FormattingEnabled = true;
            this.cbProvincia.Location = new System.Drawing.Point(133, 30);
            this.cbProvincia.Name = "cbProvincia";
            this.cbProvincia.Size = new System.Drawing.Size(215, 21);
            this.cbProvincia.TabIndex = 36;
            this.cbProvincia.ValueMember = "ERP_PROVINCIA.provincia_codigo";
            this.cbProvincia.SelectionChangeCommitted += new System.EventHandler(this.cbProvincia_SelectionChangeCommitted);
            // 
            // provinciaDS1
            // 
            this.provinciaDS1.DataSetName = "ProvinciaDS";
            this.provinciaDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.bCargar);
            this.panel3.Controls.Add(this.cbPais);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cbProvincia);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(944, 55);
            this.panel3.TabIndex = 38;
            // 
            // bCargar
            // 
            this.bCargar.Location = new System.Drawing.Point(354, 29);
            this.bCargar.Name = "bCargar";
            this.bCargar.Size = new System.Drawing.Size(163, 23);
            this.bCargar.TabIndex = 38;
            this.bCargar.Text = "Cargar Localidades";
            this.bCargar.UseVisualStyleBackColor = true;
            this.bCargar.Visible = false;
            this.bCargar.Click += new System.EventHandler(this.bCargar_Click);
            // 
            // eRP_PROVINCIASBindingNavigator
            // 
            this.eRP_PROVINCIASBindingNavigator.AddNewItem = null;
            this.eRP_PROVINCIASBindingNavigator.CountItem = null;
            this.eRP_PROVINCIASBindingNavigator.DeleteItem = null;
            this.eRP_PROVINCIASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PROVINCIASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bEliminar,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_PROVINCIASBindingNavigator.Location = new System.Drawing.Point(0, 585);
            this.eRP_PROVINCIASBindingNavigator.MoveFirstItem = null;
            this.eRP_PROVINCIASBindingNavigator.MoveLastItem = null;
            this.eRP_PROVINCIASBindingNavigator.MoveNextItem = null;
            this.eRP_PROVINCIASBindingNavigator.MovePreviousItem = null;
            this.eRP_PROVINCIASBindingNavigator.Name = "eRP_PROVINCIASBindingNavigator";
            this.eRP_PROVINCIASBindingNavigator.PositionItem = null;
            this.eRP_PROVINCIASBindingNavigator.Size = new System.Drawing.Size(944, 29);
            this.eRP_PROVINCIASBindingNavigator.TabIndex = 39;
            this.eRP_PROVINCIASBindingNavigator.Text = "bindingNavigator1";
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(88, 26);
            this.bNuevo.Text = "F10 Nueva";
            this.bNuevo.ToolTipText = "F10";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bEliminar
            // 
            this.bEliminar.Image = Resource22.process_stop;
            this.bEliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEliminar.Name = "bEliminar";
            this.bEliminar.RightToLeftAutoMirrorImage = true;
            this.bEliminar.Size = new System.Drawing.Size(94, 26);
            this.bEliminar.Text = "F9 Eliminar ";
            this.bEliminar.ToolTipText = "F10";
            this.bEliminar.Click += new System.EventHandler(this.bEliminar_Click);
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
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // dgLocalidades
            // 
            this.dgLocalidades.AllowUserToAddRows = false;
            this.dgLocalidades.AllowUserToDeleteRows = false;
            this.dgLocalidades.AutoGenerateColumns = false;
            this.dgLocalidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLocalidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.localidadcodigoDataGridViewTextBoxColumn,
            this.localidadnombreDataGridViewTextBoxColumn,
            this.localidadprovinciafkDataGridViewTextBoxColumn});
            this.dgLocalidades.DataSource = this.LOCALIDAD_BS;
            this.dgLocalidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLocalidades.Location = new System.Drawing.Point(0, 88);
            this.dgLocalidades.Name = "dgLocalidades";
            this.dgLocalidades.ReadOnly = true;
            this.dgLocalidades.Size = new System.Drawing.Size(944, 497);
            this.dgLocalidades.TabIndex = 40;
            this.dgLocalidades.DoubleClick += new System.EventHandler(this.dgLocalidades_DoubleClick);
            // 
            // localidadcodigoDataGridViewTextBoxColumn
            // 
            this.localidadcodigoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.localidadcodigoDataGridViewTextBoxColumn.DataPropertyName = "localidad_codigo";
            this.localidadcodigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.localidadcodigoDataGridViewTextBoxColumn.Name = "localidadcodigoDataGridViewTextBoxColumn";
            this.localidadcodigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.localidadcodigoDataGridViewTextBoxColumn.Width = 65;
            // 
            // localidadnombreDataGridViewTextBoxColumn
            // 
            this.localidadnombreDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.localidadnombreDataGridViewTextBoxColumn.DataPropertyName = "localidad_nombre";
            this.localidadnombreDataGridViewTextBoxColumn.HeaderText = "Localidad";
            this.localidadnombreDataGridViewTextBoxColumn.Name = "localidadnombreDataGridViewTextBoxColumn";
            this.localidadnombreDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localidadprovinciafkDataGridViewTextBoxColumn
            // 
            this.localidadprovinciafkDataGridViewTextBoxColumn.DataPropertyName = "localidad_provincia_fk";
            this.localidadprovinciafkDataGridViewTextBoxColumn.HeaderText = "localidad_provincia_fk";
            this.localidadprovinciafkDataGridViewTextBoxColumn.Name = "localidadprovinciafkDataGridViewTextBoxColumn";
            this.localidadprovinciafkDataGridViewTextBoxColumn.ReadOnly = true;
            this.localidadprovinciafkDataGridViewTextBoxColumn.Visible = false;
            // 
            // LOCALIDAD_BS
            // 
            this.LOCALIDAD_BS.DataMember = "ERP_LOCALIDAD";
            this.LOCALIDAD_BS.DataSource = this.localidadDS1;
            // 
            // localidadDS1
            // 
            this.localidadDS1.DataSetName = "LocalidadDS";
            this.localidadDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmListadoLocalidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 614);
            this.Name = "frmListadoLocalidades";
            this.Text = "Localidades";
            this.Titulo = "Gestión de Localidades";
            this.Load += new System.EventHandler(this.frmListadoLocalidades_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoLocalidades_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.paisDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinciaDS1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingNavigator)).EndInit();
            this.eRP_PROVINCIASBindingNavigator.ResumeLayout(false);
            this.eRP_PROVINCIASBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLocalidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOCALIDAD_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localidadDS1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
