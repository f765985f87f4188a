/*
 * Shows a read-only grid of rows for one warehouse, article and measure, loaded by
 * CustomCargarPronto into a collection that reaches the grid through bindingSource1, with the
 * product code, description and measure in a header. On Load the form saves the grid's designer
 * layout into a memory stream, fills the saved-view menu, applies the default view, looks up the
 * product description and then calls recarga. Toolbar and key actions open the work order or
 * customer order behind the current row in a modal dialog and call recarga once it closes, so the
 * grid picks up any changes. Saved views are restored from stored layout bytes by the id kept in
 * each menu item's Tag, and the saved stream brings back the designer layout.
 */
using System;
using System.Windows.Forms;

namespace galriVik.Orden
{
    public class frmListaPronto : ControlFormulario.FormBase
    {
        /// <summary>
        /// alm, articulo, medida and suborden are set once in the constructor and passed unchanged
        /// to CustomCargarPronto on every reload; alm also appears in the grid's group caption.
        /// </summary>
        private string alm;
        private string articulo;
        private int medida;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelm;
        private DevExpress.XtraEditors.TextEdit edtdes;
        private DevExpress.XtraEditors.TextEdit editmedida;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.ToolStripButton btnpedido;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colIdped;
        private DevExpress.XtraGrid.Columns.GridColumn colDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colCodseccion;
        private DevExpress.XtraGrid.Columns.GridColumn colNomseccion;
        private DevExpress.XtraGrid.Columns.GridColumn colTiposeccion;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridadcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridadnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridadcolor;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        /// <summary>
        /// This is the DataSource of bindingSource1, which is the DataSource of ControlRejilla, so
        /// reloading this collection and resetting the binding is how the grid gets new rows.
        /// </summary>
        private BusinessObjects.ErpVistaPiezasProntoCollection erpVistaPiezasProntoCollection1;

