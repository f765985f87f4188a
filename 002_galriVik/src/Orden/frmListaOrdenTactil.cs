/*
 * Lists work orders in a read-only grid meant for touch use, bound through bindingSource1 to
 * erpOrdenTrabajoCollection1. Every refresh goes through recarga, which reloads the collection
 * using two pieces of shared state: finalizados, which decides whether finished orders are
 * included, and datos_filtro, which holds the active filter. recarga runs on load, on each timer
 * tick while auto refresh is on, from the refresh, filter and finished buttons, and after an order
 * dialog closes. Load saves the designer layout into str before any saved grid configuration is
 * applied, so "Desactivar vista" can always return to it. Closing this form ends the whole
 * application.
 */
using KeyData = TiendaComun.KeyData;
using System;
using System.Collections.Generic;
using galriVik.Genericas;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using TiendaComun;
using BusinessObjects;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraSpellChecker;


namespace galriVik.Orden
{
    public partial class frmListaOrdenTactil : FormBase
    {
        /// <summary>
        /// Docked to fill the panel and bound to bindingSource1. It shows VistaRejilla as its only
        /// view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        /// <summary>
        /// Rows are 50 px high and the view has an auto-filter row. Sorting is switched off on all
        /// 20 columns. Five format conditions colour rows by PeticionEstado, one for each value
        /// from 0 to 4.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// Shared by the grid and the navigator. Handlers cast Current to ErpOrdenTrabajo, so it
        /// must hold the order collection. recarga only assigns DataSource when the loaded
        /// collection has at least one row.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Docked at the bottom. AddNewItem and DeleteItem are null, so its built-in items only
        /// move the position and show the count; the rest of the strip holds this form's action
        /// buttons.
        /// </summary>
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;



        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        /// <summary>
        /// Filled in Load with the saved grid configurations. Each entry's Tag carries a
        /// configuration id that listaConfiguraciones_Click_1 parses as an int.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
      
        private System.Windows.Forms.ToolStripButton bRefrescar1;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        /// <summary>
        /// Holds the layout as the designer built it, captured in Load. It is rewound after every
        /// restore so the default layout can be reapplied any number of times.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Filled by CustomCargarOrdenes in recarga. The designer leaves its Filter and Sort empty,
        /// so rows keep the order in which that method loads them.
        /// </summary>
        private BusinessObjects.ErpOrdenTrabajoCollection erpOrdenTrabajoCollection1;


       /// <summary>
       /// Passed to CustomCargarOrdenes on every reload. It starts false and is flipped only by
       /// toolStripButton1_Click.
       /// </summary>
       private bool finalizados=false;
       private DevExpress.XtraGrid.Columns.GridColumn colIdOrden;
       private DevExpress.XtraGrid.Columns.GridColumn colSeccionFk;
       private DevExpress.XtraGrid.Columns.GridColumn colEstado;
       private DevExpress.XtraGrid.Columns.GridColumn colPrioridadFk;
       private DevExpress.XtraGrid.Columns.GridColumn colFecha;
       private DevExpress.XtraGrid.Columns.GridColumn colOperario;
       private DevExpress.XtraGrid.Columns.GridColumn colseccion;
       private DevExpress.XtraGrid.Columns.GridColumn coltiposeccion;
       private DevExpress.XtraGrid.Columns.GridColumn codprioridad;
       private DevExpress.XtraGrid.Columns.GridColumn colnomorioridad;
       private DevExpress.XtraGrid.Columns.GridColumn coloperarionombre;
       private DevExpress.XtraGrid.Columns.GridColumn colserieped;
       private DevExpress.XtraGrid.Columns.GridColumn colnumped;
       private DevExpress.XtraGrid.Columns.GridColumn colejerped;
       private DevExpress.XtraGrid.Columns.GridColumn colped;
       /// <summary>
       /// Unbound string column computed from Estado. A value of 0 shows as not started, 1 as in
       /// process, and any other value, including 2, as finished.
       /// </summary>
       private DevExpress.XtraGrid.Columns.GridColumn colestadonombre;
       private System.Windows.Forms.ToolStripButton btnCambioEstado;
       private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
       private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
       private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
       private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
       private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
       private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
       private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
       private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
       private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
       private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
       private System.Windows.Forms.ToolStripButton btnfiltrar;
       private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
       private System.Windows.Forms.ToolStripButton btnfinalizados;
       private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
       private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// Uses CheckOnClick, so each click flips Checked before bRefrescar_Click runs. That
        /// handler reads Checked as the new state.
        /// </summary>
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Filter criteria handed to CustomCargarOrdenes. An empty dictionary means no filter.
        /// btnfiltrar_Click uses Count &gt; 0 to decide between clearing the filter and asking for
        /// a new one.
        /// </summary>
        private Dictionary<string, string> datos_filtro = new Dictionary<string, string>();
        /// <summary>
        /// Fires every 30000 ms, so every 30 seconds. It is enabled only while bRefrescar is
        /// checked.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnescape;
        private DevExpress.XtraGrid.Columns.GridColumn colpesoprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colvalorpreferente;
        /// <summary>
        /// Unbound, centred column that shows "NO" when Preferente is 0 and "SI" for any other
        /// value.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colprefertente;
        private DevExpress.XtraGrid.Columns.GridColumn colcliente;

