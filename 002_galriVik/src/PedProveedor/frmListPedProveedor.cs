/*
 * Lists supplier orders in a grid bound to pedProveedorDS and drives every action on them:
 * opening, creating, deleting, cancelling, changing status, printing, importing and managing saved
 * column views. Loading goes through pedProveedorDS.CargarBusqueda, either after the filter dialog
 * shown at Load or restricted to scodcliente. After each action RecargarPedidos reloads the table
 * and tries to reselect the order whose id is left in _iPedidoSel. The KeyData.Soy_Syvavo flag
 * picks between editing an order modally in frmDatosPedidoProveedor and opening the non-modal
 * PedidoProveedorV2. The presence of renlarix.cfg adds a role and password check before creating
 * orders and decides whether printing offers e-mail.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaNegocio;
using TiendaDatos;
using System.Configuration;
using System.Drawing;
using System.Data;
using ControlFormulario;
using galriVik.PedProveedor;
using TiendaDatos.PedProveedorDSTableAdapters;
using System.IO;
using galriVik.Genericas;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using galriVik.Almacenes.Aprovisionamiento;

namespace galriVik.PedProveedor
{   
    public partial class frmListPedProveedor : FormBase
    {
        /// <summary>
        /// Id of the order to reselect after the next RecargarPedidos; -1 means no reselection, so
        /// the reload moves to the first row. RecargarPedidos resets it to -1 after using it.
        /// </summary>
        int _iPedidoSel = -1;
        /// <summary>
        /// Holds the grid layout as built by InitializeComponent, saved at Load before any stored
        /// view is applied; desactivarVistaToolStripMenuItem_Click restores from it and rewinds it
        /// each time.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        bool cierre = false;
        /// <summary>
        /// When non-empty, loading is limited to this client code, the initial filter dialog is
        /// skipped and the filter button is disabled.
        /// </summary>
        public string scodcliente = "";
        
        public frmListPedProveedor()
        {
            // The decimal count is taken from EmpresaData before the designer code builds the
            // controls.
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
        }

        
        /// <summary>
        /// Reloads the orders with the same client restriction Load used, then repositions: with
        /// _iPedidoSel at -1 it goes to the first row, otherwise to the row holding that id, or to
        /// the first row when that id is no longer in the result.
        /// </summary>
        private void RecargarPedidos()
        {
            // BeginUpdate/EndUpdate make the grid repaint once after the table is refilled, not
            // once per row.
            gridView1.BeginUpdate();            

            if (scodcliente == "")
                pedProveedorDS.CargarBusqueda();
            else
                pedProveedorDS.CargarBusqueda(scodcliente);
            gridView1.EndUpdate();
            if (_iPedidoSel == -1)
            {
                gridView1.MoveFirst();
            }
            else
            {
                // Find searches the PedProveedor_Id column of the binding source and returns -1
                // when no row has that id, for instance after the order was deleted or left out by
                // the filter.
                int posicion = eRP_PEDIDO_PROVEEDORBindingSource.Find(pedProveedorDS.ERP_PEDIDO_PROVEEDOR.PedProveedor_IdColumn.ColumnName,
                    (object)_iPedidoSel);
                if (posicion >= 0)
                {
                    eRP_PEDIDO_PROVEEDORBindingSource.Position = posicion;
                }
                else
                {
                    gridView1.MoveFirst();
                }

                // Cleared here so a later plain refresh does not jump back to this order.
                _iPedidoSel = -1;
            }
            FuncionesComponentes.Fuerza_Foco(gridView1);
        }


        /// <summary>
        /// Opens the order under the binding source's current row, then reloads the list. Callers
        /// check that Current is not null first, because the cast on the next line needs a row.
        /// </summary>
        private void SeleccionaPedido()
        {
            EmpresaData empresaData = ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow r = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((System.Data.DataRowView)
                                                        this.eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
            // Stored before the editor opens so RecargarPedidos can reselect this order
            // afterwards.
            _iPedidoSel = r.PedProveedor_Id;

            if (KeyData.Soy_Syvavo)
            {
                // The order is loaded into its own dataset, so the dialog edits a fresh copy and
                // not the row shown in the list. If CargarPedido finds no row, the [0] index
                // throws.
                PedProveedorDS ds = new PedProveedorDS();
                PedidoProveedorCN.CargarPedido(ds, this._iPedidoSel);
                var rO = ds.ERP_PEDIDO_PROVEEDOR[0];
                rO.PedProveedor_userMod = EmpresaData.Usuario;
                frmDatosPedidoProveedor formDatos = new frmDatosPedidoProveedor(rO);
                // ShowDialog blocks, so the reload below runs only after the user closes the
                // editor.
                formDatos.ShowDialog(); formDatos.Dispose();
            }
            else
            {
                var formp = new PedidoProveedorV2(_iPedidoSel);
                // Show does not block, so RecargarPedidos runs at once, before any change made in
                // PedidoProveedorV2 is saved.
                formp.Show();
            }
            
            RecargarPedidos();
        }

        private void frmListPedProveedor_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Saved before rellenaListaConfiguraciones and cargarCondefecto can apply a stored
            // view, so str keeps the designer layout; Seek rewinds it for the later restore.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Fills the btncarga submenu with the stored views, each wired to btncarga_Click.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, btncarga, btncarga_Click);
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(btncarga, btncarga_Click);
            
            
            if (scodcliente == "")
            {
                // Cancelling the filter dialog closes the form. The close is queued with
                // BeginInvoke so it runs after Load has finished rather than in the middle of it.
                if(filtra_inicio())
                    pedProveedorDS.CargarBusqueda();
                else
                    this.BeginInvoke(new Action(() => this.Close()));
            }
            else
            {
                // Disabling the button also blocks the filter shortcut, because
                // frmListPedProveedor_KeyUp checks Enabled first.
                this.tsBttFiltrar.Enabled = false;
                pedProveedorDS.CargarBusqueda(scodcliente);
            }

            Cursor = Cursors.Arrow;            
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Without renlarix.cfg anyone may create an order. With it, only role 2 may, after a
            // cashier password check.
            if (!Existe_cfg("renlarix.cfg"))
            {
                // EndEdit commits any pending edit on the current row before a new row is added to
                // the same table.
                this.eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();

                if (KeyData.Soy_Syvavo)
                {
                    PedProveedorDS.ERP_PEDIDO_PROVEEDORRow r = pedProveedorDS.ERP_PEDIDO_PROVEEDOR.NewERP_PEDIDO_PROVEEDORRow();
                    // The new row starts active and stamped with the current time for creation,
                    // order date and modification.
                    r.PedProveedor_Activo = 1;
                    DateTime dt = DateTime.Now;
                    r.PedProveedor_Ejercicio = dt.Year.ToString();
                    r.PedProveedor_FCreacion = dt;
                    r.PedProveedor_Fecha = dt;
                    r.PedProveedor_FechaMod = dt;
                    // When the working year differs from the clock's year, the order date and
                    // Ejercicio move to that year. For example, with WorkYear one year behind the
                    // clock, PedProveedor_Fecha becomes 31 December of WorkYear while FCreacion
                    // stays at the current time. int.Parse throws if WorkYear is not numeric.
                    if (DateTime.Now.Year.ToString() != Funciones.WorkYear)
                    {
                        r.PedProveedor_Fecha = new DateTime(int.Parse(Funciones.WorkYear), 12, 31);
                        r.PedProveedor_Ejercicio = Funciones.WorkYear;
                    }

                    EmpresaData empresaData = ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
                    r.PedProveedor_userAlta = EmpresaData.Usuario;
                    r.PedProveedor_userMod = EmpresaData.Usuario;
                    // The row is added to the list's table before the dialog opens, so
                    // frmDatosPedidoProveedor works on a row that is already in pedProveedorDS.
                    this.pedProveedorDS.ERP_PEDIDO_PROVEEDOR.AddERP_PEDIDO_PROVEEDORRow(r);

                    frmDatosPedidoProveedor formDatos = new frmDatosPedidoProveedor(r);
                    formDatos.ShowDialog(); formDatos.Dispose();
                    // The id reported by the dialog becomes the row to reselect after the reload.
                    _iPedidoSel = formDatos.id_selec;
                }
                else
                {
                    // -1 makes PedidoProveedorV2 start a new order; because the window is
                    // non-modal, the reload below does not wait for it.
                    var formp = new PedidoProveedorV2(-1);
                    formp.Show();
                }
                RecargarPedidos();
            }
            else
            {
                // The role is looked up by the current dependiente code; only role 2 is allowed to
                // continue.
                int permiso = TiendaNegocio.UsuarioCN.devuelve_rol_Usuario_codigo(mainSGI.DependActual.ToString());

                if (permiso == 2)
                {
                    string codcajero = mainSGI.DependActual.ToString();

                    // A failed or cancelled password check ends the handler without creating
                    // anything.
                    if (!Comprueba_Pass(codcajero))
                        return;


                }
                else
                {
                    MessageBox.Show("Imposible crear un nuevo pedido de proveedor, consulte a su administrador");
                    return;
                }

                this.eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();

                if (KeyData.Soy_Syvavo)
                {
                    PedProveedorDS.ERP_PEDIDO_PROVEEDORRow r = pedProveedorDS.ERP_PEDIDO_PROVEEDOR.NewERP_PEDIDO_PROVEEDORRow();
                    r.PedProveedor_Activo = 1;
                    DateTime dt = DateTime.Now;
                    r.PedProveedor_Ejercicio = dt.Year.ToString();
                    r.PedProveedor_FCreacion = dt;
                    r.PedProveedor_Fecha = dt;
                    r.PedProveedor_FechaMod = dt;
                    if (DateTime.Now.Year.ToString() != Funciones.WorkYear)
                    {
                        r.PedProveedor_Fecha = new DateTime(int.Parse(Funciones.WorkYear), 12, 31);
                        r.PedProveedor_Ejercicio = Funciones.WorkYear;
                    }

                    EmpresaData empresaData = ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
                    r.PedProveedor_userAlta = EmpresaData.Usuario;
                    r.PedProveedor_userMod = EmpresaData.Usuario;
                    this.pedProveedorDS.ERP_PEDIDO_PROVEEDOR.AddERP_PEDIDO_PROVEEDORRow(r);

                    frmDatosPedidoProveedor formDatos = new frmDatosPedidoProveedor(r);
                    formDatos.ShowDialog(); formDatos.Dispose();
                    // Unlike the path without renlarix.cfg, no reselection is requested here, so
                    // the reload moves to the first row.
                    _iPedidoSel = -1;
                }
                else
                {
                    var formp = new PedidoProveedorV2(-1);
                    formp.Show();
                }
                RecargarPedidos();
            }
        }

        /// <summary>
        /// Returns true only when the dependiente with code cod exists and one of the entered
        /// passwords matches the stored one. An empty code returns false at once, and a code that
        /// is not a number makes int.Parse throw.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {

            bool ok = true;
            bool ok_pass = false;
            int intentos = 1;


            if (cod == "")
                return false;

            BusinessObjects.ErpDependientes dependiente = new BusinessObjects.ErpDependientes();
            dependiente.Query.Where(dependiente.Query.Codigo == int.Parse(cod));

            // Load returns false when no dependiente has this code, and then the result is false.
            if (dependiente.Query.Load())
            {
                string pass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false);

                // A null from the input box means the user cancelled the prompt, and the check
                // fails without a loop.
                if (pass != null)
                {

                    // intentos starts at 1 and must stay below 3, so at most two entered passwords
                    // are compared. Trace: first password wrong, message and new prompt, intentos
                    // becomes 2; second password wrong, another prompt, intentos becomes 3; the
                    // loop ends with ok_pass false, so the method returns false.
                    while (!ok_pass && intentos < 3)
                    {

                        if(TiendaNegocio.DependientesCN.Comprueba_Pass(dependiente.Password, pass))
                        {
                            ok_pass = true;
                            ok = true;
                        }
                        else
                        {
                            MessageBox.Show("La contraseña no es correcta");
                            pass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false);
                        }


                        intentos++;
                    }


                    if (!ok_pass)
                        ok = false;


                }
                else
                    ok = false;

            }
            else
                ok = false;

            return ok;
        }
        /// <summary>
        /// Deletes every selected order after confirmation, but only when none of them has received
        /// lines. Otherwise the whole batch is refused and nothing is deleted.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            int[] selectedRowHandles = this.gridView1.GetSelectedRows();
            System.Data.DataRow[] rowSelected = new System.Data.DataRow[gridView1.SelectedRowsCount];
            List<int> lpedidos = new List<int>();
            List<string> listpedidos = new List<string>();

            if (MessageBox.Show("¿Desea eliminar los pedidos seleccionados?", "Pedido Proveedor", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                      MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                List<PedProveedorDS.ERP_PEDIDO_PROVEEDORRow> peds = new List<PedProveedorDS.ERP_PEDIDO_PROVEEDORRow>();


                for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    rowSelected[i] = (System.Data.DataRow)((System.Data.DataRowView)gridView1.GetRow(selectedRowHandles[i]))
                                                            .Row;
                    PedProveedorDS.ERP_PEDIDO_PROVEEDORRow row;
                    row = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((System.Data.DataRowView)gridView1.GetRow(selectedRowHandles[i]))
                                                            .Row;

                    peds.Add(row);

                    lpedidos.Add(row.PedProveedor_Id);
                    // Builds a readable label for the refusal message, for example Serie "A" and
                    // Num 15 give "A-15/" followed by the Ejercicio.
                    listpedidos.Add(row.PedProveedor_Serie + "-" + row.PedProveedor_Num + "/" + row.PedProveedor_Ejercicio);

                }

                String lped = "";
                // Every selected order is checked before any deletion begins, so one order with
                // received lines blocks all of them.
                for (int nped = 0; nped < lpedidos.Count; nped++)
                {
                    if (TiendaNegocio.PedidoProveedorCN.tiene_algo_recibido(lpedidos[nped]))
                    {

                        lped = lped + listpedidos[nped] + " , ";


                    }
                }

                if (lped != "")
                {
                    MessageBox.Show("Hay documento/s con líneas total o parcialmente recibidas, no se pueden eliminar : " + lped);
                }
                else
                {
                    // Under madera.cfg the pieces tied to each line of the order are removed line
                    // by line through ProductoCN.EliminaPiezasPedido before the order itself goes.
                    bool madera = Existe_cfg("madera.cfg");

                    for (int i = 0; i < lpedidos.Count; i++)
                    {
                        BusinessObjects.ErpPedidoProveedor pedidop = new BusinessObjects.ErpPedidoProveedor();
                        pedidop.LoadByPrimaryKey(lpedidos[i]);

                        if (madera)
                        {
                            ErpPedProvLineasCollection epc = new ErpPedProvLineasCollection();
                            epc.Query.Where(epc.Query.PPLineaPEDProveedorFk == lpedidos[i]);

                            if (epc.Query.Load())
                            {
                                foreach (ErpPedProvLineas l in epc)
                                {
                                    ProductoCN.EliminaPiezasPedido(l.PPLineaId.GetValueOrDefault());
                                }
                            }
                        }
                        // RestableceContador receives the order as loaded from the database, so it
                        // runs while the record still exists, before the rows are deleted below.
                        PedidoProveedorCN.RestableceContador(pedidop);
                    }

                    # region refrescar
                    for (int i = 0; i < peds.Count; i++)
                    {
                        // Delete only marks the rows in pedProveedorDS; ActualizarDatos then
                        // writes the deletions. With no selection, all lists are empty and only
                        // ActualizarDatos and the reload run.
                        peds[i].Delete();

                    }

                    PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
                    # endregion
                    RecargarPedidos();
                }
            }
        }

        private void tsbttExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid control as currently shown, with the active view's columns.
            FuncionesComponentes.ExportaExcel(ugPedidosProveedor, false, "", true);
        }

        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            // The filter dialog works directly on pedProveedorDS; this handler does not reload the
            // list afterwards.
            frmFiltraPedidoProveedor f = new frmFiltraPedidoProveedor(pedProveedorDS, true);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Returns true only when the filter dialog closes with OK; Load uses false to close the
        /// form.
        /// </summary>
        private bool filtra_inicio()
        {
            bool ok = true;
             frmFiltraPedidoProveedor f = new frmFiltraPedidoProveedor(pedProveedorDS, true);
            if (!(f.ShowDialog() == DialogResult.OK))
            {
                ok = false;
            }

            f.Dispose();

            return ok;
        }

        /// <summary>
        /// Runs from Shown, so the Load filter dialog and the first data load come before this
        /// permission check.
        /// </summary>
        private void Permisos()
        {
            
                if (!BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PEDIDOS DE COMPRA"))
                {
                    mbox.msgbox("No tiene acceso a este formulario", "Seguridad", false);
                    // Close does not stop this method; the Excel permission line below still runs.
                    this.Close();
                }

                // Keyboard export also goes through this, since F-key handling checks
                // bExcel.Enabled.
                this.bExcel.Enabled = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
           
        }

        /// <summary>
        /// Every key is tested with its own if, not else-if, so a key code shared by two KeyData
        /// constants would fire both actions. The filter and export keys act only while their
        /// buttons are enabled.
        /// </summary>
        private void frmListPedProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tnuevo)
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.telimina)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                if (this.tsBttFiltrar.Enabled)
                {
                    e.Handled = true;
                    tsBttFiltrar_Click(sender, e);
                }
            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                e.Handled = true;
                bRefrescar_Click(sender, e);
            }
            if (e.KeyCode == KeyData.texporta)
            {
                if (this.bExcel.Enabled)
                {
                    e.Handled = true;
                    tsbttExcel_Click(sender, e);
                }
            }

            if (e.KeyCode == KeyData.timprime)
            {
                btnimprimir_Click(sender, new EventArgs());
                e.Handled = true;
            }

        }

        private void tsbttGenAlbaran_Click(object sender, EventArgs e)
        {
            // Only shows a message pointing to the order detail form; no albarán is generated
            // here.
            MessageBox.Show("Función obsoleta, utilice generar albarán desde el detalle del pedido");
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            this.RecargarPedidos();
        }

        private void ugPedidosProveedor_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Current is null when the list is empty, and SeleccionaPedido would fail without a
            // current row.
            if (this.eRP_PEDIDO_PROVEEDORBindingSource.Current != null)
            {
                SeleccionaPedido();
            }
        }
        

        private void ugPedidosProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.eRP_PEDIDO_PROVEEDORBindingSource.Current != null)
                {
                    SeleccionaPedido();
                }
            }
        }

        private void frmListPedProveedor_Shown(object sender, EventArgs e)
        {
            Permisos();

            
        }          

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens frmGeneraPedidos non-modally; the list is not reloaded when it closes.
            galriVik.Almacenes.Aprovisionamiento.frmGeneraPedidos frm = new galriVik.Almacenes.Aprovisionamiento.frmGeneraPedidos();
            frm.Show();
        }

        /// <summary>
        /// Double-click and Enter on the grid both open the current order through SeleccionaPedido.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.eRP_PEDIDO_PROVEEDORBindingSource.Current != null)
            {
                SeleccionaPedido();
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.eRP_PEDIDO_PROVEEDORBindingSource.Current != null)
                {
                    SeleccionaPedido();
                }
            }
        }

      

        /// <summary>
        /// Prints the selected orders with infPedidoProveedor. The orders are loaded by id with an
        /// In query and their codes are turned into text before binding. Nothing is shown when the
        /// query finds no orders.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            int[] selectedRowHandles = this.gridView1.GetSelectedRows();
            List<int> lpedidos = new List<int>();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rowSelected = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((System.Data.DataRowView)this.gridView1.GetRow(selectedRowHandles[i]))
                                                        .Row;
                lpedidos.Add(rowSelected.PedProveedor_Id);
            }

            

            galriVik.Informes2.PedidoProveedor.infPedidoProveedor pap = new galriVik.Informes2.PedidoProveedor.infPedidoProveedor();

            BusinessObjects.ErpPedidoProveedorCollection Docs = new BusinessObjects.ErpPedidoProveedorCollection();
            Docs.Query.Where(Docs.Query.PedProveedorId.In(lpedidos.ToArray()));
            if (Docs.Query.Load())
            {
                foreach (ErpPedidoProveedor p in Docs)
                {
                    p.cambiaCodigosPorTexto();
                }


                pap.DataSource = Docs;

            galriVik.Informes2.ImprimirInforme im = new galriVik.Informes2.ImprimirInforme(pap, "PedidoProveedor");

            // The supplier code is passed to the print dialog only when more than one order is
            // printed, and then it is taken from the first loaded order.
            if (Docs.Count > 1)
            {
                im.codigo_Proveedor = ((BusinessObjects.ErpPedidoProveedor)Docs[0]).PedProveedorCodProveedor;
            }
            im.ShowDialog(); im.Dispose();
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Opens PedidoProveedorV2 modally with its parameterless constructor; the list is not
            // reloaded afterwards.
            PedidoProveedorV2 _formPedidoP = new PedidoProveedorV2();
            _formPedidoP.ShowDialog();
            _formPedidoP.Dispose();
        }

        /// <summary>
        /// Moves each selected order whose status id is 4 to PENDIENTE, saving the description
        /// "PDTE. RECIBIR" with it. Orders in any other status are skipped, and the list is not
        /// reloaded afterwards.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            int[] selectedRowHandles = this.gridView1.GetSelectedRows();

            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rowSelected = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((System.Data.DataRowView)this.gridView1.GetRow(selectedRowHandles[i]))
                                                        .Row;

                if (rowSelected.PedProveedor_estado_fk == 4)
                {
                    BusinessObjects.ErpPedidoProveedor ped = new BusinessObjects.ErpPedidoProveedor();
                    ped.LoadByPrimaryKey(rowSelected.PedProveedor_Id);
                    ped.PedProveedorEstadoDesc = "PDTE. RECIBIR";
                    ped.PedProveedorEstadoFk = (int)PedidoProveedorEstado.PENDIENTE;
                    ped.Save();
                }
            }
        }

        private void tsBttModificarRejilla_Click(object sender, EventArgs e)
        {
            
        }

        private void btnguarda_Click(object sender, EventArgs e)
        {
            // Stores the current grid layout as a view and refreshes the btncarga submenu with
            // btncarga_Click as handler.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, btncarga, btncarga_Click);
        }

        /// <summary>
        /// Applies a stored view chosen from the btncarga submenu, whose Tag holds the view's
        /// configuration id. A null Tag does nothing. An empty Tag clears every check mark and
        /// applies no view.
        /// </summary>
        private void btncarga_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;

            if (menu.Tag != null)
            {
                foreach (ToolStripMenuItem m in this.btncarga.DropDownItems)
                {
                    m.Checked = false;
                }

                if (menu.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA daU = new UsuarioDSTableAdapters.UsuarioDA();

                    UsuarioDS dsU = new UsuarioDS();
                    daU.FillByLogin(dsU.ERP_USUARIO, EmpresaData.Usuario);


                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(menu.Tag.ToString()));
                    // The layout is stored as bytes in configuracion_rejilla_xml. Rows[0] throws
                    // if no configuration exists for this id, and int.Parse throws if the Tag is
                    // not numeric.
                    System.IO.MemoryStream m = new System.IO.MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(m);

                    ErpConfiguracionRejilla con = new ErpConfiguracionRejilla();
                    if (con.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                    {
                        // When the view stores a row value, it sets both the row height and the
                        // footer panel height to that same number.
                        if (con.ConfiguracionRejillaRow != null)
                        {
                            this.gridView1.RowHeight = con.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = con.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    // Only the applied view stays checked, because all items were unchecked above.
                    menu.Checked = true;
                }
            }

        }

        private void btnselecciona_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the layout saved in str at Load while a progress window runs through
        /// HiloNuevoCN. FinalizarHilo is called on both paths so the progress window is ended even
        /// when the restore throws.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Restoring reads str to its end, so it is rewound for the next restore.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5 * 1000);
            }
            catch
            {
                hilo.FinalizarHilo(5 * 1000);
                MessageBox.Show("error inexperado");
            }


        }

        #region Cancelar pedido y Estado del pedido.

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
           // Ejecuta_Funcion_Con_Carga receives cancelar_pedido together with a confirmation
           // question. The reload below runs whatever the user answered.
           galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Cancelar Pedido Proveedor", cancelar_pedido, "¿Deseas Cancelar los Pedidos Seleccionados?",true);
           RecargarPedidos();
        }

        /// <summary>
        /// Cancels each selected order one by one through PedidoProveedorCN.cancelar_pedido,
        /// passing its id.
        /// </summary>
        private void cancelar_pedido()
        {
            int[] selectedRowHandles = this.gridView1.GetSelectedRows();
            System.Data.DataRow[] rowSelected = new System.Data.DataRow[gridView1.SelectedRowsCount];
            List<int> lpedidos = new List<int>();

            List<string> listpedidos = new List<string>();
            for (int i = 0; i < this.gridView1.SelectedRowsCount; i++)
            {
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow r = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((System.Data.DataRowView)gridView1.GetRow(selectedRowHandles[i])).Row;
                
                TiendaNegocio.PedidoProveedorCN.cancelar_pedido(r.PedProveedor_Id);
            }
        }

        
        /// <summary>
        /// Asks for confirmation, lets the user choose a status in frmCambioEstado and writes it to
        /// every selected order. Answering No or leaving the status dialog without OK changes
        /// nothing.
        /// </summary>
        private void cambia_estado()
        {
            if (System.Windows.Forms.MessageBox.Show("¿ Desear Cambiar el Estado a los Pedidos Seleccionados ?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
              
            }
            else
            {
                int[] selectedRowHandles = this.gridView1.GetSelectedRows();
                System.Data.DataRow[] rowSelected = new System.Data.DataRow[gridView1.SelectedRowsCount];
                List<int> lpedidos = new List<int>();
                List<string> listpedidos = new List<string>();

                //Se pide el estado al que se desea cambiar los documentos seleccionados.
                galriVik.PedProveedor.frmCambioEstado fc = new frmCambioEstado(-1);
                fc.ShowDialog();
                fc.Dispose();

                if (fc.DialogResult == System.Windows.Forms.DialogResult.OK)
                {

                    HiloNuevoCN hilo = new HiloNuevoCN();
                    hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cambiado Estado a los Pedidos"));

                    try
                    {
                        // Each order is loaded by id and saved on its own, so an exception partway
                        // leaves the earlier orders changed. The catch then ends the progress
                        // window and shows the message.
                        for (int i = 0; i < this.gridView1.SelectedRowsCount; i++)
                        {
                            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow row = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((System.Data.DataRowView)gridView1.GetRow(selectedRowHandles[i])).Row;

                            BusinessObjects.ErpPedidoProveedor pp = new BusinessObjects.ErpPedidoProveedor();
                            pp.LoadByPrimaryKey(row.PedProveedor_Id);
                            // The description is derived from the chosen status id through
                            // EstadoToString, so the two fields stay consistent.
                            pp.PedProveedorEstadoDesc = TiendaNegocio.EstPedProvCN.EstadoToString(fc.estado);
                            pp.PedProveedorEstadoFk = fc.estado;
                            pp.Save();

                        }

                        hilo.FinalizarHilo(5 * 1000);

                        try
                        {
                            // The empty catch keeps a failure of the completion message from
                            // reaching the outer catch, which would report an error after all
                            // saves succeeded.
                            mbox.msgbox("Proceso Finalizado", false);
                        }
                        catch
                        {
                        }
                    }
                    catch (Exception e)
                    {
                        hilo.FinalizarHilo(5 * 1000);
                       System.Windows.Forms.MessageBox.Show("error inexperado,"+e.Message);
                    }

                    // Runs after both success and handled failure, so the grid shows whatever
                    // statuses were saved.
                    RecargarPedidos();
                }


            }

        }

        #endregion


        private void btnCambioEstado_Click(object sender, EventArgs e)
        {
            
                cambia_estado();
           
        }

        /// <summary>
        /// Prints the selected orders and passes the print dialog their ids and their suppliers.
        /// lprov keeps each supplier once, while lprovReal keeps one entry per order, in the same
        /// order as the ids. Example: orders 10 and 11 from P1 and order 12 from P2 give lprov [P1,
        /// P2], lprovReal [P1, P1, P2] and ids_Docs [10, 11, 12].
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            int[] selectedRowHandles = this.gridView1.GetSelectedRows();
            List<int> lpedidos = new List<int>();
            List<string> lprov = new List<string>();
            List<int> lpedidosReal = new List<int>();

            List<string> lprovReal = new List<string>();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rowSelected = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((System.Data.DataRowView)this.gridView1.GetRow(selectedRowHandles[i]))
                                                        .Row;

                if (!lprov.Contains(rowSelected.PedProveedor_CodProveedor)) lprov.Add(rowSelected.PedProveedor_CodProveedor);

                lpedidos.Add(rowSelected.PedProveedor_Id);
                lpedidosReal.Add(rowSelected.PedProveedor_Id);
                lprovReal.Add(rowSelected.PedProveedor_CodProveedor);
            }

            galriVik.Informes2.PedidoProveedor.infPedidoProveedor pap = new galriVik.Informes2.PedidoProveedor.infPedidoProveedor();

            BusinessObjects.ErpPedidoProveedorCollection Docs = new BusinessObjects.ErpPedidoProveedorCollection();
            bool email = false;
            // When CustomCargarPedidosProveedor returns false, no report is built and nothing is
            // shown.
            if (Docs.CustomCargarPedidosProveedor(lpedidos))
            {
                foreach (ErpPedidoProveedor p in Docs)
                {

                    // E-mail is offered only under renlarix.cfg, and only if at least one selected
                    // order is in the GENERADO status.
                    if (Existe_cfg("renlarix.cfg"))
                    {
                        if (p.PedProveedorEstadoFk.GetValueOrDefault() == (int)TiendaNegocio.PedidoProveedorEstado.GENERADO)
                        {
                            email = true;
                        }
                    }

                    p.cambiaCodigosPorTexto();
                }

                pap.DataSource = Docs;

                galriVik.Informes2.ImprimirInforme im = new galriVik.Informes2.ImprimirInforme(pap, "PedidoProveedor");

                im.ids_Docs = lpedidosReal;
                im.email = email;

                im.cod_proveedores = lprovReal;
                im.ShowDialog(); im.Dispose();

            }
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void toolStripButtonimportar_Click(object sender, EventArgs e)
        {
            galriVik.PedProveedor.frmImportarExcelPedido frm = new frmImportarExcelPedido();
            frm.ShowDialog();
            frm.Dispose();
            RecargarPedidos();
        }

        /// <summary>
        /// Colors only the status description cell, using the color and font flag stored for the
        /// row's status in ERP_ESTADO_PEDIDOS_PROVEEDOR. There are two lookups every time a cell of
        /// this column is drawn.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.colPedProveedor_estado_desc)
            {
                try
                {
                    // Any exception here or below, such as a null status id failing this cast, is
                    // swallowed by the outer catch and leaves the cell with its default
                    // appearance.
                    int valor = (int)this.gridView1.GetRowCellValue(e.RowHandle, this.colPedProveedor_estado_fk);
                    int col_fondo = -1;



                    object color = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_color", "estprov_id=" + valor);

                    try
                    {
                        // A color value that is not an Int32 becomes -1. As an ARGB value, -1 has
                        // every bit set, so the cell is drawn opaque white.
                        if (color is Int32)
                        {
                            col_fondo = (int)color;
                        }
                        else
                            col_fondo = -1;
                    }
                    catch
                    {
                        col_fondo = -1;
                    }

                    e.Appearance.BackColor = Color.FromArgb((int)col_fondo);
                    
                    object fuente = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_PROVEEDOR", "estprov_fuente", "estprov_id=" + valor);
                    // A true estprov_fuente gives white text. False or any non-Boolean value gives
                    // black.
                    if(fuente is Boolean)
                        if((bool)fuente)
                        {
                            e.Appearance.ForeColor = Color.White;
                        }
                        else
                            e.Appearance.ForeColor = Color.Black;
                    else
                        e.Appearance.ForeColor = Color.Black;
                }
               catch { }
            }
            
        }


    }
}
