/*
 * Lists CRM appointments in a DevExpress grid fed from a CrmActividadesCollection through
 * bindingcitas. Load captures the grid's default layout, fills the saved-view menu, resolves the
 * current employee and, for "mis citas", picks the start mode and whether the pending-assignment
 * toggle is shown. It then calls recarga. recarga builds a text filter from mis_citas, modo and
 * the employee's supervisor and area-responsible flags, then reloads the collection. The new,
 * modify and toggle actions all end by calling recarga. Cell drawing colours the priority and
 * state columns by loading their rows for each drawn cell.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using galriVik.Genericas;

namespace galriVik.CRM
{
    public partial class frmlistadoActividades : ControlFormulario.FormBase
    {
        /// <summary>
        /// Filter text passed to Custom_Carga_Actividades; when mis_citas is true, recarga
        /// overwrites it on every call, so a value given to the constructor is replaced.
        /// </summary>
        private string filtro = "";
        /// <summary>
        /// These four public values are copied onto the new-activity form in btnentrada_Click, so a
        /// caller can preset the presupuesto, negocio, client and type of a new appointment.
        /// </summary>
        public int id_presup = -1;
        public int id_negocio = -1;
        public string cliente = "";
        public string tipo = "";
        /// <summary>
        /// When true, Load requires a resolved employee and recarga builds the employee-based
        /// filter instead of using the constructor filter.
        /// </summary>
        public bool mis_citas = false;
        /// <summary>
        /// Stays -1 until Load resolves it from mainSGI.DependActual; it also drives the filters
        /// and the ownership check in btneliminar_Click.
        /// </summary>
        private int id_empleado_entra = -1;
        /// <summary>
        /// Holds the grid layout captured in Load before any saved view is applied; desactivar
        /// restores from it and rewinds it afterwards so it can be read again.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        //0 mis citas normales
        //1 listar las citas pendientes de asignar
        private int modo = 0;


        /// <summary>
        /// The filter given here is used by recarga (unless mis_citas) and makes Shown clear the
        /// grid's own active filter.
        /// </summary>
        public frmlistadoActividades(string _filtro)
        {
            InitializeComponent();
            filtro = _filtro;
        }

        public frmlistadoActividades()
        {
            InitializeComponent();
        }


        private void frmlistadoActividades_Load(object sender, EventArgs e)
        {

            modo = 0;
           
            // The layout is saved before any saved view is loaded, so str keeps the designer
            // layout; rewinding lets the first restore read from the start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // The view menu is filled first, and the same click handler is passed to both helpers
            // so every entry loads a layout through listaConfiguraciones_Click_1.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));



            btnpeticionespendientes.Visible = false;
            // A personal listing with no matching employee closes the form; the return skips
            // recarga.
            id_empleado_entra = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual);
            if (id_empleado_entra == -1 && mis_citas)
            {
                this.Close();
                return;
            }
            if(mis_citas)
            {
                this.Text = "Mis Citas del CRM";
                Titulo = "Mis Citas del CRM";
            }

            BusinessObjects.ErpObrMaestroEmpleados empleado_extend = new BusinessObjects.ErpObrMaestroEmpleados();
            // A supervisor gets the toggle in mode 0. An area responsible with CodArea above 0
            // gets it too, but starts in mode 1 with the warning banner shown. Anyone else never
            // sees the toggle.
            if (mis_citas && empleado_extend.LoadByPrimaryKey(id_empleado_entra))
            {
                if(empleado_extend.EsSupervisor.GetValueOrDefault())
                {
                    btnpeticionespendientes.Visible = true;
                }
                else if(mis_citas 
                    && empleado_extend.EsResponsableAreaTrabajo.GetValueOrDefault()
                    && empleado_extend.CodArea.GetValueOrDefault() > 0)
                {
                    btnpeticionespendientes.Visible = true;
                    modo = 1;
                    btnpeticionespendientes.Text = "Mostrar Todas Las Citas";
                    panelaviso.Visible = true;
                }
            }


            



            // Runs after modo is settled, so the first load already uses the chosen mode.
            recarga();

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// id_revision is read after the dialog closes. While it is not -1, another form is opened
        /// for that id, so a chain of revisions is walked one by one. Example: the first form
        /// leaves 57, so form 57 opens; the chain stops when a form leaves -1. The list reloads
        /// only once at the end.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            FrmNuevaActividad nuevaAct = new FrmNuevaActividad(-1, true, -1);
            nuevaAct.id_presupuesto = this.id_presup;
            nuevaAct.id_negocio = this.id_negocio;
            nuevaAct.cliente = this.cliente;
            nuevaAct.tipo = this.tipo;
            nuevaAct.ShowDialog();
            nuevaAct.Dispose();
            int id_rev = nuevaAct.id_revision;
            while (id_rev != -1)
            {
                nuevaAct = new FrmNuevaActividad(id_rev, true, -1);
                nuevaAct.ShowDialog();
                nuevaAct.Dispose();
                id_rev = nuevaAct.id_revision;
            }
            recarga();
        }


        /// <summary>
        /// Método que refrescamos la lista de citas
        /// </summary>
        private void recarga()
        {

            // Clears the collection's previous query before it is reloaded with the new filter.
            crmActividadesCollection1.QueryReset();
            string filtroxde = this.filtro;
            // Only the personal listing rebuilds the filter; otherwise the constructor filter is
            // used as given.
            if(mis_citas)
            {
                // Starts empty, so if the employee row does not load, every appointment is listed.
                filtro = "";
                BusinessObjects.ErpObrMaestroEmpleados empleado_extend = new BusinessObjects.ErpObrMaestroEmpleados();

                // Mode 0: a supervisor sees all rows. An area responsible sees rows created by or
                // assigned to them, plus rows of their area. Anyone else sees only rows created by
                // or assigned to them. Example: employee 12 in area 3 gets " IdCreador = 12 or (
                // IdRealiza is not null and  IdRealiza = 12) or ( area_trabajo_fk is not null and
                // area_trabajo_fk = 3 )".
                if (modo == 0)
                {
                    if (empleado_extend.LoadByPrimaryKey(id_empleado_entra))
                    {
                        if (empleado_extend.EsSupervisor.GetValueOrDefault())
                        {
                            filtro = "";
                        }
                        else if (empleado_extend.EsResponsableAreaTrabajo.GetValueOrDefault()
                                && empleado_extend.CodArea.GetValueOrDefault() > 0)
                        {
                            filtro = " IdCreador = "
                                + id_empleado_entra.ToString()
                                + " or ( IdRealiza is not null and "
                                + "  IdRealiza = "
                                + id_empleado_entra.ToString() 
                                + ")"
                                + " or ( area_trabajo_fk is not null and "
                                + "area_trabajo_fk = "
                                + empleado_extend.CodArea.GetValueOrDefault().ToString()
                                + " )";
                        }
                        else
                        {
                            filtro = " IdCreador = "
                                + id_empleado_entra.ToString()
                            + " or ( IdRealiza is not null and "
                            + "  IdRealiza = "
                                + id_empleado_entra.ToString() 
                            + " )";
                        }

                    }

                }
                else
                {
                    // Mode 1 lists unassigned rows (IdRealiza null): all of them for a supervisor,
                    // or only those of their area for an area responsible. For any other employee
                    // the filter stays empty.
                    if (empleado_extend.LoadByPrimaryKey(id_empleado_entra))
                    {
                        if (empleado_extend.EsSupervisor.GetValueOrDefault())
                        {
                            filtro = " IdRealiza is  null ";
                        }
                        else if (empleado_extend.EsResponsableAreaTrabajo.GetValueOrDefault()
                                && empleado_extend.CodArea.GetValueOrDefault() > 0)
                        {
                          filtro = " IdRealiza is  null and " + 
                                " (area_trabajo_fk is not null and "
                                + "area_trabajo_fk = "
                                 + empleado_extend.CodArea.GetValueOrDefault().ToString()
                                 + " )";

                        }
                    }
                }

            }



            // The data source is set only when loading succeeds, but ResetBindings always runs so
            // the grid redraws from whatever it is bound to.
            if(crmActividadesCollection1.Custom_Carga_Actividades(filtro))
            {
                bindingcitas.DataSource = crmActividadesCollection1;
            }
            bindingcitas.ResetBindings(false);
            
        }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // The check looks at the selection, but the row edited is the focused one.
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay datos para modificar");
                return;
            }
            BusinessObjects.CrmActividades cab = new BusinessObjects.CrmActividades();
            cab = (BusinessObjects.CrmActividades)gridView1.GetFocusedRow();
            // The original row opens with false as the second argument, while the revisions that
            // follow open with true, as in btnentrada_Click.
            FrmNuevaActividad formu = new FrmNuevaActividad(cab.Id.GetValueOrDefault(), false, -1);
            formu.ShowDialog();
            formu.Dispose();
            int id_rev = formu.id_revision;
            while (id_rev != -1)
            {
                formu = new FrmNuevaActividad(id_rev, true, -1);
                formu.ShowDialog();
                formu.Dispose();
                id_rev = formu.id_revision;
            }
            recarga();

        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the current grid layout as a named view and refreshes the menu with the same
            // click handler.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");

        }

        /// <summary>
        /// Each menu entry's Tag holds a configuration id. A null Tag does nothing. An empty Tag
        /// only unchecks every entry. Otherwise the stored layout bytes from the first returned row
        /// are restored into the grid. If the configuration has a ConfiguracionRejillaRow value, it
        /// sets both the row height and the footer height. Only the clicked entry is left checked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem _tool = (ToolStripMenuItem)sender;
            if ((_tool.Tag != null))
            {
                foreach (ToolStripMenuItem _tool_element in listaConfiguraciones.DropDownItems)
                {
                    _tool_element.Checked = false;
                }

                if (_tool.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA uda = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dsu = new TiendaDatos.UsuarioDS();
                    uda.FillByLogin(dsu.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS rejilladset = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(rejilladset, int.Parse(_tool.Tag.ToString()));
                    System.IO.MemoryStream strc = new System.IO.MemoryStream((byte[])rejilladset.ERP_CONFIGURACION_REJILLA.Rows[0][rejilladset.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(strc);
                    BusinessObjects.ErpConfiguracionRejilla conrejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    if (conrejilla.LoadByPrimaryKey(int.Parse(_tool.Tag.ToString())))
                    {
                        if (conrejilla.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = conrejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = conrejilla.ConfiguracionRejillaRow.GetValueOrDefault();

                        }
                    }



                    _tool.Checked = true;
                }
            }

        }



        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports what gridControl1 currently shows, so filters and the loaded view apply to
            // the output.
            galriVik.FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (this.gridView1.SelectedRowsCount > 0)
            {
                // Builds a semicolon-joined list of the selected Ids and a list of distinct
                // IdRealiza texts. Example: selected rows with Id 4 and 9, both with IdRealiza 2,
                // give "4;9" and ["2"]. Both come from the cells' display text.
                System.Text.StringBuilder idAgenda = new System.Text.StringBuilder();
                List<string> listaComboAgenda = new List<string>();
                int[] selectedRowHandles = this.gridView1.GetSelectedRows();
                listaComboAgenda.Clear();
                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    if (idAgenda.Length == 0)
                    {
                        idAgenda.Append(this.gridView1.GetRowCellDisplayText(selectedRowHandles[i], colId));
                    }
                    else
                    {
                        idAgenda.Append(";" + this.gridView1.GetRowCellDisplayText(selectedRowHandles[i], colId));
                    }

                    if (listaComboAgenda.IndexOf(this.gridView1.GetRowCellDisplayText(selectedRowHandles[i], colIdRealiza)) == -1)
                    {
                        listaComboAgenda.Add(this.gridView1.GetRowCellDisplayText(selectedRowHandles[i], colIdRealiza));
                    }

                }
                frmplanningcrm frm = new frmplanningcrm(idAgenda.ToString(), listaComboAgenda);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }





        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row behaves exactly like the modify button.
            btnmodifica_Click(this.btnmodifica, new EventArgs());
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay datos para eliminar");
                return;
            }
            // Any answer other than No carries on, so closing the box counts as a yes.
            if (MessageBox.Show("¿Está seguro de eliminar la cita?",
               "Eliminar cita",
               System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows
               .Forms.DialogResult.No)
            {
                MessageBox.Show("Eliminación cancelada");
                return;
            }

            BusinessObjects.CrmActividades cab = new BusinessObjects.CrmActividades();
            cab = (BusinessObjects.CrmActividades)gridView1.GetFocusedRow();
            // An appointment assigned to someone (IdRealiza above 0) may only be deleted by the
            // employee recorded in UsuarioAsigna.
            if(cab.IdRealiza.GetValueOrDefault() > 0)
            {
                if (cab.UsuarioAsigna.GetValueOrDefault() != id_empleado_entra)
                {
                    mbox.msgbox("La Cita está asignada por otra persona diferente a usted, Imposible Realizar la Operación", false);
                    return;
                }

            }

            
            BusinessObjects.Appointments appo = new BusinessObjects.Appointments();
            // IdAgenda is read before the row is marked deleted. The linked Appointments record is
            // removed after the collection saves, and only when the id is above 0 and the record
            // loads.
            int id_ag = cab.IdAgenda.GetValueOrDefault();
            cab.MarkAsDeleted();
            crmActividadesCollection1.Save();
            if (id_ag > 0)
            {
                if (appo.LoadByPrimaryKey(id_ag))
                {
                    appo.MarkAsDeleted();
                    appo.Save();
                }
            }

            MessageBox.Show("Cita Eliminada");




        }

        private void btnmailing_Click(object sender, EventArgs e)
        {
            // Client codes are parsed from the CodCli display text and kept once each, so several
            // appointments for one client yield a single entry for the campaign form.
            if (gridView1.SelectedRowsCount > 0)
            {
                List<int> selcli = new List<int>();
                int[] selectedRowHandles = this.gridView1.GetSelectedRows();

                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    int codCli = int.Parse(this.gridView1.GetRowCellDisplayText(selectedRowHandles[i], "CodCli"));

                    if (selcli.IndexOf(codCli) == -1)
                    {
                        selcli.Add(codCli);

                    }
                }

                galriVik.Campañas.FrmDatosCampanya frm = new Campañas.FrmDatosCampanya(-1, selcli, false);
                frm.ShowDialog();
                frm.Dispose();


            }
            else
            {
                MessageBox.Show("no hay actividades seleccionadas");
            }
           

        }

        private void frmlistadoActividades_Shown(object sender, EventArgs e)
        {
            // When a filter was supplied, the grid's own filter is cleared once the form appears.
            if(filtro.Trim() != "")
            {
                this.gridView1.ActiveFilterString = "";
            }
        }

        private void desactivarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress window runs on its own thread while the Load-time layout is restored.
            // FinalizarHilo runs on both paths so it is closed even after an error, and the stream
            // is rewound for the next restore.
            HiloNuevoCN threadState = new HiloNuevoCN();
            threadState.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                threadState.FinalizarHilo(5000);
            }
            catch 
            {
                threadState.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {


            // For each drawn priority cell, the activity is loaded by Id and its priority by
            // PrioridadFk, and PrioridadColor becomes the background as an ARGB int. Any exception
            // is swallowed, so the cell keeps its default colour.
            if (e.Column == colprioridadmom)
            {
                try
                {
                    int ide = (int)gridView1.GetRowCellValue(e.RowHandle, colId);
                    BusinessObjects.CrmActividades cres = new BusinessObjects.CrmActividades();
                    cres.LoadByPrimaryKey(ide);
                    BusinessObjects.ErpPrioridadParte contes = new BusinessObjects.ErpPrioridadParte();
                    contes.LoadByPrimaryKey(cres.PrioridadFk.GetValueOrDefault());
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(contes.PrioridadColor.GetValueOrDefault()));
                    cres = null;
                    contes = null;
                }
                catch 
                { }
            }
            



            if (e.Column == colnomestado)
            {
                try
                {
                    // The state colour comes from CrmEstados loaded by the row's IdEstado. A null
                    // value makes the cast throw, which the empty catch absorbs.
                    int ide = (int)gridView1.GetRowCellValue(e.RowHandle, colIdEstado);
                    BusinessObjects.CrmEstados cres = new BusinessObjects.CrmEstados();
                    if (cres.LoadByPrimaryKey(ide))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(cres.Color.GetValueOrDefault());
                    }
                }
                catch
                { }
            }

        }

        private void btnpeticionespendientes_Click(object sender, EventArgs e)
        {
            // Flips between mode 0 (normal listing) and mode 1 (pending assignment), keeping the
            // button text and the banner in step before reloading.
            if (modo == 0)
            {
                modo = 1;
                btnpeticionespendientes.Text = "Mostrar Todas Las Citas";
                panelaviso.Visible = true;
            }
            else
            {
                modo = 0;
                btnpeticionespendientes.Text = "Mostrar Citas Pendientes de Asignar";
                panelaviso.Visible = false;
            }
            recarga();
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }
    }
}
