/*
 * Shows the stock movements recorded for one lot number in a read-only grid, and opens a
 * movement's source document when its row is double-clicked. The lot number typed in edtlote
 * drives a query on erpVistaVidaLoteSimpleCollection1, which reaches the grid through
 * bindingSource1. On load the designer layout is saved into a memory stream so that "Desactivar
 * vista" can bring it back, while saved layouts from the configuration list can be applied over
 * it. Printing is refused in evaluation mode, and Excel export and saving views go through shared
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TiendaNegocio;
using BusinessObjects;
using galriVik.Genericas;
using TiendaDatos;

namespace galriVik.Almacenes
{
    /// <summary>
    /// Builds on FormBase, which supplies gradientPanel1, pannel3 and lblTitulo that
    /// InitializeComponent lays out and fills.
    /// </summary>
    public class FrmVidaLoteDetalle : ControlFormulario.FormBase
    {
        #region Variables

        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private Label label1;
        private Button button1;
        private TextBox edtlote;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private Panel panel6;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Holds the rows of the current lot; recarga rebuilds and reloads its Query each time, and
        /// the designer binds it to bindingSource1.
        /// </summary>
        private ErpVistaVidaLoteSimpleCollection erpVistaVidaLoteSimpleCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArt;
        private DevExpress.XtraGrid.Columns.GridColumn colDesArt;
        private DevExpress.XtraGrid.Columns.GridColumn colNumLote;
        private DevExpress.XtraGrid.Columns.GridColumn colCantLote;
        private DevExpress.XtraGrid.Columns.GridColumn colUbicacion;
        private DevExpress.XtraGrid.Columns.GridColumn colCajas;
        private DevExpress.XtraGrid.Columns.GridColumn colFecCad;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        /// <summary>
        /// The designer attaches two format conditions to this column: bold green text when
        /// TipoOpera is 'Salida' and bold blue text when it is 'Entrada'.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTipoOpera;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colIdEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDoc;
        /// <summary>
        /// Unbound decimal column computed as CantLote when TipoOpera is 'Entrada' and -CantLote
        /// otherwise, with a footer sum; for example an Entrada of 10 and a Salida of 4 total 6.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn coldiferencia;

        /// <summary>
        /// Default grid layout captured in Load before any saved configuration is applied; every
        /// read or write is followed by a seek back to 0 so it can be restored any number of times.
        /// </summary>
        private MemoryStream str = new MemoryStream();

        #endregion

        #region constructores

        public FrmVidaLoteDetalle()
        {
            InitializeComponent();
            
        }
        #endregion

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // In evaluation mode the handler stops here and no preview opens.
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }
            ControlRejilla.ShowPrintPreview();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }
           
        #region relleno de grids
        /// <summary>
        /// Shared by the Refrescar toolbar button and the load button. An empty or whitespace-only
        /// lot number shows a message and leaves the grid as it was; otherwise the text is trimmed,
        /// so " L1 " is queried as "L1".
        /// </summary>
        private void recarga()
        {
            if (edtlote.Text.Trim() == "")
            {
                MessageBox.Show("Debe introducir un número de lote");
                return;
            }
            // Clears the previous query so conditions from an earlier lot don't pile up on the new
            // one.
            erpVistaVidaLoteSimpleCollection1.QueryReset();
            erpVistaVidaLoteSimpleCollection1.Query.Where(erpVistaVidaLoteSimpleCollection1.Query.NumLote.Equal(edtlote.Text.Trim()));
            // Sorts by date and then by Tipo, so movements with the same date come out grouped by
            // type.
            erpVistaVidaLoteSimpleCollection1.Query.OrderBy(erpVistaVidaLoteSimpleCollection1.Query.Fecha.Ascending, erpVistaVidaLoteSimpleCollection1.Query.Tipo.Ascending);
            // Load returns false when nothing matches; the message is informational and the
            // bindings are still reset below, so the grid shows the empty result.
            if (!erpVistaVidaLoteSimpleCollection1.Query.Load())
            {
                MessageBox.Show("No hay movimientos para el número de lote seleccionado");
            }
            // Tells the grid the list contents changed; false means the column schema is treated
            // as unchanged.
            bindingSource1.ResetBindings(false);
        }
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        #endregion relleno grids

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes listaConfiguraciones_Click_1 so that entries the helper places in
            // listaConfiguraciones apply a layout when clicked.
            Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
                      
            // A progress bar runs on a helper thread while the layout is restored, and
            // FinalizarHilo is called on both the success and failure paths so it is closed either
            // way.
            HiloNuevoCN procesoactualizarstock = new HiloNuevoCN();
            procesoactualizarstock.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinds the snapshot after reading so the next restore starts from the
                // beginning.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                procesoactualizarstock.FinalizarHilo(5000);
            }
            catch
            {
                procesoactualizarstock.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
        /// <summary>
        /// The default layout must be saved before cargarCondefecto can apply a stored
        /// configuration, otherwise the snapshot would hold that configuration and not the designer
        /// layout.
        /// </summary>
        private void FrmVidaLoteDetalle_Load(object sender, EventArgs e)
        {
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");

            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);            
        }

        /// <summary>
        /// Handles a click on a configuration entry whose Tag carries the configuration id as text.
        /// A null Tag does nothing; an empty Tag only clears the check marks without loading a
        /// layout.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (item.Tag != null)
            {

                // Clears every check mark first so that only the applied configuration is marked
                // afterwards.
                foreach (ToolStripMenuItem itempa in this.listaConfiguraciones.DropDownItems)//quitar los checked
                {
                    itempa.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA tla = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS tusu = new UsuarioDS();
                    tla.FillByLogin(tusu.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);


                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();

                    // int.Parse throws FormatException on a non-numeric Tag, and that exception is
                    // not caught here.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(item.Tag.ToString()));

                    // The layout is taken from the first returned row's XML bytes; an empty result
                    // fails at Rows[0].
                    MemoryStream xmlStream = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
               
                    this.VistaRejilla.RestoreLayoutFromStream(xmlStream);
                    ErpConfiguracionRejilla b = new ErpConfiguracionRejilla();
                    // The row height is read from a second load of the same id and applied only
                    // when that record exists and its stored height is not null.
                    if (b.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        if (b.ConfiguracionRejillaRow != null)
                            this.VistaRejilla.RowHeight = b.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
                    item.Checked = true;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Opens the document behind the focused row (bindingSource1.Current), and only when at
        /// least one row is selected. A null Tipo becomes 0, matches no case, and opens nothing.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                try
                {
                    ErpVistaVidaLoteSimple row = (ErpVistaVidaLoteSimple)bindingSource1.Current;

                    switch (row.Tipo.GetValueOrDefault())
                    {
                        case 1:
                            {
                                TiendaDatos.AlbaranProvDS tcva = new TiendaDatos.AlbaranProvDS();
                                // The delivery note is loaded by IdDoc and its first row is handed
                                // to the form; if nothing loads, the index throws and the catch
                                // below reloads the grid.
                                TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(tcva, row.IdDoc.GetValueOrDefault());

                                galriVik.AlbaranProveedor.frmDatosAlbProv dat = new galriVik.AlbaranProveedor.frmDatosAlbProv(tcva.ERP_ALBARAN_PROVEEDOR[0]);
                                dat.TopMost = true;
                                dat.ShowDialog();
                                dat.Dispose();
                                break;
                            }

                        case 2:
                            {
                                // Unlike the other cases this passes IdDoc as text, so a null
                                // IdDoc becomes an empty string instead of 0.
                                frminventario are = new frminventario(row.IdDoc.ToString());
                                are.ShowDialog();
                                are.Dispose();
                                break;

                            }
                        case 3:
                            {
                                FrmPeticionMadera father = new FrmPeticionMadera(row.IdDoc.GetValueOrDefault());
                                father.ShowDialog();
                                father.Dispose();
                                break;
                            }
                        case 4:
                            {
                                galriVik.Fabricacion.frmEjecutarOrdenProduccion winq = new  galriVik.Fabricacion.frmEjecutarOrdenProduccion(row.IdDoc.GetValueOrDefault());
                                // This case alone passes the form as the dialog's owner.
                                winq.ShowDialog(this);
                                winq.Dispose();
                                break;
                            }
                        case 5:
                            {
                                galriVik.AlbaranCliente.frmDatosAlbaran fapcd = new galriVik.AlbaranCliente.frmDatosAlbaran(row.IdDoc.GetValueOrDefault());
                                fapcd.ShowDialog();
                                fapcd.Dispose();
                                break;
                            }
                    }
                }
                catch
                {
                    // Any exception while loading or showing a document reloads the current lot;
                    // when the lot box is empty that shows the lot number prompt.
                    recarga();
                }
            }

        }
        #region Diseñador de Windows Forms

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here; components stays null if the designer
            // created none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVidaLoteDetalle));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colTipoOpera = new DevExpress.XtraGrid.Columns.GridColumn();

            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.edtlote = new System.Windows.Forms.TextBox();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaVidaLoteSimpleCollection1 = new BusinessObjects.ErpVistaVidaLoteSimpleCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCajas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecCad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControlalmacen);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1081, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControlalmacen, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1081, 33);
            this.lblTitulo.Text = "Trazabilidad Lotes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1081, 581);
            // 
            // colTipoOpera
            // 
            this.colTipoOpera.Caption = "Operación";
            this.colTipoOpera.FieldName = "TipoOpera";
            this.colTipoOpera.Name = "colTipoOpera";
            this.colTipoOpera.Visible = true;
            this.colTipoOpera.VisibleIndex = 6;
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bImprimirRejilla,
            this.bExcel,
            this.bRefrescar,
            this.toolStripDropDownButton1});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 542);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(1081, 39);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 76;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = global::galriVik.Resource32.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(123, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(117, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = global::galriVik.Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(91, 36);
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource32.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1081, 125);
            this.groupControl1.TabIndex = 151;
            this.groupControl1.Text = "Número de Lote";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.edtlote);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1077, 101);
            this.panel4.TabIndex = 140;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Introduzca el Nº de Lote :";
            // 
            // button1
            // 
            this.button1.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(395, 38);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(174, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Cargar Inform. de Lote";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtlote
            // 
            this.edtlote.Location = new System.Drawing.Point(163, 40);
            this.edtlote.Name = "edtlote";
            this.edtlote.Size = new System.Drawing.Size(226, 21);
            this.edtlote.TabIndex = 4;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControlalmacen.AppearanceCaption.Options.UseFont = true;
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel6);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 158);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControlalmacen.Size = new System.Drawing.Size(1081, 384);
            this.groupControlalmacen.TabIndex = 152;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Detalle de Movimientos de Almacén";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.ControlRejilla);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1057, 345);
            this.panel6.TabIndex = 141;
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 0);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(1057, 345);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaVidaLoteSimpleCollection1;
            // 
            // erpVistaVidaLoteSimpleCollection1
            // 
            this.erpVistaVidaLoteSimpleCollection1.AllowDelete = true;
            this.erpVistaVidaLoteSimpleCollection1.AllowEdit = true;
            this.erpVistaVidaLoteSimpleCollection1.AllowNew = true;
            this.erpVistaVidaLoteSimpleCollection1.EnableHierarchicalBinding = true;
            this.erpVistaVidaLoteSimpleCollection1.Filter = "";
            this.erpVistaVidaLoteSimpleCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaVidaLoteSimpleCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlmacen,
            this.colCodArt,
            this.colDesArt,
            this.colNumLote,
            this.colCantLote,
            this.colUbicacion,
            this.colCajas,
            this.colFecCad,
            this.colFecha,
            this.colDocumento,
            this.colCodigo,
            this.colNombre,
            this.colTipoOpera,
            this.colTipoDoc,
            this.colIdEntrada,
            this.colTipo,
            this.colIdDoc,
            this.coldiferencia});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colTipoOpera;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[TipoOpera] == \'Salida\'";
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colTipoOpera;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[TipoOpera] == \'Entrada\'";
            this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colAlmacen
            // 
            this.colAlmacen.Caption = "Alm";
            this.colAlmacen.FieldName = "Almacen";
            this.colAlmacen.Name = "colAlmacen";
            this.colAlmacen.Visible = true;
            this.colAlmacen.VisibleIndex = 1;
            // 
            // colCodArt
            // 
            this.colCodArt.Caption = "Código";
            this.colCodArt.FieldName = "CodArt";
            this.colCodArt.Name = "colCodArt";
            // 
            // colDesArt
            // 
            this.colDesArt.Caption = "Descripción";
            this.colDesArt.FieldName = "DesArt";
            this.colDesArt.Name = "colDesArt";
            this.colDesArt.Visible = true;
            this.colDesArt.VisibleIndex = 2;
            this.colDesArt.Width = 167;
            // 
            // colNumLote
            // 
            this.colNumLote.FieldName = "NumLote";
            this.colNumLote.Name = "colNumLote";
            this.colNumLote.Visible = true;
            this.colNumLote.VisibleIndex = 3;
            this.colNumLote.Width = 107;
            // 
            // colCantLote
            // 
            this.colCantLote.Caption = "Cantidad";
            this.colCantLote.DisplayFormat.FormatString = "n4";
            this.colCantLote.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantLote.FieldName = "CantLote";
            this.colCantLote.Name = "colCantLote";
            this.colCantLote.Visible = true;
            this.colCantLote.VisibleIndex = 7;
            this.colCantLote.Width = 96;
            // 
            // colUbicacion
            // 
            this.colUbicacion.Caption = "Ubicación";
            this.colUbicacion.FieldName = "Ubicacion";
            this.colUbicacion.Name = "colUbicacion";
            // 
            // colCajas
            // 
            this.colCajas.FieldName = "Cajas";
            this.colCajas.Name = "colCajas";
            // 
            // colFecCad
            // 
            this.colFecCad.Caption = "Caducidad";
            this.colFecCad.DisplayFormat.FormatString = "d";
            this.colFecCad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecCad.FieldName = "FecCad";
            this.colFecCad.Name = "colFecCad";
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.DisplayFormat.FormatString = "d";
            this.colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            // 
            // colDocumento
            // 
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 9;
            this.colDocumento.Width = 99;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Cod. Entidad";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 4;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 5;
            this.colNombre.Width = 162;
            // 
            // colTipoDoc
            // 
            this.colTipoDoc.Caption = "Tipo";
            this.colTipoDoc.FieldName = "TipoDoc";
            this.colTipoDoc.Name = "colTipoDoc";
            this.colTipoDoc.Visible = true;
            this.colTipoDoc.VisibleIndex = 8;
            // 
            // colIdEntrada
            // 
            this.colIdEntrada.Caption = "Núm. Entrada";
            this.colIdEntrada.FieldName = "IdEntrada";
            this.colIdEntrada.Name = "colIdEntrada";
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // colIdDoc
            // 
            this.colIdDoc.FieldName = "IdDoc";
            this.colIdDoc.Name = "colIdDoc";
            // 
            // coldiferencia
            // 
            this.coldiferencia.Caption = "Diferencia";
            this.coldiferencia.FieldName = "coldiferencia";
            this.coldiferencia.Name = "coldiferencia";
            this.coldiferencia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "coldiferencia", "{0:n4}")});
            this.coldiferencia.UnboundExpression = "Iif([TipoOpera] == \'Entrada\',[CantLote]  , -1* [CantLote])";
            this.coldiferencia.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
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
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // FrmVidaLoteDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 581);
            this.Name = "FrmVidaLoteDetalle";
            this.Text = "Trazabilidad Lotes";
            this.Titulo = "Trazabilidad Lotes";
            this.Load += new System.EventHandler(this.FrmVidaLoteDetalle_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
