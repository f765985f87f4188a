/*
 * Shows up to five alert listings on tabs: products below minimum stock for a warehouse,
 * unfinished service notices for the current user, the user's open CRM activities, pending
 * budgets, and issued invoices rejected or not yet presented since a date. The caller fills
 * alertas_disponibles before Load, which removes the tabs whose flag is false, and may set
 * seleccion_inicial so Shown opens a chosen tab. Load also saves each grid's starting layout into
 * its own memory stream so the default view can be restored later. Each tab's reload method runs
 * through Funciones_Estandar.Ejecuta_Funcion_Con_Carga, either on demand from the save button or
 * the first time the tab is visited while its binding source still has a null DataSource. The
 * shared auxiliar field points at the current tab's grid view, and the layout menu items act on
 * it.
 */
using System;

using System.IO;
using System.Windows.Forms;

using TiendaComun;
using ControlFormulario;
using System.Data;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using galriVik.Genericas;

namespace galriVik.Administracion
{
    public partial class FrmListadoAlertas : FormBase
    {
        /// <summary>
        /// Holds gridView1's layout as it was at Load; it is rewound after saving and after every
        /// restore so it can be read from the start again. The next four streams do the same for
        /// the notices, activities, budgets and invoices grids.
        /// </summary>
        Stream str = new MemoryStream();
        Stream strparte = new MemoryStream();
        Stream strcitas = new MemoryStream();
        Stream strpresupuesto = new MemoryStream();
        Stream strverifactu = new MemoryStream();

        BusinessObjects.ErpMaestroAbc abc = new BusinessObjects.ErpMaestroAbc();
        /// <summary>
        /// Must contain the keys Minimos, Avisos, Citas, Presupuestos and Verifactu before Load
        /// runs, because Load reads each one with the indexer and a missing key throws
        /// KeyNotFoundException.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, bool> alertas_disponibles = new System.Collections.Generic.Dictionary<string, bool>();
        /// <summary>
        /// Inclusive lower bound on FechaFactura for the invoices query; the caller can set it
        /// before that tab loads.
        /// </summary>
        public DateTime f_verifactu = DateTime.Now;

        /// <summary>
        /// Set to the grid view of the selected tab by recarga_vistas and the menu handlers;
        /// listaConfiguraciones_Click_1 restores saved layouts into whichever view it holds at that
        /// moment.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView auxiliar = new DevExpress.XtraGrid.Views.Grid.GridView();
        /// <summary>
        /// Grid control used by the Excel export; it starts as an empty control and is replaced by
        /// the current tab's grid in bExcel_Click.
        /// </summary>
        DevExpress.XtraGrid.GridControl axiliar_control = new DevExpress.XtraGrid.GridControl();
        /// <summary>
        /// True from the start of Load until Shown clears it, just before Shown calls the
        /// tab-change handler.
        /// </summary>
        bool iniciando = false;

        /// <summary>
        /// Tab name selected when the form is first shown; an empty string or an unknown name keeps
        /// the tab control's own selection.
        /// </summary>
        public string seleccion_inicial = "";

        private System.ComponentModel.IContainer components = null;

        public FrmListadoAlertas()
        {
            InitializeComponent();
        }
        public FrmListadoAlertas(int id_)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the listing of the selected tab after a confirmation prompt, with a loading
        /// indicator, through Ejecuta_Funcion_Con_Carga.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate returns false when a focused control's Validating handler cancels, and in
            // that case nothing is reloaded.
            if (!Validate()) return;