        /// <summary>
        /// The centrado argument is ignored: every form passed in is centred on screen, and
        /// anything that is not a Form throws on the cast.
        /// </summary>
        void posicionForm(object formu, bool centrado)
        {
            ((System.Windows.Forms.Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Holds the grid layout as it was before any saved view was applied; it is rewound after
        /// every write and read so the next RestoreLayoutFromStream starts at position 0.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();

        /// <summary>
        /// Stays 0 when the caller omits the optional constructor argument.
        /// </summary>
        private int suborden = 0;

        // Clean up any resources being used.
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer; the
            // base class is called in both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before the fields are used, because it creates every
        /// control; no data is loaded here, only in the Load handler.
        /// </summary>
        public frmListaPronto(string alm_,string articulo_,int medida_,int suborden_=0)
        {
            InitializeComponent();

            alm = alm_;
            articulo = articulo_;
            medida = medida_;
            suborden = suborden_;
            
          
        }

        private void bExcel_Click(object sender, System.EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, System.EventArgs e)
        {
            // Printing is refused while the program is unregistered; only a registered copy opens
            // the print preview.
            if (TiendaComun.KeyData.Programa_registrado == false)
            {
                System.Windows.Forms.MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                ControlRejilla.ShowPrintPreview();

        }

        private void frmListaPronto_Load(object sender, System.EventArgs e)
        {

           
            // The layout is captured before any saved view is applied, so "Desactivar vista" can
            // return to it; SaveLayoutToStream leaves the position at the end, hence the Seek back
            // to the start.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // The menu must be filled first; cargarCondefecto gets the same menu and click
            // handler, so a view it applies goes through listaConfiguraciones_Click_1 like a user
            // click.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");

            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            
            editcod.Text = articulo;

            // Looked up by code; when no product matches, the description box stays empty.
            BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo.Equal(articulo));
            if (producto.Query.Load())
            {
                edtdes.Text=producto.ProductoDescripcion;
            }

            // "n0" uses group separators and no decimals in the current culture, e.g. 12500 shows
            // as "12.500" under Spanish settings and "12,500" under English ones.
            editmedida.Text=medida.ToString("n0");

            groupControlalmacen.Text = "Desglose de Movimientos Reservados Para el Almacén ("  +alm+")";

           // Runs after the header is filled, so the grid is the last thing loaded.
           recarga();

        }

        private void recarga()
        {
            // The query is reset so that each reload runs CustomCargarPronto afresh with the four
            // stored values; ResetBindings(false) then makes the grid reread every item while
            // keeping its column schema.
            erpVistaPiezasProntoCollection1.QueryReset();
            erpVistaPiezasProntoCollection1.CustomCargarPronto(alm,articulo,medida,suborden);
            bindingSource1.ResetBindings(false);
        }

       

        /// <summary>
        /// Each menu item's Tag holds a configuration id as text. A null Tag does nothing, and an
        /// empty Tag only unchecks every item. For Tag "7", all items are unchecked, the layout
        /// bytes of configuration 7 are restored, its stored row height is applied if present, and
        /// item 7 is checked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (item.Tag != null)
            {

                foreach (ToolStripMenuItem Menuelemento in listaConfiguraciones.DropDownItems)
                {
                    Menuelemento.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuar = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                    usuar.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS conficu = new TiendaDatos.ConfiguracionRejillaDS();
                    // The layout bytes are read from Rows[0]; if the id has no row, that index
                    // throws and nothing in this handler catches it.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(conficu, int.Parse(item.Tag.ToString()));

                    // This local stream hides the field str, so the saved designer layout is left
                    // untouched.
                    System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])conficu.ERP_CONFIGURACION_REJILLA.Rows[0][conficu.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
               
                    VistaRejilla.RestoreLayoutFromStream(str);


                    // comprueba que alto de fila tiene
                    BusinessObjects.ErpConfiguracionRejilla configuRow = new BusinessObjects.ErpConfiguracionRejilla();
                    if (configuRow.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        
                        // Row height changes only when the stored value is non-null; otherwise the
                        // grid keeps whatever height it already had.
                        if (configuRow.ConfiguracionRejillaRow.HasValue) VistaRejilla.RowHeight = configuRow.ConfiguracionRejillaRow.GetValueOrDefault();
                        

                        
                    }
                    

                    item.Checked = true;
                }
            }

        }

        private void bSelector_Click(object sender, System.EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the work order whose IdOrden the current row carries (0 when null) in a modal
        /// dialog, then reloads the grid so edits made there appear.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, System.EventArgs e)
        {
           if (VistaRejilla.SelectedRowsCount>0)
           {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpOrdenTrabajo erpOrdenTrabajo = (BusinessObjects.ErpOrdenTrabajo)this.bindingSource1.Current;

               
                Orden.FrmNuevaOrden frm = new FrmNuevaOrden(erpOrdenTrabajo.IdOrden.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();

                recarga();
            }

         }



        }

        private void btnfactura_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The edit key acts like the "Ver Orden de Trabajo" button and the refresh key reloads the
        /// grid; both mark the key as handled so it is not processed further.
        /// </summary>
        private void frmListaPronto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                bModificarDetalle_Click(sender, new EventArgs());
                e.Handled = true;
            }


            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }


        }

        private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
           

            // Gets the same menu and click handler used at Load, so the saved view is handled by
            // listaConfiguraciones_Click_1 when chosen later.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A progress window is shown while the layout is restored; FinalizarHilo runs on both
            // the success and the error path, so the window is closed either way.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);

