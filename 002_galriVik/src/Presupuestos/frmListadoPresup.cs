/*
 * Lists budgets (the ERP_PRESUPUESTO rows of presupuestoDS) in a DevExpress grid and runs every
 * action on them from the bottom navigator, two context menus and function keys.
 * CargarPresupuestos is the single reload path. It first sweeps budgets in the sending state and
 * moves expired ones to an out-of-validity sub-state, then fills presupuestoDS according to
 * id_negocio or _tipoCarga and rebinds the grid. Handlers read either the current row through
 * eRP_PRESUPUESTOBindingSource or the selected rows through gridView1. They then open detail,
 * print, cash, on-account and e-mail dialogs, and most call CargarPresupuestos again so the list
 * matches the database. At load the untouched grid layout is kept in the str stream so a saved
 * view can later be undone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos ;
using TiendaComun;
using static TiendaComun.Enumerados;
using BusinessObjects;
using System.Data;
using galriVik.Informes2 ;  
using Infragistics.Win.UltraWinGrid;

namespace galriVik.Presupuestos
{
    public partial class frmListadoPresup : ControlFormulario.FormBase
    {
        
        #region Creador

        /// <summary>
        /// Chooses which branch of CargarPresupuestos fills the dataset, and whether new or
        /// duplicated budgets take their client from m_sCodCliente. The parameterless constructor
        /// leaves it at the enum default, which CargarPresupuestos handles through its default
        /// branch like a plain load.
        /// </summary>
        private CargaPresupuestos _tipoCarga ;
        /// <summary>
        /// Backing field of CodCliente. It is read only when _tipoCarga is Cliente, both to filter
        /// the load and to prefill the client data of new budgets.
        /// </summary>
        private string m_sCodCliente;
        /// <summary>
        /// -1 means no business filter. Any other value makes CargarPresupuestos call
        /// CargarBusquedaNegocio instead of the _tipoCarga switch, keeps Load from showing the
        /// filter dialog, hides the filter button, and is passed to new budgets as negocio_carga.
        /// </summary>
        private int id_negocio = -1;
        /// <summary>
        /// Id of the budget last opened from the grid. RecargaUI uses it to reselect that row after
        /// a reload, and -1 makes RecargaUI move to the last row instead.
        /// </summary>
        private int _Sel = -1;
        /// <summary>
        /// Copied onto each frmDatosPresup opened by the add handler; nothing else in this form
        /// reads it.
        /// </summary>
        public bool modo_alquiler = false;
        /// <summary>
        /// When true, the add handler skips reloading the list after the detail form closes. Load
        /// also sets it when NoRecargarListadoPresupuestos.cfg exists, and nothing here sets it
        /// back to false.
        /// </summary>
        public bool no_recarga = false;

        /// <summary>
        /// Main constructor. tipoCarga and negocio are stored after InitializeComponent, so
        /// designer setup never depends on them; both are first read by the Load handler.
        /// </summary>
        public frmListadoPresup(CargaPresupuestos tipoCarga, int negocio = -1)
        {
            // _decimales is set from EmpresaData.DECIMALES before the components are built.
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            _tipoCarga = tipoCarga;
            id_negocio = negocio;
        }

        /// <summary>
        /// Leaves _tipoCarga at its default and id_negocio at -1. Load then treats the form as an
        /// unfiltered list and shows the start-up filter dialog.
        /// </summary>
        public frmListadoPresup()
        {
            InitializeComponent();
        }

        #endregion Creador

        #region Propiedades

        /// <summary>
        /// Para indicar el cliente que se va a filtrar
        /// </summary>
        public string CodCliente
        {
            get { return m_sCodCliente; }
            set { m_sCodCliente = value; }
        }
        #endregion Propiedades

        #region Eventos sobre las variables comunes
        /// <summary>
        /// Handler attached to the CambioDatos event of detail forms opened from the grid. It
        /// reloads the whole list, then restores the position. Example: with _Sel = 42, Find
        /// searches the presupuesto_Id column for 42 and the navigator moves to that row; Find
        /// gives -1 when the row is no longer in the loaded set.
        /// </summary>
        private void RecargaUI(object sender, EventArgs e)
        {
            // -1 keeps CargarPresupuestos from positioning by id itself, because this method sets
            // the position right afterwards.
            CargarPresupuestos(-1) ;
            // _Sel stays at its last value between dialogs, so every later CambioDatos reload
            // returns to the most recently opened budget.
            if (!(_Sel == -1))
            {
                eRP_PRESUPUESTOBindingSource.Position = eRP_PRESUPUESTOBindingSource.Find(presupuestoDS.ERP_PRESUPUESTO.presupuesto_IdColumn.ColumnName,
                                                                                           _Sel);
                // Any error while forcing focus is ignored. The position has already been set by
                // then.
                try
                {
                    FuncionesComponentes.Fuerza_Foco(gridView1);
                }
                catch
                {
                }
            }
            else
            {
                // With no remembered selection, the last row of the table becomes current. An
                // empty table gives Count - 1 = -1.
                eRP_PRESUPUESTOBindingSource.Position =
                    presupuestoDS.ERP_PRESUPUESTO.Count-1;
            }
        }
        #endregion
        #region Metodos y funciones

        /// <summary>
        /// Carga los presupuestos
        /// </summary>
        private void CargarPresupuestos(int nuevo = -1)
        {
            // Reloads the list and, before that, runs a maintenance step on every call. Today's
            // date with no time part is the cut-off for validity. A validity date of yesterday
            // counts as expired, while a validity date of today does not, because the comparison
            // below is strictly less than.
            DateTime fech_actual = DateTime.Now.Date;
            //COMPROBAR CUANDO PONEN EN FUERA DE VALIDEZ PRESUPUESTOS ABIERTOS QUE PONEN EL ESTADO FUERA DE VALIDEZ
            try
            {
                // PresC is filled and saved inside the try, so a database error during the sweep
                // never stops the load that follows the catch.
                ErpPresupuestoCollection PresC = new ErpPresupuestoCollection();

				// The sweep is skipped entirely when Nocalculafueradevalidez.cfg exists.
				// Existe_cfg is called as a static member of FormBase here.
				if (!ControlFormulario.FormBase.Existe_cfg("Nocalculafueradevalidez.cfg"))
                {
                    // CustomCargaPresupuesto_en_envio fills PresC with the budgets to check and
                    // reports whether any were loaded. Only those rows can change sub-state here.
                    if (PresC.CustomCargaPresupuesto_en_envio())
                    {
                        //cambio estado solo a los envíos
                        foreach (ErpPresupuesto pre1 in PresC)
                        {
                            // For each budget, looks for sub-states whose out-of-validity flag is
                            // non-null and true and that belong to the budget's current main
                            // state. A budget with no state is matched against state 0 through
                            // GetValueOrDefault.
                            ErpSubEstadosPresupuestosCollection eseis1 = new ErpSubEstadosPresupuestosCollection();
                            eseis1.Query.Where(eseis1.Query.SubestadoFueraValidez.IsNotNull() & eseis1.Query.SubestadoFueraValidez.Equal(true)
                                & eseis1.Query.SubestadoEstadoFk.Equal(pre1.PresupuestoEstado.GetValueOrDefault())
                                );
                            if (eseis1.Query.Load())
                            {
                                // Only the first matching sub-state is used. A budget already in
                                // that sub-state is left untouched, so repeated reloads do not
                                // mark the same rows dirty again.
                                int sub = eseis1[0].SubestadoId.GetValueOrDefault();
                                if (pre1.PresupuestoSubestado.GetValueOrDefault() != sub)
                                {
                                    // The sub-state is assigned only when a validity date exists
                                    // and lies strictly before today. Budgets without a validity
                                    // date never move.
                                    if (pre1.PresupuestoFechavalidez.HasValue)
                                    {
                                        if (pre1.PresupuestoFechavalidez.GetValueOrDefault() < fech_actual)
                                        {
                                            pre1.PresupuestoSubestado = sub;
                                        }
                                    }
                                }
                            }
                        }
                        // One Save for the whole collection writes every sub-state changed in the
                        // loop above.
                        PresC.Save();
                    }
                }

            }
            catch
            {
            }

            // Errors in the sweep were swallowed by the empty catch above. With no business id,
            // the load depends on _tipoCarga; otherwise only CargarBusquedaNegocio runs and
            // _tipoCarga is ignored.
            if (id_negocio == -1)
            {
                switch (_tipoCarga)
                {
                    case CargaPresupuestos.Cliente:
                        // Client mode turns the client filter on with m_sCodCliente. The flag is
                        // not cleared afterwards, so it stays set in presupuestoDS for every later
                        // CargarBusqueda call.
                        presupuestoDS.FiltroCliente = true;
                        presupuestoDS.CodigoCliente = m_sCodCliente;
                        presupuestoDS.CargarBusqueda() ;
                        break;
                    case CargaPresupuestos.Todos:
                        presupuestoDS.CargarBusqueda() ;
                        break;
                    case CargaPresupuestos.Ejercicio:
                        // Exercise mode limits both ends of the range to the user's current
                        // exercise. It switches FiltraEjercicio off again after loading, so the
                        // flag is on only during this call; each call in this mode sets it again.
                        presupuestoDS.ejerDesde = UsuarioData.Ejercicio;
                        presupuestoDS.ejerHasta = UsuarioData.Ejercicio;
                        presupuestoDS.FiltraEjercicio = true;
                        presupuestoDS.CargarBusqueda();
                        presupuestoDS.FiltraEjercicio = false;
                        break;
                    default:
                        presupuestoDS.CargarBusqueda();
                        break;
                }
            }
            else
                presupuestoDS.CargarBusquedaNegocio(id_negocio);
            // Reassigning the grid source and resetting the bindings make the grid read the
            // refilled table again. false tells ResetBindings that only the values changed, not
            // the schema.
            ugPresupuestos.DataSource = eRP_PRESUPUESTOBindingSource;
            eRP_PRESUPUESTOBindingSource.ResetBindings(false);
            try
            {
                // Positioning is attempted only when rows exist, and errors while finding or
                // focusing are ignored.
                if (eRP_PRESUPUESTOBindingSource.Count > 0)
                {
                    // nuevo <= 0 (the usual -1) keeps the binding source's current position and
                    // only gives the grid focus.
                    if (nuevo <=0 ) 
                        FuncionesComponentes.Fuerza_Foco(gridView1);
                    else
                    {
                        // A positive id moves the cursor to that presupuesto_Id, for example the
                        // id the detail form reports after a new budget is saved.
                        eRP_PRESUPUESTOBindingSource.Position = eRP_PRESUPUESTOBindingSource.Find("presupuesto_Id", nuevo);
                        FuncionesComponentes.Fuerza_Foco(gridView1);

                    }

                }
            }
            catch
            {
            }
        }

        #endregion Metodos

        #region Eventos del control
        /// <summary>
        /// Creates a blank budget row, lets frmDatosPresup fill it, and decides how to refresh
        /// afterwards. It is public and is also reached from F10, the context menu, the KeyUp
        /// handler and, in rapid mode, from itself.
        /// </summary>
        public void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            PresupuestoDS.ERP_PRESUPUESTORow filaNueva = presupuestoDS.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
            // New budgets always belong to the work year. When the calendar year differs from it,
            // the date becomes 31 December of the work year. Example: a work year one behind the
            // calendar year gives 31 December of that earlier year.
            filaNueva.presupuesto_Ejercicio = Funciones.WorkYear;
            if (DateTime.Now.Year.ToString() != Funciones.WorkYear)
                filaNueva.presupuesto_Fecha = new DateTime(Int32.Parse(Funciones.WorkYear), 12, 31);
            // In client mode, the client code and the client's data are copied into the row before
            // the dialog opens.
            if (_tipoCarga == CargaPresupuestos.Cliente)
            {
                filaNueva.presupuesto_CodCliente = m_sCodCliente;
                ClienteCN.InsertarDatosClientePresupuesto(m_sCodCliente, filaNueva);
            }
            // The row joins ERP_PRESUPUESTO before the dialog edits it, so a cancelled dialog has
            // to remove it again below.
            presupuestoDS.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(filaNueva);
            frmDatosPresup frm = new frmDatosPresup(filaNueva);
            frm.modo_alquiler = modo_alquiler;
            // Reads empresa_presupuesto_rapido for the current company from the common tables. Any
            // result that is not a bool, such as null or DBNull, counts as false.
            object es_rapido = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_presupuesto_rapido", "empresa_id=" + EmpresaData.Empresa.ToString());
            bool pre_rapido = false;
            if (es_rapido is bool)
                pre_rapido = (bool)es_rapido;
            else
                pre_rapido = false;
            frm.presupuesto_rapido = pre_rapido;
            // A set business id is handed to the detail form so the budget is created for that
            // business.
            if (id_negocio != -1)
                frm.negocio_carga = id_negocio;
			
            //Si el resultado es  (Cancellck) lo elimine de la tabla
            if (frm.ShowDialog() != DialogResult.OK)
            {
                // Deleting a row that was only added and never accepted removes it from the table
                // completely (standard DataRow behaviour). In rapid mode a cancel also reloads the
                // list, unless no_recarga is set.
                filaNueva.Delete();
                if (pre_rapido)
                {
                    if (!no_recarga) {
                          CargarPresupuestos(-1);
                    }
                }
            }
            else
            {
                // In rapid mode a confirmed budget at once opens another new one by recursion, so
                // the user keeps entering budgets until a dialog is cancelled. Example: three
                // confirmed entries and then a cancel nest four calls. Only the innermost cancel
                // reloads, and each level disposes its own form as it unwinds.
                if (pre_rapido)
                {
                    bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                }
                else
                {
                    if (!no_recarga)
                    {
                        // Outside rapid mode, the list is reloaded and positioned on the id the
                        // dialog reports through id_presupuesto_parte.
                        CargarPresupuestos(frm.id_presupuesto_parte);
                    }
                }
            }
            frm.Dispose();
        }

        private void eRP_PRESUPUESTODataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }


        /// <summary>
        /// The setup order matters. Configuration flags are read first, the start-up filter dialog
        /// then fills presupuestoDS, the list is loaded, and only after that is the layout snapshot
        /// taken. Saved views are applied after the snapshot, so the snapshot holds the designer
        /// layout.
        /// </summary>
        private void frmListadoPresup_Load(object sender, EventArgs e)
        {
            // AcuentaAlbaran.cfg both hides and disables the on-account button.
            if (Existe_cfg("AcuentaAlbaran.cfg")) {
                btnacuenta.Visible = false;
                btnacuenta.Enabled = false; 
            }
            // A true value set by the caller is kept. The cfg file can only turn reloading off,
            // never on.
            if (!no_recarga) {
                if (Existe_cfg("NoRecargarListadoPresupuestos.cfg")) {
                    no_recarga = true; 
                }
            }
            // Hidden series are filtered out by default. Alt plus the export key toggles this
            // later in KeyUp.
            presupuestoDS.FiltrarSeriesOcultas = true;
            // Only the plain list asks for a filter at start. Client and business modes already
            // restrict the load, so they hide and disable the filter button instead, which also
            // disables its shortcut in KeyUp.
            if (id_negocio == -1 && _tipoCarga != CargaPresupuestos.Cliente)
            {
                if (!carga_inicio())
                {
                    // A cancelled filter closes the form. BeginInvoke queues the Close so it runs
                    // after Load has returned, and return skips the load below.
                    BeginInvoke(new Action(() => Close()));
                    return;
                }
                
            }
            else
            {
                tsBttFiltrar.Visible = false;
                tsBttFiltrar.Enabled = false;
            }
            CargarPresupuestos(-1);
            // The layout after the first load is written to str and rewound to position 0 so
            // desactivarVista can read it from the start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            // Shared helpers fill the "Cargar vista" submenu with the user's saved layouts for
            // gridView1 and apply the one marked as default. Each item is wired to
            // listaConfiguraciones_Click_1.
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, this.listaConfiguraciones_Click_1);
            this.Permisos();
            // Company flags from KeyData: one turns off automatic column width so the columns keep
            // their own widths, the other renames the delegation column caption.
            if (KeyData.Soy_Syvavo)
                gridView1.OptionsView.ColumnAutoWidth = false;
            if (KeyData.Soy_Buque)
                Ndelegacion.Caption = "Nombre Barco";
        }

        /// <summary>
        /// Only Excel export is gated by permission here. KeyUp checks bExcel.Enabled, so the
        /// export key follows the same permission as the button.
        /// </summary>
        private void Permisos()
        {
            bExcel.Enabled = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
        }

        private void eRP_PRESUPUESTODataGridView_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Form-level shortcut dispatcher. Any Control combination is only marked handled. Alt
        /// reacts only to the export key. Plain keys cover close, refresh, new, delete and export.
        /// </summary>
        private void frmListadoPresup_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                e.Handled = true ;
            }
            else if (e.Alt)
            {
                if (e.KeyCode == KeyData.texporta)
                {
                    e.Handled = true;
                    // Alt plus the export key flips the hidden-series filter and reloads. Example:
                    // the default true from Load becomes false, so hidden series appear after the
                    // reload.
                    presupuestoDS.FiltrarSeriesOcultas = !presupuestoDS.FiltrarSeriesOcultas;
                    CargarPresupuestos(-1);
                }
            }
            else
            {
                // Escape closes the form but does not return, so the checks further down still run
                // for that key.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                // Refresh, new and delete each return right after acting, so they never reach the
                // search and print checks below.
                if (e.KeyCode == KeyData.trefrescar)
                {
                    CargarPresupuestos(-1) ;
                    e.Handled = true;
                    return;
                }
                if (e.KeyCode == KeyData.tnuevo)
                {
                    bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                    e.Handled = true;
                    return;
                }
                if (e.KeyCode == KeyData.telimina)
                {
                    EliminarPresupuesto();
                    e.Handled = true;
                    return;
                }
                // The export key works only when the permission check left bExcel enabled.
                if (e.KeyCode == KeyData.texporta && bExcel.Enabled)
                {
                    e.Handled = true;
                    tsbttExcel_Click(sender, new EventArgs());
                }
            }
            // The search and print keys are tested after the branches above for every modifier
            // state, including Control and Alt. Search also requires the filter button to be
            // enabled.
            if (e.KeyCode == KeyData.tbusca && tsBttFiltrar.Enabled)
            {
                tsBttFiltrar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // The print key prints the selected rows through btnfactura_Click.
            if (e.KeyCode == KeyData.timprime)
            {
                e.Handled = true;
                btnfactura_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Deletes the current budget after a confirmation and a series of blocking checks, each of
        /// which shows a message and returns without changes. In order: cash payments, on-account
        /// invoices, work orders, another exercise, cost template and generated documents. Only
        /// then are the linked records cleaned up and the row removed.
        /// </summary>
        private void EliminarPresupuesto()
        {
            bool fecha_ejer = false;
            // Nothing happens when no row is current.
            if (eRP_PRESUPUESTOBindingSource.Current != null)
                if (MessageBox.Show("¿Desea eliminar el presupuesto seleccionado?", "Presupuestos",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    PresupuestoDS.ERP_PRESUPUESTORow fila =
                        (PresupuestoDS.ERP_PRESUPUESTORow)
                        ((DataRowView) eRP_PRESUPUESTOBindingSource.Current).Row;
                    // fecha_ejer records whether the budget's date lies outside the work year. It
                    // is acted on only after the database checks below.
                    if (fila.presupuesto_Fecha.Year.ToString() != Funciones.WorkYear)
                        fecha_ejer = true;
                    ErpPresupuesto pre = new ErpPresupuesto() ;
                    
                    // The budget is reloaded from the database by id. If it no longer exists, the
                    // method returns silently.
                    if (pre.LoadByPrimaryKey(fila.presupuesto_Id))
                    {
                        string docpre;
                        //verificar existencia de cobros
                        ErpMovimientoCajaCollection movcaj = new ErpMovimientoCajaCollection() ; 
                        // Document key used by cash movements: series, number and exercise joined
                        // by backslashes, each trimmed. Example: series "A", number 12 and
                        // exercise "E1" give "A\12\E1".
                        docpre = pre.PresupuestoSerie.Trim() + "\\" + pre.PresupuestoNum.ToString().Trim()
                            + "\\" + pre.PresupuestoEjercicio.Trim() ;
                        
                        // Cash movements are searched first by that document key and, only if none
                        // is found, by the budget id. A payment linked either way blocks the
                        // deletion.
                        movcaj.Query.Where(movcaj.Query .MovCajaDocPresu .Equal (docpre)) ;
                        if (!movcaj.Query.Load())
                        {
                            movcaj = new ErpMovimientoCajaCollection();
                            movcaj.Query.Where(movcaj.Query.MovcajaIdPre.Equal(pre.PresupuestoId.Value));
                            if (movcaj.Query.Load())
                            {
                                mbox.msgbox("Existen Cobros Sobre el Presupuesto Imposible Eliminar", false);
                                return;
                            }

                        }
                        else
                        {
                            mbox.msgbox("Existen Cobros Sobre el Presupuesto Imposible Eliminar", false);
                            return;
                        }
                    }
                    else
                        return;
                    // On-account invoices recorded for this budget also block deletion.
                    ErpAcuentasPresupuestoCollection accpres = new ErpAcuentasPresupuestoCollection();
                    accpres.Query.Where(accpres.Query.AcuentaPresupuestoFk.Equal(pre.PresupuestoId.Value));
                    if (accpres.Query.Load())
                    {
                        mbox.msgbox("Existen A Cuentas Sobre el Presupuesto Imposible Eliminar", false);
                        return;
                    }
                    // So do work orders (partes) whose budget key points at this budget.
                    ErpPartesAvisoCollection avi = new ErpPartesAvisoCollection();
                    avi.Query.Where(avi.Query.PartePresupFk.Equal(fila.presupuesto_Id));
                    if (avi.Query.Load())
                    {
                        MessageBox.Show("Imposible eliminar un presupuesto con partes asociados");
                        return;
                    }
                    // The exercise check runs only after those lookups, so the payment messages
                    // take precedence over the exercise message.
                    if (fecha_ejer)
                    {
                        mbox.msgbox("El documento seleccionado pertenece a otro ejercicio. Operación cancelada", false);
                        return;
                    }
                    // A budget referenced by a cost template cannot be deleted.
                    if (!PlantillaCostoCN.ExistePresupuesto(fila.presupuesto_Id))
                    {
                        int id = fila.presupuesto_Id;

                        // comprueba_documento is true when an order albarán, a certification or
                        // albaranes exist. Only a budget with none of them reaches the cleanup
                        // below.
                        if (!comprueba_documento(id))
                        {
                            //PONER A NULL EL ESTADO DE LOS IMPORTES A PAGAR
                            ErpVencimientosServiciosCollection venc = new ErpVencimientosServiciosCollection();
                            // Service due dates that point at this budget are kept but unlinked:
                            // both foreign keys are cleared and Facturado is reset to false, then
                            // one Save writes them all.
                            venc.Query.Where(venc.Query.PreFk.Equal(id));
                            if (venc.Query.Load())
                            {
                                foreach (ErpVencimientosServicios item in venc)
                                {

                                    item.LineaPreFk = null;
                                    item.PreFk = null;
                                    item.Facturado = false ; 


                                }
                                venc.Save(); 
                            }
                            //Si existen eliminamos vencimientos previstos asociados a este presupuesto
                            VencimientoEmitidasCollection vencimientoEmitidas = new VencimientoEmitidasCollection();
                            // Planned due dates of issued invoices and receipts tied to the budget
                            // are deleted outright, each group with MarkAllAsDeleted and a single
                            // Save.
                            vencimientoEmitidas.Query.Where(vencimientoEmitidas.Query.PresupFk.Equal(id));
                            if (vencimientoEmitidas.Query.Load())
                            {
                                vencimientoEmitidas.MarkAllAsDeleted();
                                vencimientoEmitidas.Save();
                            }
                            //verificar si existen enlaces con la tabla recibos
                            ErpReciboCollection rec = new ErpReciboCollection();
                            rec.Query.Where(rec.Query.ReciboPresupFk.Equal(id));
                            if (rec.Query.Load())
                            {
                                rec.MarkAllAsDeleted();
                                rec.Save();
                            }
                            // Elimina_desglose removes the budget's breakdown by id.
                            PresupuestoCN.Elimina_desglose(id); 
                            //añadidas piezas
                            if (Existe_cfg("madera.cfg")) {
                                //Elimina las piezas
                                ErpPresupuestoLineasCollection lin = new ErpPresupuestoLineasCollection();
                                // With madera.cfg, the pieces of every budget line are deleted
                                // line by line. A null line id is passed as 0 through
                                // GetValueOrDefault.
                                lin.Query.Where(lin.Query.PresLineaPresupuestoFk.Equal(id));
                                if (lin.Query.Load()) {
                                    foreach (ErpPresupuestoLineas item in lin)
                                    {
                                        int? id_lin = item.PresLineaId;
                                        ProductoCN.EliminaPiezasPresupuesto(id_lin.GetValueOrDefault());
                                    }
                                }
                            }


                            // RemoveCurrent marks the row deleted in presupuestoDS, and
                            // ActualizarDatos is then given that dataset. RestableceContador
                            // receives the entity loaded above, and focus returns to the grid.
                            eRP_PRESUPUESTOBindingSource.RemoveCurrent();
                            PresupuestoCN.ActualizarDatos(presupuestoDS, false);
                            PresupuestoCN.RestableceContador(pre);
                            FuncionesComponentes.Fuerza_Foco(gridView1); 
                        }
                        else
                            MessageBox.Show("Imposible eliminar un presupuesto con documentos asociados");
                    }
                    else
                    {
                        mbox.msgbox("El presupuesto no puede eliminarse ya que está asociado a una plantilla de costo",
                                    false);
                    }
                }
        }

        /// <summary>
        /// The navigator's delete button shares EliminarPresupuesto with F9, Delete on the old grid
        /// and the context menu.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
                EliminarPresupuesto();
        }

        private void tsbttExcel_Click(object sender, EventArgs e)
        {
            // Reachable only while bExcel is enabled, from either the button or the export key. It
            // exports ugPresupuestos through FuncionesComponentes.ExportaExcel.
            FuncionesComponentes.ExportaExcel(ugPresupuestos, false, "", true);
        }

        /// <summary>
        /// Handler of the hidden Duplicar button. It opens a blank budget like the add handler, but
        /// without rapid mode, business id, modo_alquiler or no_recarga handling.
        /// </summary>
        private void btnduplicar_Click(object sender, EventArgs e)
        {
            PresupuestoDS.ERP_PRESUPUESTORow filaNueva = presupuestoDS.ERP_PRESUPUESTO.NewERP_PRESUPUESTORow();
            //Asigna el ejericicio actual
            filaNueva.presupuesto_Ejercicio = Funciones.WorkYear;
            if (DateTime.Now.Year.ToString() != Funciones.WorkYear)
                filaNueva.presupuesto_Fecha = new DateTime(Int32.Parse(Funciones.WorkYear), 12, 31);
            //Asigna los datos por defecto de cliente
            if (_tipoCarga == CargaPresupuestos.Cliente)
            {
                filaNueva.presupuesto_CodCliente = m_sCodCliente;
                ClienteCN.InsertarDatosClientePresupuesto(m_sCodCliente, filaNueva);
            }
            presupuestoDS.ERP_PRESUPUESTO.AddERP_PRESUPUESTORow(filaNueva);
            frmDatosPresup frm = new frmDatosPresup(filaNueva);
            //Si el resultado es  (Cancellck) lo elimine de la tabla
            if (frm.ShowDialog() != DialogResult.OK)
            {
                // A cancel removes the never-accepted row; OK reloads the list and resets the
                // bindings once more.
                filaNueva.Delete();
            }
            else
            {
                CargarPresupuestos(-1) ;
                eRP_PRESUPUESTOBindingSource.ResetBindings(false);

            }
            frm.Dispose();
            // ActualizarDatos receives presupuestoDS after the dialog closes, on both the OK and
            // the cancel path.
            PresupuestoCN.ActualizarDatos(presupuestoDS,false);
        }

        /// <summary>
        /// The filter dialog works directly on presupuestoDS. On OK only the bindings are refreshed
        /// here; on cancel the list stays as it was.
        /// </summary>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            frmFiltroPresup frm = new frmFiltroPresup(presupuestoDS, true);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                eRP_PRESUPUESTOBindingSource.ResetBindings(false);
            }
            frm.Dispose();
        }

        #endregion Eventos del control


        /// <summary>
        /// The same filter dialog used at start-up. It returns false on cancel so Load closes the
        /// form.
        /// </summary>
        private bool carga_inicio()
        {
            bool correc = true;
            frmFiltroPresup frm = new frmFiltroPresup(presupuestoDS, true);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                eRP_PRESUPUESTOBindingSource.ResetBindings(false);
            }
            else
                correc = false;
            frm.Dispose();
            return correc;

        }

        /// <summary>
        /// Opens the detail form on the listed row itself and reloads the list whatever the dialog
        /// result, so any edits are replaced by the database state.
        /// </summary>
        private void verDetalleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                DataRow dr = ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                frmDatosPresup frm = new frmDatosPresup((PresupuestoDS.ERP_PRESUPUESTORow)dr);
                frm.ShowDialog();
                frm.Dispose();
                CargarPresupuestos(-1); 
            }

        }

        /// <summary>
        /// Prints the current budget with the PresupuestoCliente report.
        /// </summary>
        private void imprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                PresupuestoDS.ERP_PRESUPUESTORow dr = (PresupuestoDS.ERP_PRESUPUESTORow)
                                                      ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;

                List<string> codpres = new List<string>();
                // Key handed to frmImprimir: work number, series, exercise and id joined by "|".
                // Example: work 7, series "A", exercise "E1" and id 42 give "7|A|E1|42".
                codpres.Add(dr.presupuesto_numobra + "|" + dr.presupuesto_Serie + "|" + dr.presupuesto_Ejercicio + "|" +
                            dr.presupuesto_Id.ToString());
                galriVik.Informes.frmImprimir frm = new galriVik.Informes.frmImprimir(codpres,
                                                                                              "PresupuestoCliente");
                // The report is not printed as a ticket, and _tipo is 0.
                frm.imp_Tickect = false ;
                frm._tipo = 0;
                frm.ShowDialog();
                frm.Dispose();
                
            }
        }


        private bool haydescuentos(PresupuestoDS.ERP_PRESUPUESTO_LINEASDataTable lineas)
        {
            bool hay = false;
            foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow fila in lineas)
            {
                if (!fila.IsPresLinea_PorcDtoNull())
                {
                    if (fila.PresLinea_PorcDto > 0)
                    {
                        hay = true;
                        break;
                    }
                }
            }

            return hay;
        }

        void cargaDireccionEnvio(PresupuestoDS prep)
        {
            string poblacion = DBHelper.ObtenerLocalidad(prep.ERP_PRESUPUESTO[0].presupuesto_clilocalidadEnv);
            string provincia = DBHelper.ObtenerProvincia(prep.ERP_PRESUPUESTO[0].presupuesto_cliprovEnvio);
            string pais = "";
            if (!prep.ERP_PRESUPUESTO[0].Ispresupuesto_clipaisEnvioNull())
            {
                pais = DBHelper.ObtenerPais(prep.ERP_PRESUPUESTO[0].presupuesto_clipaisEnvio.ToString());
            }
            prep.ERP_PRESUPUESTO[0].presupuesto_clilocalidadEnv = poblacion;
            prep.ERP_PRESUPUESTO[0].presupuesto_cliprovEnvio = provincia + " " + pais;
            if (!prep.ERP_PRESUPUESTO[0].Ispresupuesto_clitipoCalleEnvNull() && !prep.ERP_PRESUPUESTO[0].Ispresupuesto_clicalleEnvNull())
            {
                string tipocalle = AlbaranClienteCN.ObtenerNombreCalle(prep.ERP_PRESUPUESTO[0].presupuesto_clitipoCalleEnv);
                prep.ERP_PRESUPUESTO.presupuesto_clicalleEnvColumn.MaxLength = tipocalle.Length +
                                                                               prep.ERP_PRESUPUESTO[0].
                                                                                   presupuesto_clicalleEnv.Length + 1;
                prep.ERP_PRESUPUESTO[0].presupuesto_clicalleEnv = tipocalle + " " +
                                                                  prep.ERP_PRESUPUESTO[0].presupuesto_clicalleEnv;
                //Elimina Espacios Blancos
                prep.ERP_PRESUPUESTO[0].presupuesto_clicalleEnv = prep.ERP_PRESUPUESTO[0].presupuesto_clicalleEnv.Trim();
            }
        }

        /// <summary>
        /// Opens the duplicate form non-modally on the current row. The list is not reloaded from
        /// here.
        /// </summary>
        private void duplicarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                DataRow dr = ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                frmDuplicaPres frm = new frmDuplicaPres((PresupuestoDS.ERP_PRESUPUESTORow)dr);
                frm.Show();
            }
        }

        private void eliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EliminarPresupuesto();
        }

        private void agregarNuevoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bindingNavigatorAddNewItem_Click(sender, e) ;
        }

        /// <summary>
        /// Runs as the row context menu opens and labels the filter item with the current row's
        /// business name. Example: a name "Obras Sur" gives "Filtrar por: Obras Sur". An empty name
        /// or no current row hides the item.
        /// </summary>
        private void ctxtPresup_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                PresupuestoDS.ERP_PRESUPUESTORow dr = (PresupuestoDS.ERP_PRESUPUESTORow)
                                                      ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;

                string cad = "Filtrar por: {0}";
                if (dr.presupuesto_clirazonSocial !="")
                    filtrarPorToolStripMenuItem.Text = string.Format(cad, dr.presupuesto_clirazonSocial);
                else
                    filtrarPorToolStripMenuItem.Visible = false;
            }

            else
            {
                filtrarPorToolStripMenuItem.Visible = false ;
            }
        }

        /// <summary>
        /// Switches presupuestoDS to the client of the current row and reloads it. The client
        /// filter flag stays set in presupuestoDS for later CargarBusqueda calls.
        /// </summary>
        private void filtrarPorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PresupuestoDS.ERP_PRESUPUESTORow dr = (PresupuestoDS.ERP_PRESUPUESTORow)
                                                      ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
            presupuestoDS.FiltroCliente = true;
            presupuestoDS.CodigoCliente = dr.presupuesto_CodCliente;
            presupuestoDS.CargarBusqueda();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close() ; 
        }

        private void ugPresupuestos_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                PresupuestoDS.ERP_PRESUPUESTORow dr = (PresupuestoDS.ERP_PRESUPUESTORow)
                                                      ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                
                _Sel = dr.presupuesto_Id;
                frmDatosPresup frm = new frmDatosPresup(dr);
                frm.CambioDatos += new EventHandler(RecargaUI);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void ugPresupuestos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (eRP_PRESUPUESTOBindingSource.Current != null)
                {
                    PresupuestoDS.ERP_PRESUPUESTORow dr = (PresupuestoDS.ERP_PRESUPUESTORow)
                                                      ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;

                    _Sel = dr.presupuesto_Id;
                    frmDatosPresup frm = new frmDatosPresup(dr);
                    frm.CambioDatos += new EventHandler(RecargaUI);
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        try
                        {
                            dr.RejectChanges();
                        }
                        catch
                        {
                        }
                    }
                    frm.Dispose();
                }
            }
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                EliminarPresupuesto();
            }
        }

        /// <summary>
        /// The same reload as F5.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            CargarPresupuestos(-1) ; 
        }

        private void guardaRegillaInfragistics(Form ventana, UltraGrid dvl)
        {
            string str = Genericas.InputBox.showInputBox("Configuración de rejilla",
                    "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

            if (str != "")
            {
                ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();

                byte[] xml = FuncionesComponentes.escribeXMLinfragistics(dvl);

                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA us1 = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS usus1 = new UsuarioDS();
                bool defecto = false;

                us1.FillByLogin(usus1.ERP_USUARIO, EmpresaData.Usuario);
                ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, ventana.Name, dvl.Name, ((DataTable)usus1.ERP_USUARIO).Rows[0][usus1.ERP_USUARIO.usuario_idColumn].ToString());

                //insertar
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow rejilla = ds.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                rejilla.configuracion_rejilla_defecto = defecto;
                rejilla.configuracion_rejilla_nombre = str;
                rejilla.configuracion_rejilla_rejilla = dvl.Name;
                rejilla.configuracion_rejilla_usuario = usus1.ERP_USUARIO[0].usuario_id;
                rejilla.configuracion_rejilla_ventana = this.Name;
                rejilla.configuracion_rejilla_xml = xml;

                ds.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(rejilla);

                //guardar
                ConfiguracionRejillaCN.guardarConfiguracion(ds);

                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //establecer como defecto
                    ConfiguracionRejillaCN.establecerDefecto(ds, rejilla.ID_CONFIGURACION);
                }

                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void guardaRegilla(Form ventana, DevExpress.XtraGrid.Views.Grid.GridView _rejilla)
        {        
            string str = Genericas.InputBox.showInputBox("Configuración de rejilla",
                    "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

            if (str != "")
            {
                ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();

                System.IO.MemoryStream strm = new System.IO.MemoryStream();
                gridView1.SaveLayoutToStream(strm);

                byte[] xml = new byte[strm.Length];
                xml = strm.ToArray();
                strm.Close();

                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA us1 = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS usus1 = new UsuarioDS();

                us1.FillByLogin(usus1.ERP_USUARIO, EmpresaData.Usuario);

                bool defecto = false;
                ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, ventana.Name, gridView1.Name, ((DataTable)usus1.ERP_USUARIO).Rows[0][usus1.ERP_USUARIO.usuario_idColumn].ToString());

                //insertar
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow rejilla = ds.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                rejilla.configuracion_rejilla_defecto = defecto;
                rejilla.configuracion_rejilla_nombre = str;
                rejilla.configuracion_rejilla_rejilla = gridView1.Name;
                rejilla.configuracion_rejilla_usuario = usus1.ERP_USUARIO[0].usuario_id;
                rejilla.configuracion_rejilla_ventana = this.Name;
                rejilla.configuracion_rejilla_xml = xml;

                ds.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(rejilla);

                //guardar
                ConfiguracionRejillaCN.guardarConfiguracion(ds);

                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //establecer como defecto
                    ConfiguracionRejillaCN.establecerDefecto(ds, rejilla.ID_CONFIGURACION);
                }

                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void rellenaListaConfiguraciones()
        {
            //primero eliminamos los valores anteriores
            listaConfiguraciones.DropDownItems.Clear();

            //cargam todas las configuraciones del usuario actual
            try
            {
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA us1 = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS usus1 = new UsuarioDS();

                us1.FillByLogin(usus1.ERP_USUARIO, EmpresaData.Usuario);

                ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, this.Name, gridView1.Name, ((DataTable)usus1.ERP_USUARIO).Rows[0][usus1.ERP_USUARIO.usuario_idColumn].ToString());

                foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow config in ds.ERP_CONFIGURACION_REJILLA)
                {
                    ToolStripItem itm;
                    if (config.configuracion_rejilla_defecto)
                    {
                        itm = listaConfiguraciones.DropDownItems.Add(config.configuracion_rejilla_nombre + " ( Predeterminada )");
                    }
                    else
                    {
                        itm = listaConfiguraciones.DropDownItems.Add(config.configuracion_rejilla_nombre);
                    }
                    itm.Tag = config.ID_CONFIGURACION.ToString();
                    itm.Click += new EventHandler(this.listaConfiguraciones_Click_1);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Click handler for each saved view in the Cargar vista submenu. The item's Tag holds the
        /// configuration id as text. All items are unchecked first, so at most the applied view
        /// ends up checked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            //cargamos la configuracion seleccionada
            ToolStripMenuItem ts = (ToolStripMenuItem)sender;
            if (ts.Tag != null)
            {
                //diferencia el clicado
                foreach (ToolStripMenuItem itm in listaConfiguraciones.DropDownItems)
                {
                    itm.Checked = false;
                }

                // An empty Tag only clears the checks.
                if (ts.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA us1 = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usus1 = new UsuarioDS();
                    us1.FillByLogin(usus1.ERP_USUARIO, EmpresaData.Usuario);


                    //obtenemos la configuración
                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();

                    // Loads that configuration and restores gridView1 from the layout bytes stored
                    // in its first row.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(ts.Tag.ToString()));

                    //cargamos la configuración
                    System.IO.MemoryStream strm = new System.IO.MemoryStream((byte[])((DataTable)ds.ERP_CONFIGURACION_REJILLA).Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(strm);
                    // The same id is loaded again as an entity to read its stored row height. When
                    // a value is stored, it is applied to both the row height and the footer panel
                    // height.
                    BusinessObjects.ErpConfiguracionRejilla filtro = new BusinessObjects.ErpConfiguracionRejilla();
                    if (filtro.LoadByPrimaryKey(int.Parse(ts.Tag.ToString())))
                    {
                        if (filtro.ConfiguracionRejillaRow != null)
                        {

                            gridView1.RowHeight = filtro.ConfiguracionRejillaRow.GetValueOrDefault();

                            gridView1.FooterPanelHeight = filtro.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    // The clicked item is checked only after its layout has been applied.
                    ts.Checked = true;

                }
            }




        }

        private void cargarCondefecto()
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA us1 = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            UsuarioDS usus1 = new UsuarioDS();
            us1.FillByLogin(usus1.ERP_USUARIO, EmpresaData.Usuario);


            ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow rejilla = ConfiguracionRejillaCN.obtenerDefecto(this.Name, ugPresupuestos.Name, usus1.ERP_USUARIO[0].usuario_id);


            if (rejilla != null)
            {
            }



        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the DevExpress column chooser for gridView1; the change lasts until a view is
            // saved or loaded.
            gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving goes through the shared helper, which also receives the submenu and its click
            // handler.
            Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones,
                this.listaConfiguraciones_Click_1, "");
        }

        private void ugPresupuestos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Double click opens the detail form on a fresh copy of the budget. CargarPresupuesto
        /// fills a new PresupuestoDS for that id, so edits never touch the listed row directly.
        /// Changes reach the list through CambioDatos, which runs RecargaUI and reselects _Sel.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (eRP_PRESUPUESTOBindingSource.Current != null)
            {
                PresupuestoDS.ERP_PRESUPUESTORow dr1 = (PresupuestoDS.ERP_PRESUPUESTORow)
                                                      ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;

                _Sel = dr1.presupuesto_Id;
                PresupuestoDS prd = new PresupuestoDS();
                PresupuestoCN.CargarPresupuesto(prd, _Sel);
                PresupuestoDS.ERP_PRESUPUESTORow dr = prd.ERP_PRESUPUESTO[0];
                frmDatosPresup frm = new frmDatosPresup(dr);
                frm.CambioDatos += new EventHandler(RecargaUI);
                frm.ShowDialog();
                frm.Dispose();

            }
        }

        /// <summary>
        /// Enter opens the detail form on the listed row itself, unlike double click. If the dialog
        /// does not return OK, the row's pending changes are rejected, and any error while
        /// rejecting them is ignored.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (eRP_PRESUPUESTOBindingSource.Current != null)
                {
                    PresupuestoDS.ERP_PRESUPUESTORow dr = (PresupuestoDS.ERP_PRESUPUESTORow)
                                                      ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;

                    _Sel = dr.presupuesto_Id;
                    frmDatosPresup frm = new frmDatosPresup(dr);
                    frm.CambioDatos += new EventHandler(RecargaUI);
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        try
                        {
                            dr.RejectChanges();
                        }
                        catch
                        {
                        }
                    }
                    frm.Dispose();
                }
            }
        }

        private void cargarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Supplies the four unbound name columns when the grid asks for their values. Each reads
        /// the display text of the matching code column for the row and looks up the province or
        /// locality name. A blank or whitespace code leaves the value unset, so the cell stays
        /// empty.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == Nombre_Provincia_fac && e.IsGetData)
            {
                // Billing province comes from cliprovinciaFact and delivery province from
                // cliprovEnvio. The two locality columns below work the same way with their
                // locality codes.
                string id = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_cliprovinciaFact);
                if (id.Trim() != "")
                {
                    e.Value = DBHelperBusiness.ObtenerProvincia(id);

                }

            }
            if (e.Column == Nombre_Provincia_env && e.IsGetData)
            {
                string id = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_cliprovEnvio);
                if (id.Trim() != "")
                {
                    e.Value = DBHelperBusiness.ObtenerProvincia(id);

                }

            }
            if (e.Column == Nombre_Localidad_fac && e.IsGetData)
            {
                string id = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_clilocalidadFact);
                if (id.Trim() != "")
                {
                    e.Value = DBHelperBusiness.ObtenerLocalidad(id);

                }

            }
            if (e.Column == Nombre_Localidad_env && e.IsGetData)
            {
                string id = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colpresupuesto_clilocalidadEnv);
                if (id.Trim() != "")
                {
                    e.Value = DBHelperBusiness.ObtenerLocalidad(id);

                }

            }
        }

        /// <summary>
        /// Prints the "Imp. Listado" report for the selected rows. Ids are read as display text and
        /// joined with ";", then split back for the In filter. Example: rows with ids 5, 9 and 14
        /// give "5;9;14" and an In list of three strings.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int i;
            string sel = "";
            int[] rows =gridView1.GetSelectedRows() ;
            for (i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                if (sel == "")
                    sel = gridView1.GetRowCellDisplayText(rows[i], colpresupuesto_Id);
                else
                    sel = sel + ";" + gridView1.GetRowCellDisplayText(rows[i], colpresupuesto_Id);

            }
            BusinessObjects.ErpPresupuestoCollection p = new BusinessObjects.ErpPresupuestoCollection();
            p.Query.Where(p.Query.PresupuestoId.In(sel.Split(';')));
                
            // When the query loads rows, they become the report's data source; otherwise a message
            // says there is nothing to list.
            if (p.Query.Load())
            {
                galriVik.Informes2.ListadoPresupuestos.ListadoPresupuestos l =
                new Informes2.ListadoPresupuestos.ListadoPresupuestos();
                l.DataSource = p;

                ImprimirInforme frm = new ImprimirInforme(l, "ListadoPresupuestos");
                frm.ShowDialog();
                frm.Dispose();
            }
            else
                System.Windows.Forms.MessageBox.Show("No hay datos que listar");
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selecting all works because MultiSelect is enabled in the view options.
            gridView1.SelectAll() ;
        }

        /// <summary>
        /// Restores the layout captured at load. A progress window runs through HiloNuevoCN while
        /// the layout is restored, and FinalizarHilo(5000) is called on both the success and the
        /// error path so the window is ended either way.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(new Func<Form>(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto.")));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinding after each restore lets the same snapshot be read again next time.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }



        /// <summary>
        /// Hoja de Carga needs at least one selected row. The ids are joined with ";" as in the
        /// listing report and passed to the route selection form with 0 and -1.
        /// </summary>
        private void btnhojacarga_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún presupuesto seleccionado");
            }
            else
            {
                int i;
                string sel = "";
                int[] rows = gridView1.GetSelectedRows();
                for (i = 0; i < rows.Length; i++)
                {
                    if (sel == "")
                        sel = gridView1.GetRowCellDisplayText(rows[i], colpresupuesto_Id);
                    else
                        sel = sel + ";" + gridView1.GetRowCellDisplayText(rows[i], colpresupuesto_Id);

                }
                galriVik.Rutas.FrmSelRuta frm = new Rutas.FrmSelRuta(0, sel, -1);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Cobrar (TPV) takes the current budget to the payment form. It refuses when importe minus
        /// the amount returned by Pendiente_Cobro_Presupuesto is zero or less, and when the budget
        /// has already produced documents.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            PresupuestoDS.ERP_PRESUPUESTORow dRMov = (PresupuestoDS.ERP_PRESUPUESTORow)
                                              ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row ; 
            // Example: an importe of 500 and a returned 500 give 0, so no payment starts; a
            // returned 200 leaves 300 and the method continues.
            if (dRMov.presupuesto_Importe - PresupuestoCN.Pendiente_Cobro_Presupuesto(dRMov.presupuesto_Id ,true) <= 0) {
                System.Windows.Forms.MessageBox.Show("Imposible Generar el Cobro sobre pendientes inferior o igual a cero");
                return;
            }
           
            //comprobar que no ha generado ningún documento
            if (!comprueba_documento(dRMov.presupuesto_Id))
            {

                /*despues de generar el documento lo llevamos al Tpv para realizar el cobro*/
                //comprueba si el TPV esta bien configurado
                bool relleno = this.configuracionValida();
                // The loop below repeats until the register is configured. Each Yes opens the
                // user's settings and checks again. No leaves with cancela set, so the else branch
                // reports that the payment cannot be made.
                bool cancela = false;

                while (!relleno) {

                    if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {

                        //lanzar frmDatosUsuario
                        galriVik.Administracion.frmDatosUsuario frmusuario = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                        frmusuario.ShowDialog();
                        frmusuario.Dispose();

                        relleno = this.configuracionValida();    //se comprueba de nuevo
                        cancela = false;

                        this.Cursor = Cursors.Arrow;
                    }
                    else {
                        relleno = true;       //para poder salir del bucle
                        cancela = true;
                        this.Cursor = Cursors.Arrow;
                    }
                }
                if (relleno && !cancela) {
                    //sacamos el dependiente
                    string codDependiente = "";
                    ErpDependientes p1 = new ErpDependientes();
                    p1.Query.Where(p1.Query.Codigo.Equal(mainSGI.DependActual));
                    // If the current employee is a cashier, that code is used after a password
                    // check, and a failed check ends the method.
                    if (p1.Query.Load() && p1.EsCajero.GetValueOrDefault())
                    {
                        //ya tiene el dependiente actual no le preguntes
                        codDependiente = mainSGI.DependActual.ToString();
                        //pregunta clave
                        if (!Comprueba_Pass(codDependiente))
                            return;
                    }
                    else
                    {
                       
                        // Otherwise a cashier is picked from the selector. An empty pick or a
                        // failed password clears the code. The loop then warns and asks again
                        // until a cashier passes, and a failed password inside the loop ends the
                        // method.
                        codDependiente = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, codDependiente, true, false, true);
                        if (!Comprueba_Pass(codDependiente))
                            codDependiente = "";
                        while (codDependiente == "")
                        {
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, false);

                            codDependiente = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);

                            if (!Comprueba_Pass(codDependiente))
                                return;

                        }
                    }
                    // UsuarioData.Caja was checked above to be neither empty nor "0". Convert
                    // turns it into the register number.
                    int _CodCaja = System.Convert.ToInt32(UsuarioData.Caja);

                    //página Principal Cobros-Pagos
                    galriVik.TPV.frmGenMovimiento p = new galriVik.TPV.frmGenMovimiento(codDependiente, _CodCaja, true,
                        "Cobro Presupuesto " + dRMov.presupuesto_Serie + "\\" + dRMov.presupuesto_Num.ToString() + "\\" + dRMov.presupuesto_Ejercicio.ToString()
                        , dRMov.presupuesto_Id, 3);
                    // The modal movement form gets a description such as "Cobro Presupuesto
                    // A\12\E1" for series "A", number 12 and exercise "E1", along with the budget
                    // id and the value 3.
                    p.ShowDialog();
                    p.Dispose();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Imposible Realizar el Cobro.");
            } else {
                System.Windows.Forms.MessageBox.Show("Imposible Generar el Cobro, El presupuesto ha generado documentos, cobre los documentos generados...");
                return;
            }
            
        }

        /// <summary>
        /// True when the budget has led to a later document. Three sources count: an albarán id
        /// that es_presupuesto_pasado_ped_cliente reports through idalb, the certification flag,
        /// and albaranes found by series, number and exercise. An id that does not load gives
        /// false.
        /// </summary>
        private bool comprueba_documento(int pre)
        {
            bool hay = false;
            ErpPresupuesto prem = new ErpPresupuesto();
            if (prem.LoadByPrimaryKey(pre))
            {
                string de = "";
                int idalb = -1;
                string docu = "";
                ErpPedidoClienteCollection pedc = PresupuestoCN.es_presupuesto_pasado_ped_cliente(pre, ref de, ref idalb, ref docu);
                // idalb keeps its -1 unless the call sets it, so any other value means an albarán
                // exists.
                if (idalb != -1)
                {
                    hay = true;
                }
                else
                {
                    // A certified budget counts as having documents without running the albarán
                    // query.
                    if (prem.PresupuestoCertificacion.GetValueOrDefault()) {
                        hay = true;
                        return hay;
                    }
                    ErpAlbaranClienteCollection aa = new ErpAlbaranClienteCollection();
                    if (aa.CustomCargarAlbaranesDePresupuesto(prem.PresupuestoSerie,
                        prem.PresupuestoNum.GetValueOrDefault(), prem.PresupuestoEjercicio))
                    {
                        hay = true;
                    }
                }
            }
            return hay;
        }

        /// <summary>
        /// Valid only when the user's register (Caja) is neither empty nor "0". An invalid value
        /// also shows a message, so loops that call this show the message on each check.
        /// </summary>
        private bool configuracionValida()
        {
            bool ret = true;
            if (TiendaComun.UsuarioData.Caja == "" || TiendaComun.UsuarioData.Caja == "0")
            {

                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks a cashier code. An empty code, or a code with no employee row, returns false;
        /// int.Parse needs a numeric code. When the company does not control employees by password,
        /// the result is true without asking.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool correc = true;
            bool ok = false;
            int id = 1;
            if (cod == "") return false;
            ErpDependientes dp = new ErpDependientes();
            dp.Query.Where(dp.Query.Codigo.Equal(int.Parse(cod)));
            if (dp.Query.Load())
            {
                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                {
                    //pregunta clave
                    string pw = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "",
                            10, true, true, false, false);
                    // A cancelled prompt (null) fails. Otherwise the loop runs while id is below
                    // 3, so at most two entered passwords are compared with the stored one through
                    // DependientesCN.Comprueba_Pass. Each mismatch shows a message and prompts
                    // again.
                    if (pw != null)
                    {
                        while (!ok && id < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(dp.Password, pw))
                            {
                                ok = true;
                                correc = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                pw = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "",
                                        10, true, true, false, false);
                            }
                            id += 1;
                        }
                        if (!ok) correc = false;
                    }
                    else
                        correc = false;
                }
                else correc = true;
            }
            else correc = false;

            return correc;
        }

        /// <summary>
        /// Paints two columns. Tramitación is coloured by its text: Aceptado green, En Curso yellow
        /// with black text, Fuera de Validez the application's red, anything else white with black
        /// text.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == coltramitacion)
            {
                try
                {
                    string tr = gridView1.GetRowCellDisplayText(e.RowHandle, coltramitacion);

                    if (tr == "Aceptado")
                    {
                        e.Appearance.BackColor = Color.Green;
                    }
                    else if (tr == "En Curso")
                    {
                        e.Appearance.BackColor = Color.Yellow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (tr == "Fuera de Validez")
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }
                    else {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
                catch
                {
                }
            }
            // For SubEstado, the budget is loaded by id each time the cell is drawn. If it has a
            // sub-state, that sub-state's stored ARGB colour, name and font flag replace the
            // cell's look and text. Errors, for example a sub-state with no colour, are ignored
            // and the default drawing stays.
            if (e.Column == colsubestado)
            {
                try
                {
                    //Busca si tiene subestado Cambiar el color  y el texto
                    string id = gridView1.GetRowCellDisplayText(e.RowHandle, colpresupuesto_Id);
                    if (id != "")
                    {
                        ErpPresupuesto p = new ErpPresupuesto() ;
                        p.LoadByPrimaryKey(int.Parse(id)); 
                        if (p.PresupuestoSubestado.HasValue)
                        {
                            ErpSubEstadosPresupuestos estado = new ErpSubEstadosPresupuestos();
                            estado.LoadByPrimaryKey(p.PresupuestoSubestado.GetValueOrDefault());
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(estado.SubestadoColor.Value);
                            e.DisplayText = estado.SubestadoNombre;
                            // SubestadoFuenteNegra true gives black text; false or null gives
                            // white.
                            if (estado.SubestadoFuenteNegra.GetValueOrDefault())
                                e.Appearance.ForeColor = Color.Black;
                            else
                                e.Appearance.ForeColor = Color.White;
                            estado = null;
                        }
                    }
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// Changes the main state of the current budget. It needs the CAMBIAR ESTADO PRESUPUESTO
        /// permission and a state pick; an empty pick does nothing.
        /// </summary>
        private void btnCambioEstado_Click(object sender, EventArgs e)
        {
            bool correc = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "CAMBIAR ESTADO PRESUPUESTO");
            if (correc)
            {
                string estado =
                    galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(
                        Genericas.VentanasSeleccion.EstadoPresupuesto);
                if (estado != "")
                {
                    PresupuestoDS.ERP_PRESUPUESTORow fila =
                        (PresupuestoDS.ERP_PRESUPUESTORow)
                        ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;

                    ErpPresupuesto pre = new ErpPresupuesto();
                    pre.LoadByPrimaryKey(fila.presupuesto_Id);
                    // The picked code is parsed as the new state id.
                    pre.PresupuestoEstado = int.Parse(estado);
                    ErpSubEstadosPresupuestos subEstado = new ErpSubEstadosPresupuestos();
                    // The sub-state becomes the first one marked as default for the new state.
                    // With none, it is cleared to null, so no sub-state of the old state survives
                    // the change.
                    subEstado.Query.es.Top = 1 ;
                    subEstado.Query.Where(subEstado.Query.SubestadoEstadoFk.Equal(pre.PresupuestoEstado.GetValueOrDefault()) &
                    subEstado.Query.SubestadoDefecto.Equal(true)); 
                    if (subEstado.Query.Load())
                    {
                        pre.PresupuestoSubestado = subEstado.SubestadoId.GetValueOrDefault();
                    }
                    else
                    {
                        pre.PresupuestoSubestado = null; 

                    }
                    // Saved directly through the entity, then the whole list is reloaded.
                    pre.Save(); 
                    
                    CargarPresupuestos(-1) ; 
                }
            }
            else System.Windows.Forms.MessageBox.Show(
                "Imposible Realizar la Operación, No tiene Permisos para poder modificar el estado del presupuesto");
        }



        /// <summary>
        /// Entrega a cuenta issues an on-account invoice against the current budget. A chain of
        /// guards each shows a message and returns: proforma series, unassigned payments, exclusion
        /// by No_aplica_acuenta, generated documents, on-account total above the importe, and a
        /// cash client or series. Then an albarán is built from the entered data and invoiced, the
        /// invoice is linked back to the budget, and the user may collect payment and print.
        /// </summary>
        private void btnacuenta_Click(object sender, EventArgs e)
        {
            //comprobar que su serie no es proforma
            PresupuestoDS.ERP_PRESUPUESTORow fila =
                    (PresupuestoDS.ERP_PRESUPUESTORow)
                    ((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
            //comprueba que no es una série de proforma
            bool modo_pro = false;
            ErpSeries se = new ErpSeries();
            se.Query.Where(se.Query.SerieCodigo.Equal(fila.presupuesto_Serie));
            if (se.Query.Load())
            {
                // A series that cannot be found counts as not proforma.
                modo_pro = se.SerieProforma.GetValueOrDefault();
            }
            if (modo_pro)
            {
                System.Windows.Forms.MessageBox.Show("Imposible generar a cuenta sobre factura, De una Factura Proforma");
                return;
            }
            // Any positive amount from Pendiente_Cobro_Presupuesto blocks the operation.
            if (PresupuestoCN.Pendiente_Cobro_Presupuesto(fila.presupuesto_Id, true) > 0)
            {
                System.Windows.Forms.MessageBox.Show("Imposible generar a cuenta sobre factura, dado que el presupuesto tiene cobros sin asignar a documentos");
                return;
            }
            if (PresupuestoCN.No_aplica_acuenta(fila.presupuesto_Id))
            {
                System.Windows.Forms.MessageBox.Show("Imposible generar a cuenta sobre factura, dado que el presupuesto esta sujeto a garantia, o a recargo de equivalencia o a retención, Aún no Implementado.");
                return;
            }
            if (comprueba_documento(fila.presupuesto_Id))
            {
                System.Windows.Forms.MessageBox.Show("Imposible generar a cuenta sobre factura, dado que el presupuesto Ha generado documentos, cobre los documentos.");
                return;
            }

            //comprobar que las facturas a cuenta no superan el importe del presupuesto
            ErpAcuentasPresupuestoCollection aux = new ErpAcuentasPresupuestoCollection();
            aux.Query.Where(aux.Query.AcuentaPresupuestoFk.Equal(fila.presupuesto_Id));
            if (aux.Query.Load())
            {
                // Sums the existing on-account amounts, with a null amount counting as 0. The test
                // is strictly greater than, so a total equal to the budget still passes. Example:
                // 300 + 250 = 550 against an importe of 500 is rejected; 250 + 250 = 500
                // continues.
                decimal acu;
                acu = 0;
                foreach (ErpAcuentasPresupuesto item in aux)
                {
                    acu += item.AcuentaImporte.GetValueOrDefault();
                }
                if (acu > fila.presupuesto_Importe)
                {
                    System.Windows.Forms.MessageBox.Show("Imposible generar a cuenta sobre factura, supera el importe del presupuesto");
                    return;
                }
            }
            //comprueba si tiene su cliente una cuenta de contado

            if (ClienteCN.Es_Contado(fila.presupuesto_CodCliente) || ClienteCN.Es_Serie_Contado(fila.presupuesto_Serie))
            {
                // Cash clients and cash series are checked last, right before the data form.
                mbox.msgbox("Imposible Generar facturas a cuenta sobre cliente contado o centro contado", false);
                return;
            }

            // The data form returns DatosFactura, read by the keys "Comentario", "Importe" and
            // "Iva". Any result other than OK cancels before anything is created.
            FrmObtenerDatosAcuenta frmDatosAcuenta = new FrmObtenerDatosAcuenta(fila.presupuesto_Id);
            frmDatosAcuenta.ShowDialog();
            frmDatosAcuenta.Dispose();
            if (frmDatosAcuenta.DialogResult != DialogResult.OK)
            {
                MessageBox.Show("No se han rellenado correctamente los datos de la entrega A Cuenta. Proceso cancelado");
                frmDatosAcuenta.Dispose();
                return;
            }
            //Crear cabecera del albaran de venta
            int idAlbVenta = PresupuestoCN.CreaCabeceraAlbaranAcuenta(fila.presupuesto_Id, frmDatosAcuenta.DatosFactura);
            // The albarán header is created first, then one line with the entered comment, amount
            // and VAT. After that the totals and the commissions for the current employee and for
            // distributors are recalculated.
            PresupuestoCN.GenerarLineaAcuenta(idAlbVenta, frmDatosAcuenta.DatosFactura["Comentario"], Convert.ToDecimal(frmDatosAcuenta.DatosFactura["Importe"]), Convert.ToDecimal(frmDatosAcuenta.DatosFactura["Iva"]));
            AlbaranClienteCN.RecalcularAlbaranServicios(idAlbVenta, false);
            AlbaranClienteCN.Actualiza_Comisiones_Dependiente(idAlbVenta, mainSGI.DependActual);
            AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(idAlbVenta);
            
            ErpAlbaranCliente alb = new ErpAlbaranCliente();
            alb.LoadByPrimaryKey(idAlbVenta);
            int id_fac = -1;
            bool cobrar = false;
            int[] lista_ids = new int[1];
            lista_ids[0] = idAlbVenta;
            int num = 0;
            string clieF = alb.AlbaranClienteCodCliente;
            // Invoicing the single albarán fills num with the new invoice number through ref. The
            // invoice is then located by number, series and the year of the albarán date.
            FacturasCN.FacturarAlbaranCliente(ref num, alb.AlbaranClienteFecha.Value, (string)alb.AlbaranClienteSerie, ref clieF, alb.AlbaranClienteClicondicionPagoFk, -1, lista_ids);

            ErpVistaCondicionPlazo dita = new ErpVistaCondicionPlazo();
            dita.Query.Where(dita.Query.CondicionId.Equal(alb.AlbaranClienteClicondicionPagoFk)).Load();
            ErpFacturasEmitidas f_ant = new ErpFacturasEmitidas();
            // When the payment condition's Dita flag is set, the invoice is loaded and handed to
            // FrmNuevaDitaFactura. QueryReset clears that query so f_ant can be queried again
            // below.
            if (dita.CondicionDita.GetValueOrDefault())
            {
                f_ant.Query.Where(f_ant.Query.NumeroFactura.Equal(num) & f_ant.Query.EjercicioFactura.Equal(int.Parse(alb.AlbaranClienteFecha.Value.Year.ToString())) &
                        f_ant.Query.SerieFactura.Equal(alb.AlbaranClienteSerie));
                f_ant.Query.Load();
                galriVik.Ditas.FrmNuevaDitaFactura frmd = new galriVik.Ditas.FrmNuevaDitaFactura(f_ant, int.Parse(alb.AlbaranClienteClicondicionPagoFk));

                frmd.ShowDialog();
                frmd.Dispose();
                f_ant.QueryReset();
            }
            f_ant.Query.Where(f_ant.Query.NumeroFactura.Equal(num) & f_ant.Query.SerieFactura.Equal(alb.AlbaranClienteSerie)
                 & f_ant.Query.EjercicioFactura.Equal(alb.AlbaranClienteFecha.Value.Year.ToString()));
        
            //Enlazamos la factura con el presupuesto
            if (f_ant.Query.Load()) {
                // If the invoice is found, an ErpAcuentasPresupuesto row links it to the budget.
                // The row holds the invoice date, its TotalCobrar as the amount, the entered VAT
                // and comment, and the current employee. Otherwise id_fac stays -1.
                id_fac = f_ant.IdFactura.Value;
                ErpAcuentasPresupuesto obj = new ErpAcuentasPresupuesto();
                obj.AddNew();
                    
                    obj.AcuentaFecha = f_ant.FechaFactura;
                    obj.AcuentaFacturaFk = id_fac;
                    obj.AcuentaPresupuestoFk = fila.presupuesto_Id;
                    obj.AcuentaImporte = f_ant.TotalCobrar.GetValueOrDefault();
                    obj.AcuentaIva =Convert.ToDecimal( frmDatosAcuenta.DatosFactura["Iva"]);
                    obj.AcuentaDependiente = mainSGI.DependActual.ToString();
                    obj.AcuentaComentario = frmDatosAcuenta.DatosFactura["Comentario"];
                    obj.Save();
            }
            //comprueba como debe generar la forma de pago
            if (AlbaranClienteCN.Debe_Generar_Vencimientos(alb.AlbaranClienteClicondicionPagoFk, "-1"))
            {
                // When the payment condition calls for due dates, planned due dates are created
                // for the invoice, and the due-date form opens on it instead of the payment
                // question.
                AlbaranClienteCN.VencimientosEmitidas(num, alb.AlbaranClienteSerie, alb.AlbaranClienteFecha.Value.Year.ToString(),
                                                  BancoCN.SeleccionBanco.Ninguno, -1); //Crea vencimientos previstos
                cobrar = true;
            }
            if (cobrar) {
                List<int> aux1=new List<int> ();
                aux1.Add(id_fac);
                galriVik.Facturas.Vencimientos.frmVencimientosEmitidas frmVecto =
                  new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(aux1, 0);
                frmVecto.ShowDialog();
                frmVecto.Dispose();
            }
            else { 
            //preguntar si quiere realizar el cobro tras este albarán
            BusinessObjects.ErpFacturasEmitidas f = new ErpFacturasEmitidas();
            // Otherwise the user may collect at once through the payment form, with the same
            // register and cashier checks as the Cobrar button. Here, though, a failed cashier
            // password closes the list form.
            f.LoadByPrimaryKey(id_fac);
            
            if (mbox.msgbox("La Factura se ha generado correctamºente. ¿Desea realizar el cobro?", "Cobro Factura",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {

                /*despues de generar el documento lo llevamos al Tpv para realizar el cobro*/
                //comprueba si el TPV esta bien configurado
                bool relleno = this.configuracionValida();
                bool cancela = false;

                while (!relleno)
                {

                    if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {

                        //lanzar frmDatosUsuario
                        galriVik.Administracion.frmDatosUsuario frmusuario = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                        frmusuario.ShowDialog();
                        frmusuario.Dispose();

                        relleno = this.configuracionValida();    //se comprueba de nuevo
                        cancela = false;

                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        relleno = true;       //para poder salir del bucle
                        cancela = true;
                        this.Cursor = Cursors.Arrow;
                    }
                }
                if (relleno && !cancela)
                {
                    //sacamos el dependiente
                    string codDependiente = "";
                    ErpDependientes p1 = new ErpDependientes();
                    p1.Query.Where(p1.Query.Codigo.Equal(mainSGI.DependActual));
                    if (p1.Query.Load() && p1.EsCajero.GetValueOrDefault())
                    {
                        //ya tiene el dependiente actual no le preguntes
                        codDependiente = mainSGI.DependActual.ToString();
                        //pregunta clave
                        if (!Comprueba_Pass(codDependiente))
                            this.Close();
                    }
                    else
                    {

                        codDependiente = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, codDependiente, true, false, true);
                        if (!Comprueba_Pass(codDependiente))
                            codDependiente = "";

                        while (codDependiente == "")
                        {
                            Tecla = true ;
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, false);

                            codDependiente = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
                            if (!Comprueba_Pass(codDependiente))
                            {
                                this.Close();
                                break;
                            }

                        }
                    }
                    int _CodCaja = System.Convert.ToInt32(UsuarioData.Caja);

                    //página Principal Cobros-Pagos
                    galriVik.TPV.frmGenMovimiento p = new galriVik.TPV.frmGenMovimiento(codDependiente, _CodCaja, true,
                        "Cobro Factura " + f.SerieFactura + "\\" + f.NumeroFactura.ToString() +
                        "\\" + f.EjercicioFactura.ToString()
                        , (int)f.IdFactura);
                    // The payment description joins the invoice's series, number and exercise with
                    // backslashes after "Cobro Factura ", and the invoice id goes along with it.
                    p.ShowDialog();
                    p.Dispose();
                }
            }

            }
            //Imprimir la factura
            if (mbox.msgbox("¿ Deseas imprimir la factura generada ?", "", MessageBoxButtons.YesNo,
      MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // Final step on both paths: optional printing of the new invoice with the
                    // FacturaCliente report. The parameter prompt is off, and the copy setting
                    // comes from FacturasCN.copia_factura for the company.
                    BusinessObjects.ErpFacturasEmitidasCollection fac = new BusinessObjects.ErpFacturasEmitidasCollection();
                    if (fac.CustomCargaFactura_y_Delegaciones_por_id(id_fac))
                    {
                        List<int> idsFin = new List<int>();
                        List<string> Cod_clientes = new List<string>();
                        // Single-element lists carrying the invoice id and client code, as
                        // ImprimirInforme expects.
                        idsFin.Add(fac[0].IdFactura.GetValueOrDefault());
                        Cod_clientes.Add(fac[0].CodCliente.ToString());
                        galriVik.Informes2.FacturaCliente.InformeFacturaCliente l =
new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                        l.DataSource = fac;
                        l.RequestParameters = false ; 
                        galriVik.Informes2.ImprimirInforme frms =
                            new Informes2.ImprimirInforme(l, "FacturaCliente", TiendaNegocio.FacturasCN.copia_factura(EmpresaData.Empresa));
                        frms.ids_Docs = idsFin;
                        frms.Cod_clientes = Cod_clientes;
                        frms.ShowDialog();
                        frms.Dispose();
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("No hay datos que listar");
                }
        }

        /// <summary>
        /// In business mode, any filter string on the view is cleared once the form is shown, so
        /// every loaded row of that business is displayed.
        /// </summary>
        private void frmListadoPresup_Shown(object sender, EventArgs e)
        {
            if (id_negocio != -1)
            {
                
                gridView1.ActiveFilterString = "";
            }
        }

        /// <summary>
        /// F8 Imprimir prints all selected budgets in one Presupuesto report. Ids and client codes
        /// are read from each selected row into index-aligned lists for ImprimirInforme, and a
        /// separate copy of the ids drives the load.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
          {
              
                    int i;
                    string sel = "";
                    int[] rows = gridView1.GetSelectedRows() ;
                    List<int> ids = new List<int>();
                    List<string> clientes = new List<string>();
                    BusinessObjects.ErpPresupuestoCollection p1 = new ErpPresupuestoCollection();
                    List<int> ids1 = new List<int>();
                    for (i = 0; i < gridView1.SelectedRowsCount; i++)
                    {
                        int fila =
                            System.Convert.ToInt32 (gridView1.GetRowCellDisplayText(rows [i], colpresupuesto_Id));
                        int sel1 = fila;
                        string cli =gridView1.GetRowCellDisplayText (rows[i], colpresupuesto_CodCliente);
                        
                        ids.Add(sel1);
                        clientes.Add(cli);
                        ids1.Add(sel1);
                    
                        
                    }
                    // Loads the budgets with their delegations and calls cambiaCodigosPorTexto on
                    // each before printing. If nothing loads, a message is shown instead.
                    if(p1.CustomCargaPresu_y_Delegaciones_por_ids  (ids1))
                    {
                        foreach (ErpPresupuesto fact in p1)
                        {
                            fact.cambiaCodigosPorTexto();
                        }
                        galriVik.Informes2.Presupuesto.InformePresupuesto l =
new galriVik.Informes2.Presupuesto.InformePresupuesto();
                        l.DataSource = p1;
                        galriVik.Informes2.ImprimirInforme frms =
                            new Informes2.ImprimirInforme(l, "Presupuesto");
                        frms.ids_Docs = ids;
                        frms.Cod_clientes = clientes;
                        frms.presupuestos = true;
                        frms.ShowDialog();
                        frms.Dispose();
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("No hay datos que listar");

            }
        }

        /// <summary>
        /// Same as printing, but the report is sent by e-mail grouped over the selection,
        /// compressed (sin_comprimir false). Every client needs a default address first; the first
        /// one without an address aborts the whole send with a message naming that client.
        /// </summary>
        private void envioDePresupuestosAgrupadosPorEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                List<string> correos = new List<string>();
                int i;
                string sel = "";
                int[] rows = gridView1.GetSelectedRows();
                List<int> ids = new List<int>();
                List<string> clientes = new List<string>();
                BusinessObjects.ErpPresupuestoCollection p1 = new ErpPresupuestoCollection();
                List<int> ids1 = new List<int>();
                for (i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    int fila =
                        System.Convert.ToInt32(gridView1.GetRowCellDisplayText(rows[i], colpresupuesto_Id));
                    int sel1 = fila;
                    string cli = gridView1.GetRowCellDisplayText(rows[i], colpresupuesto_CodCliente);

                    ids.Add(sel1);
                    clientes.Add(cli);
                    if (Devuelve_Correo_Defecto_Cliente(cli).Trim() == "") {
                        MessageBox.Show("Correo Cliente " + cli + " No Configurado");
                        return;
                    }

                    // correos stays aligned by index with ids and clientes, one address per
                    // selected row, repeated when several rows share a client.
                    correos.Add(Devuelve_Correo_Defecto_Cliente(cli));
                    ids1.Add(sel1);


                }
                if (p1.CustomCargaPresu_y_Delegaciones_por_ids(ids1))
                {
                    foreach (ErpPresupuesto fact in p1)
                    {
                        fact.cambiaCodigosPorTexto();
                    }
                    galriVik.Informes2.Presupuesto.InformePresupuesto l =
new galriVik.Informes2.Presupuesto.InformePresupuesto();
                    l.DataSource = p1;
                    galriVik.Informes2.ImprimirInforme frms =
                        new Informes2.ImprimirInforme(l, "Presupuesto");
                    frms.ids_Docs = ids;
                    frms.Cod_clientes = clientes;
                    frms.presupuestos = true;
                    frms.agrupado_email = true;
                    frms.sin_comprimir = false; 
                    frms.Correos = correos;  
                    frms.ShowDialog();
                    frms.Dispose();
                }
                else
                    System.Windows.Forms.MessageBox.Show("No hay datos que listar");

            }

        }

        /// <summary>
        /// Identical to the compressed variant above, except that sin_comprimir is true.
        /// </summary>
        private void envioDePresupuestosAgrupadosPorEmailSinComprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int i;
                string sel = "";
                int[] rows = gridView1.GetSelectedRows();
                List<int> ids = new List<int>();
                List<string> clientes = new List<string>();
                List<string> correos = new List<string>();
                BusinessObjects.ErpPresupuestoCollection p1 = new ErpPresupuestoCollection();
                List<int> ids1 = new List<int>();
                for (i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    int fila =
                        System.Convert.ToInt32(gridView1.GetRowCellDisplayText(rows[i], colpresupuesto_Id));
                    int sel1 = fila;
                    string cli = gridView1.GetRowCellDisplayText(rows[i], colpresupuesto_CodCliente);

                    ids.Add(sel1);
                    clientes.Add(cli);
                    if (Devuelve_Correo_Defecto_Cliente(cli).Trim() == "")
                    {
                        MessageBox.Show("Correo Cliente " + cli + " No Configurado");
                        return;
                    }
                    correos.Add(Devuelve_Correo_Defecto_Cliente(cli));
                    ids1.Add(sel1);


                }
                if (p1.CustomCargaPresu_y_Delegaciones_por_ids(ids1))
                {
                    foreach (ErpPresupuesto fact in p1)
                    {
                        fact.cambiaCodigosPorTexto();
                    }
                    galriVik.Informes2.Presupuesto.InformePresupuesto l =
new galriVik.Informes2.Presupuesto.InformePresupuesto();
                    l.DataSource = p1;
                    galriVik.Informes2.ImprimirInforme frms =
                        new Informes2.ImprimirInforme(l, "Presupuesto");
                    frms.ids_Docs = ids;
                    frms.Cod_clientes = clientes;
                    frms.presupuestos = true;
                    frms.agrupado_email = true;
                    frms.sin_comprimir = true;
                    frms.Correos = correos;  
                    frms.ShowDialog();
                    frms.Dispose();
                }
                else
                    System.Windows.Forms.MessageBox.Show("No hay datos que listar");

            }
        }

        /// <summary>
        /// Default e-mail of a client. It starts with the client's own ClienteEmail, trimmed. Any
        /// ErpClienteEmails row flagged Defecto then replaces it, and if several are flagged, the
        /// last one loaded wins. Returns "" when neither source has an address.
        /// </summary>
        private string Devuelve_Correo_Defecto_Cliente(string cliente)
        {
            string correo = "";
            ErpCliente cl = new ErpCliente(); 
            cl.Query.Where(cl.Query.ClienteCodigo.Equal(cliente));
            if (cl.Query.Load())
            {
                if (cl.ClienteEmail != null) {
                    if (cl.ClienteEmail.Trim() != "")
                        correo = cl.ClienteEmail.Trim();
                }

            }
            cl = null;
            ErpClienteEmailsCollection cle = new ErpClienteEmailsCollection();
            cle.Query.Where(cle.Query.CodCliente.Equal(cliente));
            if (cle.Query.Load())
            {
                foreach (ErpClienteEmails item in cle)
                {
                    if (item.Defecto.Value)
                    {
                        correo = item.Email;
                    }
                }
            }
            return correo;
        }
        #region "Variables globales"

        /// <summary>
        /// Delegation name column; its caption becomes "Nombre Barco" when KeyData.Soy_Buque is set
        /// at load.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Ndelegacion;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        /// <summary>
        /// Holds the layout snapshot written at load and read back by desactivarVista. It is
        /// rewound after each use so every read starts at the beginning.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        #endregion
        
        
        
    }
}