            switch (paginas.SelectedTab.Name)
            {
                case "TabMinimos":
                    // The minimum-stock query is built per warehouse, so a blank or
                    // whitespace-only code shows a message instead of running it.
                    if (edtalmorigen.Text.Trim() != "")
                    {
                        Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado Bajo Mínimos", recarga, "¿ Deseas Generar el Listado ?", false);
                    }
                    else
                        MessageBox.Show("Rellene almacén");
                    break;
                case "TabAvisos":
                    Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado AVisos Pendientes", recarga_alertas, "¿ Deseas Generar el Listado ?", false);
                    break;
                case "tabcitas":
                    Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado de citas pendientes", recarga_citas_crm, "¿ Deseas Generar el Listado ?", false);
                    break;
                case "tabPresupuesto":
                    Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado de Presupuestos pendientes", recarga_Presupuestos, "¿ Deseas Generar el Listado ?", false);
                    break;
                case "TabVerifactu":
                    Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado de Facturas Rechazadas/No Presentadas", recarga_facturas_verifactu, "¿ Deseas Generar el Listado ?", false);                    
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Runs before Shown, so the layouts saved here are the designer layouts, taken before any
        /// saved user configuration is applied to the grids.
        /// </summary>
        private void FrmListadoAlertas_Load(object sender, EventArgs e)
        {
            iniciando = true;

            gridView1.SaveLayoutToStream(str);
            // SaveLayoutToStream leaves the position at the end, so the stream is rewound here for
            // the first restore to read it.
            str.Seek(0, SeekOrigin.Begin);

            gridViewparte.SaveLayoutToStream(strparte);
            strparte.Seek(0, SeekOrigin.Begin);

            gridViewcitas.SaveLayoutToStream(strcitas);
            strcitas.Seek(0, SeekOrigin.Begin);

            gridViewpresupuestos.SaveLayoutToStream(strpresupuesto);
            strpresupuesto.Seek(0, SeekOrigin.Begin);

            gridViewVErifactu.SaveLayoutToStream(strverifactu);
            strverifactu.Seek(0, SeekOrigin.Begin);

           

            // Removing a tab page also hides it from the Shown selection; a seleccion_inicial that
            // names a removed tab then selects a page that is no longer in the control.
            if (!alertas_disponibles["Minimos"])
            {
                paginas.TabPages.Remove(TabMinimos);
            }
            if (!alertas_disponibles["Avisos"])
            {
                paginas.TabPages.Remove(TabAvisos);
            }
            if (!alertas_disponibles["Citas"])
            {
                paginas.TabPages.Remove(tabcitas);
            }
            if (!alertas_disponibles["Presupuestos"])
            {
                paginas.TabPages.Remove(tabPresupuesto);
            }
            if (!alertas_disponibles["Verifactu"])
            {
                paginas.TabPages.Remove(TabVerifactu);
            }

        }

        /// <summary>
        /// Shows the stock and quantity columns of the minimum-stock grid as whole numbers with
        /// group separators: with format N0, 1234.6 displays as 1,235 under an English culture.
        /// Only recarga_vistas calls it, and only when multison.cfg exists.
        /// </summary>
        private void muestra_decimales()
        {
            colsmax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colsmax.DisplayFormat.FormatString = "N0";

            colstockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colstockreal.DisplayFormat.FormatString = "N0";

            colpenrecibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpenrecibir.DisplayFormat.FormatString = "N0";

            colpenrecibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpenrecibir.DisplayFormat.FormatString = "N0";

            COLSTOCKVIRTUAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            COLSTOCKVIRTUAL.DisplayFormat.FormatString = "N0";

            coltotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotal.DisplayFormat.FormatString = "N0";

            colacum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colacum.DisplayFormat.FormatString = "N0";

            colcantcesta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colcantcesta.DisplayFormat.FormatString = "N0";

            // The order-quantity column also gets a numeric editor with the same mask, so values
            // typed in are kept in the N0 format and an empty cell shows 0.
            string formatoPrec = "N0";
            colpedir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpedir.DisplayFormat.FormatString = "N0";
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ri = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ri.AutoHeight = false;
            ri.DisplayFormat.FormatString = formatoPrec;
            ri.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ri.EditFormat.FormatString = formatoPrec;
            ri.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ri.Mask.EditMask = formatoPrec;
            ri.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ri.Mask.UseMaskAsDisplayFormat = true;
            ri.NullText = "0";
            colpedir.ColumnEdit = ri;
        }

        /// <summary>
        /// Loads products below minimum stock for the warehouse in edtalmorigen, passing a mode
        /// value to custom_bajo_minimos that is worked out from company settings.
        /// </summary>
        private void recarga()
        {
            erpVistaProductoRapidaCollection1.QueryReset();
            int tipomulti = 0;
            bool generavirtual = false;
            // Reads the company flag from the common ERP table; a null, DBNull or any other
            // non-bool result counts as false.
            object dd = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id="+TiendaComun.EmpresaData.Empresa);
            if (dd is bool)
                generavirtual =(bool) dd;
            else
                generavirtual = false;

            if (generavirtual)
                tipomulti = 1;

            // The cfg file overrides the company flag: with empresa_genera_virtual true the mode
            // is 1, and if multison.cfg also exists it becomes 2; with neither it stays 0.
            if (FormBase.Existe_cfg("multison.cfg"))
            {
                tipomulti = 2;
            }

            erpVistaProductoRapidaCollection1.custom_bajo_minimos(edtalmorigen.Text.Trim(), tipomulti);

            // The DataSource is only assigned when rows come back, so an empty first result leaves
            // it null; recarga_funciones then loads again on the next visit, and recarga_vistas
            // reports the tab as not loaded.
            if (erpVistaProductoRapidaCollection1.Count > 0)
            {
                bindingSource1.DataSource = erpVistaProductoRapidaCollection1;
            }
            bindingSource1.ResetBindings(false);

        }

        /// <summary>
        /// Collects the IDs of notices to show from two sources, without duplicates, and then loads
        /// their full rows in one call. The first source is calendar appointments assigned to the
        /// current user that still point to an unfinished notice; the second is the unfinished
        /// notices linked to the current user's employee record.
        /// </summary>
        private void recarga_alertas()
        {
            erpPartesAvisoCollectionhistorial.QueryReset();
            System.Collections.Generic.List<int> avisos_alertas = new System.Collections.Generic.List<int>();
            // ResourceIDs is matched as text with this fragment, quotes included; for user 7 the
            // pattern is %Value="7"%, which does not match Value="17" because a quote must come
            // right before the 7.
            string stilo = "Value=\"" + mainSGI.DependActual.ToString() + "\"";
            BusinessObjects.AppointmentsCollection maqq = new BusinessObjects.AppointmentsCollection();
            maqq.Query.Where(maqq.Query.ResourceIDs.Like("%" + stilo + "%") & maqq.Query.IdParteAviso.IsNotNull());
            if (maqq.Query.Load())
            {
                foreach (BusinessObjects.Appointments maq in maqq)
                {
                    // The membership check keeps the notice from being loaded and checked again
                    // when several appointments share it.
                    if (!avisos_alertas.Contains(maq.IdParteAviso.GetValueOrDefault()))
                    {
                        BusinessObjects.ErpPartesAviso parte_encon = new BusinessObjects.ErpPartesAviso();
                        parte_encon.LoadByPrimaryKey(maq.IdParteAviso.GetValueOrDefault());
                        // The notice is loaded by primary key only to read its state, and its ID
                        // is kept only if that state is not a finished one.
                        if (!TiendaNegocio.EstadoPartesAvisoCN.EsEstadoFinalizado(parte_encon.ParteEstadoId.GetValueOrDefault().ToString()))
                            avisos_alertas.Add(maq.IdParteAviso.GetValueOrDefault());
                    }
                }


            }

            BusinessObjects.ErpPartesAvisoCollection parte_soporte = new BusinessObjects.ErpPartesAvisoCollection();
            if (parte_soporte.CustomCargarPartesSinFinalizar(TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual).ToString()))
            {
                foreach (BusinessObjects.ErpPartesAviso prte in parte_soporte)
                {
                    if (!avisos_alertas.Contains(prte.ParteId.GetValueOrDefault()))
                    {
                        avisos_alertas.Add(prte.ParteId.GetValueOrDefault());
                    }
                }
            }


            // With no IDs, or when the final load returns false, the DataSource is set to null, so
            // the tab counts as unloaded and is queried again on the next visit.
            if (avisos_alertas.Count>0)
            {
                if (erpPartesAvisoCollectionhistorial.CustomCargarPartesAvisosSoporteEmpleados(avisos_alertas))
                {
                    ERP_PARTESAVISO_BS_historial.DataSource = erpPartesAvisoCollectionhistorial;
                   
                }
                else
                    ERP_PARTESAVISO_BS_historial.DataSource = null;
            }
            else
            {
                ERP_PARTESAVISO_BS_historial.DataSource = null;

            }
            ERP_PARTESAVISO_BS_historial.ResetBindings(false);
        }