                // Restoring reads the stream to its end; rewinding lets the designer layout be
                // restored again on a later click.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                System.Windows.Forms.MessageBox.Show("error inexperado");    
            }
        }

         

        private void bNuevo_Click(object sender, System.EventArgs e)
        {
           

        }




        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void frmListaPronto_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads with the same four filter values passed to the constructor.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void bSalir_Click_1(object sender, EventArgs e)
        {
                    Close();
        }

         

         

         

        private void tsbFiltro_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// After a Yes, loads the package with the current row's IdPaquete, deletes it and reloads.
        /// If the save throws, a message about existing traceability is shown and the grid is not
        /// reloaded.
        /// </summary>
        private void bBorrar_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    BusinessObjects.ErpVistaPaquetes Row = (BusinessObjects.ErpVistaPaquetes)this.bindingSource1.Current;

                    BusinessObjects.ErpPaquete cc = new BusinessObjects.ErpPaquete();

                    cc.Query.Where(cc.Query.IdPaquete.Equal(Row.IdPaquete.GetValueOrDefault()));         

                    if (cc.Query.Load())
                    {
                        try
                        {
                            cc.MarkAsDeleted();
                            cc.Save();
                            recarga();
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad");
                            return;
                        }
                    }
                }
            }
            



        }

        private void frmListaPronto_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens document management for the "PETICION" category, using the current row's
        /// PeticionId (0 when null).
        /// </summary>
        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpPeticionAlmacen peticicon = (BusinessObjects.ErpPeticionAlmacen)this.bindingSource1.Current;

       
            galriVik.Genericas.frmGestionDocumental frm = new galriVik.Genericas.frmGestionDocumental("Documentos de Almacén", "PETICION", peticicon.PeticionId.GetValueOrDefault());
            frm.ShowDialog();
            frm.Dispose();
        }

        
        private void btnimp_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();

        }

        /// <summary>
        /// Affects only grouped rows; with no grouping, this and the expand action change nothing.
        /// </summary>
        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaPaquetes Row = (BusinessObjects.ErpVistaPaquetes)this.bindingSource1.Current;

            }

        }

        /// <summary>
        /// Acts on bindingSource1.Current, the one row the binding tracks, even when several rows
        /// are selected; rows with no Orden value are skipped.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaPiezasPronto erpPartesAviso = (BusinessObjects.ErpVistaPiezasPronto)this.bindingSource1.Current;



                if(erpPartesAviso.Orden.HasValue)
                {
                    Orden.FrmNuevaOrden frm = new FrmNuevaOrden((int)erpPartesAviso.Orden);
                        frm.ShowDialog();
                        frm.Dispose();

                        recarga();
                }



            }
        }

        /// <summary>
        /// Only Prioridad cells are recoloured. Each paint reads the cell's Orden, loads that work
        /// order, then its priority by PrioridadFk (0 when null), and uses PrioridadColor as a
        /// packed ARGB value; e.g. -16711936 is 0xFF00FF00, an opaque green. The two loads repeat
        /// on every repaint of every visible cell. Any failure, such as a null Orden cell, is
        /// swallowed and the cell keeps its default look.
        /// </summary>
        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colPrioridadnombre)
            {
                try
                {

                    int orden = (int)VistaRejilla.GetRowCellValue(e.RowHandle, colOrden);

                    BusinessObjects.ErpOrdenTrabajo orden_trabajo = new BusinessObjects.ErpOrdenTrabajo();
                    orden_trabajo.LoadByPrimaryKey(orden);

                    BusinessObjects.ErpPrioridadParte prioridd = new BusinessObjects.ErpPrioridadParte();
                    prioridd.LoadByPrimaryKey(orden_trabajo.PrioridadFk.GetValueOrDefault());

                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(prioridd.PrioridadColor.GetValueOrDefault()));
                    orden_trabajo = null;
                    prioridd = null;

                }
                catch
                {
                }
            }
            }



        
        private void btnCambioEstado_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The toolbar's exit button is wired to this handler.
        /// </summary>
        private void bSalir_Click_2(object sender, EventArgs e)
        {
            Close();
        }

        private void edtdes_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Works only when the current row has an Idped. The order is loaded into a dataset, its
        /// first row is stamped with the current user as modifier and edited in a modal dialog, and
        /// the grid is reloaded afterwards. If CargarPedido fills no rows, the [0] index throws.
        /// </summary>
        private void btnpedido_Click(object sender, EventArgs e)
        {

            if (VistaRejilla.SelectedRowsCount > 0)
            {
               

                BusinessObjects.ErpVistaPiezasPronto erpPartesAviso = (BusinessObjects.ErpVistaPiezasPronto)this.bindingSource1.Current;



                if (erpPartesAviso.Idped.HasValue)
                {



                    TiendaDatos.PedClienteDS pedClienteDS = new TiendaDatos.PedClienteDS();
                    TiendaNegocio.PedClienteCN.CargarPedido(pedClienteDS, erpPartesAviso.Idped.GetValueOrDefault(), true);

                    TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow pedRow = pedClienteDS.ERP_PEDIDO_CLIENTE[0];

                    int codped = erpPartesAviso.Idped.GetValueOrDefault();

                    TiendaComun.EmpresaData empresaData = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as TiendaComun.EmpresaData;

                    

                    pedRow.pedidoCliente_userMod = TiendaComun.EmpresaData.Usuario;

                    galriVik.PedCliente.frmDatosPedido frm = new galriVik.PedCliente.frmDatosPedido(pedRow);

                    frm.ShowDialog();
                    frm.Dispose();

                    recarga();
                }



            }

        }

        /// <summary>
        /// Builds the header, a toolbar docked at the bottom and a read-only grid with
        /// multi-select, an auto-filter row and no group panel. The grid is bound to bindingSource1
        /// and bindingSource1 to the collection. Five style conditions paint whole rows by
        /// PeticionEstado values 0 to 4, and the toolbar buttons, the view menu and the form's
        /// Load, Shown, SizeChanged and KeyUp events are wired to handlers here.
        /// </summary>
        private void InitializeComponent(){
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_codigoLabel1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPronto));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bModificarDetalle = new System.Windows.Forms.ToolStripButton();
            this.btnpedido = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.editmedida = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.labelm = new System.Windows.Forms.Label();
            this.edtdes = new DevExpress.XtraEditors.TextEdit();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTiposeccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrioridadcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrioridadnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrioridadcolor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.erpVistaPiezasProntoCollection1 = new BusinessObjects.ErpVistaPiezasProntoCollection();
            label1 = new System.Windows.Forms.Label();
            producto_codigoLabel1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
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
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(873, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(873, 33);
            this.lblTitulo.Text = "Movimientos Pronto Disponible";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(873, 561);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(187, 27);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 144;
            label1.Text = "Descrip.:";
            // 
            // producto_codigoLabel1
            // 
            producto_codigoLabel1.AutoSize = true;
            producto_codigoLabel1.Location = new System.Drawing.Point(9, 27);
            producto_codigoLabel1.Name = "producto_codigoLabel";
            producto_codigoLabel1.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel1.TabIndex = 143;
            producto_codigoLabel1.Text = "Código:";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaPiezasProntoCollection1;
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bModificarDetalle,
            this.btnpedido,
            this.bExcel,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 522);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(873, 39);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.Image = ((System.Drawing.Image)(Resource22.edit_find_replace));
            this.bModificarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bModificarDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new System.Drawing.Size(173, 36);
            this.bModificarDetalle.Text = "F11 Ver Orden de Trabajo";
            this.bModificarDetalle.Click += new System.EventHandler(this.bModificarDetalle_Click);
            // 
            // btnpedido
            // 
            this.btnpedido.Image = ((System.Drawing.Image)(Resource22.edit_select_all));
            this.btnpedido.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpedido.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpedido.Name = "btnpedido";
            this.btnpedido.Size = new System.Drawing.Size(170, 36);
            this.btnpedido.Text = "F4 Ver Pedido de Cliente";
            this.btnpedido.Click += new System.EventHandler(this.btnpedido_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = ((System.Drawing.Image)(Resource22.x_office_spreadsheet));
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(107, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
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
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(Resource22.doc_flecha));
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = ((System.Drawing.Image)(Resource22.bSalir));
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_2);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(873, 93);
            this.groupControl1.TabIndex = 76;
            this.groupControl1.Text = "Información Producto";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.editmedida);
            this.panel4.Controls.Add(this.editcod);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.labelm);
            this.panel4.Controls.Add(this.edtdes);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(producto_codigoLabel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(869, 69);
            this.panel4.TabIndex = 140;
            // 
            // editmedida
            // 
            this.editmedida.Location = new System.Drawing.Point(705, 25);
            this.editmedida.Name = "editmedida";
            this.editmedida.Properties.Appearance.Options.UseTextOptions = true;
            this.editmedida.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editmedida.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editmedida.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editmedida.Properties.ReadOnly = true;
            this.editmedida.Size = new System.Drawing.Size(77, 20);
            this.editmedida.TabIndex = 166;
            this.editmedida.TabStop = false;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(59, 25);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(122, 20);
            this.editcod.TabIndex = 164;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(791, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 163;
            this.label4.Text = "mm";
            // 
            // labelm
            // 
            this.labelm.Location = new System.Drawing.Point(613, 28);
            this.labelm.Name = "labelm";
            this.labelm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelm.Size = new System.Drawing.Size(86, 13);
            this.labelm.TabIndex = 162;
            this.labelm.Tag = "";
            this.labelm.Text = "Medida Variable";
            this.labelm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // edtdes
            // 
            this.edtdes.Location = new System.Drawing.Point(243, 25);
            this.edtdes.Name = "edtdes";
            this.edtdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtdes.Properties.ReadOnly = true;
            this.edtdes.Size = new System.Drawing.Size(352, 20);
            this.edtdes.TabIndex = 158;
            this.edtdes.EditValueChanged += new System.EventHandler(this.edtdes_EditValueChanged);
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel6);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 126);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10);
            this.groupControlalmacen.Size = new System.Drawing.Size(873, 396);
            this.groupControlalmacen.TabIndex = 146;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Desglose de Movimientos Pronto Disponibles Para el Almacén";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.ControlRejilla);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 32);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(849, 352);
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
            this.ControlRejilla.Size = new System.Drawing.Size(849, 352);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFecha,
            this.colIdped,
            this.colDoc,
            this.colOrden,
            this.colCodseccion,
            this.colNomseccion,
            this.colTiposeccion,
            this.colPrioridadcodigo,
            this.colPrioridadnombre,
            this.colPrioridadcolor,
            this.colEstado});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "PeticionEstado == 0";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "PeticionEstado == 1";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "PeticionEstado == 2";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "PeticionEstado == 3";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.Blue;
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "PeticionEstado == 4";
            this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaRejilla_CustomDrawCell);
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            // 
            // colIdped
            // 
            this.colIdped.FieldName = "Idped";
            this.colIdped.Name = "colIdped";
            // 
            // colDoc
            // 
            this.colDoc.Caption = "Pedido";
            this.colDoc.FieldName = "Doc";
            this.colDoc.Name = "colDoc";
            this.colDoc.Visible = true;
            this.colDoc.VisibleIndex = 1;
            this.colDoc.Width = 110;
            // 
            // colOrden
            // 
            this.colOrden.FieldName = "Orden";
            this.colOrden.Name = "colOrden";
            this.colOrden.Visible = true;
            this.colOrden.VisibleIndex = 2;
            this.colOrden.Width = 84;
            // 
            // colCodseccion
            // 
            this.colCodseccion.Caption = "Cód. Sección";
            this.colCodseccion.FieldName = "Codseccion";
            this.colCodseccion.Name = "colCodseccion";
            this.colCodseccion.Width = 115;
            // 
            // colNomseccion
            // 
            this.colNomseccion.Caption = "Nombre Sección";
            this.colNomseccion.FieldName = "Nomseccion";
            this.colNomseccion.Name = "colNomseccion";
            this.colNomseccion.Visible = true;
            this.colNomseccion.VisibleIndex = 3;
            this.colNomseccion.Width = 128;
            // 
            // colTiposeccion
            // 
            this.colTiposeccion.Caption = "Tipo Sección";
            this.colTiposeccion.FieldName = "Tiposeccion";
            this.colTiposeccion.Name = "colTiposeccion";
            this.colTiposeccion.Visible = true;
            this.colTiposeccion.VisibleIndex = 4;
            this.colTiposeccion.Width = 131;
            // 
            // colPrioridadcodigo
            // 
            this.colPrioridadcodigo.FieldName = "Prioridadcodigo";
            this.colPrioridadcodigo.Name = "colPrioridadcodigo";
            // 
            // colPrioridadnombre
            // 
            this.colPrioridadnombre.Caption = "Prioridad";
            this.colPrioridadnombre.FieldName = "Prioridadnombre";
            this.colPrioridadnombre.Name = "colPrioridadnombre";
            this.colPrioridadnombre.Visible = true;
            this.colPrioridadnombre.VisibleIndex = 5;
            this.colPrioridadnombre.Width = 101;
            // 
            // colPrioridadcolor
            // 
            this.colPrioridadcolor.FieldName = "Prioridadcolor";
            this.colPrioridadcolor.Name = "colPrioridadcolor";
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 6;
            this.colEstado.Width = 105;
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
            // erpVistaPiezasProntoCollection1
            // 
            this.erpVistaPiezasProntoCollection1.AllowDelete = true;
            this.erpVistaPiezasProntoCollection1.AllowEdit = true;
            this.erpVistaPiezasProntoCollection1.AllowNew = true;
            this.erpVistaPiezasProntoCollection1.EnableHierarchicalBinding = true;
            this.erpVistaPiezasProntoCollection1.Filter = "";
            this.erpVistaPiezasProntoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaPiezasProntoCollection1.Sort = "";
            // 
            // frmListaPronto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 561);
            this.Name = "frmListaPronto";
            this.Text = "Movimientos Pronto Disponible";
            this.Titulo = "Movimientos Pronto Disponible";
            this.Load += new System.EventHandler(this.frmListaPronto_Load);
            this.Shown += new System.EventHandler(this.frmListaPronto_Shown);
            this.SizeChanged += new System.EventHandler(this.frmListaPronto_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaPronto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
