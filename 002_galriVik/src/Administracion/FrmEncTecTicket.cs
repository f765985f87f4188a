/*
 * Maintains a list of technical survey records (code, description, color, default flag and font
 * flag) in a grid with an edit panel underneath. The records are held in
 * erpTicketEncTecCollection1, which bindingSource1 exposes to the grid, the text boxes and the
 * check boxes, so every editor works on the current row. New and Modify unlock the panel, lock the
 * grid and swap the toolbar to Accept/Cancel. Accept validates, checks that the code is unique in
 * the database, saves and locks the panel again. Cancel discards the edit and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;
using BusinessObjects;
using EntitySpaces.Interfaces;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using EntitySpaces.Core;

namespace galriVik.Administracion
{
    public class FrmEncTecTicket : FormBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        /// <summary>
        /// Sole data source for the grid, the editors and the navigator, so moving its position
        /// changes which record every bound control shows.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit editnombre;
        private DevExpress.XtraEditors.TextEdit editcod;
        /// <summary>
        /// Its standard move, add, delete and count items are all set to null, so only the custom
        /// buttons act on the data.
        /// </summary>
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.Label label2;
        private ColorDialog colorDialog1;
        private ErpProductoColorCollection erpProductoColorCollection1;
        private System.Windows.Forms.Button btncolor;
        /// <summary>
        /// Bound to the record's Color field as an integer ARGB value; changes to it repaint label2
        /// through editcolor_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit editcolor;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private CheckBox checkBox1;
        private CheckBox chfuente;
        /// <summary>
        /// Holds every survey record; it is filled by LoadAll in recarga and written back by Save
        /// after accept or delete.
        /// </summary>
        private ErpTicketEncTecCollection erpTicketEncTecCollection1;
        private System.ComponentModel.IContainer components = null;

        public FrmEncTecTicket()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Reloads all records from the database, rebinds, selects the first row and calls
        /// Habilita_Controles_Contenedor with false on the panel. Entering an edit passes true and
        /// leaving one passes false.
        /// </summary>
        private void recarga()
        {
            erpTicketEncTecCollection1.LoadAll();
            this.bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }

        private void FrmEncTecTicket_Load(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Toggles between browse mode (new, modify, delete, exit) and edit mode (accept, cancel);
        /// the two sets are never visible together.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        private void btnentrada_Click(object sender, EventArgs e)
        {
            // The new row gets Defecto false and Fuente true; chfuente's caption shows that
            // checked means black font.
            ErpTicketEncTec organizador = erpTicketEncTecCollection1.AddNew();
            organizador.Defecto = false;
            organizador.Fuente = true;
            // Moves to the last row, where the new record is expected, so the bound editors show
            // it rather than the previous selection.
            this.bindingSource1.MoveLast();
            // The grid stays disabled while editing so the current row cannot change before Accept
            // or Cancel.
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");

            Habilita_Botonera_Aceptar_Cancelar(true);
            editcod.Focus();
            // FromArgb(-1) sets every ARGB bit, giving opaque white, the same value Accept stores
            // when no color is entered.
            label2.BackColor = Color.FromArgb(-1);
        }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // With no records there is no current row to edit.
            if (erpTicketEncTecCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpTicketEncTecCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar la encuesta seleccionada?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // The selected row is marked and the whole collection is saved; any
                        // exception from the save only produces the error message.
                        ErpTicketEncTec erpTicketEncTec = (ErpTicketEncTec)bindingSource1.Current;
                        erpTicketEncTec.MarkAsDeleted();
                        erpTicketEncTecCollection1.Save();
                        MessageBox.Show("Se ha eliminado la encuesta correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar la encuesta.");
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

        private void btncancela_Click(object sender, EventArgs e)
        {
            // Cancels the pending edit, restores browse mode and re-enables the grid, then reloads
            // everything from the database through recarga.
            this.bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate runs the bindings' validation first; if it fails nothing else is checked.
            if (!this.Validate()) return;
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
            }
            else
            {
                ErpTicketEncTec prio = (ErpTicketEncTec) bindingSource1.Current;
                if (editnombre.Text.Trim() == "")
                {
                    MessageBox.Show("El campo Nombre no puede estar vacío.");
                    editnombre.Focus();
                }
                else
                {
                    // An empty color box is stored as -1 (white). Otherwise the text must parse as
                    // an integer, or Convert throws. The value is written to the record before the
                    // duplicate check, so it stays on it even when that check rejects the save.
                    if (editcolor.Text.Trim() != "")
                    {
                        prio.Color = System.Convert.ToInt32(editcolor.Text);
                    }
                    else
                    {
                        prio.Color = -1;
                    }

                    // Queries the database for another record with the same code. When editing
                    // record Id 5 with code "A1", only rows with Codigo "A1" and Id other than 5
                    // count, so the record does not clash with itself. A new record has no Id yet,
                    // so any row with that code clashes.
                    ErpTicketEncTec prioridd = new ErpTicketEncTec();
                    if (prio.Id != null) //modificar
                    {
                        prioridd.Query.Where(prioridd.Query.Codigo == editcod.Text && prioridd.Query.Id != prio.Id);
                    }
                    else
                    {
                        prioridd.Query.Where(prioridd.Query.Codigo == editcod.Text);
                    }
                    // Load returns true when the query found at least one row, meaning the code is
                    // taken.
                    if (prioridd.Query.Load())
                    {
                        MessageBox.Show("Error: El Código de la encuesta ya existe.");
                        editcod.Focus();
                    }
                    else
                    {
                        // EndEdit commits the editors into the record before Save writes the
                        // collection.
                        bindingSource1.EndEdit();
                        erpTicketEncTecCollection1.Save();
                        bindingSource1.ResetBindings(false);
                        galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
                        Habilita_Botonera_Aceptar_Cancelar(false);
                        gridControl1.Enabled = true;
                    }
                }
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
            
        }

        private void btncolor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen color's ARGB integer is compared with -256 and rejected if equal. For
                // example, pure red gives ToArgb() = -65536 and is accepted.
                if (colorDialog1.Color.ToArgb() != -256) //El -256 es el color amarillo
                {
                    label2.BackColor = colorDialog1.Color;
                    // Stored as decimal text so the binding on editcolor carries it into the
                    // record's Color field.
                    editcolor.Text = System.Convert.ToString(colorDialog1.Color.ToArgb());
                }
                else
                {
                    MessageBox.Show("Color reservado para Servicios Vencidos");
                }
            }
        }
        
        /// <summary>
        /// Paints each Color column cell. It reads the row's Id from the hidden Id column and loads
        /// that record from the database on every draw. It then fills the cell with the stored
        /// color and shows the description instead of the number. The text is black when Fuente is
        /// true and white otherwise.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.colColor)
            {
                try
                {
                    string selectedId = this.gridView1.GetRowCellDisplayText(e.RowHandle, this.colId);
                    // Rows without an Id, such as a new unsaved one, are drawn normally.
                    if (selectedId != "")
                    {
                        ErpTicketEncTec ebw = new ErpTicketEncTec();
                        ebw.LoadByPrimaryKey(int.Parse(selectedId));

                        e.Appearance.BackColor = Color.FromArgb((int)ebw.Color);
                        if (ebw.Fuente == true)
                            e.Appearance.ForeColor = Color.Black;
                        else
                            e.Appearance.ForeColor = Color.White;

                        e.DisplayText = ebw.Descripcion;

                        ebw = null;
                    }
                }
                catch (Exception exc)
                {
                }
            }
        }

        /// <summary>
        /// Keeps the swatch label in step with the color box; empty text shows white, and
        /// non-numeric text makes int.Parse throw.
        /// </summary>
        private void editcolor_EditValueChanged(object sender, EventArgs e)
        {
            if (editcolor.Text.Trim() != "")
                label2.BackColor = Color.FromArgb(int.Parse(editcolor.Text));
            else
                label2.BackColor = Color.FromArgb(-1);
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            
        }

        private void checkBoxinactivo_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void checkBoxbaja_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void checkBoxActivo_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void checkBoxMan_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Enter and Down call mcontrol with 1 and Up calls it with -1, marking the key as handled;
        /// Escape closes the form.
        /// </summary>
        private void FrmEncTecTicket_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Disposes the designer-created components container before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and the binding chain from collection to binding source to grid and
        /// editors. It limits the code to 4 characters and the description to 50, and starts with
        /// Accept and Cancel hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEncTecTicket));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chfuente = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btncolor = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.erpProductoColorCollection1 = new BusinessObjects.ErpProductoColorCollection();
            this.editcolor = new DevExpress.XtraEditors.TextEdit();
            this.erpTicketEncTecCollection1 = new BusinessObjects.ErpTicketEncTecCollection();
            caja_codigoLabel = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcolor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.editcolor);
            this.gradientPanel1.Size = new System.Drawing.Size(637, 436);
            this.gradientPanel1.Controls.SetChildIndex(this.editcolor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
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
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(637, 33);
            this.lblTitulo.Text = "Encuesta Técnica";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(637, 436);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(121, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(66, 13);
            label1.TabIndex = 43;
            label1.Text = "Descripción:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(12, 40);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 2;
            caja_codigoLabel.Text = "Código:";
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
            this.gridControl1.Size = new System.Drawing.Size(637, 245);
            this.gridControl1.TabIndex = 42;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpTicketEncTecCollection1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colNombre,
            this.colColor});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Descripción";
            this.colNombre.FieldName = "Descripcion";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 222;
            // 
            // colColor
            // 
            this.colColor.AppearanceCell.Options.UseTextOptions = true;
            this.colColor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colColor.Caption = "Color";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            this.colColor.Width = 130;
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
            this.groupBox1.Controls.Add(this.chfuente);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.btncolor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(613, 96);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Prioridad";
            // 
            // chfuente
            // 
            this.chfuente.AutoSize = true;
            this.chfuente.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Fuente", true));
            this.chfuente.Location = new System.Drawing.Point(397, 68);
            this.chfuente.Name = "chfuente";
            this.chfuente.Size = new System.Drawing.Size(205, 17);
            this.chfuente.TabIndex = 71;
            this.chfuente.Text = "( ) Fuente Blanca / (x) Fuente Negra.";
            this.chfuente.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Defecto", true));
            this.checkBox1.Location = new System.Drawing.Point(61, 68);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(174, 17);
            this.checkBox1.TabIndex = 67;
            this.checkBox1.Text = "Control de Calidad Por Defecto";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btncolor
            // 
            this.btncolor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btncolor.Image = global::galriVik.Properties.Resources._1434719903_color_wheel;
            this.btncolor.Location = new System.Drawing.Point(570, 33);
            this.btncolor.Name = "btncolor";
            this.btncolor.Size = new System.Drawing.Size(24, 24);
            this.btncolor.TabIndex = 66;
            this.btncolor.UseVisualStyleBackColor = true;
            this.btncolor.Click += new System.EventHandler(this.btncolor_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(540, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 24);
            this.label2.TabIndex = 65;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Descripcion", true));
            this.editnombre.Location = new System.Drawing.Point(193, 38);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(336, 20);
            this.editnombre.TabIndex = 44;
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Codigo", true));
            this.editcod.Location = new System.Drawing.Point(61, 37);
            this.editcod.Name = "editcod";
            this.editcod.Properties.MaxLength = 4;
            this.editcod.Size = new System.Drawing.Size(54, 20);
            this.editcod.TabIndex = 42;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.BindingSource = this.bindingSource1;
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
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 407);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(637, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 44;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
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
            this.btneliminar.Image = Resource22.edit_cut;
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
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // erpProductoColorCollection1
            // 
            this.erpProductoColorCollection1.AllowDelete = true;
            this.erpProductoColorCollection1.AllowEdit = true;
            this.erpProductoColorCollection1.AllowNew = true;
            this.erpProductoColorCollection1.EnableHierarchicalBinding = true;
            this.erpProductoColorCollection1.Filter = "";
            this.erpProductoColorCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProductoColorCollection1.Sort = "";
            // 
            // editcolor
            // 
            this.editcolor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Color", true));
            this.editcolor.Location = new System.Drawing.Point(12, 244);
            this.editcolor.Name = "editcolor";
            this.editcolor.Size = new System.Drawing.Size(57, 20);
            this.editcolor.TabIndex = 67;
            this.editcolor.EditValueChanged += new System.EventHandler(this.editcolor_EditValueChanged);
            // 
            // erpTicketEncTecCollection1
            // 
            this.erpTicketEncTecCollection1.AllowDelete = true;
            this.erpTicketEncTecCollection1.AllowEdit = true;
            this.erpTicketEncTecCollection1.AllowNew = true;
            this.erpTicketEncTecCollection1.EnableHierarchicalBinding = true;
            this.erpTicketEncTecCollection1.Filter = "";
            this.erpTicketEncTecCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpTicketEncTecCollection1.Sort = "";
            // 
            // FrmEncTecTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 436);
            this.Name = "FrmEncTecTicket";
            this.Text = "Encuesta Técnica";
            this.Titulo = "Encuesta Técnica";
            this.Load += new System.EventHandler(this.FrmEncTecTicket_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmEncTecTicket_KeyUp);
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
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcolor.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