        /// <summary>
        /// Loads the current user's CRM activities whose state differs from the code of the first
        /// state marked Final. If no state is marked final, nothing is loaded and bindingcitas
        /// keeps its DataSource.
        /// </summary>
        private void recarga_citas_crm()
        {
            BusinessObjects.CrmEstadosCollection acti = new BusinessObjects.CrmEstadosCollection();
            acti.Query.Where(acti.Query.Final.Equal(true));
            if (acti.Query.Load())
            {
                crmActividadesCollection1.QueryReset();
                // The filter is a raw condition string built from the employee ID and the state
                // code.
                crmActividadesCollection1.Custom_Carga_Actividades(" IdREaliza=" + TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual).ToString() + " And idestado<>" + acti[0].Codigo.ToString());
                bindingcitas.DataSource = crmActividadesCollection1;
                bindingcitas.ResetBindings(false);
            }


        }

        /// <summary>
        /// Loads issued invoices whose presentation state is Rechazada or empty and whose invoice
        /// date is on or after f_verifactu. The DataSource is assigned even when no rows match, so
        /// the tab is not reloaded automatically on later visits.
        /// </summary>
        private void recarga_facturas_verifactu()
        {
            erpFacturasEmitidasCollection1.QueryReset();
            erpFacturasEmitidasCollection1.Query.Where((erpFacturasEmitidasCollection1.Query.VerifactuEstadoPresenta.Equal("Rechazada") | erpFacturasEmitidasCollection1.Query.VerifactuEstadoPresenta.IsNull())
                 & erpFacturasEmitidasCollection1.Query.FechaFactura.GreaterThanOrEqual(f_verifactu));
            erpFacturasEmitidasCollection1.Query.Load();

            bindingSourceFacturasVerifactu.DataSource = erpFacturasEmitidasCollection1;
            bindingSourceFacturasVerifactu.ResetBindings(false);


        }

