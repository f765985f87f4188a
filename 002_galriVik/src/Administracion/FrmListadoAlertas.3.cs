/*
 * Event handlers for a WinForms alerts screen with four DevExpress grids: products below minimum
 * stock (gridView1), service tickets (gridViewparte), CRM activities (gridViewcitas) and quotes
 * (gridViewpresupuestos). Most handlers turn the selected or focused grid row into business-object
 * loads and then open a modal form or a printable report, disposing it afterwards. The warehouse
 * code typed in edtalmorigen is shared state: it is checked on validation, filters the
 * pending-order lookup and the printed statistics, and must be filled before recarga is rerun.
 * Several handlers wrap their work in empty catch blocks, so a failure simply ends the action with
 * no message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ControlFormulario;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Administracion
{
    public partial class FrmListadoAlertas : FormBase
    {
        /// <summary>
        /// Builds a product-id to quantity map from the selected rows and their child rows.
        /// Products with a breakdown are replaced by their components, with quantities multiplied.
        /// The result goes to the purchase-request dialog, and the list is reloaded if the dialog
        /// returns OK.
        /// </summary>
        private void añadirACestaDeCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate() runs validation on the active control, so a quantity still being
                // edited is handled before the grid cells are read.
                this.Validate();
                if (gridView1.SelectedRowsCount > 0)
                {
                    int[] rows = gridView1.GetSelectedRows();

                    List<int> records = new List<int>();
                    Dictionary<int, decimal> productos = new Dictionary<int, decimal>();

                    // obtener_hijos_grid expands the selected handles into the record positions
                    // that are read below, including child rows.
                    Funciones_Estandar.obtener_hijos_grid(rows, ref gridView1, ref records); // obtenemos todas las posiciones en el grid 

                    for (int i = 0; i < records.Count; i++)
                    {
                        // Dictionary.Add throws if the same product id appears twice, and a null
                        // cell breaks the casts. The outer catch then abandons the whole action
                        // silently.
                        productos.Add((int)gridView1.GetRowCellValue(records[i], colid), (decimal)gridView1.GetRowCellValue(records[i], colpedir));
                    }

                    #region desglose

                    // Worked example: A with quantity 2 and no breakdown gives A:2. B with
                    // quantity 3, broken into C×4 and D×1, gives C:12 and D:3. If C is also
                    // reached from another product, its amounts are summed.
                    Dictionary<int, decimal> productos_final = new Dictionary<int, decimal>();
                    foreach (KeyValuePair<int, decimal> kp in productos)
                    {
                        ErpProducto prod = new ErpProducto();
                        prod.LoadByPrimaryKey(kp.Key);

                        // A null breakdown flag counts as "no breakdown". A plain product that is
                        // already in the map, for example because it was added earlier as a
                        // component, keeps its existing amount, and its own quantity is not added.
                        if (!prod.ProductoConDesglose.GetValueOrDefault(false))
                        {
                            if (!productos_final.ContainsKey(kp.Key)) productos_final.Add(kp.Key, kp.Value);
                        }
                        else
                        {
                            ErpProductoDesgloseCollection desg = new ErpProductoDesgloseCollection();
                            desg.Query.Where(desg.Query.ProductoId.Equal(kp.Key));
                            // Components are read in DesgloseOrden order. This only affects the
                            // order in which keys are inserted into productos_final.
                            desg.Query.OrderBy(desg.Query.DesgloseOrden.Ascending);

                            // If a product is flagged for breakdown but has no breakdown rows, it
                            // adds nothing to the final map.
                            if (desg.Query.Load())
                            {
                                foreach (ErpProductoDesglose deglose in desg)
                                {
                                    ErpProducto temp = new ErpProducto();
                                    // Each component is matched by product code, not by id. A code
                                    // with no matching product is skipped, so its quantity is
                                    // dropped.
                                    temp.Query.Where(temp.Query.ProductoCodigo.Equal(deglose.DesgloseCodigo));

                                    if (temp.Query.Load())
                                    {
                                        // A null component Cantidad counts as 0. Example: Cantidad
                                        // 4 with a requested 3 adds 12 to that component's running
                                        // total.
                                        if (!productos_final.ContainsKey(temp.ProductoId.GetValueOrDefault())) productos_final.Add(temp.ProductoId.GetValueOrDefault(), (deglose.Cantidad.GetValueOrDefault() * kp.Value));
                                        else productos_final[temp.ProductoId.GetValueOrDefault()] = productos_final[temp.ProductoId.GetValueOrDefault()] + (deglose.Cantidad.GetValueOrDefault() * kp.Value);
                                    }

                                }
                            }
                        }


                    }
                    #endregion

                    // The origin label is passed to the purchase-request dialog. When multison.cfg
                    // exists, the label is "Reposición - " followed by the current clerk's text.
                    string origen = "Listado Bajo Mínimos";
                    if (Existe_cfg("multison.cfg"))
                    {
                        origen = "Reposición - " + TiendaNegocio.DependientesCN.Dependiente_toString(mainSGI.DependActual.ToString());
                    }


                    Almacenes.FrmAñadirCompraPeticion frm = new Almacenes.FrmAñadirCompraPeticion(productos_final, origen);

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The list is only regenerated, through the loading wrapper around
                        // recarga, when a warehouse code is present. Otherwise the user is asked
                        // to fill it in.
                        if (edtalmorigen.Text.Trim() != "") Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado", new Funciones_Estandar.Funcion(recarga), "", false);
                        else MessageBox.Show("Rellene almacén");
                    }

                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed explicitly here and in the other handlers.
                    frm.Dispose();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Collects the product codes of the selected rows and their children and loads yearly
        /// statistics for those codes in the typed warehouse. It then previews the "Productos"
        /// report. An empty result returns without any message.
        /// </summary>
        private void imprimirSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    int[] rows = gridView1.GetSelectedRows();

                    List<int> records = new List<int>();
                    List<string> codigos = new List<string>();

                    Funciones_Estandar.obtener_hijos_grid(rows, ref gridView1, ref records); // obtenemos todas las posiciones en el grid 

                    for (int i = 0; i < records.Count; i++)
                    {
                        // The cast assumes colcodigo holds a string. A null cell yields a null
                        // entry, not an exception.
                        codigos.Add((string)gridView1.GetRowCellValue(records[i], colcodigo));
                    }

                    VistaProductosCollection colinforme = new VistaProductosCollection();
                    colinforme.CustomCargarEstadisticasAnuales(codigos, edtalmorigen.Text.Trim());

                    if (colinforme.Count == 0)
                    {
                        return;
                    }

                    Informes2.Productos.informeVistaProductos informeReferencias = new Informes2.Productos.informeVistaProductos();
                    informeReferencias.DataSource = colinforme;
                    Informes2.ImprimirInforme frm = new Informes2.ImprimirInforme(informeReferencias, "Productos");
                    frm.ShowDialog();
                    frm.Dispose();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Counts whole calendar months between two dates and ignores the day of month. Example:
        /// November to March of the next year gives (3-11)+12*1 = 4. Because of Math.Abs, swapping
        /// the arguments gives the same result.
        /// </summary>
        public static Int32 MonthDifference(DateTime FechaFin, DateTime FechaInicio)
        {
            return Math.Abs((FechaFin.Month - FechaInicio.Month) + 12 * (FechaFin.Year - FechaInicio.Year));
        }

        /// <summary>
        /// Colours the code cell by the numeric text in colmodo: 0 green, 1 orange, 2 the
        /// application red, 3 blue with white text. Any other number keeps the default look, and
        /// non-numeric text throws inside int.Parse and is swallowed.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colcodigo)
            {
                try
                {
                    int modo = int.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colmodo));
                    switch (modo)
                    {
                        case 0:
                            e.Appearance.BackColor = System.Drawing.Color.Green;
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 1:
                            e.Appearance.BackColor = System.Drawing.Color.Orange;
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 2:
                            e.Appearance.BackColor = mainSGI.Color_Rojo;
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            break;
                        case 3:
                            e.Appearance.BackColor = System.Drawing.Color.Blue;
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            break;

                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Handles the warehouse code when focus leaves the box. Empty text clears the name and is
        /// accepted. "-1" shows a message, clears both boxes and still lets focus leave. Any other
        /// code must exist, otherwise e.Cancel keeps focus in the box.
        /// </summary>
        private void edtalmorigen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The empty check uses the untrimmed text, so whitespace-only input reaches the lookup
            // below as an empty code.
            if (edtalmorigen.Text != "")
            {
                if (edtalmorigen.Text.Trim() != "-1")
                {
                    string valor = "";
                    // ExisteCodigo returns the warehouse name through valor. That name is only
                    // copied into edtinomalmor when the code was accepted.
                    e.Cancel = !AlmacenCN.ExisteCodigo(edtalmorigen.Text.Trim(), out valor);

                    if (!e.Cancel)
                    {
                        edtinomalmor.Text = valor;
                    }
                }
                else
                {
                    mbox.msgbox("Almacén Reservado",true);
                    edtalmorigen.Text = "";
                    edtinomalmor.Text = "";
                    e.Cancel = false;
                }
            }
            else
            {
                e.Cancel = false;
                edtinomalmor.Text = "";
            }
        }

        private void edtalmorigen_KeyUp(object sender, KeyEventArgs e)
        {
            // The search key opens the warehouse selector. An empty return, as when nothing is
            // chosen, leaves the current text as it was.
            if (e.KeyCode == KeyData.tbusca)
            {
                string codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
                if (codigo != "")
                {
                    edtalmorigen.Text = codigo;
                }
            }
        }

        private void gridControl_Click(object sender, EventArgs e)
        {

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the product form for the current product, passing a one-element id list together
        /// with the same id.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // The product comes from bindingSource1.Current, not from GetSelectedRows, so with
                // several rows selected only the current record is opened.
                ErpVistaProductoRapida producto = (ErpVistaProductoRapida)bindingSource1.Current;
                List<int> coleccion = new List<int>();
                coleccion.Add(producto.ProductoId.GetValueOrDefault());

                galriVik.Productos.frmNuevoProducto frm = new galriVik.Productos.frmNuevoProducto(coleccion, producto.ProductoId.GetValueOrDefault());
                frm.CambioDatosProductos += new EventHandler(RecargaUI);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void RecargaUI(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the supplier form, in edit mode, for the supplier code in the first selected row.
        /// </summary>
        private void btnproveedor_Click(object sender, EventArgs e)
        {
            String proveedor = "";

            try
            {
                // With no selection the [0] index throws, and a null cell makes ToString throw.
                // Both are caught, proveedor stays "" and nothing is opened.
                proveedor = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colprov).ToString();
            }
            catch
            {
            }

            if(proveedor != null && proveedor.Trim() != "")
            {
                ErpProveedor prove = new ErpProveedor();
                // The supplier is looked up by code. The form only opens if a matching record
                // loads.
                prove.Query.Where(prove.Query.ProveedorCodigo.Equal(proveedor));
                if(prove.Query.Load())
                {
                    galriVik.Proveedores.frmNuevoProveedor frm = new galriVik.Proveedores.frmNuevoProveedor(prove.ProveedorId.GetValueOrDefault());
                    frm.modo_nuevo = false;
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }

        private void btnpacto_Click(object sender, EventArgs e)
        {
            if(gridView1.SelectedRowsCount > 0)
            {
                ErpVistaProductoRapida producto = (ErpVistaProductoRapida)bindingSource1.Current;

                // Opens the purchase-agreement form with "-1" as its first argument and the
                // current product's code.
                galriVik.Pactos.Compras.frmPactoCompras frm = new galriVik.Pactos.Compras.frmPactoCompras("-1", producto.ProductoCodigo);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Finds the purchase orders that still have quantity pending for the current product in
        /// the typed warehouse. A single order opens in its form, several are shown together in the
        /// order report, and none does nothing.
        /// </summary>
        private void btnpedidos_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // primero busco de que pedido es la linea que queda pendiente de todos los posibles en ese almacen
                ErpVistaProductoRapida producto = (ErpVistaProductoRapida)bindingSource1.Current;

                ErpPedProvLineasCollection lineas = new ErpPedProvLineasCollection();
                // Filter: same article code, same trimmed warehouse code, and a pending-to-receive
                // quantity other than zero.
                lineas.Query.Where(lineas.Query.PPLineaCodArticulo.Equal(producto.ProductoCodigo) & lineas.Query.PPLineaCodAlmacen.Equal(edtalmorigen.Text.Trim()) & lineas.Query.PPLineaPdteRecibir.NotEqual(0));
                List<int> pedidos = new List<int>();
                if (lineas.Query.Load())
                {
                    foreach (ErpPedProvLineas item in lineas)
                    {
                        // Contains keeps the order ids distinct, so several pending lines of one
                        // order count as one. A null foreign key becomes 0.
                        if (!pedidos.Contains(item.PPLineaPEDProveedorFk.GetValueOrDefault())) pedidos.Add(item.PPLineaPEDProveedorFk.GetValueOrDefault());
                    }
                }

                if(pedidos.Count == 1)
                {
                    PedProveedorDS dt = new PedProveedorDS();
                    PedidoProveedorCN.CargarPedido(dt, pedidos[0]);
                    // The order form receives the first header row of the freshly loaded dataset.
                    PedProveedorDS.ERP_PEDIDO_PROVEEDORRow cab = dt.ERP_PEDIDO_PROVEEDOR[0];
                    galriVik.PedProveedor.frmDatosPedidoProveedor frm = new galriVik.PedProveedor.frmDatosPedidoProveedor(cab);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    if(pedidos.Count > 0)
                    {
                        List<int> ids_proveedores = new List<int>();
                        List<string> cod_proveedores = new List<string>();

                        Informes2.PedidoProveedor.infPedidoProveedor inform = new Informes2.PedidoProveedor.infPedidoProveedor();

                        ErpPedidoProveedorCollection coleccion = new ErpPedidoProveedorCollection();
                        if (coleccion.CustomCargarPedidosProveedor(pedidos))
                        {
                            foreach (ErpPedidoProveedor pedido in coleccion)
                            {
                                pedido.cambiaCodigosPorTexto();
                                // The first list receives each order's own id and the second its
                                // supplier code. Both are filled in the same loop, so entries at
                                // the same index belong to the same order.
                                ids_proveedores.Add(pedido.PedProveedorId.GetValueOrDefault());
                                cod_proveedores.Add(pedido.PedProveedorCodProveedor);
                            }

                            inform.DataSource = coleccion;
                            Informes2.ImprimirInforme frm = new Informes2.ImprimirInforme(inform, "PedidoProveedor");
                            frm.ids_Docs = ids_proveedores;
                            frm.cod_proveedores = cod_proveedores;
                            frm.ShowDialog();
                            frm.Dispose();
                        }

                        
                    }
                }
            }
        }

        /// <summary>
        /// Flips the no-alert flag of every selected product (and child row), saving each one as it
        /// goes. The listing is then regenerated if a warehouse is set. There is no try/catch here,
        /// so a load or save failure reaches the caller.
        /// </summary>
        private void cancelarDescancelarAlertasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Validate();

            if (gridView1.SelectedRowsCount > 0)
            {
                int[] rows = gridView1.GetSelectedRows();

                List<int> records = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(rows, ref gridView1, ref records); // obtenemos todas las posiciones en el grid 

                for (int i = 0; i < records.Count; i++)
                {
                    ErpProducto producto = new ErpProducto();
                    producto.LoadByPrimaryKey((int)gridView1.GetRowCellValue(records[i], colid));
                    // A null flag counts as false. So null or false becomes true, and true becomes
                    // false. In a mixed selection each product is inverted on its own, not all set
                    // to one value.
                    producto.ProductoNoAlerta = !producto.ProductoNoAlerta.GetValueOrDefault();
                    producto.Save();
                }

                if (edtalmorigen.Text.Trim() != "") Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado", new Funciones_Estandar.Funcion(recarga), "", false);
                else MessageBox.Show("Rellene almacén");
            }
        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While iniciando is set, tab changes trigger no reload. Otherwise recarga_vistas runs
            // first and its result is passed to recarga_funciones.
            if (!iniciando)
            {
                bool temp = recarga_vistas();
                recarga_funciones(temp);
            }
        }

        /// <summary>
        /// Paints the priority and state cells of the tickets grid. Every painted cell loads its
        /// ticket, and its priority record, from storage.
        /// </summary>
        private void gridViewparte_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colprioridad)
            {
                try
                {
                    int parte = (Int32)gridViewparte.GetRowCellValue(e.RowHandle, colParteId);
                    ErpPartesAviso part = new ErpPartesAviso();
                    part.LoadByPrimaryKey(parte);
                    ErpPrioridadParte prioridad = new ErpPrioridadParte();
                    prioridad.LoadByPrimaryKey(part.PartePrioridadFk.GetValueOrDefault());

                    // The stored colour is used as a packed ARGB integer. A missing value becomes
                    // FromArgb(0), whose alpha is zero.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(prioridad.PrioridadColor.GetValueOrDefault()));

                    part = null;
                    prioridad = null;
                }
                catch
                {

                }
            }

            if (e.Column == colestadoparte)
            {
                try
                {
                    int parte = (Int32)gridViewparte.GetRowCellValue(e.RowHandle, colParteId);
                    ErpPartesAviso part = new ErpPartesAviso();
                    part.LoadByPrimaryKey(parte);
                    string color = "";
                    // The state colour is read from the common ERP table by estado_id. Only an int
                    // result is used, and anything else falls back to "-1".
                    object resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_color", "estado_id=" + part.ParteEstadoId.GetValueOrDefault().ToString());
                    try
                    {
                        if (resultado is int)
                        {
                            color = ((Int32)resultado).ToString();
                        }
                        else color = "-1";
                    }
                    catch
                    {
                        color = "-1";
                    }

                    // Example: the fallback "-1" is 0xFFFFFFFF as ARGB, which is opaque white.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(color));

                    part = null;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Opens the focused ticket. When lam.cfg exists it opens as a modal ticket form; otherwise
        /// FrmSoporte opens non-modally through posicionForm.
        /// </summary>
        private void gridViewparte_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewparte.SelectedRowsCount > 0)
            {
                ErpPartesAviso parte = (ErpPartesAviso)gridViewparte.GetFocusedRow();

                if (Existe_cfg("lam.cfg"))
                {

                    galriVik.PartesAviso.frmFichaParteAviso frm = new galriVik.PartesAviso.frmFichaParteAviso(parte.ParteId.Value, -1);
                    frm.bNuevo = false;
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    FrmSoporte frm = new FrmSoporte(parte.ParteId.Value);
                    posicionForm(frm, false);
                }
            }
        }

        /// <summary>
        /// Shows a form non-modally. If centrado is true it opens centred on screen, otherwise as
        /// an MDI child of this form's MDI parent. The caller does not dispose it. A non-Form
        /// argument makes the cast throw.
        /// </summary>
        public void posicionForm(object formu, bool centrado)
        {
            if (centrado)
            {
                ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
                ((Form)formu).Show();
            }
            else
            {
                ((Form)formu).MdiParent = this.MdiParent;
                ((Form)formu).Show();
            }
        }

        private void gridViewcitas_DoubleClick(object sender, EventArgs e)
        {
            // primero busco la actividad que quiero abrir
            CrmActividades actividad = new CrmActividades();
            // The instance created above is replaced at once by the focused row. A null row ends
            // the handler before any form is built.
            actividad = (CrmActividades)gridViewcitas.GetFocusedRow();
            if (actividad == null) return;

            // Opens the activity by id, passing false and -1 as the form's other arguments.
            galriVik.CRM.FrmNuevaActividad frm = new galriVik.CRM.FrmNuevaActividad(actividad.Id.GetValueOrDefault(), false, -1);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills unbound name columns for billing and shipping province and locality by looking up
        /// the code shown in the matching code column. A blank code leaves the value unset. Each
        /// request runs its own lookup.
        /// </summary>
        private void gridViewpresupuestos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == Nombre_Provincia_fac && e.IsGetData)
            {
                string variable = gridViewpresupuestos.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_cliprovinciaFact);
                if (variable.Trim() != "")
                {
                    e.Value = DBHelperBusiness.ObtenerProvincia(variable);
                }
            }
            if (e.Column == Nombre_Provincia_env && e.IsGetData)
            {
                string variable = gridViewpresupuestos.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_cliprovEnvio);
                if (variable.Trim() != "")
                {
                    e.Value = DBHelperBusiness.ObtenerProvincia(variable);
                }
            }
            if (e.Column == Nombre_Localidad_fac && e.IsGetData)
            {
                string variable = gridViewpresupuestos.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_clilocalidadFact);
                if (variable.Trim() != "")
                {
                    e.Value = DBHelperBusiness.ObtenerLocalidad(variable);
                }
            }
            if (e.Column == Nombre_Localidad_env && e.IsGetData)
            {
                string variable = gridViewpresupuestos.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_clilocalidadEnv);
                if (variable.Trim() != "")
                {
                    e.Value = DBHelperBusiness.ObtenerLocalidad(variable);
                }
            }

        }

        /// <summary>
        /// The tramitacion cell is coloured by its display text: Aceptado green, En Curso yellow,
        /// Fuera de Validez the application red, anything else white with black text. The substate
        /// cell shows the substate's name and colour.
        /// </summary>
        private void gridViewpresupuestos_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == coltramitacion)
            {
                try
                {
                    string valor = gridViewpresupuestos.GetRowCellDisplayText(e.RowHandle, coltramitacion);
                    if (valor == "Aceptado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Green;
                    }
                    else if (valor == "En Curso")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (valor == "Fuera de Validez")
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
                catch
                {
                }
            }
            if (e.Column == colSubestado)
            {
                try
                {
                    // The quote id is read as display text. Empty text skips the substate loading
                    // entirely.
                    string valor = gridViewpresupuestos.GetRowCellDisplayText(e.RowHandle, colpresupuesto_Id);
                    if (valor != "")
                    {
                        ErpPresupuesto pres = new ErpPresupuesto();
                        pres.LoadByPrimaryKey(Int32.Parse(valor));
                        if (pres.PresupuestoSubestado.HasValue)
                        {
                            ErpSubEstadosPresupuestos sub = new ErpSubEstadosPresupuestos();
                            sub.LoadByPrimaryKey(pres.PresupuestoSubestado.GetValueOrDefault());

                            // A null SubestadoColor throws on .Value. The catch then leaves the
                            // cell with its default look and text.
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(sub.SubestadoColor.Value);
                            e.DisplayText = sub.SubestadoNombre;

                            // Black text is used only when SubestadoFuenteNegra is true. A null
                            // flag gives white text.
                            if (sub.SubestadoFuenteNegra.GetValueOrDefault()) e.Appearance.ForeColor = System.Drawing.Color.Black;
                            else e.Appearance.ForeColor = System.Drawing.Color.White;

                            sub = null;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void gridViewpresupuestos_DoubleClick(object sender, EventArgs e)
        {
            // Opens the quote under the binding source's current row.
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                PresupuestoDS.ERP_PRESUPUESTORow pre = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;

                // Only the id is taken from the bound row. The quote is reloaded into a new
                // PresupuestoDS, and its header row is what the quote form edits.
                int id = pre.presupuesto_Id;
                PresupuestoDS dt = new PresupuestoDS();
                PresupuestoCN.CargarPresupuesto(dt, id);
                PresupuestoDS.ERP_PRESUPUESTORow cab = dt.ERP_PRESUPUESTO[0];
                Presupuestos.frmDatosPresup frmndp = new galriVik.Presupuestos.frmDatosPresup(cab);
                frmndp.CambioDatos += new EventHandler(RecargaUI);
                frmndp.ShowDialog();
                frmndp.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only during explicit disposal, never from the
            // finalizer path. base.Dispose then releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
