/*
 * Shows service due-date records in a DevExpress grid and opens related forms for the focused or
 * selected rows. `recarga` reloads the one bound `erpVencimientosServiciosCollection1` in place.
 * It runs on load, on F5/refresh, on the optional five-minute timer, and after some dialogs close.
 * On load, the designer-built grid layout is saved into `str` before any stored configuration is
 * applied, so "Desactivar" can return to it later. Saved layouts are listed in
 * `listaConfiguraciones`, and each item's `Tag` holds the numeric configuration id.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Informes2;
using KeyData = TiendaComun.KeyData;
using VencimientosServicios = galriVik.Informes2.Servicios.VencimientosServicios;

namespace galriVik.Servicios
{
    public class FrmRevisionesPendientes : FormBase
    {
        private BindingNavigator eRP_ServiciosBindingNavigator;
        private ToolStripButton bRefresca;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btncontrato;
        private ToolStripButton bExcel;
        private ToolStripButton btnimp;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton bSalir;
        /// <summary>
        /// The only collection the grid binds to; reloads refill this instance rather than
        /// replacing it, so the existing binding stays valid.
        /// </summary>
        private BusinessObjects.ErpVencimientosServiciosCollection erpVencimientosServiciosCollection1;
        private GridControl GridVencimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colId;
        private GridColumn colCliente;
        private GridColumn colCltNombre;
        private GridColumn colobra;
        private GridColumn colApartado;
        private GridColumn colrazon;
        private GridColumn Coloper;
        private GridColumn colnomoper;
        private GridColumn colnumserie;
        private GridColumn colLocobrenv;
        private GridColumn colobservaciones;
        private GridColumn colnumrecogida;
        private GridColumn colestadorecogida;
        private GridColumn colrecogida;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Holds the grid layout as built by `InitializeComponent`, captured on load; it is rewound
        /// after each write or read so the next restore starts at byte 0.
        /// </summary>
        private Stream str = new MemoryStream();
        private ToolStripMenuItem desactivarToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripMenuItem contraerTodoToolStripMenuItem;
        private ToolStripMenuItem expandirTodoToolStripMenuItem;
        private ToolStripMenuItem gestiónDocumentalToolStripMenuItem;
        /// <summary>
        /// Interval is 300000 ms (5 minutes); enabled only while the `bRefrescar` toggle is
        /// checked.
        /// </summary>
        private Timer timer1;
        private ToolStripButton bRefrescar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton RevisionBtn;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator5;
        private System.ComponentModel.IContainer components = null;

        public FrmRevisionesPendientes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler given to each item of the configuration list. A null `Tag` changes nothing. An
        /// empty `Tag` unchecks every item but loads no layout. Otherwise the `Tag` is parsed as an
        /// integer id, and the stored layout bytes for that id are read from the first returned
        /// row.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {

            ToolStripMenuItem mnu = (ToolStripMenuItem)sender;

            if (mnu.Tag != null)
            {

                // Clear all check marks first so only the chosen configuration ends up checked.
                foreach (ToolStripMenuItem m in listaConfiguraciones.DropDownItems)
                {

                    m.Checked = false;

                }
                if (mnu.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA usuariodao = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS USUARIODS = new UsuarioDS();

                    usuariodao.FillByLogin(USUARIODS.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS cfgDS = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(cfgDS, int.Parse(mnu.Tag.ToString()));

                    // The stored layout is a byte array in the configuration row; wrapping it in a
                    // stream lets the grid restore columns, sorting and grouping from it.
                    MemoryStream mstr = new MemoryStream((byte[])cfgDS.ERP_CONFIGURACION_REJILLA.Rows[0][cfgDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(mstr);
                    ErpConfiguracionRejilla cfg = new ErpConfiguracionRejilla();
                    if (cfg.LoadByPrimaryKey(int.Parse(mnu.Tag.ToString())))
                    {
                        // A stored row size, when present, is applied to both the row height and
                        // the footer panel height.
                        if (cfg.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = cfg.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = cfg.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    mnu.Checked = true;
                }
            }
        }

        private void FrmRevisionesPendientes_Load(object sender, EventArgs e)
        {
            // Snapshot the designer layout before any saved configuration is restored, otherwise
            // "Desactivar" would restore a customised view instead of the default.
            this.gridView1.SaveLayoutToStream(this.str);
            // Rewind so the later `RestoreLayoutFromStream` reads the snapshot from its start.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            // Receives the list already filled by the previous call, together with the same click
            // handler.
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));

            this.recarga();
            // `CheckOnClick` is set on this button, so forcing `Checked` to false and calling the
            // click handler directly stops the timer and shows "auto refrescar OFF". The form
            // therefore always opens with auto refresh off, even though the designer text says ON.
            this.bRefrescar.Checked = false;
            this.bRefrescar_Click(sender, new EventArgs());
        }

        private void recarga()
        {
            // Reset the query before loading so each reload starts from a fresh query on the same
            // collection.
            erpVencimientosServiciosCollection1.QueryReset();
            erpVencimientosServiciosCollection1.CustomCargarVencimientosPendientes();
            try
            {
                // Bind only once and only when rows came back; an empty first load leaves the grid
                // unbound until a later reload returns rows.
                if ((this.erpVencimientosServiciosCollection1.Count > 0) && (this.GridVencimientos.DataSource == null))
                    this.GridVencimientos.DataSource = this.erpVencimientosServiciosCollection1;
            }
            catch { }
            // Needed because the collection is refilled in place; the grid must be told its
            // existing source changed.
            this.GridVencimientos.RefreshDataSource();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hn = new HiloNuevoCN();
            // Shows a progress form while the layout is restored. Both the success and error paths
            // call `FinalizarHilo(5000)` so that form is always closed.
            hn.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewind again so the snapshot can be restored more than once.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hn.FinalizarHilo(5000);
            }
            catch
            {
                hn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // `CheckOnClick` has already toggled `Checked` before this runs. ON enables the timer
            // and reloads at once instead of waiting the first five minutes.
            if (this.bRefrescar.Checked)
            {
                timer1.Enabled = true;
                this.bRefrescar.Text = "auto refrescar ON";
                this.recarga();
            }
            else
            {
                timer1.Enabled = false;
                this.bRefrescar.Text = "auto refrescar OFF";
            }
        }

        private void btncontrato_Click(object sender, EventArgs e)
        {
            // Both checks are needed: the collection can hold rows while the auto-filter row hides
            // them all, giving `DataRowCount` 0.
            if ((erpVencimientosServiciosCollection1.Count > 0) && (this.gridView1.DataRowCount > 0))
            {
                int vRow = -1;
                // The focused handle may be a group row; this resolves it to a data row handle in
                // `vRow` so the Id cell can be read.
                Funciones_Estandar.obtener_primer_hijo_grid(gridView1.FocusedRowHandle, ref gridView1, ref vRow);

                ErpVencimientosServicios venc = new ErpVencimientosServicios();
                // The Id is taken from the display text of the Id column and parsed, so that
                // column must display a plain integer.
                venc.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(vRow, colId)));

                FrmContratos fo = new FrmContratos(venc.ServicioCltFk.Value, -1, false, 0);
                fo.ShowDialog();
                fo.Dispose();

            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(GridVencimientos, false, "", true);
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ExpandAllGroups();
        }

        private void gestiónDocumentalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((erpVencimientosServiciosCollection1.Count > 0) && (this.gridView1.DataRowCount > 0))
            {              

                int vRow = -1;                
                Funciones_Estandar.obtener_primer_hijo_grid(gridView1.FocusedRowHandle, ref gridView1, ref vRow);

                ErpVencimientosServicios venc = new ErpVencimientosServicios();
                venc.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(vRow, colId)));

                ErpCliente cli = new ErpCliente();
                // A null client key becomes 0 via `GetValueOrDefault`.
                cli.LoadByPrimaryKey(venc.CltFk.GetValueOrDefault());


                // The client code is parsed as an integer to identify the client's documents.
                frmGestionDocumental fo = new frmGestionDocumental("Documentos del Cliente. :" + cli.ClienteRazonSocial, "CLIENTE", int.Parse(cli.ClienteCodigo));
                fo.ShowDialog();
                fo.Dispose();


            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Prints a report for every data row under the current selection; a selection is required
        /// on top of the usual row checks.
        /// </summary>
        private void btnimp_Click(object sender, EventArgs e)
        {
            if ((erpVencimientosServiciosCollection1.Count > 0) && (this.gridView1.DataRowCount > 0) && (this.gridView1.SelectedRowsCount > 0))
            {
                List<int> listIds = new List<int>();
                int[] aRows = gridView1.GetSelectedRows();
                List<int> hijos = new List<int>();
                // Expands the selected handles, which may include group rows, into data row
                // handles in `hijos`.
                Funciones_Estandar.obtener_hijos_grid(aRows, ref gridView1, ref hijos);

                for (int i = 0; i < hijos.Count; i++)
                {
                    // Ids are read by field name "Id", the same field bound to `colId`.
                    listIds.Add(int.Parse(this.gridView1.GetRowCellDisplayText(hijos[i], "Id")));
                }

                ErpVencimientosServiciosCollection coleccion = new ErpVencimientosServiciosCollection();
                // `KeyData.Soy_Extintor` decides which loader fills the report data for the same
                // id list.
                if (!KeyData.Soy_Extintor)
                    coleccion.CustomCargarVencimientosGeneradorInformes(listIds);
                else
                    coleccion.CustomCargarVencimientosGeneradorInformesCertificado(listIds);

                // The report is bound to the freshly loaded collection, not to the grid's
                // collection.
                var informe = new VencimientosServicios();
                informe.DataSource = coleccion;
                var fdi = new ImprimirInforme(informe, "Vencimientos_Servicios");
                fdi.ShowDialog();
                fdi.Dispose();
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
        /// Walks the focused due date to its service, master service and service type. Only type
        /// value 1 opens anything; for any other type the double click does nothing and shows no
        /// message.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if ((erpVencimientosServiciosCollection1.Count > 0) && (this.gridView1.DataRowCount > 0))
            {
                int vRow = -1;
                Funciones_Estandar.obtener_primer_hijo_grid(gridView1.FocusedRowHandle, ref gridView1, ref vRow);

                ErpVencimientosServicios venc = new ErpVencimientosServicios();
                venc.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(vRow, colId)));
                ErpServicios serv = new ErpServicios();
                serv.LoadByPrimaryKey(venc.ServicioCltFk.Value);
                ErpMaestroServicios maestroserv = new ErpMaestroServicios();
                maestroserv.LoadByPrimaryKey(serv.ServicioFk.Value);

                ErpTipoServicios tipo = new ErpTipoServicios();
                tipo.LoadByPrimaryKey(maestroserv.TipoServicioFk.Value);
                if (tipo.Tipo.Value == 1)
                {
                    // A due date marked resolved, discarded or fully discarded opens its single
                    // revision form; any other opens the revision list for its client.
                    if (venc.Resuelto.GetValueOrDefault() || venc.Descartado.GetValueOrDefault() || venc.DescartadoTotal.GetValueOrDefault())
                    {
                        FrmRevisionElemento fp = new FrmRevisionElemento(venc.Id.Value);
                        fp.ShowDialog();
                        fp.Dispose();
                    }
                    else
                    {
                        FrmListadoRevisiones fr;
                        // A missing work or phase is passed as -1. For example, client 7 with work
                        // 3 and no phase opens the list with (7, 3, -1).
                        if (venc.ObraFk.HasValue)
                        {
                            if (venc.FaseFk.HasValue)
                                fr = new FrmListadoRevisiones(venc.CltFk.Value, venc.ObraFk.Value, venc.FaseFk.Value, false, "");
                            else
                                fr = new FrmListadoRevisiones(venc.CltFk.Value, venc.ObraFk.Value, -1, false, "");
                        }
                        else
                            fr = new FrmListadoRevisiones(venc.CltFk.Value, -1, -1, false, "");
                        // Reload only when the list closes with OK and the named config file
                        // exists.
                        if (fr.ShowDialog() == DialogResult.OK)
                        {
                            if (Existe_cfg("autorefrescarrevisionespendientes.cfg"))
                                this.recarga();
                        }
                        fr.Dispose();
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// The Escape and refresh-key checks are independent; the refresh key runs the same reload
        /// as the F5 button.
        /// </summary>
        private void FrmRevisionesPendientes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            if (e.KeyCode == KeyData.trefrescar)
            {
                this.bRefresca_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void bRefresca_Click(object sender, EventArgs e)
        {
            this.recarga();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.recarga();
        }

        /// <summary>
        /// After the operator revision form closes, the grid reloads whatever the dialog result if
        /// the config file exists.
        /// </summary>
        private void RevisionBtn_Click(object sender, EventArgs e)
        {
            FrmRevisionOperador fro = new FrmRevisionOperador();
            fro.ShowDialog();
            fro.Dispose();
            if (Existe_cfg("autorefrescarrevisionespendientes.cfg"))
                this.recarga();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FrmImprimeExtintor printEt = new FrmImprimeExtintor();
            printEt.ShowDialog();
            printEt.Dispose();
        }

        /// <summary>
        /// `components` owns the navigator, the context menu and the timer, because each was built
        /// with it; disposing it also stops the timer.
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
        /// Builds the form. The unbound "Recogida" column turns `Estadorecogida` into text: 2 is
        /// Confirmada, 1 is Descartada, anything else is Pendiente. Three format conditions colour
        /// that cell green for 2, orange for 1 and red for 0. The view is read-only with
        /// multi-select on, which the print action needs to collect several rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRevisionesPendientes));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colrecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.RevisionBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.bRefresca = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btncontrato = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpVencimientosServiciosCollection1 = new BusinessObjects.ErpVencimientosServiciosCollection();
            this.GridVencimientos = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestiónDocumentalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCltNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrazon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Coloper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomoper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumrecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestadorecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.GridVencimientos);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1059, 558);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GridVencimientos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1059, 33);
            this.lblTitulo.Text = "Revisiones Pendientes Extintores";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1059, 558);
            // 
            // colrecogida
            // 
            this.colrecogida.Caption = "Recogida";
            this.colrecogida.FieldName = "colrecogida";
            this.colrecogida.Name = "colrecogida";
            this.colrecogida.UnboundExpression = "Iif([Estadorecogida] == 2,'Confirmada'  ,Iif([Estadorecogida] == 1,'Descartada'  ,'Pendiente' ) )";
            this.colrecogida.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colrecogida.Visible = true;
            this.colrecogida.VisibleIndex = 6;
            this.colrecogida.Width = 81;
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RevisionBtn,
            this.toolStripSeparator2,
            this.bRefrescar,
            this.bRefresca,
            this.toolStripSeparator1,
            this.btncontrato,
            this.bExcel,
            this.btnimp,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripSeparator5,
            this.toolStripDropDownButton1,
            this.toolStripSeparator4,
            this.bSalir});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 519);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(1059, 39);
            this.eRP_ServiciosBindingNavigator.TabIndex = 54;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // RevisionBtn
            // 
            this.RevisionBtn.Image = Resource22.aceptar;
            this.RevisionBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RevisionBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RevisionBtn.Name = "RevisionBtn";
            this.RevisionBtn.Size = new System.Drawing.Size(126, 36);
            this.RevisionBtn.Text = "Buscar Revisiones";
            this.RevisionBtn.Click += new System.EventHandler(this.RevisionBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bRefrescar
            // 
            this.bRefrescar.CheckOnClick = true;
            this.bRefrescar.Image = Resource22.appointment_new;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(136, 36);
            this.bRefrescar.Text = "auto refrescar ON";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // bRefresca
            // 
            this.bRefresca.Image = Resource22.view_refresh;
            this.bRefresca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefresca.Name = "bRefresca";
            this.bRefresca.RightToLeftAutoMirrorImage = true;
            this.bRefresca.Size = new System.Drawing.Size(106, 36);
            this.bRefresca.Text = "F5 Refrescar";
            this.bRefresca.Click += new System.EventHandler(this.bRefresca_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btncontrato
            // 
            this.btncontrato.Image = Resource32.edit_paste;
            this.btncontrato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncontrato.Name = "btncontrato";
            this.btncontrato.Size = new System.Drawing.Size(93, 36);
            this.btncontrato.Text = "Ver Servicio";
            this.btncontrato.Click += new System.EventHandler(this.btncontrato_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(107, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = Resource22.document_print;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(82, 36);
            this.btnimp.Text = " Imprimir";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarToolStripMenuItem});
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
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarToolStripMenuItem
            // 
            this.desactivarToolStripMenuItem.Name = "desactivarToolStripMenuItem";
            this.desactivarToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.desactivarToolStripMenuItem.Text = "Desactivar";
            this.desactivarToolStripMenuItem.Click += new System.EventHandler(this.desactivarToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // erpVencimientosServiciosCollection1
            // 
            this.erpVencimientosServiciosCollection1.AllowDelete = true;
            this.erpVencimientosServiciosCollection1.AllowEdit = true;
            this.erpVencimientosServiciosCollection1.AllowNew = true;
            this.erpVencimientosServiciosCollection1.EnableHierarchicalBinding = true;
            this.erpVencimientosServiciosCollection1.Filter = "";
            this.erpVencimientosServiciosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVencimientosServiciosCollection1.Sort = "";
            // 
            // GridVencimientos
            // 
            this.GridVencimientos.AccessibleName = "gridviewcontrol";
            this.GridVencimientos.ContextMenuStrip = this.contextMenuStrip1;
            this.GridVencimientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVencimientos.Location = new System.Drawing.Point(0, 33);
            this.GridVencimientos.MainView = this.gridView1;
            this.GridVencimientos.Name = "GridVencimientos";
            this.GridVencimientos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridVencimientos.Size = new System.Drawing.Size(1059, 486);
            this.GridVencimientos.TabIndex = 55;
            this.GridVencimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem,
            this.gestiónDocumentalToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(183, 92);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // gestiónDocumentalToolStripMenuItem
            // 
            this.gestiónDocumentalToolStripMenuItem.Name = "gestiónDocumentalToolStripMenuItem";
            this.gestiónDocumentalToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.gestiónDocumentalToolStripMenuItem.Text = "Gestión Documental";
            this.gestiónDocumentalToolStripMenuItem.Click += new System.EventHandler(this.gestiónDocumentalToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCliente,
            this.colCltNombre,
            this.colobra,
            this.colApartado,
            this.colrazon,
            this.Coloper,
            this.colnomoper,
            this.colnumserie,
            this.colLocobrenv,
            this.colobservaciones,
            this.colnumrecogida,
            this.colestadorecogida,
            this.colrecogida});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Orange;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colrecogida;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[Estadorecogida] == 1";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colrecogida;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[Estadorecogida] == 0";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Green;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Column = this.colrecogida;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[Estadorecogida] == 2";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.gridView1.GridControl = this.GridVencimientos;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = "Codigo";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 65;
            // 
            // colCliente
            // 
            this.colCliente.Caption = "Cliente";
            this.colCliente.FieldName = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 1;
            this.colCliente.Width = 68;
            // 
            // colCltNombre
            // 
            this.colCltNombre.Caption = "Clt.Nombre";
            this.colCltNombre.FieldName = "Cltnombre";
            this.colCltNombre.Name = "colCltNombre";
            this.colCltNombre.Visible = true;
            this.colCltNombre.VisibleIndex = 3;
            this.colCltNombre.Width = 162;
            // 
            // colobra
            // 
            this.colobra.Caption = "Obra";
            this.colobra.FieldName = "Obra";
            this.colobra.Name = "colobra";
            this.colobra.Visible = true;
            this.colobra.VisibleIndex = 4;
            this.colobra.Width = 149;
            // 
            // colApartado
            // 
            this.colApartado.Caption = "Apartado";
            this.colApartado.FieldName = "Apartado";
            this.colApartado.Name = "colApartado";
            this.colApartado.Visible = true;
            this.colApartado.VisibleIndex = 5;
            this.colApartado.Width = 152;
            // 
            // colrazon
            // 
            this.colrazon.Caption = "Cliente Razón Social";
            this.colrazon.FieldName = "Razon";
            this.colrazon.Name = "colrazon";
            this.colrazon.Visible = true;
            this.colrazon.VisibleIndex = 2;
            this.colrazon.Width = 112;
            // 
            // Coloper
            // 
            this.Coloper.Caption = "Cód. Depen";
            this.Coloper.FieldName = "Codoper";
            this.Coloper.Name = "Coloper";
            // 
            // colnomoper
            // 
            this.colnomoper.Caption = "Nom. Depen";
            this.colnomoper.FieldName = "oper";
            this.colnomoper.Name = "colnomoper";
            this.colnomoper.Visible = true;
            this.colnomoper.VisibleIndex = 7;
            this.colnomoper.Width = 122;
            // 
            // colnumserie
            // 
            this.colnumserie.Caption = "Número de Serie";
            this.colnumserie.FieldName = "numserie";
            this.colnumserie.Name = "colnumserie";
            this.colnumserie.Visible = true;
            this.colnumserie.VisibleIndex = 8;
            this.colnumserie.Width = 104;
            // 
            // colLocobrenv
            // 
            this.colLocobrenv.Caption = "Localidad Obra. Env";
            this.colLocobrenv.FieldName = "Locobrenv";
            this.colLocobrenv.Name = "colLocobrenv";
            // 
            // colobservaciones
            // 
            this.colobservaciones.Caption = "Observaciones";
            this.colobservaciones.FieldName = "Observaciones";
            this.colobservaciones.Name = "colobservaciones";
            // 
            // colnumrecogida
            // 
            this.colnumrecogida.Caption = "Núm. Recogida";
            this.colnumrecogida.FieldName = "Numrecogida";
            this.colnumrecogida.Name = "colnumrecogida";
            // 
            // colestadorecogida
            // 
            this.colestadorecogida.Caption = "Cod. Estado";
            this.colestadorecogida.FieldName = "Estadorecogida";
            this.colestadorecogida.Name = "colestadorecogida";
            this.colestadorecogida.Width = 79;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // timer1
            // 
            this.timer1.Interval = 300000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.document_print;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(128, 36);
            this.toolStripButton1.Text = " Imprimir Etiqueta";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // FrmRevisionesPendientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 558);
            this.Name = "FrmRevisionesPendientes";
            this.Text = "Revisiones Pendientes Extintores";
            this.Titulo = "Revisiones Pendientes Extintores";
            this.Load += new System.EventHandler(this.FrmRevisionesPendientes_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRevisionesPendientes_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