        /// <summary>
        /// First moves budgets that are being sent and whose validity date has passed into the
        /// out-of-validity substate of their state, then reloads the pending-budget dataset that
        /// the grid shows.
        /// </summary>
        private void recarga_Presupuestos()
        {
            // Today's date has no time part, so a budget valid until today is not moved; one whose
            // validity ended yesterday is.
            DateTime fhoy = DateTime.Now.Date;

            try
            {
                BusinessObjects.ErpPresupuestoCollection presu_efect = new BusinessObjects.ErpPresupuestoCollection();
                if (presu_efect.CustomCargaPresupuesto_en_envio())
                {
                    foreach (BusinessObjects.ErpPresupuesto pres in presu_efect)
                    {
                        BusinessObjects.ErpSubEstadosPresupuestosCollection estadoss_sub = new BusinessObjects.ErpSubEstadosPresupuestosCollection();
                        // Runs one query for each budget to find the substate flagged
                        // SubestadoFueraValidez for that budget's state; when several match, the
                        // first row is used.
                        estadoss_sub.Query.Where(estadoss_sub.Query.SubestadoFueraValidez.IsNotNull() & estadoss_sub.Query.SubestadoFueraValidez.Equal(true)
                            & estadoss_sub.Query.SubestadoEstadoFk.Equal(pres.PresupuestoEstado.GetValueOrDefault()));
                        if (estadoss_sub.Query.Load())
                        {
                            int pedientevalidez = estadoss_sub[0].SubestadoId.GetValueOrDefault();
                            // Budgets already in that substate, and budgets with no validity date,
                            // are left as they are.
                            if (pres.PresupuestoSubestado.GetValueOrDefault() != pedientevalidez)
                            {

                                if (pres.PresupuestoFechavalidez.HasValue)
                                {
                                    if (pres.PresupuestoFechavalidez.GetValueOrDefault() < fhoy)
                                    {
                                        pres.PresupuestoSubestado = pedientevalidez;
                                    }
                                }
                            }

                        }
                    }
                    // A single Save writes back every changed budget in the collection.
                    presu_efect.Save();
                }
            }
            catch { }



            // A new dataset is created on every call, so the binding source is non-null afterwards
            // even when no budgets are pending.
            presupuestoDS = new TiendaDatos.PresupuestoDS();
            presupuestoDS.Cargar_pendientes();
            eRP_PRESUPUESTOBindingSource.DataSource = presupuestoDS;
            eRP_PRESUPUESTOBindingSource.DataMember = presupuestoDS.ERP_PRESUPUESTO.TableName;
            eRP_PRESUPUESTOBindingSource.ResetBindings(false);
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
 
        }
 
