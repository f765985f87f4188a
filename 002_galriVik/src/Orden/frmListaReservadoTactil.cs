/*
 * Lists the reserved movements for one article and measure in one warehouse, with an optional
 * suborden filter, in a read-only grid bound to erpVistaPiezasReservadasCollection1. The
 * constructor only stores these filters. Load fills the product header, captures the grid's
 * initial layout, applies any saved default view and then calls recarga, the single routine that
 * re-runs the query. Opening a work order or a customer order from the selected row is always
 * followed by recarga, so the grid reflects edits made in those dialogs. The view menu saves,
 * loads or resets grid layouts, and the priority column is coloured while each cell is drawn.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaComun;
using BusinessObjects;

namespace galriVik.Orden
{
    public partial class frmListaReservadoTactil : ControlFormulario.FormBase
    {

        /// <summary>
        /// Filters passed to CustomCargarReservadas on every reload; they are fixed for the life of
        /// the form.
        /// </summary>
        private string alm;
        private string articulo;
        private int medida;


        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// Holds the grid layout as it was at Load, before any saved view is applied, so
        /// "Desactivar vista" can return to it; each reader must rewind it after use.
        /// </summary>
        Stream str = new MemoryStream();

        /// <summary>
        /// Extra filter for the reserved query; 0 is the default when the caller passes none.
        /// </summary>
        private int suborden = 0;


        public frmListaReservadoTactil(string alm_, string articulo_, int medida_, int suborden_ = 0)
        {
            // Controls must exist before the filter fields are read in Load.
            InitializeComponent();
            alm = alm_;
            articulo = articulo_;
            medida = medida_;
            suborden = suborden_;

        }

        private void bExcel_Click(object sender, EventArgs e)
        {


            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {

            // Printing is refused while the program is unregistered; the preview is only shown
            // otherwise.
            if (TiendaComun.KeyData.Programa_registrado == false)
            {
                MessageBox.Show(
                        "El programa se encuentra en modo de evaluación y la impresión está deshabilitada"
                        );
                return;
            }


            ControlRejilla.ShowPrintPreview();
        }

        private void frmListaReservadoTactil_Load(object sender, EventArgs e)
        {
            // Captures the layout before the saved default view is applied below, so it is the
            // designer layout; rewinding lets RestoreLayoutFromStream read it from the start
            // later.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);
            // Both helpers receive listaConfiguraciones_Click_1, so menu entries they add load a
            // layout through the same path as a user click.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, this.listaConfiguraciones_Click_1);

            editcod.Text = this.articulo;

            ErpProducto producto = new ErpProducto();
            producto.Query.Where(
                    producto.Query.ProductoCodigo == this.articulo);

            // The description is filled only when a product with this code exists; otherwise it
            // stays empty.
            if (producto.Query.Load())
            {
                edtdes.Text = producto.ProductoDescripcion;
            }


            // "n0" shows the measure with group separators and no decimals, e.g. 1500 becomes
            // "1,500" under an English culture.
            editmedida.Text = this.medida.ToString("n0");
            groupControlalmacen.Text = "Desglose de Movimientos Reservados Para el Almacén (" + this.alm + ")";


            recarga();
        }
        private void recarga()
        {
            // QueryReset clears the previous query so the filters are not stacked on top of the
            // last load's conditions.
            erpVistaPiezasReservadasCollection1.QueryReset();
            erpVistaPiezasReservadasCollection1.CustomCargarReservadas(alm, articulo, medida, this.suborden);
            // Passing false tells the grid the items changed but the schema did not, so columns
            // and the layout stay as they are.
            bindingSource1.ResetBindings(false);
        }

        #region Menú Vista Rejilla
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem sender2 = (ToolStripMenuItem)sender;
            // Entries without a Tag are ignored entirely; entries with a Tag clear every check
            // mark first.
            if (((ToolStripMenuItem)sender).Tag != null)
            {
                foreach (ToolStripMenuItem item in this.listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                // An empty Tag leaves all entries unchecked and the current layout untouched; any
                // other Tag must parse as an int configuration id, or int.Parse throws.
                if (sender2.Tag.ToString() != "")
                {

                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
                    da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS DSrjilla = new TiendaDatos.ConfiguracionRejillaDS();

                    ConfiguracionRejillaCN.ObtenerConfiguracion(DSrjilla, int.Parse(sender2.Tag.ToString()));

                    // The stored layout is read as a byte array from the first configuration row
                    // and restored into the grid.
                    MemoryStream str2 = new MemoryStream((byte[])DSrjilla.ERP_CONFIGURACION_REJILLA.Rows[0][DSrjilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(str2);

                    ErpConfiguracionRejilla config = new ErpConfiguracionRejilla();

                    // Row height is stored separately from the layout, so it is applied afterwards
                    // and only when the record holds a value.
                    if (config.LoadByPrimaryKey(int.Parse(sender2.Tag.ToString())))
                    {
                        if (config.ConfiguracionRejillaRow != null)
                            this.VistaRejilla.RowHeight = (int)config.ConfiguracionRejillaRow;
                    }
                    // Only the entry just loaded ends up checked, marking the active view.
                    sender2.Checked = true;
                }
            }
        }
        #endregion


        private void bSelector_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {



                if (VistaRejilla.SelectedRowsCount > 0)
                {

                    ErpOrdenTrabajo parte = (ErpOrdenTrabajo)bindingSource1.Current;




                    FrmNuevaOrden fo = new FrmNuevaOrden((int)parte.IdOrden);
                    fo.ShowDialog();
                    fo.Dispose();
                    recarga();


                    return;
                }
            }
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {




        }
        private void frmListaReservadoTactil_KeyUp(object sender, KeyEventArgs e)
        {
            // The two key checks are independent, so one key release can trigger both actions if
            // both settings name the same key.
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

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saved entries are wired to listaConfiguraciones_Click_1 so they load like the
            // existing ones.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            HiloNuevoCN Hilohijo = new HiloNuevoCN();
            // A progress window runs on its own thread while the layout is restored; FinalizarHilo
            // is called on both paths so it closes even if restoring fails.
            Hilohijo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // Restores the layout captured at Load; the rewind afterwards lets the view be
                // reset again later.
                VistaRejilla.RestoreLayoutFromStream(str);
                str.Seek(0, SeekOrigin.Begin);
                Hilohijo.FinalizarHilo(5000);
            }
            catch
            {
                Hilohijo.FinalizarHilo(5000);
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

        private void frmListaReservadoTactil_Shown(object sender, EventArgs e)
        {

        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void bSalir_Click_1(object sender, EventArgs e)
        {

            this.Close();
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
        }

        private void bBorrar_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {

                // Deletion runs only after the user answers Yes; a failed save shows a message and
                // the grid is not reloaded.
                if (mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    ErpVistaPaquetes obj = (ErpVistaPaquetes)bindingSource1.Current;

                    ErpPaquete paquete = new ErpPaquete();

                    paquete.Query.Where(
                            paquete.Query.IdPaquete == obj.IdPaquete);

                    if (paquete.Query.Load())
                    {

                        try
                        {

                            paquete.MarkAsDeleted();
                            paquete.Save();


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

        private void frmListaReservadoTactil_SizeChanged(object sender, EventArgs e)
        {

        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {


            ErpPeticionAlmacen sender2 = (ErpPeticionAlmacen)bindingSource1.Current;
            frmGestionDocumental ff = new frmGestionDocumental("Documentos de Almacén", "PETICION", (int)sender2.PeticionId);
            ff.ShowDialog();
            ff.Dispose();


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
                ErpVistaPaquetes obj = (ErpVistaPaquetes)bindingSource1.Current;

            }






        }
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {

            // Nothing happens without a selected row or when the current row has no order number.
            if (VistaRejilla.SelectedRowsCount > 0)
            {

                ErpVistaPiezasReservadas obj = (ErpVistaPiezasReservadas)bindingSource1.Current;

                if (obj.Orden != null)
                {






                    // The touch order form is modal; after it closes it is disposed and the grid
                    // reloaded so changes to the order show up.
                    FrmNuevaOrdenTactil fo = new FrmNuevaOrdenTactil((int)obj.Orden);
                    fo.ShowDialog();
                    fo.Dispose();
                    recarga();



                }
            }

        }

        #region colores


        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            // Only the priority column is recoloured; other cells keep the grid's format
            // conditions.
            if (e.Column == colPrioridadnombre)
            {
                try
                {

                    // The order number is read from the Orden cell of the row being drawn, then
                    // the work order and its priority are loaded from it, two loads on each paint
                    // of this cell.
                    int cod = (int)VistaRejilla.GetRowCellValue(e.RowHandle, colOrden);

                    ErpOrdenTrabajo of = new ErpOrdenTrabajo();
                    of.LoadByPrimaryKey(cod);

                    ErpPrioridadParte pri = new ErpPrioridadParte();
                    // A work order with no priority key asks for priority 0.
                    pri.LoadByPrimaryKey(of.PrioridadFk.GetValueOrDefault());

                    // PrioridadColor is taken as a packed ARGB integer; e.g. -65536 gives opaque
                    // red.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(pri.PrioridadColor));

                    of = null;
                    pri = null;

                }
                catch
                {

                }



            }




        }
        #endregion

        private void btnCambioEstado_Click(object sender, EventArgs e)
        {



        }

        private void bSalir_Click_2(object sender, EventArgs e)
        {
            Close();
        }

        private void edtdes_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnpedido_Click(object sender, EventArgs e)
        {
            // Runs only with a selected row whose Idped is set.
            if (VistaRejilla.SelectedRowsCount > 0)
            {

                ErpVistaPiezasReservadas obj = (ErpVistaPiezasReservadas)bindingSource1.Current;

                if (obj.Idped != null)
                {

                    TiendaDatos.PedClienteDS dspedcli = new TiendaDatos.PedClienteDS();
                    // Loads the customer order and takes its first header row, which is handed to
                    // the order dialog.
                    PedClienteCN.CargarPedido(dspedcli, (int)obj.Idped, true);
                    TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow cab = dspedcli.ERP_PEDIDO_CLIENTE[0];

                    int numpedido = (int)obj.Idped;

                    EmpresaData Empresa = ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;

                    // The current user is written into the header's modifying-user field before
                    // the dialog opens.
                    cab.pedidoCliente_userMod = TiendaComun.EmpresaData.Usuario;
                    PedCliente.frmDatosPedido frm = new PedCliente.frmDatosPedido(cab);


                    frm.ShowDialog();
                    frm.Dispose();

                    // Reloads after the dialog closes so reservation changes made through the
                    // order appear in the grid.
                    recarga();

                }
            }
        }
    }
}
