/*
 * Shows a read-only grid of reserved stock movements for one article, size and warehouse, bound
 * through bindingSource1 to an ErpVistaPiezasReservadasCollection. On Load it captures the grid's
 * starting layout in a memory stream, fills the saved-view menu, shows the product code,
 * description and size in the header, and then calls recarga to run the query. recarga is the
 * single reload path: every modal dialog opened from a row (work order, customer order) calls it
 * after the dialog closes, so the grid picks up any changes. Saved views restore layouts stored
 * under a configuration id, and "Desactivar vista" replays the captured stream to go back to the
 * starting layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Columns;
using System.IO;
using DevExpress.XtraTreeList.Nodes;

namespace galriVik.Orden
{
    public partial class frmListaReservado : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the grid layout captured in Load, before any saved view is applied. Each restore
        /// from it must be followed by a rewind to position 0 so the next restore can read it
        /// again.
        /// </summary>
        Stream str = new MemoryStream();

     
        /// <summary>
        /// The centrado flag is not read: the given form is always centred on screen. The cast
        /// throws if formu is not a Form.
        /// </summary>
        private void posicionForm(object formu,bool centrado)
        {
            Form formulario = (Form)formu;
            formulario.StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// Warehouse, article code, size and sub-order that filter the query. They are set once in
        /// the constructor and read by the header and by every recarga call.
        /// </summary>
        string alm;
        string articulo;
        int medida;
        /// <summary>
        /// Stays 0 when the caller leaves out the last constructor argument.
        /// </summary>
        int suborden = 0;

         /// <summary>
         /// InitializeComponent runs first so the controls exist. The filter values are only stored
         /// here; nothing is queried until Load.
         /// </summary>
         public frmListaReservado(string alm_,string articulo_, int medida_,int suborden_=0)
        {
            this.InitializeComponent();
            alm = alm_;
            articulo = articulo_;
            medida = medida_;
            suborden = suborden_;

        } 


        #region Funciones_Estandar
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Printing is only allowed when the program is registered; otherwise a message
            // explains that it is disabled.
            if (!TiendaComun.KeyData.Programa_registrado )
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
                ControlRejilla.ShowPrintPreview();

        }
        #endregion
        #region Cargar
        private void frmListaReservado_Load(object sender, EventArgs e)
        {
          
            // The layout is saved before the configuration helpers run, so str holds the layout
            // set up in InitializeComponent, not a stored view.
            VistaRejilla.SaveLayoutToStream(str);
            // Rewinds the stream, because SaveLayoutToStream leaves the position at the end and a
            // later RestoreLayoutFromStream would read nothing.
            str.Seek(0, SeekOrigin.Begin);
            // Each menu entry is wired to listaConfiguraciones_Click_1, so picking one applies
            // that stored layout.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            // Gets the same click handler, so any view chosen here is applied by the same code as
            // a manual pick.
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, listaConfiguraciones_Click_1);

            editcod.Text = articulo;
           BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
           // Looks up the product by its code. If no row is found, the description box stays empty
           // while the code still shows.
           producto.Query.Where(producto.Query.ProductoCodigo == articulo);

           if (producto.Query.Load())
            {
                edtdes.Text = producto.ProductoDescripcion;
               
            }
            // The "n0" format shows the size with no decimals and with culture group separators.
            // For example, 12500 is shown as "12,500" under an English culture.
            editmedida.Text = medida.ToString("n0");
            groupControlalmacen.Text = "Desglose de Movimientos Reservados Para el Almacén (" + alm + ")";
            // Runs after any saved view has been restored, so the rows load into the final column
            // layout.
            recarga();

        }
        #endregion

        private void recarga()
        {
            // Clears the collection's query before loading, because recarga runs again after each
            // dialog and each refresh key.
            erpVistaPiezasReservadasCollection1.QueryReset();
            erpVistaPiezasReservadasCollection1.CustomCargarReservadas(alm, articulo, medida, suborden);
            // With false, the grid is told that the list contents changed, not the item schema, so
            // it redraws the new rows.
            bindingSource1.ResetBindings(false);//resetea rejilla
        }
        #region Configuración
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // A Tag of null does nothing. An empty Tag only unchecks every entry. Any other Tag is
            // parsed as a configuration id, and int.Parse throws if it is not numeric.
            ToolStripMenuItem elemeto = (ToolStripMenuItem)sender;
            if (elemeto.Tag != null)
            {
                //desmarcar
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                //nueva
                if (elemeto.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA datosDaLogin = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dsLogin = new TiendaDatos.UsuarioDS();
                    datosDaLogin.FillByLogin(dsLogin.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS configuracion = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion, int.Parse(elemeto.Tag.ToString()));

                    // Reads the layout bytes from the first row returned for the id. If the id has
                    // no row, Rows[0] throws.
                    MemoryStream stream = new MemoryStream((byte[])configuracion.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(stream);

                    BusinessObjects.ErpConfiguracionRejilla confingrejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    // The stored row height is optional. When it is null, the grid keeps the
                    // height that came with the restored layout.
                    if (confingrejilla.LoadByPrimaryKey(int.Parse(elemeto.Tag.ToString())))
                    {
                        if (confingrejilla.ConfiguracionRejillaRow != null)
                            this.VistaRejilla.RowHeight = (int)confingrejilla.ConfiguracionRejillaRow;
                    }

                    // After the loop above, only the chosen entry ends up checked.
                    elemeto.Checked = true;
                }

            }
        }

        #endregion
        private void bSelector_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser.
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
                if (VistaRejilla.SelectedRowsCount>0)
			{
                    // Opens the work-order form for the current row as a modal dialog, then
                    // reloads the grid once the dialog is disposed.
                    BusinessObjects.ErpOrdenTrabajo dataview = (BusinessObjects.ErpOrdenTrabajo)bindingSource1.Current;
                    FrmNuevaOrden f = new FrmNuevaOrden(dataview.IdOrden.GetValueOrDefault());
                    f.ShowDialog();
                    f.Dispose();
                    recarga();

			}
            }


        }

        private void btnfactura_Click(object sender, EventArgs e)
        {

        }

    
        /// <summary>
        /// Both keys come from TiendaComun.KeyData and are checked separately. The edit key acts
        /// like the "Ver Orden de Trabajo" button, and the refresh key reloads the grid.
        /// </summary>
        private void frmListaReservado_KeyUp(object sender, KeyEventArgs e)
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

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current layout through the shared helper and passes the same handler, so
            // the new entry applies like the others.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
      
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            HiloNuevoCN hilo = new HiloNuevoCN();

        
            // Shows a progress window on another thread while the default layout is restored.
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));



            try
            { 
            // Replays the layout captured in Load, then rewinds the stream so a later deactivation
            // can read it again.
            VistaRejilla.RestoreLayoutFromStream(str);
            str.Seek(0, SeekOrigin.Begin);
            // FinalizarHilo is called on both the success and the error path, so the progress
            // window is closed either way.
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



        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }


        private void frmListaReservado_Shown(object sender, EventArgs e)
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



                // After a Yes answer, loads the package of the current row by id and deletes it.
                // If no package loads, nothing happens. If Save throws, a traceability message is
                // shown and the grid is not reloaded.
                DialogResult aceptar = mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                if (aceptar == DialogResult.Yes)
                {
                    BusinessObjects.ErpVistaPaquetes dataview = (BusinessObjects.ErpVistaPaquetes)bindingSource1.Current;
                    BusinessObjects.ErpPaquete paquete = new BusinessObjects.ErpPaquete();
                    paquete.Query.Where(paquete.Query.IdPaquete == dataview.IdPaquete.GetValueOrDefault());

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
                            MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad");
                            return;
                        }
                    }
                    else return;
                }





            }

        }

       

        private void frmListaReservado_SizeChanged(object sender, EventArgs e)
        {
            
        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpPeticionAlmacen peticion = (BusinessObjects.ErpPeticionAlmacen)bindingSource1.Current;

            // A null PeticionId becomes 0 through GetValueOrDefault before it is passed to the
            // document form.
            galriVik.Genericas.frmGestionDocumental form = new galriVik.Genericas.frmGestionDocumental("Documentos de Almacén", "PETICION", peticion.PeticionId.GetValueOrDefault());
            form.ShowDialog();
            form.Dispose();


        }

        private void btnimp_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.SelectAll();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.ExpandAllGroups();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
               BusinessObjects.ErpVistaPaquetes dataview = (BusinessObjects.ErpVistaPaquetes)bindingSource1.Current;

              

            }
        }

        /// <summary>
        /// Does nothing when no row is selected or the row has no Orden. Otherwise it opens that
        /// work order modally, disposes the form, and reloads the grid.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaPiezasReservadas dataview = (BusinessObjects.ErpVistaPiezasReservadas)bindingSource1.Current;
                
                if (dataview.Orden !=null)
                {
                    FrmNuevaOrden f = new FrmNuevaOrden((int)dataview.Orden);
                    f.ShowDialog();
                    f.Dispose();
                    recarga();
                }
                
                

            }
        }

        /// <summary>
        /// Runs for each painted cell, but only the priority column is handled. For that column,
        /// the row's work order and then its priority record are loaded so the cell can be tinted.
        /// Any failure, such as a null Orden in the cast, leaves the default colour because the
        /// exception is swallowed.
        /// </summary>
        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colPrioridadnombre)
            {
                try
                {
                    int orden = (int)VistaRejilla.GetRowCellValue(e.RowHandle, colOrden);
                    BusinessObjects.ErpOrdenTrabajo ordenreg = new BusinessObjects.ErpOrdenTrabajo();
                    ordenreg.LoadByPrimaryKey(orden);
                    BusinessObjects.ErpPrioridadParte prioridad = new BusinessObjects.ErpPrioridadParte();
                    // A null priority key becomes 0, so the load uses key 0.
                    prioridad.LoadByPrimaryKey(ordenreg.PrioridadFk.GetValueOrDefault());

                    // Color.FromArgb(int) reads the value as 0xAARRGGBB. For example, -65536
                    // (0xFFFF0000) gives opaque red, while a value whose top byte is 0 gives a
                    // fully transparent colour.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(prioridad.PrioridadColor.GetValueOrDefault()));

                    ordenreg = null;
                    prioridad = null;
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
        /// Wired to the "ESC Salir" button; closes the form.
        /// </summary>
        private void bSalir_Click_2(object sender, EventArgs e)
        {
            this.Close();
        }

        private void edtdes_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only acts when a row is selected and it carries an order id. The order is loaded into a
        /// dataset and its first row is passed to the order dialog, and the grid is reloaded after
        /// the dialog closes. If the load returns no row, ERP_PEDIDO_CLIENTE[0] throws.
        /// </summary>
        private void btnpedido_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaPiezasReservadas dataview = (BusinessObjects.ErpVistaPiezasReservadas)bindingSource1.Current;
                //PARAABRIR EL PEDIDO, TENGO QUE CARGAR UN OBJETO DATATABLE CON EL CODIGO DEL PEDIDO (TIENDADATOS).  Y LUEGO PASÁRSELO
                //AL FormularioEdicionPedido  (galriVik)

                if (dataview.Idped!=null)
                {
                    TiendaDatos.PedClienteDS pedido = new TiendaDatos.PedClienteDS();
                    TiendaNegocio.PedClienteCN.CargarPedido(pedido,(int)dataview.Idped, true);
                
                    TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow regpedido = pedido.ERP_PEDIDO_CLIENTE[0];
                    int doc = (int)dataview.Idped;
                    TiendaComun.EmpresaData empresaAux = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as TiendaComun.EmpresaData; 
                // Marks the order row with the current user as modifier before the dialog receives
                // it.
                regpedido.pedidoCliente_userMod = TiendaComun.EmpresaData.Usuario;
                galriVik.PedCliente.frmDatosPedido pCliente = new galriVik.PedCliente.frmDatosPedido(regpedido);

                pCliente.ShowDialog();
                pCliente.Dispose();
                recarga();

                }
              
            }
        }
    }
}
