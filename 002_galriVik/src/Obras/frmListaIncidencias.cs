/*
 * Shows a read-only grid of incident records held in a business-object collection, which
 * bindingSource1 feeds to the grid view laid out in the designer. Every reload goes through
 * recarga, which rebuilds the query, loads the collection and resets the bindings. By default it
 * loads only rows whose Final is false; after the "Mostrar / Ocultar Finalizados" toggle it loads
 * all rows, in both cases ordered by Fecha ascending. Load saves the designer layout to an
 * in-memory stream before any saved view is applied, so "Desactivar vista" can return to it later.
 * Opening an incident reloads the list only when the dialog returns Abort, and an optional timer
 * reloads every 30 seconds.
 */
using BusinessObjects;
using Ionic.Zip;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Facturas;
using galriVik.Genericas;
using galriVik.Obras;

namespace galriVik.Obras
{
    public partial class frmListaIncidencias : ControlFormulario.FormBase
    {
        #region Variables
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;        
        private BindingSource bindingSource1;
        private BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private ToolStripButton bExcel;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bRefrescar;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripMenuItem contraerTodoToolStripMenuItem;
        private ToolStripMenuItem expandirTodoToolStripMenuItem;
        private ToolStripButton bModificarDetalle;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnCambioEstado;
        private ErpVistaIncidenciasPartesCollection erpVistaIncidenciasPartesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colIncidenciaSerieFk;
        private DevExpress.XtraGrid.Columns.GridColumn colParte;
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colSerienombre;
        private DevExpress.XtraGrid.Columns.GridColumn colObraCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colObraNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colObraCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colObraClinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colObraEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colObraId;
        private DevExpress.XtraGrid.Columns.GridColumn colObraNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colProvobrenv;
        private DevExpress.XtraGrid.Columns.GridColumn colLocobrenv;
        private DevExpress.XtraGrid.Columns.GridColumn colCpobrenv;
        private DevExpress.XtraGrid.Columns.GridColumn colProvobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colLocobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colCpobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colApartado;
        private DevExpress.XtraGrid.Columns.GridColumn colFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private ToolStripButton btnrefres;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacto;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colVistoCodEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn colVistoRazonSocial;

        /// <summary>
        /// Casts formu to Form, so any other object throws InvalidCastException, and sets it to
        /// open centred on screen; WinForms reads StartPosition only when the form is first shown,
        /// so this must be called before Show or ShowDialog.
        /// </summary>
        void posicionForm(object formu, bool centrado)
        {
            Form fo = (Form)formu;
            fo.StartPosition = FormStartPosition.CenterScreen;
        }
        #endregion
        /// <summary>
        /// Holds the designer default layout that frmListaIncidencias_Load writes; it is rewound
        /// after the write and after every restore, so each RestoreLayoutFromStream reads it from
        /// the beginning.
        /// </summary>
        Stream str = new MemoryStream();
        /// <summary>
        /// False makes recarga load only rows with Final == false; true loads every row. Only
        /// btnCambioEstado_Click flips it.
        /// </summary>
        bool modo_cerrado = false;
        public frmListaIncidencias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exports the grid control as it is currently shown; the meaning of the three extra
        /// arguments is defined in FuncionesComponentes.ExportaExcel.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {            
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // While KeyData.Programa_registrado is false, printing stops here with a message and
            // no preview opens.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }

            ControlRejilla.ShowPrintPreview();
        }
        private void frmListaIncidencias_Load(object sender, EventArgs e)
        {
            // This must run before the saved views are loaded: only then does str capture the
            // designer layout rather than a user's saved layout.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // Fills the "Cargar vista" submenu with the saved grid configurations and passes
            // listaConfiguraciones_Click_1 as the handler for its entries; cargarCondefecto gets
            // the same handler.
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            recarga();

            // Forces auto-refresh off at start. With Checked false, the toggle handler disables
            // timer1 and replaces the designer caption "auto refrescar ON" with the OFF text.
            btnrefres.Checked = false;
            toolStripButton1_Click(sender, new EventArgs());
        }

