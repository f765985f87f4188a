/*
 * Backs a warehouse request form for wood. Its main job turns request lines into stock exits:
 * genera_salida books one exit per line under a shared document number, then records the delivered
 * serials, lots and pieces. modo() sets which controls are editable, then reloads the header and
 * the lines. recarga() fills the piezas map that the line-delete handler updates. The
 * origin-warehouse editors validate and mirror each other through bindingSource1. The
 * regularization-type combo shows the transfer or exit controls, guarded by the iniciando flag.
 * The grid layout captured at load is what "desactivar vista" later restores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinEditors;
using TiendaComun;
using static TiendaComun.Enumerados;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using System.Linq;
using static TiendaNegocioAlmacen.AlmacenClass;
using static TiendaNegocio.Lotes;
namespace galriVik.Almacenes
{
    public partial class FrmPeticionMadera : ControlFormulario.FormBase
    {
        /// <summary>
        /// Books one warehouse exit for a request line and returns the new movement id from
        /// AlmacenCN.GenerarSalidaAlmacen. secDOC is passed by ref with -1 meaning "not yet
        /// allocated". The first call takes a new Salida_Almacen sequence for the current year, and
        /// later calls for other lines reuse that number so they share one document.
        /// Lineas_Series_entregadas maps a request line id to chosen serial ids.
        /// seleccionados_lotes maps a product code to chosen lots.
        /// </summary>
        private int genera_salida(ErpPeticionAlmacenLineas linea, ref int secDOC, Dictionary<Int32, List<Int32>> Lineas_Series_entregadas, Dictionary<String, List<Lotes>> seleccionados_lotes)
        {
            ErpProducto producto = new ErpProducto();
            producto.LoadByPrimaryKey((linea.PeticionLineaProdFk.GetValueOrDefault()));
            if (secDOC == -1)
                secDOC = secuenciaDOC(TiendaComun.Enumerados.TipoContador.Salida_Almacen, DateTime.Now.Year.ToString());
            string almacen_origen = peticion.PeticionAlmOrigen;
            string almacen_destino = "";
            // Both sale prices are read through .Value, so the product must have them set; a null
            // Nullable here throws InvalidOperationException.
            string precio_venta = producto.ProductoPrecioVenta1SinIva.Value.ToString();
            String PrecioVenta1 = producto.ProductoPrecioVenta1.Value.ToString();
            string codigo_compra = "";
            string Proveedor = "";

            string comentario = linea.PeticionLineaComentario;
            

            string[] arrayseries;
            // Turns the chosen serial ids into serial number strings for the exit call. Example:
            // ids {7, 9} give a two-element array holding each serial's ProdSerieNumSerie in the
            // same order.
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                arrayseries = new string[Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()].Count];
                Int32 cont = 0;
                foreach (Int32 idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    ErpProductoSerie p = new ErpProductoSerie();
                    p.LoadByPrimaryKey(idserie);
                    arrayseries[cont] = p.ProdSerieNumSerie;
                    cont++;
                }
            }
            else
                arrayseries = new string[1];
            int miId;

            TiposPrecioMvto tipo_precio_aplicado = TiposPrecioMvto.precio_compra;
            String ArticuloCentroCoste = "SALIDA";
            // No destination, purchase code or supplier is sent, and the price type is
            // precio_compra. The movement is tagged as Regularizacion_Material with cost centre
            // "SALIDA", and the line's own cost is passed through. miId receives the created
            // movement id.
            AlmacenCN.GenerarSalidaAlmacen(secDOC, producto.ProductoCodigo, almacen_origen, almacen_destino, precio_venta, PrecioVenta1, codigo_compra, Proveedor, comentario, (linea.PeticionLineaCantidadGenera.GetValueOrDefault()), arrayseries, tipo_precio_aplicado, DateTime.MinValue, DateTime.Now, out miId, AlmacenClass.enuOrigenMovimiento.Regularizacion_Material, ArticuloCentroCoste, linea.PeticionLineaCoste.GetValueOrDefault());
            //GUARDAR LAS SERIES ENTREGADAS
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
                foreach (Int32 idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    ErpPeticionesSeries s = new ErpPeticionesSeries();
                    s.AddNew();
                    s.SeriePeticionEntregado = true;
                    s.SeriePeticionProdserie = idserie;
                    s.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    s.Save();
                }
            // Lots are looked up by product code, not by line, so every line of the same product
            // uses the same chosen lot list.
            if (seleccionados_lotes.ContainsKey(producto.ProductoCodigo))
            {
                Lotes.Inserta_Lotes_Salida_Almacen(miId, seleccionados_lotes[producto.ProductoCodigo], DateTime.Now);
            }
            // If pieces are attached to this request line, they are linked to the exit through
            // OrdenCN. A miId of -1 is treated as "no movement created" and skips this step.
            ErpPiezasPeticionLineasCollection lineas_apunto = new ErpPiezasPeticionLineasCollection();
            lineas_apunto.Query.Where(lineas_apunto.Query.LineaPeticionFk.Equal(linea.PeticionLineaId.GetValueOrDefault()));
            if (lineas_apunto.Query.Load())
            {
                if (miId != -1)
                    OrdenCN.inserta_salida_almacen(linea, lineas_apunto, miId);
            }
            return miId;
        }
        /// <summary>
        /// Returns the stored (original) value of the line's peticion_linea_id column, not any
        /// edited value. Any exception, such as a DBNull that Convert cannot handle, yields 0.
        /// </summary>
        private int devuelve_valor(ErpVistaPeticionesLineas linea)
        {
            try
            {
                return Convert.ToInt32(linea.GetOriginalColumnValue("peticion_linea_id"));
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Applies the form's mode. When modo_nuevo is 1, the header and detail editors are enabled
        /// and rol is 2. In any other mode, every editor, the package buttons and Save are disabled
        /// and rol is 3. Both branches then reload the header and the lines.
        /// </summary>
        private void modo()
        {
            if (modo_nuevo == 1) //nuevo
            {

                edtalmorigen.Enabled = true;
                editalmdestino.Enabled = true;
                editobservacion.Enabled = true;
                comboBoxTipo.Enabled = true;
                bNuevoDetalle.Enabled = true;
                bEliminarDetalle.Enabled = true;
                rol = 2;
            }
            else
            {
                tCodAlmacen.Enabled = false;
                edtalmorigen.Enabled = false;
                editalmdestino.Enabled = false;
                editobservacion.Enabled = false;
                comboBoxTipo.Enabled = false;
                paneltraspaso.Enabled = false;
                Btnsalidapaquete.Enabled = false;
                bNuevoDetalle.Enabled = false;
                bEliminarDetalle.Enabled = false;
                btntraspasapaquete.Enabled = false;
                ErpDependientes d = new ErpDependientes();
                d.Query.Where(d.Query.Codigo.Equal(mainSGI.DependActual));
                d.Query.Load();
                int dependiente_actual = d.IdDependiente.GetValueOrDefault();
              
                bNuevoDetalle.Enabled = false;
                bEliminarDetalle.Enabled = false;
                rol = 3;
                bGuardar.Enabled = false;
            }
            // The assign-to-works button is enabled only when Save is disabled.
            btnasignarobra.Enabled = !bGuardar.Enabled;
            recarga_cabecera();
            recarga();

        }
       
        /// <summary>
        /// Fills the movement-type combo with every regularization type whose inventory flag is not
        /// true. iniciando is raised around the binding so comboBoxTipo_SelectedIndexChanged
        /// ignores the index changes this causes. With primero set, the request also takes the
        /// first loaded type as its default movement type.
        /// </summary>
        private void Inicializar_Combo_Tipos(bool primero = false)
        {

            iniciando = true;
            ErpTipoRegularizacionCollection col = new ErpTipoRegularizacionCollection();
            col.Query.Where(col.Query.TipoRegularizacionInventario.NotEqual(true));
            if (col.Query.Load())
            {
                comboBoxTipo.DataSource = col;
                comboBoxTipo.DisplayMember = "TipoRegularizacionNombre";
                comboBoxTipo.ValueMember = "TipoRegularizacionId";
                comboBoxTipo.SelectedIndex = 0;
            }
            iniciando = false;

            if (primero)
            {
                if (col.Count > 0)
                {
                    peticion.PeticionTipoMovFk = ((ErpTipoRegularizacion)col[0]).TipoRegularizacionId.GetValueOrDefault();
                }
            }
        }
        /// <summary>
        /// Captures the grid's designed layout into str before any saved configuration is applied.
        /// The stream is rewound so desactivarVistaToolStripMenuItem_Click can restore it from the
        /// start.
        /// </summary>
        private void FrmPeticionMadera_Load(object sender, EventArgs e)
        {
            gridView1.SaveLayoutToStream(str);   // salva layout original
            str.Seek(0, SeekOrigin.Begin);         // rebobina el Stream
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            // Users without the "VER PRECIOS DE COMPRA" permission lose the total and cost
            // columns; they are disposed, not just hidden.
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA"))
            {
                coltotal.Dispose();
                colPeticionLineaCoste.Dispose();
            }
            modo();
            // The assign-to-works button and its separator are shown only when
            // CargosAlmacenObra.cfg exists.
            bool cargos_almacen_obra = ControlFormulario.FormBase.Existe_cfg("CargosAlmacenObra.cfg");
            btnasignarobra.Visible = cargos_almacen_obra;
            toolStripSeparator1.Visible = cargos_almacen_obra;
        }
        /// <summary>
        /// Reloads this request's lines into the grid collection and rebuilds piezas from scratch.
        /// Only lines that have at least one piece row get an entry. The keys are the entity
        /// objects just loaded, so lookups must use those same instances, as bEliminarDetalle_Click
        /// does with bindingSource2.Current.
        /// </summary>
        private void recarga()
        {
            erpVistaPeticionesLineasCollection1.QueryReset();
            erpVistaPeticionesLineasCollection1.Query.Where(erpVistaPeticionesLineasCollection1.Query.PeticionLineaPetFk.Equal(peticion.PeticionId.GetValueOrDefault()));
            erpVistaPeticionesLineasCollection1.Query.Load();

            bindingSource2.ResetBindings(false);
            piezas = new Dictionary<ErpVistaPeticionesLineas, ErpPiezasPeticionLineasCollection>();
            foreach (ErpVistaPeticionesLineas l in erpVistaPeticionesLineasCollection1)
            {
                ErpPiezasPeticionLineasCollection p = new ErpPiezasPeticionLineasCollection();
                p.Query.Where(p.Query.LineaPeticionFk.Equal(l.PeticionLineaId.GetValueOrDefault()));
                if (p.Query.Load())
                {
                    piezas.Add(l, p);
                }

            }
        }
        /// <summary>
        /// Refreshes the header labels from peticion. The document label reads as the type code,
        /// the document number and the year of the generation date, for example "TR - 15 / "
        /// followed by that year. The destination and transit Validating handlers are called
        /// directly to refresh their description labels, and their Cancel results are ignored.
        /// </summary>
        private void recarga_cabecera()
        {
            ErpTipoRegularizacion tipo = new ErpTipoRegularizacion();
            tipo.LoadByPrimaryKey(peticion.PeticionTipoMovFk.GetValueOrDefault());
            
            if (peticion.PeticionNumDoc.HasValue)
            {
                editdoc.Text = tipo.TipoRegularizacionCodigo.ToString() + " - " + peticion.PeticionNumDoc.GetValueOrDefault().ToString() + " / " + peticion.PeticionFechaGenera.GetValueOrDefault().Year.ToString();
            }
            edtinomalmor.Text = TiendaNegocio.AlmacenCN.AlmacenToString(peticion.PeticionAlmOrigen);
            tAlmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(peticion.PeticionAlmOrigen);
            editalmdestino_Validating(this, new System.ComponentModel.CancelEventArgs());
            edtalmtransitorio_Validating(this, new System.ComponentModel.CancelEventArgs());

            if (peticion.PeticionDependienteGeneraFk.HasValue)
            {
                ErpDependientes dep = new ErpDependientes();
                dep.LoadByPrimaryKey(peticion.PeticionDependienteGeneraFk.GetValueOrDefault());
                edtdepalm.Text = dep.Codigo.GetValueOrDefault().ToString();
                editnomalm.Text = dep.Nombre;
                
            }

        }
        private void bloquea_todo()
        {

        }
        #region Tab Datos Cabecera Albarán
        private void btncancela_Click(object sender, EventArgs e)
        {

        }

        private void btnglobales_Click(object sender, EventArgs e)
        {

        }


        private void BtnGeneraObra_Click(object sender, EventArgs e)
        {
            if (!Validate())
            {
                return;
            }

        }

        /// <summary>
        /// Validates the origin-warehouse code and keeps it mirrored into edtalmorigen, tAlmacen
        /// and edtinomalmor. "-1" is a reserved code: it is rejected with a message and all the
        /// mirrored fields are cleared. An empty box clears them and is accepted. A whitespace-only
        /// box is not treated as empty; its trimmed empty code goes to ExisteCodigo.
        /// </summary>
        private void tCodAlmacen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAlmacen.Text != "")
            {
                if (tCodAlmacen.Text.Trim() != "-1")
                {
                    string descripcion;
                    e.Cancel = !TiendaNegocio.AlmacenCN.ExisteCodigo(tCodAlmacen.Text.Trim(), out descripcion);
                    if (!e.Cancel)
                    {
                        edtalmorigen.Text = tCodAlmacen.Text.Trim();
                        tAlmacen.Text = descripcion;
                        edtinomalmor.Text = descripcion;
                        // EndEdit pushes the mirrored code into the bound header so that peticion
                        // sees it.
                        bindingSource1.EndEdit();
                    }
                }
                else
                {
                    mbox.msgbox("Almacén Reservado", true);
                    tCodAlmacen.Text = "";
                    edtalmorigen.Text = "";
                    edtinomalmor.Text = "";
                    tAlmacen.Text = "";
                    bindingSource1.EndEdit();
                    e.Cancel = true;
                }
            }
            else
            {
                tCodAlmacen.Text = "";
                edtalmorigen.Text = "";
                edtinomalmor.Text = "";
                tAlmacen.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The search key opens the warehouse selector. An empty result means nothing was chosen,
        /// and the code is left unchanged.
        /// </summary>
        private void tCodAlmacen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                string str = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                if (str != "")
                {
                    tCodAlmacen.Text = str;
                }
            }
        }
        #endregion

        /// <summary>
        /// The checks are independent ifs, not else-ifs. Down and Return pass 1 to mcontrol, and Up
        /// passes -1. Save, new line and delete shortcuts act only while their buttons are enabled,
        /// so the read-only mode set by modo() also blocks them. Save is skipped when Control is
        /// held.
        /// </summary>
        private void FrmPeticionMadera_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control && bGuardar.Enabled)
            {
                e.Handled = true;
                bGuardar_Click(sender, new EventArgs());
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo && bNuevoDetalle.Enabled)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }
            if (e.KeyCode == TiendaComun.KeyData.telimina && bEliminarDetalle.Enabled)
            {
                e.Handled = true;
                bEliminarDetalle_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Despite its name, this handler replaces the comment on the current grid line with the
        /// text from the input box. It changes only the entity in memory; nothing is saved here.
        /// </summary>
        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErpVistaPeticionesLineas linea = (ErpVistaPeticionesLineas)bindingSource2.Current;
            String comentario = InputBox.showInputBox("Modificar Comentario", "Introduzca comentario", "", 250, false, false, false, false);
            linea.PeticionLineaComentario = comentario;
            bindingSource2.ResetBindings(false);
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl, false, "", true);
        }


        private void tCodAlmacen_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stores a per-user maximize preference under this form's name. FrmPeticionMadera_Shown
        /// applies it through maximiza_ventana, and restauratarVentana removes it.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, (int)UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, (int)UsuarioData.Id_Usuario);
        }

        private void FrmPeticionMadera_Shown(object sender, EventArgs e)
        {

            Funciones_Estandar.maximiza_ventana(this, (int)UsuarioData.Id_Usuario);
            // Runs the current-row handler once the form is visible, so row-dependent state
            // matches the first selected line.
            this.bindingSource2_CurrentChanged(sender, new EventArgs());
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        /// <summary>
        /// When gallaza.cfg exists, grid customization is offered only to a responsible of the
        /// request's origin warehouse; with no origin set, nothing opens. Without that file, anyone
        /// can customize.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Funciones_Estandar.existe_cfg("gallaza.cfg"))
            {
                ErpDependientes d = new ErpDependientes();
                d.Query.Where(d.Query.Codigo.Equal(mainSGI.DependActual));
                d.Query.Load();
                int dependiente_actual = d.IdDependiente.GetValueOrDefault();
                if (peticion.PeticionAlmOrigen != null)
                {
                    if (DependientesCN.Es_Responsable_almacen(peticion.PeticionAlmOrigen, dependiente_actual))
                    {
                        gridView1.ShowCustomization();
                    }
                }
            }
            else
                gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the layout captured at load, with the same gallaza.cfg responsibility rule as
        /// customization. A progress window runs on a helper thread and FinalizarHilo is called on
        /// both success and failure, so it is closed either way. str is rewound after each restore
        /// so the default can be restored again.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Funciones_Estandar.existe_cfg("gallaza.cfg"))
            {
                ErpDependientes d = new ErpDependientes();
                d.Query.Where(d.Query.Codigo.Equal(mainSGI.DependActual));
                d.Query.Load();
                int dependiente_actual = d.IdDependiente.GetValueOrDefault();
                if (peticion.PeticionAlmOrigen != null)
                {
                    if (DependientesCN.Es_Responsable_almacen(peticion.PeticionAlmOrigen, dependiente_actual))
                    {
                        HiloNuevoCN nuevo_hilo = new HiloNuevoCN();
                        nuevo_hilo.HiloDeCarga(() => { return new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."); });
                        try
                        {
                            gridView1.RestoreLayoutFromStream(str);   // recupera layout del Stream

                            str.Seek(0, SeekOrigin.Begin);

                            nuevo_hilo.FinalizarHilo(5000);
                            
                        }
                        catch
                        {
                            nuevo_hilo.FinalizarHilo(5000);
                            MessageBox.Show("error inexperado");
                        }
                    }
                }
            }
            else
            {
                HiloNuevoCN nuevo_hilo = new HiloNuevoCN();
                nuevo_hilo.HiloDeCarga(() => { return new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."); });
                try
                {
                    gridView1.RestoreLayoutFromStream(str);   // recupera layout del Stream

                    str.Seek(0, SeekOrigin.Begin);
                    nuevo_hilo.FinalizarHilo(5000);
                }
                catch
                {
                    nuevo_hilo.FinalizarHilo(5000);
                    MessageBox.Show("error inexperado");
                }
            }
        }


        /// <summary>
        /// Applies a saved grid configuration whose id is in the menu item's Tag. A null Tag does
        /// nothing. An empty Tag unchecks every item but applies nothing and checks none. The
        /// layout bytes come from the first row returned for that id.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem cami = (ToolStripMenuItem)sender;
            if (cami.Tag != null)
            {
                foreach (ToolStripMenuItem it in listaConfiguraciones.DropDownItems)
                {
                    it.Checked = false;
                }
                if (cami.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.ERP_USUARIOTableAdapter us = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuario = new UsuarioDS();
                    us.FillByLogin(usuario.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds, Int32.Parse(cami.Tag.ToString()));
                    
                    // Creamos un MemoryStream con el contenido del array de bytes
                    MemoryStream memoryStream = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    // Utilizamos el Stream para deserializar la rejilla
                    gridView1.RestoreLayoutFromStream(memoryStream);
                    ErpConfiguracionRejilla co = new ErpConfiguracionRejilla();
                    if (co.LoadByPrimaryKey(Int32.Parse(cami.Tag.ToString())))
                    {
                        // The stored row height sets both the data row height and the footer panel
                        // height.
                        if (co.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = co.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = co.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    cami.Checked = true;
                }
            }
        }

        /// <summary>
        /// Reacts only to user changes, since iniciando is set while the combo is being filled.
        /// EndEdit commits the header binding before its movement type is read. Movement kinds 2
        /// and 4 show the transfer panel and the package-transfer button. Any other kind hides them
        /// and clears the destination and transit warehouses, and kind 1 shows the package-exit
        /// button.
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!iniciando)
            {
                bindingSource1.EndEdit();
                ErpPeticionAlmacen petcab = (ErpPeticionAlmacen)bindingSource1.Current;
                ErpTipoRegularizacion t = new ErpTipoRegularizacion();
                if (t.LoadByPrimaryKey(petcab.PeticionTipoMovFk.GetValueOrDefault()))
                {
                    if(t.TipoRegularizacionMov.GetValueOrDefault() == 2 
                        || t.TipoRegularizacionMov.GetValueOrDefault() == 4)
                    {
                        paneltraspaso.Visible = true;
                      
                        bindingSource1.ResetBindings(false);
                        edtalmorigen.Focus();
                        btntraspasapaquete.Visible = true;
                        Btnsalidapaquete.Visible = false;
                    }
                    else
                    {
                        Btnsalidapaquete.Visible = false;
                        paneltraspaso.Visible = false;
                        btntraspasapaquete.Visible = false;
                        peticion.PeticionAlmDestino = null;
                        peticion.PeticionAlmTransitorio = null;
                        
                        
                        if (t.TipoRegularizacionMov.GetValueOrDefault() == 1)
                        {
                            Btnsalidapaquete.Visible = true;
                        }
                        edtinomalmdes.Text = "";
                        bindingSource1.ResetBindings(false);
                    }
                    // Without madera.cfg, both package buttons stay hidden whatever the movement
                    // kind.
                    if (!ControlFormulario.FormBase.Existe_cfg("madera.cfg"))
                    {
                        btntraspasapaquete.Visible = false;
                        Btnsalidapaquete.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of tCodAlmacen_Validating for the origin editor in the header. It applies the
        /// same "-1" rejection and copies back into tCodAlmacen. An empty value clears the labels
        /// but does not call EndEdit.
        /// </summary>
        private void edtalmorigen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtalmorigen.Text != "")
            {
                if (edtalmorigen.Text.Trim() != "-1")
                {
                    string descripcion;
                    e.Cancel = !TiendaNegocio.AlmacenCN.ExisteCodigo(edtalmorigen.Text.Trim(), out descripcion);
                    if (!e.Cancel)
                    {
                        tCodAlmacen.Text = edtalmorigen.Text;
                        edtinomalmor.Text = descripcion;
                        tAlmacen.Text = descripcion;
                        bindingSource1.EndEdit();
                    }
                }
                else
                {
                    mbox.msgbox("Almacén Reservado", true);
                    edtalmorigen.Text = "";
                    tCodAlmacen.Text = "";
                    tAlmacen.Text = "";
                    edtinomalmor.Text = "";
                    bindingSource1.EndEdit();
                    e.Cancel = true;
                }
            }
            else
            {
                edtinomalmor.Text = "";
                tCodAlmacen.Text = "";
                tAlmacen.Text = "";
                e.Cancel = false;
            }
        }

        private void editalmdestino_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validates the destination warehouse and refreshes only its description label. "-1"
        /// clears the code and cancels, but leaves the description text as it was. An empty value
        /// is accepted and does not clear the description.
        /// </summary>
        private void editalmdestino_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editalmdestino.Text != "")
            {
                if (editalmdestino.Text.Trim() != "-1")
                {
                    string descripcion;
                    e.Cancel = !TiendaNegocio.AlmacenCN.ExisteCodigo(editalmdestino.Text.Trim(), out descripcion);
                    if (!e.Cancel)
                    {
                        edtinomalmdes.Text = descripcion;
                        bindingSource1.EndEdit();
                    }
                }
                else
                {
                    mbox.msgbox("Almacén Reservado", true);
                    editalmdestino.Text = "";
                    bindingSource1.EndEdit();
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void btnvalida_Click(object sender, EventArgs e)
        {


        }

        private void btncancela_Click_1(object sender, EventArgs e)
        {

        }

        private void bPlantilla_Click(object sender, EventArgs e)
        {

        }

        private void btngeneratodo_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Only lines with state 0 can be removed; any other state is refused with a message. An
        /// accepted line leaves the piezas map, is marked deleted and is queued in lineas_delete
        /// rather than being deleted in the database here.
        /// </summary>
        private void bEliminarDetalle_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Desea Eliminar el Movimiento seleccionado?", "Movimientos de Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {

                ErpVistaPeticionesLineas linea = (ErpVistaPeticionesLineas)bindingSource2.Current;

                if (linea.PeticionLineaEstado.GetValueOrDefault() == 0)
                {

                    if (piezas.ContainsKey(linea))
                    {
                        piezas.Remove(linea);
                    }

                    linea.MarkAsDeleted();

                    lineas_delete.Add(linea);
                }
                else
                {
                    mbox.msgbox("Imposible eliminar una linea añadida a la cesta de compra, Borra la línea de la cesta de compra", false);
                    return;
                }

                // After the bindings are refreshed, the current-row handler runs again so
                // row-dependent state follows the new current line.
                bindingSource2.ResetBindings(false);
                bindingSource2_CurrentChanged(sender, new EventArgs());
            }

        }

        private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }
    }
}