        /// <summary>
        /// Always sets CenterScreen, whatever centrado holds. formu must be a Form, or the cast
        /// throws InvalidCastException.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }


        public frmListaOrdenTactil()
        {
            InitializeComponent();
        }


        private void bExcel_Click(object sender, EventArgs e)
        {

            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        /// <summary>
        /// Print preview is available only when KeyData.Programa_registrado is true. Otherwise the
        /// user gets an evaluation-mode message and nothing is printed.
        /// </summary>
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }
            ControlRejilla.ShowPrintPreview();
        }

        /// <summary>
        /// The order of steps matters here. First the untouched designer layout is saved to str and
        /// rewound. Only then are the saved configurations listed and the default one applied;
        /// doing it the other way round would make "Desactivar vista" restore the stored layout
        /// instead of the designer's.
        /// </summary>
        private void frmListaOrdenTactil_Load(object sender, EventArgs e)
        {
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            // Looks up the employee whose Codigo equals mainSGI.DependActual. If that employee is
            // the Operario of some section, the first match pre-filters the list to that section.
            // Example: employee Id 7 with section Id 3 gives {numero:"", seccion:"3", dep:""}, and
            // the button reads "Anular Filtro".
            ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
            empleado.Query.Where(empleado.Query.Codigo == mainSGI.DependActual);
            if (empleado.Query.Load())
            {
                ErpSeccionesOt seccion = new ErpSeccionesOt();
                seccion.Query.es.Top = 1;
                seccion.Query.Where(seccion.Query.Operario == empleado.Id.GetValueOrDefault());
                if (seccion.Query.Load())
                {
                    // Add throws on a duplicate key. This is safe here because Load runs once and
                    // datos_filtro starts empty.
                    datos_filtro.Add("numero","");
                    datos_filtro.Add("seccion","");
                    datos_filtro.Add("dep","");
                    datos_filtro["seccion"] = seccion.Id.ToString();
                    btnfiltrar.Text = "Anular Filtro";
                }
            }

            // recarga is called directly because the next two lines turn auto refresh off. With
            // Checked false, bRefrescar_Click disables the timer and changes the label from the
            // designer's "ON" to "OFF" without reloading a second time.
            recarga();
            bRefrescar.Checked = false;
            bRefrescar_Click(sender, new EventArgs());
        }

