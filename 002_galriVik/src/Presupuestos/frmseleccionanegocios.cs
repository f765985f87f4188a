/*
 * A selection dialog that lists CRM business records in a DevExpress grid, either for one client
 * or for all, and hands the chosen record's code back through the public negocio field with
 * DialogResult OK. The constructor stores the client code, and Load captures the grid's designer
 * layout before saved views are applied, then fills the grid through recarga. Saved views restore
 * a stored layout and row height. "Desactivar vista" replays the captured layout from the shared
 * stream. A click on the grid or the select button takes the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using galriVik.Genericas;
using ControlFormulario;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaDatos;
using System.Data;

namespace galriVik.Presupuestos
{
    public class frmseleccionanegocios : FormBase
    {
        private System.Windows.Forms.BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Data behind bindingSource1; recarga refills it and rebinds it on each load or refresh.
        /// </summary>
        private BusinessObjects.CrmNegociosCollection crmNegociosCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoNegocioFk;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticion;
        private DevExpress.XtraGrid.Columns.GridColumn colComoConocioFk;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colProbabilidadAcepta;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteAproximado;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnrefrescar;
        private DevExpress.XtraGrid.Columns.GridColumn COLnomcliente;
        private DevExpress.XtraGrid.Columns.GridColumn coltiponegocio;
        private DevExpress.XtraGrid.Columns.GridColumn colcomo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreestado;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaganancia;
        private System.Windows.Forms.ToolStripButton btnselecciona;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// Result read by the caller after the dialog closes; it keeps -1 unless
        /// btnselecciona_Click runs with a selected row.
        /// </summary>
        public int negocio = -1;
        /// <summary>
        /// Client code used as a filter; 0 means no filter, and recarga then loads every record.
        /// </summary>
        private int cliente=0;
        /// <summary>
        /// Holds the grid layout as built by InitializeComponent; every reader rewinds it to
        /// position 0 afterwards so the next restore starts at the beginning.
        /// </summary>
        private Stream str = new MemoryStream();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With clt 0 the designer title stays; otherwise the client with that ClienteCodigo is
        /// loaded and its name goes into Text and Titulo. The local ErpCliente named cliente
        /// shadows the int field, which is set just before.
        /// </summary>
        public frmseleccionanegocios(int clt)
        {
            InitializeComponent();
            cliente = clt;
            if (clt != 0)
            {
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == clt);
                cliente.Query.Load();
                this.Text = "Selecciona Negocios Cliente: " + cliente.ClienteRazonSocial;
                Titulo = this.Text;
            }
        }

        private void frmseleccionanegocios_Load(object sender, EventArgs e)
        {
            // Saved first, so str captures the designer layout before the helpers below can
            // replace it with a stored view.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            
            recarga();
        }

        /// <summary>
        /// Chooses the per-client or unfiltered load from the cliente field. The binding source is
        /// repointed only when the load returns true, but ResetBindings runs in both cases so the
        /// grid redraws.
        /// </summary>
        private void recarga()
        {
            crmNegociosCollection1.QueryReset();
            if (cliente != 0)
            {
                if (crmNegociosCollection1.CustomCargarNegocios(cliente))
                {
                    bindingSource1.DataSource = crmNegociosCollection1;
                }
            }else{
                if (crmNegociosCollection1.CustomCargarNegocios( ))
                {
                    bindingSource1.DataSource = crmNegociosCollection1;
                }
            }
            bindingSource1.ResetBindings(false);
        }
    
        /// <summary>
        /// Opens the editor with a new, empty record and reloads the list when it closes with OK or
        /// asks for a refresh through fuerza_refresca.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            CrmNegocios negocio = new CrmNegocios();
            galriVik.CRM.frmnegocios f = new galriVik.CRM.frmnegocios(negocio);
            f.ShowDialog();
            f.Dispose();
            if (f.DialogResult == DialogResult.OK || f.fuerza_refresca)
            {
                recarga();
            }
        }

        private void bEditar_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the form without setting negocio, so the caller still sees -1 or an earlier
        /// choice.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnrefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Colours only the state-name column. The colour comes from the state record whose key is
        /// in the hidden Estado column of the same row.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column==colnombreestado)
            {
                try
                {
                    // The cast throws if the cell is null or not an int; the empty catch then
                    // leaves the cell with its default look.
                    int callStateName = (int)(gridView1.GetRowCellValue(e.RowHandle, colEstado));
                    // A database lookup runs on every draw of this column's cells.
                    CrmEstados estado = new CrmEstados();
                    if (estado.LoadByPrimaryKey(callStateName))
                    {
                        // The stored int is taken as packed ARGB; a missing colour gives 0, which
                        // is fully transparent.
                        e.Appearance.BackColor = Color.FromArgb(estado.Color.GetValueOrDefault());
                    }
                }
                catch
                {
                }

            }
        
        }

        /// <summary>
        /// The same click handler is passed to the helper, so menu items it adds behave like those
        /// built in Load.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        /// <summary>
        /// Runs for each saved-view item. Tag holds the configuration id; a null Tag does nothing,
        /// and an empty Tag only unchecks every item.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            if (menu.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (menu.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA daUsurio = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsuario = new UsuarioDS();
                    daUsurio.FillByLogin(dsUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    ConfiguracionRejillaDS dsDatos = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsDatos, int.Parse(menu.Tag.ToString()));
                    // Uses the first row's layout bytes; if no configuration has that id, Rows[0]
                    // throws.
                    MemoryStream ms = new MemoryStream((byte[])dsDatos.ERP_CONFIGURACION_REJILLA.Rows[0][dsDatos.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(ms);
                    //si tiene configurado el alto de columnas se lo aplicamos al grid
                    ErpConfiguracionRejilla rejilla = new ErpConfiguracionRejilla();
                    if (rejilla.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                    {
                        // The row height is optional; when set, the same value is used for both
                        // the row height and the footer height.
                        if(rejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = rejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = rejilla.ConfiguracionRejillaRow. GetValueOrDefault();
                        }
                    }
                    // Only the applied view stays checked, because all items were unchecked above.
                    menu.Checked = true;
                }
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// Shows a progress window while the designer layout from str is restored.
        /// FinalizarHilo(5000) runs on both the success and error paths, so the window is closed
        /// either way.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //start y stop de la barra de progreso.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() =>
            {
                return new Genericas.frmBarraProgreso("Restaurando vista por defecto."); ;
            });
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds the stream so a later "Desactivar vista" can read the layout again.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);//espera hasta 5 segundos
            }
            catch
            {
                hilo.FinalizarHilo(5000);//espera hasta 5 segundos
                MessageBox.Show("error inexperado");
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any single click on the grid control counts as a selection attempt.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            btnselecciona_Click(sender, new EventArgs());
        }

        /// <summary>
        /// SelectedRowsCount only gates the action. The record comes from bindingSource1.Current,
        /// the focused row, even when several rows are selected. A null Codigo gives 0, and setting
        /// DialogResult closes the modal dialog.
        /// </summary>
        private void btnselecciona_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                CrmNegocios neg = (CrmNegocios)bindingSource1.Current;
                this.negocio = neg.Codigo.GetValueOrDefault();
                this.DialogResult = DialogResult.OK;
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
        /// Builds the form. The grid is read-only, allows multi-select and wires its Click to
        /// selection. The navigator's built-in move, add and delete slots are null, so its buttons
        /// act only through the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmseleccionanegocios));
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnselecciona = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnrefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoNegocioFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComoConocioFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProbabilidadAcepta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteAproximado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLnomcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltiponegocio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaganancia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.crmNegociosCollection1 = new BusinessObjects.CrmNegociosCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1136, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1136, 33);
            this.lblTitulo.Text = "Selecciona Negocios";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1136, 581);
            // 
            // ERP_EXPEDIENTES_BindingNavigator
            // 
            this.ERP_EXPEDIENTES_BindingNavigator.AddNewItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.CountItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.DeleteItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_EXPEDIENTES_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_EXPEDIENTES_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnselecciona,
            this.toolStripSeparator3,
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.btnrefrescar,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1});
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 542);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(1136, 39);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 95;
            this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // btnselecciona
            // 
            this.btnselecciona.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnselecciona.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnselecciona.Name = "btnselecciona";
            this.btnselecciona.RightToLeftAutoMirrorImage = true;
            this.btnselecciona.Size = new System.Drawing.Size(93, 36);
            this.btnselecciona.Text = "Seleccionar";
            this.btnselecciona.ToolTipText = "F10";
            this.btnselecciona.Click += new System.EventHandler(this.btnselecciona_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource32.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(81, 36);
            this.bindingNavigatorAddNewItem.Text = "Nuevo ";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.Image = Resource22.system_log_out;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(63, 36);
            this.toolStripButton2.Text = "Cerrar";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // btnrefrescar
            // 
            this.btnrefrescar.Image = Resource32.view_refresh;
            this.btnrefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnrefrescar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrefrescar.Name = "btnrefrescar";
            this.btnrefrescar.Size = new System.Drawing.Size(91, 36);
            this.btnrefrescar.Text = "Refrescar";
            this.btnrefrescar.Click += new System.EventHandler(this.btnrefrescar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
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
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemHyperLinkEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1136, 509);
            this.gridControl1.TabIndex = 96;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colTipoCliente,
            this.colCodCliente,
            this.colTipoNegocioFk,
            this.colDescripcion,
            this.colPeticion,
            this.colComoConocioFk,
            this.colEstado,
            this.colProbabilidadAcepta,
            this.colImporteAproximado,
            this.COLnomcliente,
            this.coltiponegocio,
            this.colcomo,
            this.colnombreestado,
            this.colfecha,
            this.colfechaganancia});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 466, 216, 185);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            this.colCodigo.Width = 95;
            // 
            // colTipoCliente
            // 
            this.colTipoCliente.FieldName = "TipoCliente";
            this.colTipoCliente.Name = "colTipoCliente";
            this.colTipoCliente.Visible = true;
            this.colTipoCliente.VisibleIndex = 2;
            this.colTipoCliente.Width = 92;
            // 
            // colCodCliente
            // 
            this.colCodCliente.FieldName = "CodCliente";
            this.colCodCliente.Name = "colCodCliente";
            this.colCodCliente.Visible = true;
            this.colCodCliente.VisibleIndex = 3;
            this.colCodCliente.Width = 98;
            // 
            // colTipoNegocioFk
            // 
            this.colTipoNegocioFk.FieldName = "TipoNegocioFk";
            this.colTipoNegocioFk.Name = "colTipoNegocioFk";
            this.colTipoNegocioFk.Width = 119;
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 6;
            this.colDescripcion.Width = 183;
            // 
            // colPeticion
            // 
            this.colPeticion.FieldName = "Peticion";
            this.colPeticion.Name = "colPeticion";
            this.colPeticion.Width = 111;
            // 
            // colComoConocioFk
            // 
            this.colComoConocioFk.FieldName = "ComoConocioFk";
            this.colComoConocioFk.Name = "colComoConocioFk";
            this.colComoConocioFk.Width = 102;
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Estado fk";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Width = 103;
            // 
            // colProbabilidadAcepta
            // 
            this.colProbabilidadAcepta.Caption = "Aceptacion %";
            this.colProbabilidadAcepta.DisplayFormat.FormatString = "n2";
            this.colProbabilidadAcepta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProbabilidadAcepta.FieldName = "ProbabilidadAcepta";
            this.colProbabilidadAcepta.Name = "colProbabilidadAcepta";
            this.colProbabilidadAcepta.Visible = true;
            this.colProbabilidadAcepta.VisibleIndex = 10;
            this.colProbabilidadAcepta.Width = 144;
            // 
            // colImporteAproximado
            // 
            this.colImporteAproximado.Caption = "Importe";
            this.colImporteAproximado.DisplayFormat.FormatString = "c2";
            this.colImporteAproximado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteAproximado.FieldName = "ImporteAproximado";
            this.colImporteAproximado.Name = "colImporteAproximado";
            this.colImporteAproximado.Visible = true;
            this.colImporteAproximado.VisibleIndex = 9;
            this.colImporteAproximado.Width = 100;
            // 
            // COLnomcliente
            // 
            this.COLnomcliente.Caption = "Nombre";
            this.COLnomcliente.FieldName = "Nombrecliente";
            this.COLnomcliente.Name = "COLnomcliente";
            this.COLnomcliente.Visible = true;
            this.COLnomcliente.VisibleIndex = 4;
            this.COLnomcliente.Width = 184;
            // 
            // coltiponegocio
            // 
            this.coltiponegocio.Caption = "Tipo Negocio";
            this.coltiponegocio.FieldName = "Tiponegocio";
            this.coltiponegocio.Name = "coltiponegocio";
            this.coltiponegocio.Visible = true;
            this.coltiponegocio.VisibleIndex = 5;
            this.coltiponegocio.Width = 123;
            // 
            // colcomo
            // 
            this.colcomo.Caption = "Como nos Conocio";
            this.colcomo.FieldName = "Comonosconocio";
            this.colcomo.Name = "colcomo";
            this.colcomo.Visible = true;
            this.colcomo.VisibleIndex = 7;
            this.colcomo.Width = 127;
            // 
            // colnombreestado
            // 
            this.colnombreestado.Caption = "Estado";
            this.colnombreestado.FieldName = "Estadonom";
            this.colnombreestado.Name = "colnombreestado";
            this.colnombreestado.Visible = true;
            this.colnombreestado.VisibleIndex = 8;
            this.colnombreestado.Width = 108;
            // 
            // colfecha
            // 
            this.colfecha.Caption = "Fecha";
            this.colfecha.DisplayFormat.FormatString = "d";
            this.colfecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfecha.FieldName = "Fecha";
            this.colfecha.Name = "colfecha";
            this.colfecha.Visible = true;
            this.colfecha.VisibleIndex = 0;
            // 
            // colfechaganancia
            // 
            this.colfechaganancia.Caption = "Fecha Ganancia";
            this.colfechaganancia.FieldName = "FechaGanancia";
            this.colfechaganancia.Name = "colfechaganancia";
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
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // crmNegociosCollection1
            // 
            this.crmNegociosCollection1.AllowDelete = true;
            this.crmNegociosCollection1.AllowEdit = true;
            this.crmNegociosCollection1.AllowNew = true;
            this.crmNegociosCollection1.EnableHierarchicalBinding = true;
            this.crmNegociosCollection1.Filter = "";
            this.crmNegociosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.crmNegociosCollection1.Sort = "";
            // 
            // frmseleccionanegocios
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 581);
            this.Name = "frmseleccionanegocios";
            this.Text = "selecciona Negocios";
            this.Titulo = "Selecciona Negocios";
            this.Load += new System.EventHandler(this.frmseleccionanegocios_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
