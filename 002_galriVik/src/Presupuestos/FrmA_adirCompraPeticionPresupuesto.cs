/*
 * Lets the user review products headed for the budget-request basket for one warehouse, set how
 * much of each to add, and save every positive quantity as a basket record. The constructor
 * receives a map from product id to description to quantity, plus one comment that is copied to
 * every entry. recarga turns the two maps (quantities and comments) into grid rows for the
 * warehouse typed in edtalmorigen and adds the quantity already waiting in non-generated baskets.
 * When the warehouse changes, recarga first folds the grid's edits back into the maps so that they
 * survive the reload. Load must run first: it stores the default grid layout, resolves dep_user,
 * sets the user's warehouse and builds the grid. bGuardar_Click writes the rows, and two helpers
 * fill Pedir so that stock reaches the product's maximum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;
using TiendaDatos;
using System.Linq;
using galriVik.Genericas;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using galriVik.Informes2;
using EntitySpaces.Interfaces;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Presupuestos
{
    public partial class FrmAñadirCompraPeticionPresupuesto : ControlFormulario.FormBase
    {

        //CARGO LOS DATOS QUE ME HAN LLEGADO POR ARGUMENTOS SOBRE LO SELECCIONADO ANTES DE ACCEDER A ESTA PANTALLA
        public FrmAñadirCompraPeticionPresupuesto(Dictionary<int, Dictionary<string, decimal>> compra, string comentario,int pre)
        {
            // InitializeComponent must run first because it creates the fields and collections
            // used below.
            InitializeComponent();
            // anadirant becomes the caller's own dictionary object, not a copy, so the Clear and
            // Add calls in recarga also change the dictionary the caller passed in.
            anadirant = compra;
            id_pre = pre;
            if (comentario == null)
                comentario = "";
            // Builds anadirantobser with the same product id and description keys as compra,
            // giving every entry the same comment. For example, product 7 with descriptions "A"
            // and "B" and comment "x" gives {7: {"A": "x", "B": "x"}}.
            foreach (int key in compra.Keys)
            {
                foreach (string des in anadirant[key].Keys)
                {
                    // A fresh inner dictionary is used only the first time a product id is seen;
                    // after that the pair is added to the existing inner dictionary and this one
                    // is dropped.
                    Dictionary<string, string> obser = new Dictionary<string, string>();
                    obser.Add(des, comentario);
                    if (!anadirantobser.ContainsKey(key))
                        anadirantobser.Add(key, obser);
                    else
                        anadirantobser[key].Add(des, comentario);
                }
            }
        }

        /// <summary>
        /// Accepts a warehouse code only when the text is non-empty, is not "-1", and
        /// AlmacenCN.ExisteCodigo finds it. On success the warehouse name is copied into
        /// edtinomalmor. Setting e.Cancel keeps focus in the box and stops Validated, and therefore
        /// recarga, from running.
        /// </summary>
        private void edtalmorigen_Validating(object sender, CancelEventArgs e)
        {
            // Empty text always cancels, so the grid never reloads without a warehouse.
            if (edtalmorigen.Text != "")
            {
                if (edtalmorigen.Text.Trim() != "-1")
                {
                    string nombrealmorigen;
                    // ExisteCodigo is called with the trimmed code, but the box keeps the
                    // untrimmed text.
                    e.Cancel = !TiendaNegocio.AlmacenCN.ExisteCodigo(edtalmorigen.Text.Trim(), out nombrealmorigen);
                    if (!e.Cancel)
                        //cargamos descripcion
                        edtinomalmor.Text = nombrealmorigen;

                }
                else
                {
                    // "-1" is refused explicitly: the box is cleared and validation is cancelled.
                    ControlFormulario.mbox.msgbox("Almacén Reservado", true);
                    edtalmorigen.Text = "";
                    e.Cancel = true;
                }
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// WinForms raises Validated only after Validating finishes without Cancel, so this reload
        /// runs only for an accepted warehouse code.
        /// </summary>
        private void edtalmorigen_Validated(object sender, EventArgs e)
        {
            recarga();

        }

        /// <summary>
        /// Rebuilds the grid for the current warehouse. It first copies the grid's Pedir and line
        /// comment back into anadirant and anadirantobser, then reloads every product and
        /// description for that warehouse. Next it sums the quantity already in non-generated
        /// baskets into Cantidadcesta and restores Pedir and the comments from the maps.
        /// </summary>
        private void recarga()
        {
            // Validate and EndEdit push any value still being edited in the grid into its business
            // object, so that the snapshot below sees it.
            Validate();
            bindingSource1.EndEdit();
            //guardo la cantidad de cada articulo que ha sido añadida por el usuario en cesta de compra


            if(erpVistaCestaCompraCollection1.Count > 0)
            {
                // The maps are rebuilt from the grid only when it has rows. On the first call from
                // Load the grid is empty, so the constructor's maps are used as they are.
                anadirant.Clear();
                anadirantobser.Clear();
                foreach (BusinessObjects.ErpVistaCestaCompra Ctro in this.erpVistaCestaCompraCollection1)
                {
                    Dictionary<string, decimal> des = new Dictionary<string, decimal>();
                    Dictionary<string, string> obser = new Dictionary<string, string>();
                    // Pedir is stored as its value or 0. Each product id and description pair must
                    // appear only once, because Dictionary.Add throws on a repeated key.
                    des.Add(Ctro.ProductoDescripcion, Ctro.Pedir.GetValueOrDefault());
                    obser.Add(Ctro.ProductoDescripcion, Ctro.Observacionlineacesta);
                    if (!anadirant.ContainsKey(Ctro.ProductoId.GetValueOrDefault()))
                        anadirant.Add(Ctro.ProductoId.GetValueOrDefault(), des);
                    else
                        anadirant[Ctro.ProductoId.GetValueOrDefault()].Add(Ctro.ProductoDescripcion, Ctro.Pedir.GetValueOrDefault());

                    if (!anadirantobser.ContainsKey(Ctro.ProductoId.GetValueOrDefault()))
                        anadirantobser.Add(Ctro.ProductoId.GetValueOrDefault(), obser);
                    else
                        anadirantobser[Ctro.ProductoId.GetValueOrDefault()].Add(Ctro.ProductoDescripcion, Ctro.Observacionlineacesta);
                }
            }

            
            // The old collection object is replaced with a new one, and rows are added to it only
            // if they pass the product filter below.
            erpVistaCestaCompraCollection1 = new ErpVistaCestaCompraCollection();

            foreach (KeyValuePair<int, Dictionary<string, decimal>> kp in anadirant)
            {
                foreach (KeyValuePair<string, decimal> de in kp.Value)
                {
                    ErpVistaCestaCompraCollection erpVistaCestaCompraCollection12 = new ErpVistaCestaCompraCollection();
                    List<int> ints = new List<int>();
                    ints.Add(kp.Key);
                    // Loads one row per call, for this single product id and the trimmed warehouse
                    // code. Only the first loaded row is used.
                    if (erpVistaCestaCompraCollection12.CustomCargarAñadirCesta(edtalmorigen.Text.Trim(), ints))
                    {
                        // The description comes from the map key, so one product can appear as
                        // several rows that differ only by description.
                        erpVistaCestaCompraCollection12[0].ProductoDescripcion = de.Key;
                        ErpProducto erpProducto = new ErpProducto();
                        if (erpProducto.LoadByPrimaryKey(kp.Key))
                        {
                            // Only products whose ProductoCodTipo is "M" or "V" (in any case), or
                            // whose code equals EmpresaData.CODIGOVARIOS, are added. Other
                            // products leave the grid, and the next snapshot drops them from the
                            // maps as well.
                            if ((erpProducto.ProductoCodTipo != null && (erpProducto.ProductoCodTipo.ToUpper() == "M" || erpProducto.ProductoCodTipo.ToUpper() == "V")) || erpProducto.ProductoCodigo == EmpresaData.CODIGOVARIOS )
                            {
                                // The warehouse-specific stock figures overwrite Stockreal,
                                // Stockvirtual and Realvirtual. These are the fields behind the
                                // Stock Real, Stock Virtual and Stock Total grid columns and the (
                                // SMax - S ) expression.
                                erpVistaCestaCompraCollection12[0].SetColumn("Stockreal", erpVistaCestaCompraCollection12[0].GetColumn("Stockrealalm"));
                                erpVistaCestaCompraCollection12[0].SetColumn("Stockvirtual", erpVistaCestaCompraCollection12[0].GetColumn("Stockvirtualalm"));
                                erpVistaCestaCompraCollection12[0].SetColumn("Realvirtual", erpVistaCestaCompraCollection12[0].GetColumn("Stockrealvirtualalm"));
                                erpVistaCestaCompraCollection1.Add(erpVistaCestaCompraCollection12[0]);
                            }
                        }
                    }
                }
            }

            // Basket totals and the user's values are applied only when at least one row was
            // loaded.
            if (erpVistaCestaCompraCollection1.Count > 0)
            {
                //recorremos la cesta anterior si tiene datos y los asociamos a los que hay cargados
                if (anadirant.Count > 0)
                {
                    foreach (BusinessObjects.ErpVistaCestaCompra Ctro in this.erpVistaCestaCompraCollection1)
                    {
                        // Looks up existing non-generated basket entries with the same product id,
                        // description and warehouse.
                        ErpVistaCestaNoGeneradaPresupuestoCollection erpVistaCestaNoGeneradaPresupuestoCollection = new ErpVistaCestaNoGeneradaPresupuestoCollection();
                        erpVistaCestaNoGeneradaPresupuestoCollection.Query.Where(
                            erpVistaCestaNoGeneradaPresupuestoCollection.Query.ProductoId == Ctro.ProductoId.GetValueOrDefault()
                            && erpVistaCestaNoGeneradaPresupuestoCollection.Query.CestaDescripcion == Ctro.ProductoDescripcion
                            && erpVistaCestaNoGeneradaPresupuestoCollection.Query.Almacen == edtalmorigen.Text.Trim()
                            );

                        if (erpVistaCestaNoGeneradaPresupuestoCollection.Query.Load())
                        {
                            foreach (ErpVistaCestaNoGeneradaPresupuesto item in erpVistaCestaNoGeneradaPresupuestoCollection)
                            {
                                // Each matching entry's Cantidadcesta is added to the loaded
                                // value. For example, a loaded null plus matches of 3 and 2 gives
                                // 0 + 3 + 2 = 5. When nothing matches, the value is set to 0.
                                Ctro.Cantidadcesta = Ctro.Cantidadcesta.GetValueOrDefault() + item.Cantidadcesta.GetValueOrDefault();
                            }
                        }
                        else
                            Ctro.Cantidadcesta = 0;
                        // Every row here came from a key pair in anadirant, so these indexers find
                        // their entries. The same comment fills both the basket comment and the
                        // line comment.
                        Ctro.Pedir = anadirant[Ctro.ProductoId.GetValueOrDefault()][Ctro.ProductoDescripcion];
                        Ctro.Observacioncesta = anadirantobser[Ctro.ProductoId.GetValueOrDefault()][Ctro.ProductoDescripcion];
                        Ctro.Observacionlineacesta = anadirantobser[Ctro.ProductoId.GetValueOrDefault()][Ctro.ProductoDescripcion];
                    }
                }

                // The binding source is given the new collection only when it has rows.
                bindingSource1.DataSource = this.erpVistaCestaCompraCollection1;
            }

            // ResetBindings(false) redraws the grid from the current data source, and MoveFirst
            // puts the current row on the first item.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            gridView1.Focus();
        }


        /// <summary>
        /// Sets up the form in an order that matters. The default layout is stored before any saved
        /// view is applied, the dependiente id is resolved before anything can be saved, and the
        /// warehouse is set before the first recarga.
        /// </summary>
        private void FrmAñadirCompraPeticionPresupuesto_Load(object sender, EventArgs e)
        {
            cesta_compartida = false;
            // Any value that is not a bool, such as a missing field, leaves cesta_compartida
            // false.
            object cfg_emp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cesta_compartida", "empresa_id=" + EmpresaData.Empresa.ToString());

            if (cfg_emp is bool)
                cesta_compartida = (bool)cfg_emp;
            else
                cesta_compartida = false;

            //Guardar Rejilla por Defecto
            gridView1.SaveLayoutToStream(str);
            // The designer layout is stored in str and rewound to position 0, so that
            // desactivarVista can later restore it from the start.
            str.Seek(0, System.IO.SeekOrigin.Begin);

            //Identificador del dependiente 
            ErpDependientes depend = new ErpDependientes();
            // dep_user is the IdDependiente of the dependiente whose Codigo equals
            // mainSGI.DependActual, or 0 when no such dependiente loads. This id is written as
            // CestaUsuario on every saved row.
            depend.Query.Where(depend.Query.Codigo == mainSGI.DependActual);
            depend.Query.Load();
            dep_user = depend.IdDependiente.GetValueOrDefault();

            //Cargar lista de Configuraciones
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");

            //Cargar Configuracion por Defecto
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

            //Seguridad
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");

            // Without the purchase-price permission, the pact and provider buttons are disabled.
            if(ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA") == false)
            {
                btnpacto.Enabled = false;
                btnproveedor.Enabled = false;
            }


            // The user's default warehouse is placed in the box and checked directly. The result
            // in the CancelEventArgs is not read, so recarga below runs whether or not the code
            // was accepted. The check's only effect is to fill edtinomalmor on success.
            edtalmorigen.Text = UsuarioData.Almacen;
            edtalmorigen_Validating(sender, new CancelEventArgs());

            recarga();
        }

        /// <summary>
        /// Applies a saved grid view. The menu item's Tag holds the view id as text. A null Tag
        /// does nothing. An empty Tag only unchecks every item. Any other Tag must parse as an int
        /// and match a stored view, or int.Parse or Rows[0] will throw.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem tool = (ToolStripMenuItem)sender;
            if (tool.Tag != null)
            {

                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (tool.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA Admin = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS Dst = new UsuarioDS();
                    Admin.FillByLogin(Dst.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(tool.Tag.ToString()));
                    // The first row's configuration_rejilla_xml bytes hold the saved layout, which
                    // RestoreLayoutFromStream reads.
                    MemoryStream memoryStream = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(memoryStream);

                    BusinessObjects.ErpConfiguracionRejilla rejilla = new ErpConfiguracionRejilla();
                    // If the same view id has a ConfiguracionRejillaRow value, it is applied to
                    // both the row height and the footer height.
                    if (rejilla.LoadByPrimaryKey(int.Parse(tool.Tag.ToString())))
                    {
                        if (rejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = rejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = rejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    tool.Checked = true;
                }
            }
        }

        /// <summary>
        /// Saves the current grid layout as a named view and refreshes listaConfiguraciones with
        /// the same click handler.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the layout stored in str during Load while a progress window runs on a helper
        /// thread. FinalizarHilo(5000) is called on both the success and the error path, so the
        /// progress window is always asked to close.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN cformularioCN = new HiloNuevoCN();
            cformularioCN.HiloDeCarga(() => { return new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."); });
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // str is rewound after each restore so that the next restore reads the layout from
                // the start again.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                cformularioCN.FinalizarHilo(5000);
            }
            catch
            {
                cformularioCN.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
        #region GUARDAR

        /// <summary>
        /// After confirmation, writes one ErpCestaPresupuesto per grid row whose Pedir is greater
        /// than 0. Rows with a null, zero or negative Pedir are skipped. Each record is saved on
        /// its own, in grid order.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Stops if validation of the focused control fails. EndEdit then commits the grid cell
            // being edited, so its Pedir value is included.
            if (!Validate()) return;
            this.bindingSource1.EndEdit();

            bool valida = ControlFormulario.FormBase.Existe_cfg("multison.cfg");
            bool empormul = false;
            object cfg_emp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + EmpresaData.Empresa.ToString());

            if (cfg_emp is bool)
                empormul = (bool)cfg_emp;
            else
                empormul = false;



            // Nothing is written if the user answers No, and the form stays open.
            if (ControlFormulario.mbox.msgbox("¿Desea Confirmar los Cambios?", "Cesta de Compra", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                foreach (BusinessObjects.ErpVistaCestaCompra item in this.erpVistaCestaCompraCollection1)
                {
                    if (item.Pedir.GetValueOrDefault() > 0 )
                    {
      

                            ErpCestaPresupuesto erpCestaPresupuesto = new ErpCestaPresupuesto();
                            erpCestaPresupuesto.AddNew();
                            // The warehouse is the trimmed text of edtalmorigen when the button is
                            // pressed, not the code used for the last reload.
                            erpCestaPresupuesto.CestaAlm = edtalmorigen.Text.Trim();
                            erpCestaPresupuesto.CestaCantidad = item.Pedir.GetValueOrDefault();
                            erpCestaPresupuesto.CestaGenerado = false;
                            erpCestaPresupuesto.CestaProdFk = item.ProductoId.GetValueOrDefault();
                            // dep_user was resolved in Load and is 0 when no dependiente matched.
                            erpCestaPresupuesto.CestaUsuario = dep_user;
                            // A comment that is empty or only whitespace is not written, so
                            // CestaObservacion is left unset.
                            if (item.Observacionlineacesta != null && item.Observacionlineacesta.Trim() != "")
                                erpCestaPresupuesto.CestaObservacion = item.Observacionlineacesta;
                            erpCestaPresupuesto.CestaFecha = DateTime.Now;
                            // The budget line id from the constructor is stored only when it is
                            // non-zero.
                            if(id_pre != 0)
                                erpCestaPresupuesto.CestaLineaPre = id_pre;
                            erpCestaPresupuesto.CestaDescripcion = item.ProductoDescripcion;
                            // The provider is set only when the row has a provider code. int.Parse
                            // throws if that code is not numeric.
                            if (item.ProveedorCodigo != null )
                                erpCestaPresupuesto.CestaProveedor = int.Parse(item.ProveedorCodigo);

                            erpCestaPresupuesto.Save();
                        

                    }
                }

                // Setting DialogResult to OK closes the form when it is shown modally and tells
                // the caller that rows were saved.
                DialogResult = DialogResult.OK;
            }
        }
#endregion        

        /// <summary>
        /// Opens the product form for the current binding row. The selection count only decides
        /// whether anything opens, while the product shown comes from bindingSource1.Current.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpVistaCestaCompra cestacompra = (BusinessObjects.ErpVistaCestaCompra)bindingSource1.Current;
                List<int> ints = new List<int>();
                ints.Add(cestacompra.ProductoId.GetValueOrDefault());
                galriVik.Productos.frmNuevoProducto frmNuevoProducto = new galriVik.Productos.frmNuevoProducto(ints, cestacompra.ProductoId.GetValueOrDefault());
                frmNuevoProducto.CambioDatosProductos += new EventHandler(RecargaUI);
                frmNuevoProducto.ShowDialog();
                frmNuevoProducto.Dispose();
            }
        }

        private void RecargaUI(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the provider form for the first selected row's provider code, in edit mode
        /// (modo_nuevo false).
        /// </summary>
        private void btnproveedor_Click(object sender, EventArgs e)
        {
            string proveedor = "";
            try
            {
                // An exception here, such as no selected row or a null cell, is swallowed and
                // proveedor stays empty, so nothing opens.
                proveedor = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colprovcodigo).ToString();
            }
            catch
            {  }
            if (proveedor != null && proveedor.Trim() != "")
            {
                ErpProveedor erpproveedor = new ErpProveedor();
                // The provider is found by its code, and the form is opened with the ProveedorId
                // that was loaded.
                erpproveedor.Query.Where(erpproveedor.Query.ProveedorCodigo == proveedor);
                if (erpproveedor.Query.Load())
                {
                    galriVik.Proveedores.frmNuevoProveedor frmNuevoProveedor = new galriVik.Proveedores.frmNuevoProveedor(erpproveedor.ProveedorId.GetValueOrDefault());
                    frmNuevoProveedor.modo_nuevo = false;
                    frmNuevoProveedor.ShowDialog();
                    frmNuevoProveedor.Dispose();
                }

            }
        }

        /// <summary>
        /// Opens the purchase pacts form for the current row's product code.
        /// </summary>
        private void btnpacto_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpVistaCestaCompra cestacompra = (BusinessObjects.ErpVistaCestaCompra)bindingSource1.Current;

                galriVik.Pactos.Compras.frmPactoCompras frmPactoCompras = new galriVik.Pactos.Compras.frmPactoCompras("-1", cestacompra.ProductoCodigo);
                frmPactoCompras.ShowDialog();
                frmPactoCompras.Dispose();
            }
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The maximized state is recorded for this form name and user, so that maximiza_ventana in
        /// the Shown handler can maximize the form again next time.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Applies the stored maximized state after the form is shown, then puts focus on the grid.
        /// </summary>
        private void FrmAñadirCompraPeticionPresupuesto_Shown(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);
            gridControl1.Focus();
        }

        private void FrmAñadirCompraPeticionPresupuesto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// The search key opens the warehouse selector. A chosen code replaces the text, and the
        /// usual Validating and Validated handlers check it and reload when focus leaves the box.
        /// </summary>
        private void edtalmorigen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                string codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
                // An empty result means nothing was chosen, so the current text is kept.
                if (codigo != "")
                {
                    edtalmorigen.Text = codigo;
                }
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Return)
            {
                 mcontrol(1);
                e.Handled = true;
            }

        }

        

        private void gridControl1_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Shows the current row's stock in every warehouse. Any exception from opening the form is
        /// swallowed.
        /// </summary>
        private void consultarStockTodosLosAlmacenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    ErpVistaCestaCompra cestacompra = (BusinessObjects.ErpVistaCestaCompra)bindingSource1.Current;
                    galriVik.Productos.FrmStockArticulo frmStockArticulo = new galriVik.Productos.FrmStockArticulo(cestacompra.ProductoCodigo);
                    frmStockArticulo.ShowDialog();
                    frmStockArticulo.Dispose();
                }

            }
            catch
            {  }




        }

        /// <summary>
        /// Edits the line comment of the current row through an input box and starts it with the
        /// existing comment, or with an empty one if there is none.
        /// </summary>
        private void modificarComentarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErpVistaCestaCompra cestacompra = (BusinessObjects.ErpVistaCestaCompra)bindingSource1.Current;
            if (cestacompra == null)
                return;
            string comentar = "";
            if (cestacompra.Observacionlineacesta != null)
                comentar = cestacompra.Observacionlineacesta;

            string coment = galriVik.Genericas.InputBox.showInputBox("Modificar Comentario", "Introduzca comentario",
               comentar, 250, false, false, false, false);
            // Only Observacionlineacesta changes here. The next recarga copies it into
            // anadirantobser and then sets both comment fields from it.
            cestacompra.Observacionlineacesta = coment;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Prints annual statistics for the selected rows, using the warehouse in edtalmorigen. Any
        /// exception is swallowed.
        /// </summary>
        private void imprimirEstadisticasAnualesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    int[] listaidssel;
                    List<int> listaids2 = new List<int>();
                    listaidssel = gridView1.GetSelectedRows();
                    List<string> codProductos = new List<string>();
                    // obtener_hijos_grid turns the selected row handles into listaids2, and the
                    // product code of each handle in that list is then read from colCodigo.
                    galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(listaidssel, ref gridView1, ref listaids2);
                    for (int i = 0; i < listaids2.Count; i++)
                    {
                        codProductos.Add((string)gridView1.GetRowCellValue(listaids2[i], colCodigo));
                    }
                    VistaProductosCollection listado = new VistaProductosCollection();
                    listado.CustomCargarEstadisticasAnuales(codProductos,edtalmorigen.Text.Trim());

                    // Nothing is printed when no statistics load.
                    if (listado.Count == 0)
                        return;

                    galriVik.Informes2.Productos.informeVistaProductos informeVistaProductos = new galriVik.Informes2.Productos.informeVistaProductos();
                    informeVistaProductos.DataSource = listado;
                    galriVik.Informes2.ImprimirInforme ImprimirInforme = new galriVik.Informes2.ImprimirInforme(informeVistaProductos, "Productos");
                    ImprimirInforme.ShowDialog();
                    ImprimirInforme.Dispose();
                }
                catch
                {  }
            }


        }

        /// <summary>
        /// Sets Pedir on every row to the amount needed to reach the product's maximum stock in the
        /// chosen warehouse, never less than 0. Rows with no stock record or with a maximum of 0 or
        /// less keep their Pedir.
        /// </summary>
        private void btnstokmax_Click(object sender, EventArgs e)
        {
            Validate();
            this.bindingSource1.EndEdit();
            // EndEdit above commits pending edits before the question is asked, and a No answer
            // changes nothing.
            if (ControlFormulario.mbox.msgbox("¿Desea Pedir Hasta Llegar a Stock Máximo?", "Cesta de Compra", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                bool empormul = false;
                object cfg_emp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + EmpresaData.Empresa.ToString());

                if (cfg_emp is bool)
                    empormul = (bool)cfg_emp;
                else
                    empormul = false;

                foreach (ErpVistaCestaCompra item in this.erpVistaCestaCompraCollection1)
                {
                    VistaProductosConStock vistaProductosConStock = new VistaProductosConStock();
                    vistaProductosConStock.Query.Where(
                        vistaProductosConStock.Query.ProductoCodigo == item.ProductoCodigo
                        && vistaProductosConStock.Query.AcumuladoCodAlmacen == edtalmorigen.Text.Trim());
                    


                    // The maximum has to be greater than 0 for this row to be recalculated.
                    if (vistaProductosConStock.Query.Load() && vistaProductosConStock.ProductoStockMaximo.GetValueOrDefault() > 0)
                    {
                        decimal Calculosdesest = 0;
                        // The formula depends on whether multison.cfg exists and on
                        // empresa_genera_virtual. The check is made again for each row.
                        if (ControlFormulario.FormBase.Existe_cfg("multison.cfg") == false)
                        {
                            if (empormul)
                            {
                                // With the virtual flag set, virtual stock is counted as well. For
                                // example, maximum 100, real 40, virtual 10 and basket 5 give 100
                                // - (40 + 10 + 5) = 45.
                                Calculosdesest = vistaProductosConStock.ProductoStockMaximo.GetValueOrDefault() - (vistaProductosConStock.AcumuladoStockReal.GetValueOrDefault() + vistaProductosConStock.AcumuladoStockVirtual.GetValueOrDefault() + item.Cantidadcesta.GetValueOrDefault());
                                if (Calculosdesest < 0)
                                    Calculosdesest = 0;
                            }
                            else
                            {
                                // Without the virtual flag, virtual stock is ignored, so the same
                                // figures give 100 - (40 + 5) = 55.
                                Calculosdesest = vistaProductosConStock.ProductoStockMaximo.GetValueOrDefault() - (vistaProductosConStock.AcumuladoStockReal.GetValueOrDefault() + item.Cantidadcesta.GetValueOrDefault());
                                if (Calculosdesest < 0)
                                    Calculosdesest = 0;
                            }
                        }
                        else
                        {
                            decimal suma_pndtes = 0;
                            //Pedidos Pendientes de recibir
                            ErpPedProvLineasCollection erpPedProvLineasCollection = new ErpPedProvLineasCollection();
                            // Top 1 with a Sum select returns a single row, and its
                            // PPLineaPdteRecibir holds the total still to be received for this
                            // warehouse and product.
                            erpPedProvLineasCollection.Query.es.Top = 1;

                            erpPedProvLineasCollection.Query.Select(erpPedProvLineasCollection.Query.PPLineaPdteRecibir.Sum());
                            erpPedProvLineasCollection.Query.Where(erpPedProvLineasCollection.Query.PPLineaCodAlmacen == vistaProductosConStock.AcumuladoCodAlmacen
                              & erpPedProvLineasCollection.Query.PPLineaCodArticulo == vistaProductosConStock.ProductoCodigo
                              & erpPedProvLineasCollection.Query.PPLineaPdteRecibir != 0);

                            if (erpPedProvLineasCollection.Query.Load())
                            {
                                suma_pndtes = erpPedProvLineasCollection[0].PPLineaPdteRecibir.GetValueOrDefault();
                            }

                            // With multison.cfg present, pending supplier order quantity takes the
                            // place of virtual stock. For example, maximum 100, real 40, pending
                            // 20 and basket 5 give 35. Any result below 0 becomes 0.
                            Calculosdesest = vistaProductosConStock.ProductoStockMaximo.GetValueOrDefault() - (vistaProductosConStock.AcumuladoStockReal.GetValueOrDefault() + suma_pndtes + item.Cantidadcesta.GetValueOrDefault());
                            if (Calculosdesest < 0)
                                Calculosdesest = 0;
                        }

                        
                        // The result replaces whatever the user had typed in Pedir for this row.
                        item.Pedir = Calculosdesest;
                    }


                }

                this.bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Applies the same maximum-stock calculation as btnstokmax_Click, but only to the current
        /// binding row, and without asking for confirmation.
        /// </summary>
        private void pedirHastaStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Validate();
            this.bindingSource1.EndEdit();
            // Nothing happens when no row is selected.
            if (this.gridView1.SelectedRowsCount == 0) return;
            

            bool empormul = false;
            object cfg_emp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + EmpresaData.Empresa.ToString());

            if (cfg_emp is bool)
                empormul = (bool)cfg_emp;
            else
                empormul = false;

            ErpVistaCestaCompra item = (BusinessObjects.ErpVistaCestaCompra)bindingSource1.Current;
            VistaProductosConStock vistaProductosConStock = new VistaProductosConStock();
            vistaProductosConStock.Query.Where(
                vistaProductosConStock.Query.ProductoCodigo == item.ProductoCodigo
                && vistaProductosConStock.Query.AcumuladoCodAlmacen == edtalmorigen.Text.Trim());

            // As in the all-rows version, the row is left unchanged when no stock record loads or
            // when the maximum is 0 or less.
            if (vistaProductosConStock.Query.Load() && vistaProductosConStock.ProductoStockMaximo.GetValueOrDefault() > 0)
            {
                decimal Calculosdesest = 0;
                if (ControlFormulario.FormBase.Existe_cfg("multison.cfg") == false)
                {
                    if (empormul)
                    {
                        Calculosdesest = vistaProductosConStock.ProductoStockMaximo.GetValueOrDefault() - (vistaProductosConStock.AcumuladoStockReal.GetValueOrDefault() + vistaProductosConStock.AcumuladoStockVirtual.GetValueOrDefault() + item.Cantidadcesta.GetValueOrDefault());
                        if (Calculosdesest < 0)
                            Calculosdesest = 0;
                    }
                    else
                    {
                        Calculosdesest = vistaProductosConStock.ProductoStockMaximo.GetValueOrDefault() - (vistaProductosConStock.AcumuladoStockReal.GetValueOrDefault() + item.Cantidadcesta.GetValueOrDefault());
                        if (Calculosdesest < 0)
                            Calculosdesest = 0;
                    }
                }
                else
                {
                    decimal suma_pndtes = 0;
                    //Pedidos Pendientes de recibir
                    ErpPedProvLineasCollection erpPedProvLineasCollection = new ErpPedProvLineasCollection();
                    erpPedProvLineasCollection.Query.es.Top = 1;

                    erpPedProvLineasCollection.Query.Select(erpPedProvLineasCollection.Query.PPLineaPdteRecibir.Sum());
                    erpPedProvLineasCollection.Query.Where(erpPedProvLineasCollection.Query.PPLineaCodAlmacen == vistaProductosConStock.AcumuladoCodAlmacen
                      & erpPedProvLineasCollection.Query.PPLineaCodArticulo == vistaProductosConStock.ProductoCodigo
                      & erpPedProvLineasCollection.Query.PPLineaPdteRecibir != 0);

                    if (erpPedProvLineasCollection.Query.Load())
                    {
                        suma_pndtes = erpPedProvLineasCollection[0].PPLineaPdteRecibir.GetValueOrDefault();
                    }

                    Calculosdesest = vistaProductosConStock.ProductoStockMaximo.GetValueOrDefault() - (vistaProductosConStock.AcumuladoStockReal.GetValueOrDefault() + suma_pndtes + item.Cantidadcesta.GetValueOrDefault());
                    if (Calculosdesest < 0)
                        Calculosdesest = 0;
                }

                item.Pedir = Calculosdesest;
            }

            this.bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Selects every row. This works because the designer turns on MultiSelect.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }
    }
}
