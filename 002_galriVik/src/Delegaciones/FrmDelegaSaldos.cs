/*
 * Lists, adds, edits and deletes the yearly balance rows (ejercicio and importe) of the one
 * delegation whose id is passed to the constructor. The grid and the two edit boxes share
 * bindingSource1, which wraps erpDelegaSaldoCollection1, so the selected row is what the boxes
 * show and change. New and Modify lock the grid, unlock the boxes and show only Aceptar/Cancelar.
 * Aceptar rejects a repeated ejercicio, then saves the collection and returns to browsing.
 * Cancelar drops the changes and reloads through recarga, which must also run on Load so the
 * collection holds only this delegation's rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using System.ComponentModel;

using System.Data;
using ControlFormulario;
using BusinessObjects;
using galriVik.Genericas;
using TiendaComun;

namespace galriVik.Delegaciones
{
    public class FrmDelegaSaldos:FormBase
    {
        /// <summary>
        /// Stays -1 until the constructor sets it; every query in the form filters on this value.
        /// </summary>
        int id_delega=-1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colimporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit editsaldo;
        private DevExpress.XtraEditors.TextEdit editejer;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnentrada;
        private ToolStripButton btnmodifica;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btneliminar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private BindingSource bindingSource1;
        /// <summary>
        /// Holds the loaded rows and any pending additions, edits or deletions; Save writes all of
        /// them at once.
        /// </summary>
        private ErpDelegaSaldoCollection erpDelegaSaldoCollection1;
        private System.ComponentModel.IContainer components = null;

        public FrmDelegaSaldos(int _id_delega)
        {
            InitializeComponent();
            id_delega = _id_delega;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loading here rather than in the constructor means id_delega is already set.
        /// </summary>
        private void FrmDelegaSaldos_Load(object sender, EventArgs e)
        {
            recarga();
        }
        /// <summary>
        /// QueryReset clears earlier conditions so Where calls do not pile up across reloads.
        /// ResetBindings then refreshes the grid and boxes, and the boxes are locked until a button
        /// unlocks them.
        /// </summary>
        void recarga()
        {
            erpDelegaSaldoCollection1.QueryReset();
            erpDelegaSaldoCollection1.Query.Where(erpDelegaSaldoCollection1.Query.DelegaSaldoDelegaFk == id_delega);
            erpDelegaSaldoCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }

        /// <summary>
        /// hab true shows only Aceptar/Cancelar and false shows only the browse buttons, so the two
        /// sets are never visible together.
        /// </summary>
        void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;

            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }
        /// <summary>
        /// The new ejercicio comes from the highest year already stored in the database for this
        /// delegation, not from unsaved rows. With 2022 and 2023 stored the new row gets 2024; with
        /// none it gets the current year. Disabling the grid keeps the selection on the new row
        /// until Aceptar or Cancelar.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            ErpDelegaSaldo nuevo = erpDelegaSaldoCollection1.AddNew();
            bindingSource1.MoveLast();
            ErpDelegaSaldo seleccionado = new ErpDelegaSaldo();
            seleccionado.Query.es.Top = 1;
            seleccionado.Query.Where(seleccionado.Query.DelegaSaldoDelegaFk == id_delega);
            seleccionado.Query.OrderBy(seleccionado.Query.DelegaSaldoEjercicio.Descending);
            if (!seleccionado.Query.Load()) nuevo.DelegaSaldoEjercicio = int.Parse(DateTime.Now.Year.ToString());
            else
            {
                nuevo.DelegaSaldoEjercicio = seleccionado.DelegaSaldoEjercicio.Value + 1;
            }
            nuevo.DelegaSaldoImporte = (decimal)(0);

            gridControl1.Enabled = false;
          
            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            // The delegation key is only written to the database when btnacepta_Click calls Save.
            nuevo.DelegaSaldoDelegaFk = id_delega;
            editejer.Focus();

        }

        /// <summary>
        /// The current row is edited in place through the bound boxes; nothing reaches the database
        /// until Aceptar.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            if (erpDelegaSaldoCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
            
        }

        /// <summary>
        /// Deletes the row under bindingSource1.Current. Save writes the deletion, and any
        /// exception from it only produces an error message.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {

            if (erpDelegaSaldoCollection1.Count > 0)
            {

                if (System.Windows.Forms.MessageBox.Show("¿Desea eliminar el saldo seleccionado?", "",
                System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                
                
                {

                    try
                    {
                        ErpDelegaSaldo borrar = (ErpDelegaSaldo)bindingSource1.Current;
                        borrar.MarkAsDeleted();
                        erpDelegaSaldoCollection1.Save();
                        MessageBox.Show("Se ha eliminado el saldo correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar el saldo.");
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }



        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Setting Cancel keeps focus in the box; this.Validate in btnacepta_Click runs this
        /// handler and the next one.
        /// </summary>
        private void editejer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editejer.Text.Trim() == "")
            {
                MessageBox.Show("El Campo ejercicio no puede estar vacío");
                e.Cancel = true;
            }
        }

        private void editsaldo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editsaldo.Text.Trim() == "")
            {
                MessageBox.Show("El Campo Saldo  no puede estar vacío");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The duplicate check queries the database for another row of this delegation with the
        /// typed ejercicio. A saved row (one with an id) excludes itself, so re-saving id 5 with
        /// 2023 passes unless, say, id 7 also has 2023. A new row has no id, so any match is a
        /// duplicate. The digits-only mask with length 7 keeps int.Parse within int range.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;
            ErpDelegaSaldo registro = (ErpDelegaSaldo)bindingSource1.Current;
            ErpDelegaSaldo exist = new ErpDelegaSaldo();
            exist.Query.es.Top=1;
            if (registro.DelegaSaldoId.HasValue)
            {
                exist.Query.Where(exist.Query.DelegaSaldoDelegaFk == id_delega &
                   exist.Query.DelegaSaldoEjercicio == int.Parse(editejer.Text) & 
                    exist.Query.DelegaSaldoId!=registro.DelegaSaldoId);
            }
            else  exist.Query.Where(exist.Query.DelegaSaldoDelegaFk == id_delega &
                    exist.Query.DelegaSaldoEjercicio ==int.Parse(editejer.Text));
            
            if (exist.Query.Load())
            {
                MessageBox.Show("Error: El Ejercicio ya existe.");
                editejer.Focus();
                return;
            }
            // Pushes the values still pending in the bound boxes into the current entity before
            // Save reads it.
            bindingSource1.EndEdit();
            
            erpDelegaSaldoCollection1.Save();

            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
        }

        /// <summary>
        /// CancelEdit drops the pending binding edit, and recarga reloads from the database so that
        /// unsaved added rows and in-place changes also disappear from the grid.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            this.Habilita_Botonera_Aceptar_Cancelar(false);
            this.gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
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
        /// The grid is read-only (Editable false), so rows change only through editejer and
        /// editsaldo, which bind EditValue to DelegaSaldoEjercicio and DelegaSaldoImporte. Aceptar
        /// and Cancelar start hidden, which matches browse mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDelegaSaldos));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpDelegaSaldoCollection1 = new BusinessObjects.ErpDelegaSaldoCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.editejer = new DevExpress.XtraEditors.TextEdit();
            this.editsaldo = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editejer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editsaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(450, 368);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(450, 33);
            this.lblTitulo.Text = "Administración de Saldos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(450, 368);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(212, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(37, 13);
            label2.TabIndex = 45;
            label2.Text = "Saldo:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(20, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 48;
            label1.Text = "Ejercicio:";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(450, 179);
            this.gridControl1.TabIndex = 42;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpDelegaSaldoCollection1;
            // 
            // erpDelegaSaldoCollection1
            // 
            this.erpDelegaSaldoCollection1.AllowDelete = true;
            this.erpDelegaSaldoCollection1.AllowEdit = true;
            this.erpDelegaSaldoCollection1.AllowNew = true;
            this.erpDelegaSaldoCollection1.EnableHierarchicalBinding = true;
            this.erpDelegaSaldoCollection1.Filter = "";
            this.erpDelegaSaldoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDelegaSaldoCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colejercicio,
            this.colimporte});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "DelegaSaldoId";
            this.colId.Name = "colId";
            // 
            // colejercicio
            // 
            this.colejercicio.Caption = "Ejercicio";
            this.colejercicio.FieldName = "DelegaSaldoEjercicio";
            this.colejercicio.Name = "colejercicio";
            this.colejercicio.Visible = true;
            this.colejercicio.VisibleIndex = 0;
            // 
            // colimporte
            // 
            this.colimporte.Caption = "Saldo";
            this.colimporte.FieldName = "DelegaSaldoImporte";
            this.colimporte.Name = "colimporte";
            this.colimporte.Visible = true;
            this.colimporte.VisibleIndex = 1;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editejer);
            this.groupBox1.Controls.Add(this.editsaldo);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 236);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(426, 86);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Saldo";
            // 
            // editejer
            // 
            this.editejer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DelegaSaldoEjercicio", true));
            this.editejer.Location = new System.Drawing.Point(76, 37);
            this.editejer.Name = "editejer";
            this.editejer.Properties.Mask.EditMask = "[0-9]+";
            this.editejer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editejer.Properties.MaxLength = 7;
            this.editejer.Size = new System.Drawing.Size(118, 20);
            this.editejer.TabIndex = 47;
            this.editejer.Validating += new System.ComponentModel.CancelEventHandler(this.editejer_Validating);
            // 
            // editsaldo
            // 
            this.editsaldo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DelegaSaldoImporte", true));
            this.editsaldo.Location = new System.Drawing.Point(255, 37);
            this.editsaldo.Name = "editsaldo";
            this.editsaldo.Properties.Mask.EditMask = "n2";
            this.editsaldo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editsaldo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editsaldo.Size = new System.Drawing.Size(108, 20);
            this.editsaldo.TabIndex = 48;
            this.editsaldo.Validating += new System.ComponentModel.CancelEventHandler(this.editsaldo_Validating);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.btneliminar,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 339);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(450, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 47;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = global::galriVik.Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(111, 26);
            this.btnmodifica.Text = "Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = global::galriVik.Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(109, 26);
            this.btneliminar.Text = "Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 20);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 20);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // FrmDelegaSaldos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 368);
            this.Name = "FrmDelegaSaldos";
            this.Text = "Administración de Saldos";
            this.Titulo = "Administración de Saldos";
            this.Load += new System.EventHandler(this.FrmDelegaSaldos_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editejer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editsaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