        private void btnglobales_Click(object sender, EventArgs e)
        {
           
        }

        private void BtnGeneraObra_Click(object sender, EventArgs e)
        {
           
        }

        private void tCodAlmacen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void tCodAlmacen_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Escape closes the form.
        /// </summary>
        private void FrmListadoAlertas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();


        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        /// <summary>
        /// Exports the grid of the selected tab to Excel through FuncionesComponentes.ExportaExcel,
        /// after Validate commits any pending edit.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            Validate();
            switch (paginas.SelectedTab.Name)
            {
                case "TabMinimos":
                    axiliar_control = gridControlminimos;
                    break;
                case "TabAvisos":
                    axiliar_control = gridControlavisos;
                    break;
                case "tabcitas":
                    axiliar_control = gridcitas;
                    break;

                default: break;

            }


            
            FuncionesComponentes.ExportaExcel(axiliar_control,false,"",true);
        }

        private void tCodAlmacen_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Maximizes the window and records this form name for the current user, so the maximized
        /// state can be stored; the restore item below removes that record.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);

        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Loads the selected tab's data the first time only, detected by a null DataSource on its
        /// binding source, and without a confirmation prompt because the prompt text is empty.
        /// Unless no_defecto is true, it then applies the user's default saved layout through
        /// cargarCondefecto.
        /// </summary>
        private void recarga_funciones(bool no_defecto)
        {

            switch (paginas.SelectedTab.Name)
            {
                case "TabMinimos":
                    if (bindingSource1.DataSource == null)
                    {
                        // The minimum-stock tab needs a warehouse, so it is filled with the user's
                        // default warehouse, and the field's Validating handler runs before
                        // loading, as it would after typing.
                        edtalmorigen.Text = UsuarioData.Almacen;
                        edtalmorigen_Validating(this, new System.ComponentModel.CancelEventArgs());
                        Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado Bajo Mínimos", recarga, "", false);

                    }
                    break;
                case "TabAvisos":
                    if (ERP_PARTESAVISO_BS_historial.DataSource == null)
                        Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado AVisos Pendientes", recarga_alertas, "", false);
                    break;
                case "tabcitas":
                    if (bindingcitas.DataSource == null)
                        Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado de citas pendientes", recarga_citas_crm, "", false);
                    break;
                case "tabPresupuesto":
                    if (eRP_PRESUPUESTOBindingSource.DataSource == null)
                        Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado de Presupuestos Pendientes", recarga_Presupuestos, "", false);
                    break;
                case "TabVerifactu":
                    if (bindingSourceFacturasVerifactu.DataSource == null)
                        Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando Listado de Facturas Rechazadas/No Presentadas", recarga_facturas_verifactu, "", false);
                    break;
                default: break;

            }



            if (!no_defecto)
                Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1));

        }        

        /// <summary>
        /// Shows the supplier, pact and order toolbar buttons only on the minimum-stock tab, points
        /// auxiliar at the selected tab's grid, and rebuilds the saved-layout menu for that grid.
        /// It returns true when the selected tab's binding source already has data, and false
        /// otherwise.
        /// </summary>
        private bool recarga_vistas()
        {
            toolStripButton2.Visible = false;
            btnproveedor.Visible = false;
            btnpacto.Visible = false;
            toolStripSeparator1.Visible = false;
            bool check_vacio = false;
            btnpedidos.Visible = false;

            switch (paginas.SelectedTab.Name)
            {
                case "TabMinimos":
                    auxiliar = gridView1;
                    toolStripButton2.Visible = true;
                    btnproveedor.Visible = true;
                    btnpacto.Visible = true;
                    toolStripSeparator1.Visible = true;
                    btnpedidos.Visible = true;

                    if (bindingSource1.DataSource != null)
                        check_vacio = true;
                    break;
                case "TabAvisos":
                    auxiliar = gridViewparte;
                    if (ERP_PARTESAVISO_BS_historial.DataSource != null)
                        check_vacio = true;
                    break;
                case "tabcitas":
                    auxiliar = gridViewcitas;
                    if (bindingcitas.DataSource != null)
                        check_vacio = true;
                    break;
                case "tabPresupuesto":
                    auxiliar = gridViewpresupuestos;
                    if (eRP_PRESUPUESTOBindingSource.DataSource != null)
                        check_vacio = true;
                    break;
                case "TabVerifactu":
                    auxiliar = gridViewVErifactu;
                    if (bindingSourceFacturasVerifactu.DataSource != null)
                        check_vacio = true;
                    break;
                default: break;

            }



            Funciones_Estandar.rellenaListaConfiguraciones(this, auxiliar, listaConfiguraciones, (listaConfiguraciones_Click_1), "");
            // The whole-number column formats are reapplied after the layout menu is rebuilt, only
            // when multison.cfg exists.
            if (FormBase.Existe_cfg("multison.cfg"))
            {
                muestra_decimales();
            }
            return check_vacio;

        }

        /// <summary>
        /// Selects the requested starting tab, then clears iniciando and calls the tab-change
        /// handler directly, so the starting tab is handled even when selecting it raised no change
        /// event.
        /// </summary>
        private void FrmListadoAlertas_Shown(object sender, EventArgs e)
        {

            if (seleccion_inicial != "")
            {
                switch (seleccion_inicial)
                {
                    case "TabMinimos":
                        paginas.SelectedTab = TabMinimos;
                        break;
                    case "TabAvisos":
                        paginas.SelectedTab = TabAvisos;
                        break;
                    case "tabcitas":
                        paginas.SelectedTab = tabcitas;
                        break;
                    case "tabPresupuesto":
                        paginas.SelectedTab = tabPresupuesto;
                        break;
                    case "TabVerifactu":
                        paginas.SelectedTab = TabVerifactu;
                        break;
                }

            }
            iniciando = false;
            TabControl1_SelectedIndexChanged(sender, new EventArgs());


        }

        /// <summary>
        /// Saves the selected tab's grid layout as a named configuration through guardaRegilla,
        /// which also receives the menu and click handler used to list saved layouts.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (paginas.SelectedTab.Name)
            {
                case "TabMinimos":
                    auxiliar = gridView1;
                    break;
                case "TabAvisos":
                    auxiliar = gridViewparte;
                    break;
                case "tabcitas":
                    auxiliar = gridViewcitas;
                    break;
                case "tabPresupuesto":
                    auxiliar = gridViewpresupuestos;
                    break;
                case "TabVerifactu":
                    auxiliar = gridViewVErifactu;
                    break;
                default: break;

            }


            Funciones_Estandar.guardaRegilla(this, auxiliar, listaConfiguraciones, (listaConfiguraciones_Click_1), "");
        }

        /// <summary>
        /// Opens the column customization window of the selected tab's grid; on an unknown tab name
        /// auxiliar keeps the view it held before.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (paginas.SelectedTab.Name)
            {
                case "TabMinimos":
                    auxiliar = gridView1;
                    break;
                case "TabAvisos":
                    auxiliar = gridViewparte;
                    break;
                case "tabcitas":
                    auxiliar = gridViewcitas;
                    break;
                case "tabPresupuesto":
                    auxiliar = gridViewpresupuestos;
                    break;
                case "TabVerifactu":
                    auxiliar = gridViewVErifactu;
                    break;
                default: break;

            }
            auxiliar.ShowCustomization();
        }

        /// <summary>
        /// Restores the layout saved in Load for the selected tab while a progress window runs
        /// through HiloNuevoCN. FinalizarHilo is called on both the success and the error path, so
        /// the progress window is closed either way.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TiendaNegocio.HiloNuevoCN hilo = new TiendaNegocio.HiloNuevoCN();
            hilo.HiloDeCarga(() => { return new frmBarraProgreso("Restaurando vista por defecto."); });
            try
            {

                switch (paginas.SelectedTab.Name)
                {
                    case "TabMinimos":
                        auxiliar = gridView1;
                        auxiliar.RestoreLayoutFromStream(str);
                        // Rewinding after the restore lets the same stream be read again the next
                        // time the default view is requested.
                        str.Seek(0, SeekOrigin.Begin);
                        break;
                    case "TabAvisos":
                        auxiliar = gridViewparte;
                        auxiliar.RestoreLayoutFromStream(strparte);
                        strparte.Seek(0, SeekOrigin.Begin);
                        break;
                    case "tabcitas":
                        auxiliar = gridViewcitas;
                        auxiliar.RestoreLayoutFromStream(strcitas);
                        strcitas.Seek(0, SeekOrigin.Begin);
                        break;
                    case "tabPresupuesto":
                        auxiliar = gridViewpresupuestos;
                        auxiliar.RestoreLayoutFromStream(strpresupuesto);
                        strpresupuesto.Seek(0, SeekOrigin.Begin);
                        break;
                    case "TabVerifactu":
                        auxiliar = gridViewVErifactu;
                        auxiliar.RestoreLayoutFromStream(strverifactu);
                        strverifactu.Seek(0, SeekOrigin.Begin);
                        break;

                    default: break;

                }

                hilo.FinalizarHilo(5000);

            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Each item of the layout menu carries a saved configuration ID in its Tag. An item with a
        /// null Tag does nothing; an empty Tag only clears every check mark. Any other value is
        /// parsed as an int, and the layout XML stored in the first row of that configuration is
        /// restored into auxiliar, which has to point at the grid of the tab currently shown.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem lado = (ToolStripMenuItem)sender;

            if (lado.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                if (lado.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usu_adapter = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuariodata_ = new TiendaDatos.UsuarioDS();
                    usu_adapter.FillByLogin(usuariodata_.ERP_USUARIO, EmpresaData.Usuario);





                    TiendaDatos.ConfiguracionRejillaDS confi = new TiendaDatos.ConfiguracionRejillaDS();

                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(confi, int.Parse(lado.Tag.ToString()));
                    // The configuration column holds the layout as bytes, wrapped in a stream here
                    // so the grid can read it.
                    MemoryStream ms = new MemoryStream((byte[])confi.ERP_CONFIGURACION_REJILLA.Rows[0][confi.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    auxiliar.RestoreLayoutFromStream(ms);
                    lado.Checked = true;
                }
            }
        }

        private void edtprov_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void edtprovfin_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void edtprovfin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void tCodSeccion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void tCodSeccionfin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void edtfamiliaIniManoObra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void edtFamiliaFinManoObra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void edtprov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void edtprovfin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void tCodSeccion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void tCodSeccionfin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void edtfamiliaIniManoObra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void edtFamiliaFinManoObra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void tCodArtIni_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void tCodArtFin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void tCodArtIni_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void tCodArtFin_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Down and Return both call mcontrol with 1, and Up calls it with -1; each sets Handled so
        /// the key is marked as processed.
        /// </summary>
        private void editcodigo_KeyUp(object sender, KeyEventArgs e)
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
        }

        private void editcodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void edtprov_Validated(object sender, EventArgs e)
        {

        }

        private void tCodSeccion_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects every row of the minimum-stock grid, the same as
        /// seleccionarTodoToolStripMenuItem_Click.
        /// </summary>
        private void seleccionarTodoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

    }
}
