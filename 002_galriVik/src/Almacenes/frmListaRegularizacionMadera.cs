/*
 * Lists the rows of the piece-regularisation view in a read-only, multi-select grid and lets the
 * user act on them. The mark, unmark and discard actions work on the focused row from
 * bindingSource1.Current, not on every selected row. Each of them loads the matching
 * ErpPiezasRegularizacion by IdRegula, changes its flags, saves it and calls recarga, which
 * reloads the whole view and rebinds the grid. Other buttons open the outgoing or incoming
 * document behind a row. Load captures the grid's initial layout in str as the default that
 * desactivarVista restores; saved layouts are applied from the Cargar vista menu.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

using galriVik.Genericas;
using galriVik.PedCliente;
using galriVik.AlbaranCliente;
using galriVik.DocumentoEntrega;

using galriVik.AlbaranProveedor;

using BusinessObjects;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace galriVik.Almacenes
{
    public partial class frmListaRegularizacionMadera : ControlFormulario.FormBase
    {
       
        #region clase
      
        public DateTime fecha_ini;
        public DateTime fecha_fin;
        /// <summary>
        /// Casts the argument to Form and sets a center-screen start position; StartPosition only
        /// takes effect if it is set before the form is shown.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            Form f = (Form)formu;
            f.StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// Holds the grid layout captured in Load before any saved configuration is applied. Load
        /// and desactivarVistaToolStripMenuItem_Click share it, so its position must be rewound to
        /// 0 after every write or read.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Field initializers run before this body, so modo_mis_peticiones starts at 1 and is then
        /// overwritten with the argument. A call with no arguments binds to the parameterless
        /// constructor below, because C# prefers the overload that needs no default values.
        /// </summary>
        public frmListaRegularizacionMadera(int modo=1)
        {
            InitializeComponent();
            this.modo_mis_peticiones = modo;
        }
        public int modo_mis_peticiones = 1;
        public frmListaRegularizacionMadera()
        {
            InitializeComponent();
        }
        public bool Nofinalizados = true;
        public bool nonormaiso = false;
        
        public int tipo_fecha = 0;
        /// <summary>
        /// Exports the grid control itself, so the export follows the current view's columns and
        /// filters.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.ControlRejilla, false, "",true);
        }
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // In evaluation mode printing is blocked with a message; otherwise the grid's print
            // preview opens.
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                System.Windows.Forms.MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else ControlRejilla.ShowPrintPreview();
        }
        
        #endregion
        #region inicializa

        private void frmListaRegularizacionMadera_Load(object sender, EventArgs e)
        {
            // Saves the layout as the designer built it, before the saved default configuration is
            // loaded on the next lines; the rewind lets the first restore read from the start.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // Fills the Cargar vista menu and then applies the default configuration, with
            // listaConfiguraciones_Click_1 as the handler for each entry.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, this.listaConfiguraciones_Click_1);
            // Looks up the current dependiente by its code. If no row matches, GetValueOrDefault
            // stores 0 in dep_user, not the initial -1.
            ErpDependientes depe = new ErpDependientes();
            depe.Query.Where(depe.Query.Codigo == mainSGI.DependActual);
            depe.Query.Load();
            this.dep_user = depe.IdDependiente.GetValueOrDefault();
            recarga();
        }
        #endregion

        #region filtro

        /// <summary>
        /// Created once with the form and reused on every tsbFiltro_Click, so the values chosen
        /// last time stay in the dialog.
        /// </summary>
        FrmFiltroPeticion filtro = new FrmFiltroPeticion(true);
        #endregion
        int dep_user = -1;
        /// <summary>
        /// QueryReset drops any earlier conditions, so Load brings back every row of the view.
        /// ResetBindings(false) makes the grid re-read the list without rebuilding its columns,
        /// because the schema has not changed.
        /// </summary>
        void recarga()
        {
            this.erpVistaPiezasRegularizacionCollection1.QueryReset();
            this.erpVistaPiezasRegularizacionCollection1.Query.Load();
            this.bindingSource1.ResetBindings(false);
        }


        #region Manejador de eventos
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // Each menu entry keeps the configuration id as text in its Tag. A null Tag leaves the
            // check marks untouched; an empty Tag only clears them.
            ToolStripMenuItem TS = (ToolStripMenuItem)sender;
            if (TS.Tag != null)
            {
                // Every entry in DropDownItems is cast to ToolStripMenuItem, so the menu is
                // expected to hold only menu items.
                foreach (ToolStripMenuItem TSitem in this.listaConfiguraciones.DropDownItems)
                {
                    TSitem.Checked = false;
                }
                if (TS.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA mll = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
                    mll.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS dsc = new TiendaDatos.ConfiguracionRejillaDS();
                    // Fetches the configuration by id and reads the stored layout bytes from the
                    // first row, so the id must exist; a non-numeric Tag makes int.Parse throw.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsc, int.Parse(TS.Tag.ToString()));
                    System.IO.MemoryStream sa = new System.IO.MemoryStream((byte[])dsc.ERP_CONFIGURACION_REJILLA.Rows[0][dsc.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(sa);
                    BusinessObjects.ErpConfiguracionRejilla ss1 = new BusinessObjects.ErpConfiguracionRejilla();
                    // The row height is stored apart from the layout bytes, so it is applied only
                    // when that column has a value; otherwise the current height stays.
                    if (ss1.LoadByPrimaryKey(int.Parse(TS.Tag.ToString())))
                    {
                        if (ss1.ConfiguracionRejillaRow.HasValue) VistaRejilla.RowHeight = ss1.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
                    TS.Checked = true;
                }

            }
        }
        private void bSelector_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
            }
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
        }


        private void frmListaRegularizacionMadera_KeyUp(object sender, KeyEventArgs e)
        {
            // The three key checks are separate ifs, not else-ifs, so a key that matches more than
            // one of them triggers each matching action.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close(); e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs()); e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                this.btnfactura_Click(sender, new EventArgs()); e.Handled = true;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.VistaRejilla, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The progress window is run through HiloNuevoCN while the layout is restored.
            // FinalizarHilo is called in both the success and the error path, so the window is
            // closed either way.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // Restores the layout saved in Load, then rewinds str so the next Desactivar vista
                // can read it again from the start.
                VistaRejilla.RestoreLayoutFromStream(this.str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch (Exception es)
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado"); ;
            }
        }

        /// <summary>
        /// Marks only the focused row as resolved, even when several rows are selected. It records
        /// the current dependiente code and the employee name found for that code as the resolver.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            if (this.VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaPiezasRegularizacion mov = (BusinessObjects.ErpVistaPiezasRegularizacion)this.bindingSource1.Current;
                BusinessObjects.ErpPiezasRegularizacion ped = new BusinessObjects.ErpPiezasRegularizacion();
                // A null IdRegula becomes 0 here; the result of LoadByPrimaryKey is not checked
                // before the fields are set and saved.
                ped.LoadByPrimaryKey(mov.IdRegula.GetValueOrDefault());
                ped.Regulada = true;
                ped.UsuarioRegula = mainSGI.DependActual.ToString();
                BusinessObjects.ErpObrMaestroEmpleados mae = new BusinessObjects.ErpObrMaestroEmpleados();
                mae.Query.Where(mae.Query.Codigo == mainSGI.DependActual);
                mae.Query.Load();
                ped.NombreUsuarioRegula = mae.Nombre;
                ped.Save();
                recarga();
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.SelectAll();
        }
        private void frmListaRegularizacionMadera_Shown(object sender, EventArgs e)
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
            // Copies the dialog's choices into the public filter fields only when the user
            // confirms with OK, then reloads.
            this.filtro.primero = false;
            if (this.filtro.ShowDialog() == DialogResult.OK)
            {
                this.Nofinalizados = filtro.Nofinalizados;
                this.fecha_ini = filtro.fecha_ini;
                this.fecha_fin = filtro.fecha_fin;
                this.tipo_fecha = filtro.tipo;
                recarga();
            }
        }

        private void bBorrar_Click(object sender, EventArgs e)
        {
            // Asks before deleting. Only a request whose PeticionEstado is 0 (a null state counts
            // as 0) can be deleted; any other state shows a refusal message.
            if (mbox.msgbox("¿Desea Eliminar la Petición?", "Petición Almacén",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
            {
                BusinessObjects.ErpPeticionAlmacen ped = (BusinessObjects.ErpPeticionAlmacen)this.bindingSource1.Current;
                if (ped.PeticionEstado.GetValueOrDefault() == 0)
                {
                    // Deletes the request lines first and the header afterwards, so no lines are
                    // left pointing at a removed request.
                    BusinessObjects.ErpPeticionAlmacenLineasCollection lepe = new BusinessObjects.ErpPeticionAlmacenLineasCollection();
                    lepe.Query.Where(lepe.Query.PeticionLineaPetFk == ped.PeticionId.GetValueOrDefault());
                    if (lepe.Query.Load())
                    {
                        lepe.MarkAllAsDeleted();
                        lepe.Save();
                    }
                    BusinessObjects.ErpPeticionAlmacen pe1 = new BusinessObjects.ErpPeticionAlmacen();
                    pe1.LoadByPrimaryKey(ped.PeticionId.GetValueOrDefault());
                    pe1.MarkAsDeleted();
                    pe1.Save();
                    this.recarga();

                }
                else System.Windows.Forms.MessageBox.Show("Imposible eliminar la petición");
            }
        }

        private void frmListaRegularizacionMadera_SizeChanged(object sender, EventArgs e)
        {
        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            // Opens the document manager for the focused row under the "PETICION" category and
            // disposes it once the modal dialog closes.
            BusinessObjects.ErpPeticionAlmacen peti = (BusinessObjects.ErpPeticionAlmacen)bindingSource1.Current;
            frmGestionDocumental gesdoc = new frmGestionDocumental("Documentos de Almacén", "PETICION", peti.PeticionId.GetValueOrDefault());
            gesdoc.ShowDialog();
            gesdoc.Dispose();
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

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
          
            // Chooses the outgoing document from TipocDoc, the same mapping the grid's Tipo column
            // uses. For example, 0 opens a customer order, 1 opens an albarán, and any other
            // value, including null, opens a delivery document.
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaPiezasRegularizacion mov = (BusinessObjects.ErpVistaPiezasRegularizacion)this.bindingSource1.Current;
                if (mov.TipocDoc == 0)
                {
                    BusinessObjects.ErpPedidoClienteLineas ll = new BusinessObjects.ErpPedidoClienteLineas();
                    if (ll.LoadByPrimaryKey(mov.LineaDocFk.GetValueOrDefault()))
                    {
                        // Loads the order that the line points to, stamps the current user as its
                        // last modifier, and shows it modally; the list is reloaded afterwards.
                        TiendaDatos.PedClienteDS ds = new TiendaDatos.PedClienteDS(); TiendaNegocio.PedClienteCN.CargarPedido(ds, ll.PedCliLineaPedidoFk.GetValueOrDefault(), true);
                        TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow miNewRow = ds.ERP_PEDIDO_CLIENTE[0];
                        int clave = ll.PedCliLineaPedidoFk.GetValueOrDefault() ;
                        TiendaComun.EmpresaData ed = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as TiendaComun.EmpresaData;
                        miNewRow.pedidoCliente_userMod = TiendaComun.EmpresaData.Usuario;
                        frmDatosPedido dd  = new frmDatosPedido(miNewRow); dd.ShowDialog();
                        dd.Dispose();
                        recarga();
                    }
                } else if (mov.TipocDoc == 1)
                {
                    BusinessObjects.ErpAlbaranClienteLineas ll = new BusinessObjects.ErpAlbaranClienteLineas();
                    if (ll.LoadByPrimaryKey(mov.LineaDocFk.GetValueOrDefault()))
                    {
                       
                    }
               
                    // The albarán form is opened after the load attempt whatever its result, and
                    // the list is reloaded when the form closes.
                    frmDatosAlbaran dd1 = new frmDatosAlbaran(  ll.AlbCliLineaAlbaranFk.GetValueOrDefault()); dd1.ShowDialog();
                    dd1.Dispose();
                    recarga();

                }
                else
                {
                    // For delivery documents the form opens only if the line loads, and the list
                    // is not reloaded afterwards.
                    BusinessObjects.ErpDocumentoEntregaLineas ll = new BusinessObjects.ErpDocumentoEntregaLineas();
                    if (ll.LoadByPrimaryKey(mov.LineaDocFk.GetValueOrDefault()))
                    {

                        FrmDocumentoEntrega dd1 = new FrmDocumentoEntrega(ll.LineaSalidaDocFk.GetValueOrDefault()); dd1.ShowDialog();
                        dd1.Dispose();
                    }
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaPiezasRegularizacion mov = (BusinessObjects.ErpVistaPiezasRegularizacion)this.bindingSource1.Current;
                // The two checks are independent. A row with both a supplier albarán and an
                // incoming movement opens both forms, one after the other.
                if (mov.AlbprovFk.HasValue)
                {
                    TiendaDatos.AlbaranProvDS ds = new TiendaDatos.AlbaranProvDS();
                    TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(ds, mov.AlbprovFk.GetValueOrDefault());
                    TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow alb = ds.ERP_ALBARAN_PROVEEDOR[0];
                    // TopMost keeps the supplier albarán above other windows while it is shown
                    // modally; the list is reloaded after it closes.
                    frmDatosAlbProv dd = new frmDatosAlbProv(alb);  dd.TopMost=true;  dd.ShowDialog();
                    dd.Dispose();

                    recarga();
                }
                if (mov.Movimientoentrada.HasValue)
                {
                    FrmPeticionMadera enta = new FrmPeticionMadera(mov.Movimientoentrada . GetValueOrDefault());
                    enta.ShowDialog();
                    enta.Dispose();

                }
            }
        }

        /// <summary>
        /// Clears Regulada only when the row is linked neither to a supplier albarán nor to an
        /// outgoing regularisation; the fields naming the resolver are left as they were.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaPiezasRegularizacion mov =   (BusinessObjects.ErpVistaPiezasRegularizacion)this.bindingSource1.Current;
                if (!mov.AlbprovFk.HasValue)
                {
                    if (!mov.Peticionsalidaregularizacion.HasValue)
                    {
                        BusinessObjects.ErpPiezasRegularizacion ped = new BusinessObjects.ErpPiezasRegularizacion();
                        ped.LoadByPrimaryKey(mov.IdRegula.GetValueOrDefault());
                        ped.Regulada = false;
                        ped.Save();
                        recarga();
                    }

                    else
                    {
                        mbox.msgbox("El Movimiento no se puede restablecer porque ya existe una Regularización de Salida procendete de un movimiento de regularización de Entrada. Movimiento de Regularización Salida Id: " + mov.Peticionsalidaregularizacion.GetValueOrDefault().ToString(), false);
                    }
                }
                    else
                {
                    mbox.msgbox("El Movimiento no se puede restablecer porque ya existe una asociación con un albaran de proveedor, elimine el albaran de proveedor o la línea donde se realizó la resolución del movimiento y vuelva a probar",false);

                }
            }
        }

        /// <summary>
        /// Discards only an unresolved row; a null Regulada counts as unresolved. After the user
        /// confirms, it checks stock, asks for an observation, calls descarta_regularizaciones and
        /// then marks the row as resolved and discarded.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaPiezasRegularizacion mov = (BusinessObjects.ErpVistaPiezasRegularizacion)this.bindingSource1.Current;
                if (!mov.Regulada.GetValueOrDefault())
                {
                    if (mbox.msgbox("Si Continuas se elimininará la Entrada Automática del almacén y se establecerá el movimiento automático seleccionado como resuelto. ¿ Deseas Descartar el Movimiento Automático? ", "", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                    {

                        BusinessObjects.ErpVistaAlmacenPiezasCollection p = new BusinessObjects.ErpVistaAlmacenPiezasCollection();
                        // Stock is looked up by warehouse, article and measure. Example: with
                        // Disponible 3 and Piezas 5 the discard is refused. If Disponible is null,
                        // the lifted comparison is false, so the discard goes ahead.
                        if (p.CustomCargarAlmacenIgual(mov.CodAlm, mov.CodArt, mov.Medida.GetValueOrDefault()))
                        {
                            if (((BusinessObjects.ErpVistaAlmacenPiezas)p[0]).Disponible < mov.Piezas.GetValueOrDefault())
                            {
                                mbox.msgbox("La Pieza a Descartar superá el stock disponible de la Medida, Stock Disponible: " + ((BusinessObjects.ErpVistaAlmacenPiezas)p[0]).Disponible.GetValueOrDefault().ToString("n0") + ". Imposible realizar la Operación", false); return;
                            }
                        }
                        else
                        {
                            mbox.msgbox("La Pieza a Descartar no Tiene stock Disponible. Imposible realizar la Operación", false); return;

                        } 
                        // Cancelling the input box does not stop the discard: a null result leaves
                        // the observation empty and the steps below still run.
                        object obs1 = galriVik.Genericas.InputBox.showInputBox("Descartar Movimiento","Observación del Descarte", "",150, false, false, false, false);
                            string ob1 = "";
                            if (obs1 != null)
                            {
                                try
                                {
                                    ob1 = obs1.ToString();
                                }
                                catch { }
                            }
                    
                        
                            // This business call runs before the regularisation row is updated.
                            // The confirmation text says it removes the automatic warehouse entry.
                            TiendaNegocio.OrdenCN.descarta_regularizaciones(mov.IdRegula.GetValueOrDefault());
                            BusinessObjects.ErpPiezasRegularizacion pe = new BusinessObjects.ErpPiezasRegularizacion();
                            pe.LoadByPrimaryKey(mov.IdRegula.GetValueOrDefault());
                            pe.Regulada = true;
                            pe.UsuarioRegula = mainSGI.DependActual.ToString();
                            pe.Descartada = true;
                            // The observation is trimmed here, unlike in the bulk observation
                            // change.
                            pe.ObservaDescarte = ob1.Trim();
                            BusinessObjects.ErpObrMaestroEmpleados mae = new BusinessObjects.ErpObrMaestroEmpleados();
                            mae.Query.Where(mae.Query.Codigo == mainSGI.DependActual);
                            mae.Query.Load();
                            pe.NombreUsuarioRegula = mae.Nombre;
                            pe.Save();
                        

                        recarga();
                    }
                }
                else
                {
                    mbox.msgbox("El Movimiento no se puede descartar por que ya está resuelto, quite la marca de resuelto y vuelva a probar", false);
                }
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        /// <summary>
        /// Unlike the other actions, this one walks every selected row and gives all of them the
        /// same observation.
        /// </summary>
        private void cambiarObservaciónSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                List<int> ids = new List<int>();
                int[] filas = VistaRejilla.GetSelectedRows();
                for (int i = 0; i < filas.Length; i++)
                {
                    // The id is read from the cell's display text, so this relies on IdRegula
                    // being shown as a plain integer; int.Parse throws on anything else.
                    ids.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(filas[i], "IdRegula")));
                }
                if (ids.Count > 0)
                {
                    object obs1 = galriVik.Genericas.InputBox.showInputBox("Cambiar Observación", "Observación",
                       "",150, false, false, false, false);
                    // A cancelled input box gives an empty string, which then overwrites the
                    // observation on every selected row.
                    string ob1 = "";
                    if (obs1 != null)
                    {
                        try
                        {
                            ob1 = obs1.ToString();
                        }
                        catch { }
                    }


                    // Each row is loaded and saved separately, and the grid is reloaded once after
                    // all of them are saved.
                    foreach (int idd in ids)
                    {
                        BusinessObjects.ErpPiezasRegularizacion pe = new BusinessObjects.ErpPiezasRegularizacion();
                        pe.LoadByPrimaryKey(idd);

                        pe.ObservaDescarte = ob1;

                        pe.Save();
                    }
                    recarga();
                }
            }
            else System.Windows.Forms.MessageBox.Show("Imposible Realizar la Operación");
        }
    }
}