        /// <summary>
        /// QueryReset clears the previous query before CustomCargarOrdenes loads again with the
        /// current finalizados and datos_filtro. ResetBindings(false) makes the grid and navigator
        /// re-read the items; false signals that the schema is unchanged.
        /// </summary>
        private void recarga()
        {
            erpOrdenTrabajoCollection1.QueryReset();
            erpOrdenTrabajoCollection1.CustomCargarOrdenes(finalizados, datos_filtro);
            // When a reload returns no rows, DataSource is not reassigned. After a first load with
            // rows it already points to this same collection object, so the reload still reaches
            // the grid.
            if (erpOrdenTrabajoCollection1.Count > 0)
                bindingSource1.DataSource = this.erpOrdenTrabajoCollection1;

            bindingSource1.ResetBindings(false);
        }



        /// <summary>
        /// Menu entries with a null Tag are ignored. Any other click unchecks every entry; an empty
        /// Tag then applies nothing, which leaves the list with no entry marked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem menu = (System.Windows.Forms.ToolStripMenuItem)sender;
            if (menu.Tag != null)
            {
                foreach (System.Windows.Forms.ToolStripMenuItem menu1 in listaConfiguraciones.DropDownItems)
                {
                    menu1.Checked = false;
                }

                if (menu.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioTableAdapter = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS Musuario = new TiendaDatos.UsuarioDS();
                    usuarioTableAdapter.FillByLogin(Musuario.ERP_USUARIO, EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();

                    // Reads the stored layout bytes from the first row returned for this
                    // configuration id and restores the grid from them.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(menu.Tag.ToString()));
                    System.IO.MemoryStream memoryStream1 = new System.IO.MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(memoryStream1);

                    // The row height lives in a separate field and is applied only when it has a
                    // value. Otherwise the height from the restored layout is kept.
                    ErpConfiguracionRejilla configuracionrejilla = new ErpConfiguracionRejilla();
                    if (configuracionrejilla.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                    {
                        if (configuracionrejilla.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = configuracionrejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                    }

                    menu.Checked = true;
                }
            }
        }




        private void bSelector_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

    

   




       
      
        /// <summary>
        /// Does the same as bModificarDetalle_Click: it opens the selected order in one of two
        /// dialogs and reloads afterwards.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (VistaRejilla.SelectedRowsCount > 0)
                {
                    ErpOrdenTrabajo oe = (ErpOrdenTrabajo)bindingSource1.Current;
                    // Orders without PedLineaTableroFk open in FrmNuevaOrdenTactil, and those with
                    // it open in FrmNuevaOrdenTactilTablero. Both receive the IdOrden, or 0 when
                    // it is null.
                    if (!oe.PedLineaTableroFk.HasValue)
                    {
                        FrmNuevaOrdenTactil frmnue = new FrmNuevaOrdenTactil(oe.IdOrden.GetValueOrDefault());
                        frmnue.ShowDialog();
                        frmnue.Dispose();
                    }
                    else
                    {
                        FrmNuevaOrdenTactilTablero frmnue = new FrmNuevaOrdenTactilTablero(oe.IdOrden.GetValueOrDefault());
                        frmnue.ShowDialog();
                        frmnue.Dispose();
                    }


                    // Reloads after the modal dialog closes so any changes made in it appear in
                    // the list.
                    recarga();
                }
            }
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps KeyData.tedita to opening the selected order and KeyData.trefrescar to
        /// bRefrescar_Click. Calling that handler does not toggle Checked, so the key reloads and
        /// keeps the timer running when auto refresh is on, and only keeps it off when it is off.
        /// </summary>
        private void frmListaOrdenTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tedita)
            {
                bModificarDetalle_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same menu, click handler and empty final argument as the listing call in Load.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        /// <summary>
        /// Shows a progress window through HiloNuevoCN while the designer layout is restored from
        /// str. FinalizarHilo(5000) is called on both the success path and the failure path, so the
        /// progress window is closed in either case.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN back = new HiloNuevoCN();
            back.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {


                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinds after reading so the next restore starts at the beginning of the stream
                // again.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                back.FinalizarHilo(5000);
            }
            catch
            {
                back.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void frmListaOrdenTactil_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checked already holds the new state when this runs. Turning auto refresh on starts the
        /// timer and reloads at once instead of waiting 30 seconds; turning it off only stops the
        /// timer.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            if (bRefrescar.Checked)
            {
                timer1.Enabled = true;
                bRefrescar.Text = "auto refrescar ON";
                recarga();
            }
            else
            {
                timer1.Enabled = false;
                bRefrescar.Text = "auto refrescar OFF";
            }
        }

        private void bRefrescar1_Click(object sender, EventArgs e)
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

        private void bBorrar_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (mboxTactil.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    ErpVistaPaquetes paquete = (ErpVistaPaquetes)bindingSource1.Current;

                    ErpPaquete eliminar = new ErpPaquete();
                    eliminar.Query.Where(eliminar.Query.IdPaquete == paquete.IdPaquete.GetValueOrDefault());
                    if (eliminar.Query.Load())
                    {
                        try
                        {
                            eliminar.MarkAsDeleted();

                            eliminar.Save();

                            recarga();
                        }
                        catch
                        {
                            MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad");
                            return;
                        }

                    }
                }
            }
        }



        private void frmListaOrdenTactil_SizeChanged(object sender, EventArgs e)
        {

        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            ErpPeticionAlmacen peticion = (ErpPeticionAlmacen)bindingSource1.Current;
            frmGestionDocumental frmrelacionado = new frmGestionDocumental("Documentos de Almacén", "PETICION", peticion.PeticionId.GetValueOrDefault());
            frmrelacionado.ShowDialog();
            frmrelacionado.Dispose();
        }

        private void btnimp_Click(object sender, EventArgs e)
        {
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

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
        }

        /// <summary>
        /// Needs a selected row. Current is then cast to ErpOrdenTrabajo, which matches what
        /// recarga binds.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpOrdenTrabajo oe = (ErpOrdenTrabajo)bindingSource1.Current;
                if (!oe.PedLineaTableroFk.HasValue)
                {
                    FrmNuevaOrdenTactil frmnue = new FrmNuevaOrdenTactil(oe.IdOrden.GetValueOrDefault());
                    frmnue.ShowDialog();
                    frmnue.Dispose();
                }
                else
                {
                    FrmNuevaOrdenTactilTablero frmnue = new FrmNuevaOrdenTactilTablero(oe.IdOrden.GetValueOrDefault());
                    frmnue.ShowDialog();
                    frmnue.Dispose();
                }

                // Reloads after the dialog closes so edits made in it are shown.
                recarga();
            }
        }

        /// <summary>
        /// Runs only for the Prioridad column. For each painted cell it reads IdOrden, loads that
        /// order and its priority from the database, and uses PrioridadColor as a packed ARGB
        /// value. For example, -65536 is 0xFFFF0000, which paints the cell opaque red.
        /// </summary>
        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colnomorioridad)
            {
                try
                {
                    // On a row without an IdOrden value, such as the auto-filter row, the unboxing
                    // cast throws. The empty catch then leaves that cell with its normal
                    // appearance.
                    int codigo = (int)VistaRejilla.GetRowCellValue(e.RowHandle, colIdOrden);

                    ErpOrdenTrabajo dato = new ErpOrdenTrabajo();
                    dato.LoadByPrimaryKey(codigo);
                    ErpPrioridadParte prioridad = new ErpPrioridadParte();
                    prioridad.LoadByPrimaryKey(dato.PrioridadFk.GetValueOrDefault());
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(prioridad.PrioridadColor.GetValueOrDefault()));

                    dato = null;
                    prioridad = null;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Requires the named permission "REINICIAR ESTADO ORDEN DE TRABAJO", a selected row and
        /// the user's confirmation. The order is loaded again by its key, so the state check uses
        /// current database values rather than the copy in the grid.
        /// </summary>
        private void btnCambioEstado_Click(object sender, EventArgs e)
        {
            bool tiene = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "REINICIAR ESTADO ORDEN DE TRABAJO");
            if (tiene)
            {
                if (VistaRejilla.SelectedRowsCount > 0)
                {
                    if (mbox.msgbox("¿ Deseas Reiniciar el Estado de la Orden de Trabajo ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        ErpOrdenTrabajo orden = (ErpOrdenTrabajo)bindingSource1.Current;
                        ErpOrdenTrabajo ordene = new ErpOrdenTrabajo();
                        if (ordene.LoadByPrimaryKey(orden.IdOrden.GetValueOrDefault()))
                        {
                            // Only orders with Estado 2 can be reset, which the message treats as
                            // finished. Any other value stops the operation with a message.
                            if (ordene.Estado.GetValueOrDefault() != 2)
                            {
                                mbox.msgbox("Imposible Realizar la Operación, La Orden No esta Finalizada", false);
                                return;
                            }

                            ErpSubOrdenTrabajo subordene = new ErpSubOrdenTrabajo();

                            // Orders that have a sub-order go down this path. When the sub-order's
                            // document line loads, the reset is blocked if any delivery note line
                            // or any delivery document line refers to that line. Top 1 is enough
                            // because only existence is tested.
                            if (subordene.LoadByPrimaryKey(ordene.SubOrdenFk.GetValueOrDefault()))
                            {
                                ErpPedidoClienteLineas linea = new ErpPedidoClienteLineas();
                                if (linea.LoadByPrimaryKey(subordene.LineaDocFk.GetValueOrDefault()))
                                {
                                    ErpAlbaranClienteLineas albaran = new ErpAlbaranClienteLineas();
                                    albaran.Query.es.Top = 1;
                                    albaran.Query.Where(albaran.Query.AlbCliLineaPedidoLineaId == linea.PedCliLineaId.GetValueOrDefault());
                                    if (albaran.Query.Load())
                                    {
                                        mbox.msgbox("Imposible Realizar la Operación, la Orden esta Albaraneada, Elimine la Línea de Albarán, Para Poder cambiar el Estado de la orden", false);
                                        return;
                                    }

                                    ErpDocumentoEntregaLineas doc = new ErpDocumentoEntregaLineas();
                                    doc.Query.es.Top = 1;
                                    doc.Query.Where(doc.Query.LineaSalidaPedlineaFk == linea.PedCliLineaId.GetValueOrDefault());
                                    if (doc.Query.Load())
                                    {
                                        mbox.msgbox("Imposible Realizar la Operación, la Orden esta Servida, Elimine la Línea de Documento, Para Poder cambiar el Estado de la orden", false);
                                        return;
                                    }



                                    ordene.Estado = 0;
                                    ordene.Save();

                                    subordene.Tipo = 0;
                                    subordene.Save();
                                }
                                else
                                {
                                    // When the document line does not load, the order and the
                                    // sub-order are reset without the delivery checks.
                                    subordene.Tipo = 0;
                                    ordene.Estado = 0;
                                    ordene.Save();
                                    subordene.Save();
                                }

                                // Gathers the sub-order's consumptions and, for each one, its
                                // detail collection. Consumptions without any detail rows are left
                                // out of consumos_det.
                                ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
                                consumos.Query.Where(consumos.Query.SubOrdenFk == subordene.IdSuborden.GetValueOrDefault());
                                consumos.Query.Load();

                                Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> consumos_det = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                                foreach (ErpConsumoSubOrden consumo in consumos)
                                {
                                    ErpDetalleConsumoCollection consumo_det = new ErpDetalleConsumoCollection();
                                    consumo_det.Query.Where(consumo_det.Query.ConsumoSubOrdenFk == consumo.IdConsumo.GetValueOrDefault());
                                    if (consumo_det.Query.Load())
                                    {
                                        consumos_det.Add(consumo, consumo_det);
                                    }
                                }

                                ErpPiezasSolicitudCollection piezas = new ErpPiezasSolicitudCollection();

                                // Runs after Estado and Tipo have already been saved as 0. It
                                // receives the consumptions, their details, an empty piezas
                                // collection and two nulls.
                                TiendaNegocio.OrdenCN.Restablece_sub_orden(subordene, consumos, consumos_det, piezas, null, null);

                                mbox.msgbox("Estado de la Orden Reiniciada", false);

                                recarga();

                            }
                            else
                            {
                                // Without a sub-order, only orders that have PedLineaTableroFk are
                                // reset, after the same two checks against that line. When an
                                // order has neither, nothing is changed and no message is shown.
                                if (ordene.PedLineaTableroFk.HasValue)
                                {


                                    ErpPedidoClienteLineas linea = new ErpPedidoClienteLineas();
                                    if (linea.LoadByPrimaryKey(ordene.PedLineaTableroFk.GetValueOrDefault()))
                                    {

                                        ErpAlbaranClienteLineas albaran = new ErpAlbaranClienteLineas();
                                        albaran.Query.es.Top = 1;
                                        albaran.Query.Where(albaran.Query.AlbCliLineaPedidoLineaId == linea.PedCliLineaId.GetValueOrDefault());
                                        if (albaran.Query.Load())
                                        {
                                            mbox.msgbox("Imposible Realizar la Operación, la Orden esta Albaraneada, Elimine la Línea de Albarán, Para Poder cambiar el Estado de la Orden", false);
                                            return;
                                        }

                                        ErpDocumentoEntregaLineas doc = new ErpDocumentoEntregaLineas();
                                        doc.Query.es.Top = 1;
                                        doc.Query.Where(doc.Query.LineaSalidaPedlineaFk == linea.PedCliLineaId.GetValueOrDefault());
                                        if (doc.Query.Load())
                                        {
                                            mbox.msgbox("Imposible Realizar la Operación, la Orden esta Servida, Elimine la Línea de Documento, Para Poder cambiar el Estado de la Orden", false);
                                            return;
                                        }




                                        ordene.Estado = 0;
                                        ordene.Save();
                                        recarga();

                                    }
                                    else
                                    {
                                        // When the board line cannot be loaded, the state is reset
                                        // without the delivery checks.
                                        ordene.Estado = 0;
                                        ordene.Save();
                                        recarga();
                                    }
                                }

                            }
                        }

                    }
                }
            }
            else
                mbox.msgbox("Imposible Realizar la Operación, No tiene Permisos para poder reiniciar el estado de la Orden", false);
        }

        /// <summary>
        /// Runs only while timer1 is enabled, which means only while bRefrescar is checked.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Flips finalizados, sets the button text to the next action it will perform, and reloads.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if(this.finalizados)
            {
                this.finalizados = false;
                this.btnfinalizados.Text = "Mostrar Finalizados";
                recarga();
            }
            else
            {
                this.finalizados = true;
                this.btnfinalizados.Text = "No Mostrar Finalizados";
                recarga();
            }
        }

        /// <summary>
        /// With an active filter, the dictionary is replaced with a new empty one rather than
        /// cleared. That avoids emptying a dictionary that was taken over from the filter dialog.
        /// </summary>
        private void btnfiltrar_Click(object sender, EventArgs e)
        {
            if (datos_filtro.Count>0)
            {
                this.btnfiltrar.Text = "Filtrar";
                this.datos_filtro = new Dictionary<string, string>();
                recarga();
            }
            else
            {
                // The new filter is applied only when the dialog returns OK with at least one
                // criterion. Its datos dictionary is then used directly as datos_filtro.
                FrmOrdenFiltroTactil frm = new FrmOrdenFiltroTactil ();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.datos.Count > 0)
                    {
                        this.datos_filtro = frm.datos;
                        this.btnfiltrar.Text = "Anular Filtro";
                        recarga();
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Application.Exit runs on every close, so closing this form by any route, such as Salir
        /// or the window's close button, ends the whole program.
        /// </summary>
        private void frmListaOrdenTactil_FormClosing(object sender, FormClosingEventArgs e) 
        {
            Application.Exit();
        }

        private void btnescape_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
