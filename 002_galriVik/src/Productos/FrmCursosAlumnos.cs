/*
 * Lets the user manage which alumnos, as client records, are linked to one curso, whose key is
 * passed to the constructor and kept in obra. On load the form reads the ErpObras record with that
 * key for the header, then recarga queries the course-student view filtered by CursoFk and
 * refreshes the binding source that feeds the grid. A client code is typed or picked (edit button
 * or F5), and validation resolves it into id_emp. ACEPTA refuses duplicates and otherwise inserts
 * an ErpCursosAlumnos row. Clicking the Quitar cell deletes one link, and the toolbar button
 * deletes every link of the curso; each path ends by calling recarga.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using galriVik.Genericas;

namespace galriVik.Productos
{
    public class FrmCursosAlumnos : ControlFormulario.FormBase
    {
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labeltextobra;
        private DevExpress.XtraEditors.ButtonEdit edtmanoobraemp;
        private System.Windows.Forms.Button botonAceptarNota;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colcategoria;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.TextBox edtnommanoobra;
        private BusinessObjects.ErpVistaCursosAlumnosCollection erpVistaCursosAlumnosCollection1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnpactos;
        /// <summary>
        /// Course key used as the CursoFk filter in every query, insert and delete, and also as the
        /// primary key when loading ErpObras for the header caption.
        /// </summary>
        private int obra = -1;
        /// <summary>
        /// ClienteId resolved by edtmanoobraemp_Validating; -1 means no valid alumno is selected,
        /// and ACEPTA rejects both -1 and 0.
        /// </summary>
        private int id_emp = -1;
        /// <summary>
        /// Holds the stop bitmap under the key "Elimina"; gridView4_CustomUnboundColumnData returns
        /// it for each row of the Quitar column.
        /// </summary>
        private Hashtable Images = new Hashtable();
        private Bitmap Img_Elimina = null;
        private IContainer components = null;

        public FrmCursosAlumnos(int obra_)
        {
            InitializeComponent();
            obra = obra_;
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the entry fields, reruns the view query for the current curso and calls
        /// ResetBindings(false) so the grid rereads the list contents while keeping its column
        /// layout.
        /// </summary>
        private void recarga()
        {
            reinicia();
            erpVistaCursosAlumnosCollection1.QueryReset();
            erpVistaCursosAlumnosCollection1.Query.Where(erpVistaCursosAlumnosCollection1.Query.CursoFk.Equal(obra));
            erpVistaCursosAlumnosCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
        }

        private void reinicia()
        {
            id_emp = -1;
            edtmanoobraemp.Text = "";
            edtnommanoobra.Text = "";
        }

        /// <summary>
        /// Resolves the typed client code. Empty text changes nothing, so id_emp keeps its previous
        /// value. Non-numeric text such as "12a" fails TryParse, leaves encontrado false and is
        /// reported the same way as an unknown code. e.Cancel is never set to true, so focus can
        /// leave the box even after a failed lookup.
        /// </summary>
        private void edtmanoobraemp_Validating(object sender, CancelEventArgs e)
        {
            if (edtmanoobraemp.Text.Trim() != "")
            {
                ErpCliente cliente = new ErpCliente();
                int codigo;
                bool encontrado = false;
                if (int.TryParse(edtmanoobraemp.Text.Trim(), out codigo))
                {
                    cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(codigo));
                    encontrado = cliente.Query.Load();
                }
                if (encontrado)
                {
                    edtnommanoobra.Text = cliente.ClienteRazonSocial;
                    // A null ClienteId becomes 0, which ACEPTA treats the same as no selection.
                    id_emp = cliente.ClienteId.GetValueOrDefault();
                    e.Cancel = false;
                }
                else
                {
                    id_emp = -1;
                    edtnommanoobra.Text = "";
                    MessageBox.Show("El Alumno no existe");
                }
            }
        }

        /// <summary>
        /// The picker returns an empty string when nothing is chosen. Otherwise the code is written
        /// into the box and validated at once with fresh event args, so id_emp and the name are
        /// filled without waiting for focus to leave.
        /// </summary>
        private void edtmanoobraemp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string codigo = "";
            codigo = Funciones_Estandar.Selecciona_cliente();
            if (codigo != "")
            {
                edtmanoobraemp.Text = codigo;
                edtmanoobraemp_Validating(sender, new CancelEventArgs());
            }
        }

        private void edtmanoobraemp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            // F5 does the same as the edit button: it opens the picker and validates the chosen
            // code immediately.
            if (e.KeyCode == Keys.F5)
            {
                string codigo = "";
                codigo = Funciones_Estandar.Selecciona_cliente();
                if (codigo != "")
                {
                    edtmanoobraemp.Text = codigo;
                    edtmanoobraemp_Validating(sender, new CancelEventArgs());
                }
            }
        }

        private void botonAceptarNota_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hit-tests the mouse position and acts only on a data cell in the column captioned
        /// "Quitar". The row to remove is taken from bindingSource1.Current, which assumes the
        /// click has already focused that row. Any exception is swallowed, and recarga is then
        /// skipped.
        /// </summary>
        private void gridControl2_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0)
            {
                return;
            }
            Point punto = gridControl2.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = gridView4.CalcHitInfo(punto);
            if (hitInfo.InRowCell)
            {
                GridColumn columna = hitInfo.Column;
                if (columna.Caption == "Quitar")
                {
                    if (MessageBox.Show("¿Desea Quitar la asociación del Alumno con el curso?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            ErpVistaCursosAlumnos actual = (ErpVistaCursosAlumnos)bindingSource1.Current;
                            ErpCursosAlumnos relacion = new ErpCursosAlumnos();
                            // Finds the link by alumno and curso. If no row matches, nothing is
                            // deleted, but the grid is still reloaded.
                            relacion.Query.Where(relacion.Query.AlumnoFk.Equal(actual.AlumnoFk.GetValueOrDefault()) & relacion.Query.CursoFk.Equal(obra));
                            if (relacion.Query.Load())
                            {
                                relacion.MarkAsDeleted();
                                relacion.Save();
                            }
                            recarga();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only read requests are answered, and every row gets the same image, so the column acts
        /// as a delete button.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colquitaruta && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

        /// <summary>
        /// Sets the group caption from the ErpObras record, then runs the first load of the grid.
        /// </summary>
        private void FrmCursosAlumnos_Load(object sender, EventArgs e)
        {
            ErpObras obraActual = new ErpObras();
            obraActual.LoadByPrimaryKey(obra);
            groupControl7.Text = "Empleados de la Obra: " + obraActual.ObraNombre;
            recarga();
        }

        private void FrmCursosAlumnos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl2, false, "", true);
        }

        /// <summary>
        /// After confirmation, loads every link of the curso. When Load returns false there are no
        /// rows, so the delete and save are skipped. The grid is reloaded either way.
        /// </summary>
        private void btnpactos_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea Reiniciar  los Alumnos del Curso?. Si continua se eliminarán todas las relaciones existentes entre el curso y los alumnos asignados", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ErpCursosAlumnosCollection relaciones = new ErpCursosAlumnosCollection();
                relaciones.Query.Where(relaciones.Query.CursoFk.Equal(obra));
                if (relaciones.Query.Load())
                {
                    relaciones.MarkAllAsDeleted();
                    relaciones.Save();
                }
                recarga();
            }
        }

        private void edtmanoobraemp_Leave(object sender, EventArgs e)
        {
        }

        private void edtmanoobraemp_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Mouse clicks and the Return key on the button both lead to ACEPTA; the Click handler
        /// itself does nothing.
        /// </summary>
        private void botonAceptarNota_MouseClick(object sender, MouseEventArgs e)
        {
            ACEPTA();
        }

        /// <summary>
        /// Validate() runs validation on the focused control first, so a code that was typed but
        /// not yet left is resolved into id_emp before it is checked. Processing stops when
        /// validation is cancelled.
        /// </summary>
        private void ACEPTA()
        {
            if (!Validate())
            {
                return;
            }
            if (id_emp != -1 && id_emp != 0)
            {
                ErpVistaCursosAlumnosCollection existentes = new ErpVistaCursosAlumnosCollection();
                // Checks the view for an existing link between this alumno and curso, which keeps
                // the pair from being inserted twice.
                existentes.Query.Where(existentes.Query.AlumnoFk.Equal(id_emp) & existentes.Query.CursoFk.Equal(obra));
                if (existentes.Query.Load())
                {
                    mbox.msgbox("El Alumno ya esta asignado al Curso", true);
                    panel3.Focus();
                    edtmanoobraemp.Focus();
                }
                else
                {
                    ErpCursosAlumnos relacion = new ErpCursosAlumnos();
                    relacion.AddNew();
                    relacion.CursoFk = obra;
                    relacion.AlumnoFk = id_emp;
                    relacion.Save();
                    recarga();
                    // Moves focus through the panel back to the code box, ready for the next
                    // alumno after recarga has cleared it.
                    panel3.Focus();
                    edtmanoobraemp.Focus();
                }
            }
            else
            {
                mbox.msgbox("Seleccione Empleado", false);
            }
        }

        private void botonAceptarNota_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ACEPTA();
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

        /// <summary>
        /// Builds the layout and wires every event handler used above. The grid is read-only and
        /// bound through bindingSource1 to the view collection. colquitaruta is an unbound Object
        /// column shown through a picture editor, and it carries the count summary over AlumnoFk.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCursosAlumnos));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnpactos = new System.Windows.Forms.ToolStripButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaCursosAlumnosCollection1 = new BusinessObjects.ErpVistaCursosAlumnosCollection();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colcategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.edtnommanoobra = new System.Windows.Forms.TextBox();
            this.botonAceptarNota = new System.Windows.Forms.Button();
            this.edtmanoobraemp = new DevExpress.XtraEditors.ButtonEdit();
            this.labeltextobra = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraemp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(851, 539);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(851, 33);
            this.lblTitulo.Text = "Empleados de la Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(851, 539);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir,
            this.bExcel,
            this.toolStripSeparator1,
            this.btnpactos});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 510);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(851, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 41;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(105, 26);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btnpactos
            // 
            this.btnpactos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpactos.Image = Resource22.system_users;
            this.btnpactos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpactos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpactos.Name = "btnpactos";
            this.btnpactos.Size = new System.Drawing.Size(189, 26);
            this.btnpactos.Text = "Reiniciar Alumnos del Curso";
            this.btnpactos.Click += new System.EventHandler(this.btnpactos_Click);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.gridControl2);
            this.groupControl7.Controls.Add(this.panel3);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 33);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(851, 477);
            this.groupControl7.TabIndex = 145;
            this.groupControl7.Text = "Alumnos del Curso";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 22);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit3});
            this.gridControl2.Size = new System.Drawing.Size(847, 367);
            this.gridControl2.TabIndex = 141;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            this.gridControl2.Click += new System.EventHandler(this.gridControl2_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaCursosAlumnosCollection1;
            // 
            // erpVistaCursosAlumnosCollection1
            // 
            this.erpVistaCursosAlumnosCollection1.AllowDelete = true;
            this.erpVistaCursosAlumnosCollection1.AllowEdit = true;
            this.erpVistaCursosAlumnosCollection1.AllowNew = true;
            this.erpVistaCursosAlumnosCollection1.EnableHierarchicalBinding = true;
            this.erpVistaCursosAlumnosCollection1.Filter = "";
            this.erpVistaCursosAlumnosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaCursosAlumnosCollection1.Sort = "";
            // 
            // gridView4
            // 
            this.gridView4.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView4.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView4.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView4.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView4.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView4.Appearance.Row.Options.UseFont = true;
            this.gridView4.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView4.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView4.ColumnPanelRowHeight = 30;
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.colquitaruta,
            this.colcategoria});
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView4.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView4.OptionsView.ShowAutoFilterRow = true;
            this.gridView4.OptionsView.ShowFooter = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.RowHeight = 25;
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nombre";
            this.gridColumn4.FieldName = "ClienteRazonSocial";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 288;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Código";
            this.gridColumn5.FieldName = "CodigoAlumno";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 103;
            // 
            // colquitaruta
            // 
            this.colquitaruta.Caption = "Quitar";
            this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit3;
            this.colquitaruta.FieldName = "colquitaruta";
            this.colquitaruta.Name = "colquitaruta";
            this.colquitaruta.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "AlumnoFk", "Número de Alumnos: {0}  ")});
            this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaruta.Visible = true;
            this.colquitaruta.VisibleIndex = 3;
            this.colquitaruta.Width = 123;
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // colcategoria
            // 
            this.colcategoria.Caption = "NIF";
            this.colcategoria.FieldName = "Nif";
            this.colcategoria.Name = "colcategoria";
            this.colcategoria.Visible = true;
            this.colcategoria.VisibleIndex = 2;
            this.colcategoria.Width = 166;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.edtnommanoobra);
            this.panel3.Controls.Add(this.botonAceptarNota);
            this.panel3.Controls.Add(this.edtmanoobraemp);
            this.panel3.Controls.Add(this.labeltextobra);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(2, 389);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(847, 86);
            this.panel3.TabIndex = 143;
            // 
            // edtnommanoobra
            // 
            this.edtnommanoobra.BackColor = System.Drawing.SystemColors.Info;
            this.edtnommanoobra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtnommanoobra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtnommanoobra.ForeColor = System.Drawing.SystemColors.GrayText;
            this.edtnommanoobra.Location = new System.Drawing.Point(179, 33);
            this.edtnommanoobra.Name = "edtnommanoobra";
            this.edtnommanoobra.Size = new System.Drawing.Size(406, 21);
            this.edtnommanoobra.TabIndex = 2;
            this.edtnommanoobra.TabStop = false;
            this.edtnommanoobra.Tag = "I";
            // 
            // botonAceptarNota
            // 
            this.botonAceptarNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.botonAceptarNota.Image = Resource22.list_add;
            this.botonAceptarNota.Location = new System.Drawing.Point(591, 24);
            this.botonAceptarNota.Name = "botonAceptarNota";
            this.botonAceptarNota.Size = new System.Drawing.Size(81, 36);
            this.botonAceptarNota.TabIndex = 3;
            this.botonAceptarNota.UseVisualStyleBackColor = true;
            this.botonAceptarNota.Click += new System.EventHandler(this.botonAceptarNota_Click);
            this.botonAceptarNota.KeyUp += new System.Windows.Forms.KeyEventHandler(this.botonAceptarNota_KeyUp);
            this.botonAceptarNota.MouseClick += new System.Windows.Forms.MouseEventHandler(this.botonAceptarNota_MouseClick);
            // 
            // edtmanoobraemp
            // 
            this.edtmanoobraemp.Location = new System.Drawing.Point(74, 33);
            this.edtmanoobraemp.Name = "edtmanoobraemp";
            this.edtmanoobraemp.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.edtmanoobraemp.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.edtmanoobraemp.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtmanoobraemp.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtmanoobraemp.Properties.AutoHeight = false;
            this.edtmanoobraemp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtmanoobraemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtmanoobraemp.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtmanoobraemp.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtmanoobraemp.Size = new System.Drawing.Size(99, 21);
            this.edtmanoobraemp.TabIndex = 1;
            this.edtmanoobraemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtmanoobraemp_ButtonClick);
            this.edtmanoobraemp.Enter += new System.EventHandler(this.edtmanoobraemp_Enter);
            this.edtmanoobraemp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtmanoobraemp_KeyUp);
            this.edtmanoobraemp.Leave += new System.EventHandler(this.edtmanoobraemp_Leave);
            this.edtmanoobraemp.Validating += new System.ComponentModel.CancelEventHandler(this.edtmanoobraemp_Validating);
            // 
            // labeltextobra
            // 
            this.labeltextobra.AutoSize = true;
            this.labeltextobra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labeltextobra.Location = new System.Drawing.Point(11, 36);
            this.labeltextobra.Name = "labeltextobra";
            this.labeltextobra.Size = new System.Drawing.Size(46, 13);
            this.labeltextobra.TabIndex = 204;
            this.labeltextobra.Text = "Alumno:";
            // 
            // FrmCursosAlumnos
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 539);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCursosAlumnos.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmCursosAlumnos";
            this.Text = "Empleados de la Obra";
            this.Titulo = "Empleados de la Obra";
            this.Load += new System.EventHandler(this.FrmCursosAlumnos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCursosAlumnos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraemp.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
