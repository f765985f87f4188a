/*
 * Shows the current user's pending renewed-service fee rows from the auxiliary table, filtered by
 * UsuarioData.Id_Usuario, and turns them into real ErpVencimientosServicios records. Aceptar, the
 * Return key, or automatic mode during Load all walk the user's aux rows contract by contract. For
 * each contract the code clears open fees, checks for a conflicting fee and then either skips that
 * contract or retires its older fees and creates one new fee per aux row, deleting that aux row.
 * KeyData.Soy_Extintor switches between two business modes that change query filters, flags and
 * messages. Grid layouts can be reset to a snapshot taken on Load or loaded from saved database
 * configurations.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using galriVik.Genericas;
using System.Data;
using System.Drawing;
using ControlFormulario;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Management;
using TiendaComun;
using BusinessObjects;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Servicios
{
    /// <summary>
    /// Derives from FormBase, which supplies gradientPanel1, pannel3, lblTitulo and Titulo;
    /// InitializeComponent uses these but this class does not declare them.
    /// </summary>
    public class FrmVencimientosAuxRenova : FormBase
    {
        private DevExpress.XtraGrid.GridControl GridVencimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioCltFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        /// <summary>
        /// Collection bound to the grid. Its Count reflects the last recarga and is what Load,
        /// Shown, Aceptar and FormClosing test to decide whether any pending rows exist.
        /// </summary>
        private ErpVencimientosServiciosAuxCollection erpVencimientosServiciosAuxCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn ColSer;
        private DevExpress.XtraGrid.Columns.GridColumn colCltNombre;
        private DevExpress.XtraGrid.Columns.GridColumn ColObra;
        private DevExpress.XtraGrid.Columns.GridColumn ColApartado;
        private DevExpress.XtraGrid.Columns.GridColumn colAccion;
        private DevExpress.XtraGrid.Columns.GridColumn colcoddelega;
        private DevExpress.XtraGrid.Columns.GridColumn colDelga;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private DevExpress.XtraGrid.Columns.GridColumn colnumserie;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;

        /// <summary>
        /// Snapshot of the designer grid layout, written once in Load. desactivarVista restores
        /// from it and rewinds it so it can be read again.
        /// </summary>
        private Stream str = new MemoryStream();

        private System.ComponentModel.IContainer components = null;

        public FrmVencimientosAuxRenova()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller before the form is shown. When true, Load processes every pending row
        /// without asking, and Shown only maximizes and warns if rows are left over.
        /// </summary>
        public bool automatica = false;

        /// <summary>
        /// Order matters here: extintor-only columns are hidden, the default layout is captured,
        /// saved configurations are listed and the default one applied, and only then is data
        /// loaded.
        /// </summary>
        private void FrmVencimientosAuxRenova_Load(object sender, EventArgs e)
        {
            colAccion.Visible = KeyData.Soy_Extintor;
            colnumserie.Visible = KeyData.Soy_Extintor;

            
            // Must run before cargarCondefecto; otherwise str would hold a user configuration
            // instead of the designer layout.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "") ;
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            recarga();
            // Same processing as btnentrada_Click but with no confirmation. The Count test uses
            // the bound collection, while the rows processed are reloaded from the database by
            // IdUsuario.
            if (automatica) {
                List<int> lista_id_servicio = new List<int>();
                List<int> lista_id_servicio_libramiento = new List<int>();
                if (erpVencimientosServiciosAuxCollection1.Count > 0)  {
                    ErpVencimientosServiciosAuxCollection borrar = new ErpVencimientosServiciosAuxCollection();
                    borrar.Query.Where(borrar.Query.IdUsuario.Equal(UsuarioData.Id_Usuario));
                    borrar.Query.Load();
                    foreach (ErpVencimientosServiciosAux v in borrar)
                    {
                        // For a contract not yet in lista_id_servicio, open fees are deleted
                        // first, and only then is the conflict check run. The check therefore sees
                        // only fees that survived the deletion. Example: three aux rows for
                        // contract 7 with no conflict. The first row deletes and retires contract
                        // 7's fees, all three rows each create one fee, and rows two and three
                        // skip this block because 7 is already listed.
                        if (!lista_id_servicio.Contains((int)v.ServicioCltFk) && !lista_id_servicio_libramiento.Contains((int)v.Id))
                        {
                            Eliminar_vencimientos_nulos((int)v.ServicioCltFk);
                            if (comprobar_libramiento((int)v.ServicioCltFk))
                            {
                                lista_id_servicio_libramiento.Add((int)v.ServicioCltFk);
                            }
                            else
                            {
                                // Runs before any generar_vencimientos call for the contract.
                                // Because it sets Actual false on every existing fee, running it
                                // later would also retire the new fees.
                                vencer_anteriores((int)v.ServicioCltFk);
                                lista_id_servicio.Add((int)v.ServicioCltFk);
                            }
                        }
                        // Aux rows of a conflicting contract are left in place so they stay
                        // visible. Each new fee is saved inside generar_vencimientos, but the aux
                        // deletions are committed only by borrar.Save after the loop.
                        if (!lista_id_servicio_libramiento.Contains((int)v.ServicioCltFk))
                        {
                            generar_vencimientos((int)v.Id);
                            v.MarkAsDeleted();
                        }
                    }
                    borrar.Save();
                    // With nothing skipped, the reload leaves the collection empty, so FormClosing
                    // asks nothing. Otherwise the form stays open showing the rows that remain.
                    if (lista_id_servicio_libramiento.Count == 0)
                    {
                        recarga();
                        this.Close();
                    }
                    else {
                        recarga();
                    }

                }
            }
        }
        /// <summary>
        /// The clicked item's Tag holds the configuration id. Items without a Tag are ignored, and
        /// an empty Tag only clears the check marks. The stored layout bytes are restored into
        /// gridView1, and a stored row height, if present, is applied to both row height and footer
        /// height.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem controlPresionado = (ToolStripMenuItem)sender;
            if (controlPresionado.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }


                if (controlPresionado.Tag.ToString() != "")
                {

                    /*  * * * *   Recurpero como estaba la configuración cuando se guardo * * * */
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS configuracionDS = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionDS, int.Parse(controlPresionado.Tag.ToString()));
                    System.IO.MemoryStream str1 = new MemoryStream((byte[])configuracionDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    /*  * * * *   Actualizo la configuración  de la vista pasada como parametro * * * */
                    gridView1.RestoreLayoutFromStream(str1);
                    ErpConfiguracionRejilla erpConfiguracionRejilla = new ErpConfiguracionRejilla();
                    if (erpConfiguracionRejilla.LoadByPrimaryKey(int.Parse(controlPresionado.Tag.ToString())))
                    {
                        if (erpConfiguracionRejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    controlPresionado.Checked = true;
                }
            }
        }


        /// <summary>
        /// Reloads the user's aux rows, then clears sorting and column filters and focuses the
        /// first row. DataSource is assigned only once, the first time rows exist; later reloads
        /// refresh the same collection instance.
        /// </summary>
        private void recarga()
        {
            erpVencimientosServiciosAuxCollection1.QueryReset();
            erpVencimientosServiciosAuxCollection1.CustomCargarVencimientosAux(UsuarioData.Id_Usuario);
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();
            if (erpVencimientosServiciosAuxCollection1.Count != 0 && GridVencimientos.DataSource == null) GridVencimientos.DataSource = erpVencimientosServiciosAuxCollection1;
            GridVencimientos.RefreshDataSource();
            gridView1.MoveFirst();
        }

        /// <summary>
        /// Same reload as recarga, but it keeps the user's sorting, filters and focus, so the view
        /// stays put after editing a row.
        /// </summary>
        private void recargaConFiltro() {
            erpVencimientosServiciosAuxCollection1.QueryReset();
            erpVencimientosServiciosAuxCollection1.CustomCargarVencimientosAux(UsuarioData.Id_Usuario);
            if (erpVencimientosServiciosAuxCollection1.Count != 0 && GridVencimientos.DataSource == null) GridVencimientos.DataSource = erpVencimientosServiciosAuxCollection1;
            GridVencimientos.RefreshDataSource();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Requires loaded rows and at least one selected row. Deletes aux records by Id only, then
        /// reloads.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (erpVencimientosServiciosAuxCollection1.Count > 0 && (gridView1.DataRowCount) > 0 && gridView1.SelectedRowsCount > 0)
                {
                    if (MessageBox.Show("¿ Deseas Eliminar los vencimientos seleccionados ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        int[] selectedRows = gridView1.GetSelectedRows();
                        string join1 = "";
                        // Selected Ids 12 and 15 give "12;15;". Split turns that into "12", "15"
                        // and a trailing empty string, and all three are passed to the In filter.
                        for (int i = 0; i < selectedRows.Length; i++)
                        {
                            join1 += gridView1.GetRowCellDisplayText(selectedRows[i], "Id") + ";";
                        }
                        ErpVencimientosServiciosAuxCollection ve1 = new ErpVencimientosServiciosAuxCollection();
                        ve1.Query.Where(ve1.Query.Id.In(join1.Split(';')));
                        // Save and reload happen only when the query found matching records.
                        if (ve1.Query.Load())
                        {

                            ve1.MarkAllAsDeleted();
                            ve1.Save();
                            recarga();
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Imposible realizar la operación");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Every fee of the contract gets Actual false. In extintor mode a fee is also marked
        /// Resuelto when it is neither Descartado nor DescartadoTotal and no fee of the contract
        /// falls due after the contract's FechaVencimiento.
        /// </summary>
        private void vencer_anteriores(int idcontrato) {
            BusinessObjects.ErpServicios s = new BusinessObjects.ErpServicios();
            s.LoadByPrimaryKey(idcontrato);

            BusinessObjects.ErpVencimientosServiciosCollection ve = new BusinessObjects.ErpVencimientosServiciosCollection();
            ve.Query.Where(ve.Query.ServicioCltFk.Equal(s.Id));
            if (ve.Query.Load()) {
                foreach (ErpVencimientosServicios item in ve)
                {
                    item.Actual = false;
                    if (KeyData.Soy_Extintor) {
                        if (!item.DescartadoTotal.GetValueOrDefault() && !item.Descartado.GetValueOrDefault() && !comprobar_libramiento_mayores((int)s.Id.GetValueOrDefault()))
                        item.Resuelto = true;
                    }
                }
                ve.Save();
            }
        }

        /// <summary>
        /// In extintor mode this always returns false, so no contract is skipped. Otherwise it
        /// returns true if any fee of the contract still has FechaLibramiento equal to the
        /// contract's FechaContrato; this runs after Eliminar_vencimientos_nulos removed the
        /// current uninvoiced ones.
        /// </summary>
        private bool comprobar_libramiento(int idcontrato) {
            BusinessObjects.ErpServicios s = new BusinessObjects.ErpServicios();
            s.LoadByPrimaryKey(idcontrato);

            BusinessObjects.ErpVencimientosServiciosCollection ve = new BusinessObjects.ErpVencimientosServiciosCollection();
            if (!KeyData.Soy_Extintor)
            {
                ve.Query.Where(ve.Query.FechaLibramiento.Equal(s.FechaContrato) & ve.Query.ServicioCltFk.Equal(s.Id));
                if (ve.Query.Load()) return true;
                else return false;
            }
            else return false;
        }

        /// <summary>
        /// Returns true if any fee of the contract has a FechaVencimiento later than the contract's
        /// own FechaVencimiento.
        /// </summary>
        private bool comprobar_libramiento_mayores(int idcontrato)
        {
            BusinessObjects.ErpServicios s = new BusinessObjects.ErpServicios();
            s.LoadByPrimaryKey(idcontrato);

            BusinessObjects.ErpVencimientosServiciosCollection ve = new BusinessObjects.ErpVencimientosServiciosCollection();
            ve.Query.Where(ve.Query.FechaVencimiento.GreaterThan(s.FechaVencimiento) & ve.Query.ServicioCltFk.Equal(s.Id));
            if (ve.Query.Load()) return true;
            else return false;
        }

        /// <summary>
        /// Deletes the contract's current fees that the new ones will replace. In extintor mode the
        /// query selects current, unresolved fees due on or after the contract's FechaVencimiento.
        /// Otherwise it selects current, uninvoiced fees whose FechaLibramiento equals
        /// FechaContrato.
        /// </summary>
        private void Eliminar_vencimientos_nulos(int idcontrato)
        {
            BusinessObjects.ErpServicios s = new BusinessObjects.ErpServicios();
            s.LoadByPrimaryKey(idcontrato);

            BusinessObjects.ErpVencimientosServiciosCollection ve = new BusinessObjects.ErpVencimientosServiciosCollection();
            if (KeyData.Soy_Extintor)
            {
                BusinessObjects.ErpMaestroServicios m = new BusinessObjects.ErpMaestroServicios();
                m.LoadByPrimaryKey((int)s.ServicioFk);
                BusinessObjects.ErpTipoServicios t = new BusinessObjects.ErpTipoServicios();
                t.LoadByPrimaryKey((int)m.TipoServicioFk);
                if (t.Tipo.Value == 1)
                    ve.Query.Where(ve.Query.Actual.Equal(true) & ve.Query.ServicioCltFk.Equal(s.Id) & ve.Query.Resuelto.Equal(false)
                    & ve.Query.FechaVencimiento.GreaterThanOrEqual(s.FechaVencimiento));
                else
                ve.Query.Where(ve.Query.Actual.Equal(true) & ve.Query.ServicioCltFk.Equal(s.Id) & ve.Query.Resuelto.Equal(false)
                    & ve.Query.FechaVencimiento.GreaterThanOrEqual(s.FechaVencimiento));
            }
            else ve.Query.Where(ve.Query.Actual.Equal(true) & ve.Query.ServicioCltFk.Equal(s.Id)
                & ve.Query.Facturado.Equal(false) & ve.Query.FechaLibramiento.Equal(s.FechaContrato));
            if (ve.Query.Load())
            {
                foreach (ErpVencimientosServicios item in ve)
                {
                    item.MarkAsDeleted();
                }
                ve.Save();
            }
        }
        /// <summary>
        /// Builds one fee from one aux row plus its contract and master service. In extintor mode
        /// Resuelto stays false and Facturado is true only when the service state has Mantenimiento
        /// explicitly false. In the other mode Resuelto is true and Facturado is false.
        /// FechaLibramiento, PeriodoInicial, PeriodoFinal, NumCuota, Precio, Descuento and Cantidad
        /// are read through casts or .Value, so they must be non-null.
        /// </summary>
        private void generar_vencimientos(int idven) {
            bool resueltol = false;
            bool facturadol = false;
            ErpVencimientosServiciosAux vos = new ErpVencimientosServiciosAux();
            vos.LoadByPrimaryKey(idven);
          
            BusinessObjects.ErpServicios s = new BusinessObjects.ErpServicios();
            s.LoadByPrimaryKey((int)vos.ServicioCltFk);

            BusinessObjects.ErpMaestroServicios m = new BusinessObjects.ErpMaestroServicios();
            m.LoadByPrimaryKey((int)s.ServicioFk);

            if (KeyData.Soy_Extintor)             {
                BusinessObjects.ErpTipoServicios tser = new BusinessObjects.ErpTipoServicios();
                tser.LoadByPrimaryKey((int)m.TipoServicioFk);

                BusinessObjects.ErpEstadoServicios estado = new BusinessObjects.ErpEstadoServicios();
                estado.LoadByPrimaryKey((int)s.EstadoServiciosFk);

                if (estado.Mantenimiento != null && !(bool)estado.Mantenimiento)
                    facturadol=true;
            }
            else resueltol = true;

            BusinessObjects.ErpVencimientosServiciosCollection ves = new BusinessObjects.ErpVencimientosServiciosCollection();
            BusinessObjects.ErpVencimientosServicios ve = ves.AddNew();
            ve.FechaLibramiento = vos.FechaLibramiento.Value;
            ve.Actual = true;
            if (s.Agente != null) ve.AgenteFk = s.Agente.Value;
            if (s.Eficacia != null) ve.EficaciaFk = s.Eficacia.Value;
            if (vos.MarcaFacturable!=null) ve.MarcaFacturable = vos.MarcaFacturable;
            else ve.MarcaFacturable = null;
            if (vos.Retimbrado != null) ve.Retimbrado = vos.Retimbrado;
            else ve.Retimbrado = null;
            if (vos.Revision != null) ve.Revision = vos.Revision;
            else ve.Revision = null;
            if (vos.Recarga != null) ve.Recarga = vos.Recarga;
            else ve.Recarga = null;
            if (vos.Nuevo != null) ve.Nuevo = vos.Nuevo;
            else ve.Nuevo = null;
            if (vos.Defectuoso != null) ve.Defectuoso = vos.Defectuoso;
            else ve.Defectuoso = null;
            // Descartado and DescartadoTotal default to false rather than null, because
            // vencer_anteriores reads them with GetValueOrDefault.
            if (vos.Descartado != null) ve.Descartado = vos.Descartado;
            else ve.Descartado = false;
            if (vos.DescartadoTotal != null) ve.DescartadoTotal = vos.DescartadoTotal;
            else ve.DescartadoTotal = false;
            // A fee is Bueno unless Caducado is true, in which case Bueno is false and Caducado is
            // true. A Caducado of false leaves Caducado unassigned.
            ve.Bueno = true;
            if (vos.Caducado!= null) {
                if ((bool)vos.Caducado)
                {
                    ve.Bueno = false;
                    ve.Caducado = true;
                }
            }
            else ve.Caducado=null;
            ve.FechaVencimiento = vos.FechaVencimiento;
            ve.Precio = s.PrecioFac;
            // A cuota price on the aux row overrides the contract's PrecioFac.
            if (vos.PrecioCuota!=null)
            {
                ve.Precio = vos.PrecioCuota;
            }
            ve.Cantidad = s.Cantidad;
            ve.Descuento = s.Descuento;
            // TotalUnitario is Precio less Descuento percent of it, and Total multiplies that by
            // Cantidad. Example: Precio 100, Descuento 0, Cantidad 3 gives TotalUnitario 100 and
            // Total 300.
            ve.TotalUnitario = ve.Precio.Value - (ve.Precio.Value * (ve.Descuento.Value / 100));
            ve.Total = ve.TotalUnitario.Value * ve.Cantidad.Value;
            ve.Facturado = facturadol;
            ve.Resuelto = resueltol;
            
            ve.CltFk = (int)s.ClienteFk;
            if(s.ObraFk!=null) ve.ObraFk = (int)s.ObraFk;            
            if(s.FaseFk!=null) ve.FaseFk = (int)s.FaseFk;
            if (s.DelegaFk != null) ve.DelegaFk = (int)s.DelegaFk;
            
            ve.ServicioCltFk = (int)vos.ServicioCltFk;
            
            ve.PeriodoInicial = vos.PeriodoInicial.Value;
            ve.PeriodoFinal = vos.PeriodoFinal.Value;
            ve.Observaciones = vos.Observaciones;
            ve.RefContrato = s.Descripcion;
            ve.DesServicio = m.Descripcion;
            ve.NumCuota = (int)vos.NumCuota;
            ve.DependienteFk = s.DependienteFk;
          
            // Saved through its own collection straight away, independently of the caller's later
            // deletion of the aux row.
            ves.Save();
          
        }

        /// <summary>
        /// Asks for confirmation, then runs the same per-contract loop as automatic mode. The
        /// close-or-warn test sits outside the Yes branch, so answering No leaves the skip list
        /// empty and closes the form, which lets FormClosing ask about the pending rows.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> lista_id_servicio = new List<int>();
                List<int> lista_id_servicio_libramiento = new List<int>();
                if (erpVencimientosServiciosAuxCollection1.Count > 0)
                {
                    if (MessageBox.Show("¿ Deseas crear las cuotas resultantes?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ErpVencimientosServiciosAuxCollection borrar = new ErpVencimientosServiciosAuxCollection();
                        borrar.Query.Where(borrar.Query.IdUsuario.Equal(UsuarioData.Id_Usuario));
                        borrar.Query.Load();
                        foreach (ErpVencimientosServiciosAux v in borrar)
                        {
                            if (!lista_id_servicio.Contains((int)v.ServicioCltFk) && !lista_id_servicio_libramiento.Contains((int)v.Id))
                            {
                                Eliminar_vencimientos_nulos((int)v.ServicioCltFk);
                                if (comprobar_libramiento((int)v.ServicioCltFk))
                                {
                                    lista_id_servicio_libramiento.Add((int)v.ServicioCltFk);
                                }
                                else
                                {
                                    vencer_anteriores((int)v.ServicioCltFk);
                                    lista_id_servicio.Add((int)v.ServicioCltFk);
                                }
                            }
                            if (!lista_id_servicio_libramiento.Contains((int)v.ServicioCltFk))
                            {
                                generar_vencimientos((int)v.Id);
                                v.MarkAsDeleted();
                            }
                        }
                        borrar.Save();

                        recarga();
                    }
                    // A non-empty skip list means some contracts kept their aux rows. The message
                    // text depends on KeyData.Soy_Extintor.
                    if (lista_id_servicio_libramiento.Count == 0)
                        this.Close();
                    else {
                        string msg = "Fecha de última renovación no valida, existe un periodo anterior facturado con la misma fecha de renovación. No se han podido crear los siguientes vencimientos, pruebe de nuevo";
                        if (KeyData.Soy_Extintor) {
                            msg = "Fecha de Revision no Valida, existen revisiones del servicio resueltas para esa misma fecha, Cambie la Fecha de Cuota y pruebe de nuevo ...";
                        }
                        MessageBox.Show(msg);
                    }
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        /// <summary>
        /// The refresh key reloads and Escape closes. Return runs Aceptar without setting Handled.
        /// </summary>
        private void FrmVencimientosAuxRenova_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.trefrescar)
            {
                e.Handled = true;
                bRefrescar_Click(sender, e);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnentrada_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Fills the unbound Accion column in extintor mode by loading the aux record from the
        /// database each time the cell is drawn. The text is the first true flag in the order
        /// Revision, Retimbrado, Caducado ("Baja"); if none is true it shows "Ninguna". Any
        /// exception is swallowed, leaving the default text.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colAccion)
            {
                try
                {
                    string id_cuota = gridView1.GetRowCellDisplayText(e.RowHandle, colId);
                    if (id_cuota != ""&&KeyData.Soy_Extintor)
                    {
                        BusinessObjects.ErpVencimientosServiciosAux v = new BusinessObjects.ErpVencimientosServiciosAux();
                        v.LoadByPrimaryKey(int.Parse(id_cuota));
                        if (v.Revision != null && (bool)v.Revision)
                        {
                            e.DisplayText = "Revisión";
                        }
                        else
                        {
                            if (v.Retimbrado != null && (bool)v.Retimbrado)
                            {
                                e.DisplayText = "Retimbrado";
                            }
                            else
                            {
                                if (v.Caducado != null && (bool)v.Caducado)
                                {
                                    e.DisplayText = "Baja";
                                }
                                else {
                                    e.DisplayText = "Ninguna";
                                }
                            }
                        }
                    }
                }
                catch { 
                
                }
            }
        }

        /// <summary>
        /// Uses the focused row's hidden Id. If it does not parse, for example when no data row is
        /// focused, a message is shown and the method returns. After the modal edit dialog closes,
        /// recargaConFiltro keeps the current view.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            int idSeleccionado;
            if (!int.TryParse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId), out idSeleccionado))
            {
                MessageBox.Show("Imposible realizar la operación");
                return;
            }
            FrmRectificarVencimientoAux frm1 = new FrmRectificarVencimientoAux(idSeleccionado);
            frm1.ShowDialog();
            frm1.Dispose();
            recargaConFiltro();
        }

        /// <summary>
        /// Asks only while the bound collection still has rows. No cancels the close. Yes deletes
        /// all of the user's aux rows from the database, so they are not offered again.
        /// </summary>
        private void FrmVencimientosAuxRenova_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (erpVencimientosServiciosAuxCollection1.Count > 0)
            {
                string msg = "Existen Cuotas por Generar, si continua no se registrarán, ¿ Deseas Continuar ?";
                if (KeyData.Soy_Extintor) msg = "Existen Revisiones Por Generar, Si continua no se registrarán, ¿ Deseas Continuar ?";
                if (MessageBox.Show(msg, "", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    ErpVencimientosServiciosAuxCollection borrar = new ErpVencimientosServiciosAuxCollection();
                    borrar.Query.Where(borrar.Query.IdUsuario.Equal(UsuarioData.Id_Usuario));
                    borrar.Query.Load();
                    borrar.MarkAllAsDeleted();
                    borrar.Save();
                }
            }
        }

        /// <summary>
        /// Saving is delegated with the same list and click handler, so the new configuration can
        /// be picked from Cargar vista.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Shows a progress form through HiloNuevoCN while the snapshot from Load is restored. The
        /// stream is rewound so the next reset reads it from the start, and FinalizarHilo is called
        /// on both the success and the error path.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hn = new HiloNuevoCN();
            hn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, SeekOrigin.Begin);
                hn.FinalizarHilo(5000);
            }
            catch
            {
                hn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Maximizes and records the form name for the current user through DBHelperBusiness.
        /// Restaurar removes that record.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(Name, UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// In normal mode the window state is delegated to maximiza_ventana. In automatic mode this
        /// happens only when rows survived Load, followed by a warning that they could not be
        /// renewed.
        /// </summary>
        private void FrmVencimientosAuxRenova_Shown(object sender, EventArgs e)
        {
            if (!automatica)
            {
                galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
            }
            else
            {
                if (erpVencimientosServiciosAuxCollection1.Count > 0)
                {
                    galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
                    mbox.msgbox("Las siguientes cuotas no se han podido renovar, pruebe a confirmarlas otro vez", false);
                }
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
        /// colId is not shown, but its values are read by the delete, edit and draw code. colAccion
        /// is an unbound string column whose text comes only from gridView1_CustomDrawCell.
        /// MultiSelect allows the batch delete.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVencimientosAuxRenova));
            this.GridVencimientos = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioCltFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCltNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcoddelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpVencimientosServiciosAuxCollection1 = new BusinessObjects.ErpVencimientosServiciosAuxCollection();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Controls.Add(this.GridVencimientos);
            this.gradientPanel1.Size = new System.Drawing.Size(913, 460);
            this.gradientPanel1.Controls.SetChildIndex(this.GridVencimientos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(913, 33);
            this.lblTitulo.Text = "Cuotas de Servicios Renovados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(913, 460);
            // 
            // GridVencimientos
            // 
            this.GridVencimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridVencimientos.ContextMenuStrip = this.contextMenuStrip1;
            this.GridVencimientos.Location = new System.Drawing.Point(0, 31);
            this.GridVencimientos.MainView = this.gridView1;
            this.GridVencimientos.Name = "GridVencimientos";
            this.GridVencimientos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridVencimientos.Size = new System.Drawing.Size(913, 387);
            this.GridVencimientos.TabIndex = 53;
            this.GridVencimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 26);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFechaVencimiento,
            this.colServicioCltFk,
            this.colPeriodoInicial,
            this.colPeriodoFinal,
            this.colPrecio,
            this.colCantidad,
            this.colDescuento,
            this.colCliente,
            this.ColSer,
            this.colCltNombre,
            this.ColObra,
            this.ColApartado,
            this.colAccion,
            this.colcoddelega,
            this.colDelga,
            this.colnumserie});
            this.gridView1.GridControl = this.GridVencimientos;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colFechaVencimiento
            // 
            this.colFechaVencimiento.Caption = "Vto.Cuota";
            this.colFechaVencimiento.FieldName = "FechaVencimiento";
            this.colFechaVencimiento.Name = "colFechaVencimiento";
            this.colFechaVencimiento.Visible = true;
            this.colFechaVencimiento.VisibleIndex = 0;
            // 
            // colServicioCltFk
            // 
            this.colServicioCltFk.Caption = "Contrato";
            this.colServicioCltFk.FieldName = "ServicioCltFk";
            this.colServicioCltFk.Name = "colServicioCltFk";
            this.colServicioCltFk.Visible = true;
            this.colServicioCltFk.VisibleIndex = 1;
            // 
            // colPeriodoInicial
            // 
            this.colPeriodoInicial.FieldName = "PeriodoInicial";
            this.colPeriodoInicial.Name = "colPeriodoInicial";
            // 
            // colPeriodoFinal
            // 
            this.colPeriodoFinal.FieldName = "PeriodoFinal";
            this.colPeriodoFinal.Name = "colPeriodoFinal";
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 9;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 10;
            // 
            // colDescuento
            // 
            this.colDescuento.Caption = "Descuento";
            this.colDescuento.FieldName = "Descuento";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.Visible = true;
            this.colDescuento.VisibleIndex = 11;
            // 
            // colCliente
            // 
            this.colCliente.Caption = "Cliente";
            this.colCliente.FieldName = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 4;
            // 
            // ColSer
            // 
            this.ColSer.Caption = "Servicio";
            this.ColSer.FieldName = "Servicio";
            this.ColSer.Name = "ColSer";
            this.ColSer.Visible = true;
            this.ColSer.VisibleIndex = 2;
            // 
            // colCltNombre
            // 
            this.colCltNombre.Caption = "Clt.Nombre";
            this.colCltNombre.FieldName = "Cltnombre";
            this.colCltNombre.Name = "colCltNombre";
            this.colCltNombre.Visible = true;
            this.colCltNombre.VisibleIndex = 5;
            // 
            // ColObra
            // 
            this.ColObra.Caption = "Obra";
            this.ColObra.FieldName = "Obra";
            this.ColObra.Name = "ColObra";
            this.ColObra.Visible = true;
            this.ColObra.VisibleIndex = 6;
            // 
            // ColApartado
            // 
            this.ColApartado.Caption = "Apartado";
            this.ColApartado.FieldName = "Apartado";
            this.ColApartado.Name = "ColApartado";
            this.ColApartado.Visible = true;
            this.ColApartado.VisibleIndex = 7;
            // 
            // colAccion
            // 
            this.colAccion.Caption = "Accion";
            this.colAccion.FieldName = "colAccion";
            this.colAccion.Name = "colAccion";
            this.colAccion.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAccion.Visible = true;
            this.colAccion.VisibleIndex = 12;
            // 
            // colcoddelega
            // 
            this.colcoddelega.Caption = "Cod.Delgacion";
            this.colcoddelega.FieldName = "Coddelega";
            this.colcoddelega.Name = "colcoddelega";
            // 
            // colDelga
            // 
            this.colDelga.Caption = "Delegacion";
            this.colDelga.FieldName = "Delegacion";
            this.colDelga.Name = "colDelga";
            this.colDelga.Visible = true;
            this.colDelga.VisibleIndex = 8;
            // 
            // colnumserie
            // 
            this.colnumserie.Caption = "Num. Serie \\ Ref";
            this.colnumserie.FieldName = "Numserie";
            this.colnumserie.Name = "colnumserie";
            this.colnumserie.Visible = true;
            this.colnumserie.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.btneliminar,
            this.toolStripSeparator2,
            this.bRefrescar,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator4,
            this.toolStripDropDownButton2,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 421);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(913, 39);
            this.eRP_ServiciosBindingNavigator.TabIndex = 54;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(74, 36);
            this.btnentrada.Text = "Aceptar";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(117, 36);
            this.btnmodifica.Text = "Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(76, 36);
            this.btneliminar.Text = "Eliminar";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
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
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // erpVencimientosServiciosAuxCollection1
            // 
            this.erpVencimientosServiciosAuxCollection1.AllowDelete = true;
            this.erpVencimientosServiciosAuxCollection1.AllowEdit = true;
            this.erpVencimientosServiciosAuxCollection1.AllowNew = true;
            this.erpVencimientosServiciosAuxCollection1.EnableHierarchicalBinding = true;
            this.erpVencimientosServiciosAuxCollection1.Filter = "";
            this.erpVencimientosServiciosAuxCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVencimientosServiciosAuxCollection1.Sort = "";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = Resource22.video_display;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(147, 36);
            this.toolStripDropDownButton2.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // FrmVencimientosAuxRenova
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 460);
            this.Name = "FrmVencimientosAuxRenova";
            this.Text = "Cuotas de Servicios Renovados";
            this.Titulo = "Cuotas de Servicios Renovados";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmVencimientosAuxRenova_FormClosing);
            this.Load += new System.EventHandler(this.FrmVencimientosAuxRenova_Load);
            this.Shown += new System.EventHandler(this.FrmVencimientosAuxRenova_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmVencimientosAuxRenova_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