        private void recarga()
        {
            // The query is reset on every call, so the Where and OrderBy added below apply to a
            // fresh query each time; recarga runs from Load, F5, the timer, the state toggle and
            // after an incident dialog.
            this.erpVistaIncidenciasPartesCollection1.QueryReset();
            if (modo_cerrado)
            {
                // Closed mode: no Final filter, so finished incidents are listed too.
                this.erpVistaIncidenciasPartesCollection1.Query.OrderBy(this.erpVistaIncidenciasPartesCollection1.Query.Fecha.Ascending);
                this.erpVistaIncidenciasPartesCollection1.LoadAll();
            }
            else
            {
                // Default mode: only incidents not yet marked Final, with the oldest Fecha first.
                this.erpVistaIncidenciasPartesCollection1.Query.Where(this.erpVistaIncidenciasPartesCollection1.Query.Final == false);
                this.erpVistaIncidenciasPartesCollection1.Query.OrderBy(this.erpVistaIncidenciasPartesCollection1.Query.Fecha.Ascending);
                this.erpVistaIncidenciasPartesCollection1.Query.Load();
            }
            
            // Passing false tells the grid that values changed but the columns did not, so it
            // rereads the rows and keeps its column layout.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Handles each saved-view entry. Tag holds the configuration id as text: a null Tag does
        /// nothing, and an empty Tag only clears the checkmarks. For example, Tag "12" loads
        /// configuration 12, restores the grid layout from the bytes in its first row, applies the
        /// stored row height if one exists, and checks that entry. A non-numeric Tag makes
        /// int.Parse throw, and an id with no rows makes Rows[0] throw.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem elem = (ToolStripMenuItem)sender;
            if (elem.Tag != null)
            {
                foreach (ToolStripMenuItem it in listaConfiguraciones.DropDownItems)
                    it.Checked = false;

                if (elem.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA daUsuario = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsuario = new UsuarioDS();
                    daUsuario.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS dsConfigu = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfigu, int.Parse(elem.Tag.ToString()));
                    // The layout is stored as a byte array in configuration_rejilla_xml and is
                    // read back through a MemoryStream over those bytes.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream((byte[])dsConfigu.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfigu.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(stream);
                    ErpConfiguracionRejilla entconf = new ErpConfiguracionRejilla();
                    // Row height is read from the entity separately from the layout; when the load
                    // fails or the value is null, the grid keeps its current row height.
                    if (entconf.LoadByPrimaryKey(int.Parse(elem.Tag.ToString())))
                    {
                        if (entconf.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = entconf.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
                    elem.Checked = true;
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
        /// Acts on bindingSource1.Current and not on the clicked cell. A null Numero becomes 0
        /// through GetValueOrDefault. The list reloads only when the dialog returns Abort, and the
        /// dialog is disposed explicitly because a form shown with ShowDialog is not disposed when
        /// it closes.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaIncidenciasPartes vista = (ErpVistaIncidenciasPartes)bindingSource1.Current;

                FrmIncidenciaParte frmi= new FrmIncidenciaParte(vista.Numero.GetValueOrDefault());
                if (frmi.ShowDialog() == DialogResult.Abort)
                    recarga();
                frmi.Dispose();
            }
        }
        private void btnfactura_Click(object sender, EventArgs e)
        {
        }

        #region Funciones

        /// <summary>
        /// The two key checks are independent ifs, so a key equal to both KeyData values would
        /// trigger both actions.
        /// </summary>
        private void frmListaIncidencias_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.ttarifa)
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
        /// Saves the current grid layout through the shared helper, which also gets the submenu and
        /// its click handler.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        /// <summary>
        /// Shows a progress window through HiloNuevoCN while the default layout is restored.
        /// FinalizarHilo is called on both the success and the exception path, so the progress
        /// window is ended either way. The stream is rewound after reading so the default can be
        /// restored again.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN(); //Hilo de Nuevo
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {

        }

        #endregion 

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void frmListaIncidencias_Shown(object sender, EventArgs e)
        {

        }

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
        /// Needs at least one selected row and a Yes answer. It then loads the record whose
        /// IdPaquete matches the current item, marks it deleted and saves it. When Save throws, it
        /// shows a message and returns without reloading; on success the list is reloaded.
        /// </summary>
        private void bBorrar_Click(object sender, EventArgs e)
        {            
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    ErpVistaPaquetes vista = (ErpVistaPaquetes)this.bindingSource1.Current;
                    ErpPaquete rec = new ErpPaquete();
                    rec.Query.Where(rec.Query.IdPaquete == vista.IdPaquete.GetValueOrDefault());
                    if (rec.Query.Load())
                    {
                        try
                        {
                            rec.MarkAsDeleted();
                            rec.Save();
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

        private void frmListaIncidencias_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the document dialog for the current item's PeticionId under the "PETICION" key,
        /// with a null id passed as 0, and disposes the dialog after it closes.
        /// </summary>
        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            ErpPeticionAlmacen vista = (ErpPeticionAlmacen)bindingSource1.Current;

            frmGestionDocumental frmgestion = new frmGestionDocumental("Documentos de Almacén", "PETICION", vista.PeticionId.GetValueOrDefault());
            frmgestion.ShowDialog();
            frmgestion.Dispose();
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
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaPaquetes vista = (ErpVistaPaquetes)bindingSource1.Current;
            }
        }

        /// <summary>
        /// Same flow as the double-click handler; the KeyUp handler also calls it for the key in
        /// KeyData.ttarifa.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaIncidenciasPartes vista = (ErpVistaIncidenciasPartes)bindingSource1.Current;


                FrmIncidenciaParte frmi = new FrmIncidenciaParte(vista.Numero.GetValueOrDefault());
                if (frmi.ShowDialog() == DialogResult.Abort)
                    recarga();
                frmi.Dispose();
            }
        }

        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Toggles between the open-only list and the full list and reloads immediately, so
        /// pressing it twice returns to the open-only list.
        /// </summary>
        private void btnCambioEstado_Click(object sender, EventArgs e)
        {
            modo_cerrado = !modo_cerrado;
            recarga();
        }

        /// <summary>
        /// btnrefres has CheckOnClick set, so Checked already holds the new state when Click fires.
        /// Turning it on starts the timer and reloads at once instead of waiting up to 30 s for the
        /// first tick. Turning it off stops the timer and leaves the rows already loaded.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (btnrefres.Checked)
            {
                timer1.Enabled = true;
                btnrefres.Text = "auto refrescar ON";
                recarga();
            }
            else
            {
                timer1.Enabled = false;
                btnrefres.Text = "auto refrescar OFF";
            }
        }

        /// <summary>
        /// Fires every 30000 ms (30 s) while timer1 is enabled and reloads the whole list through
        /// recarga.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            recarga();
        }
    }
}
