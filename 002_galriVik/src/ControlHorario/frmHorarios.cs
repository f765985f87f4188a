/*
 * Shows the working-hours records in an XtraGrid and lets the user clock in or out, edit records,
 * export them and save or restore grid layouts. The collection bound through bindingSource1 is
 * loaded once on form load, and the grid is then filtered to the current employee and today.
 * Clock-out updates the matching entry row and also writes an HR agenda appointment that links
 * back to that row. Grid editing stays off until a hidden key combination turns it on, and changes
 * made in the grid reach the database only through an explicit Save.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaNegocio;
using galriVik.Genericas;

namespace galriVik.ControlHorario
{
    public partial class frmHorarios : FormBase
    {
        
        public frmHorarios()
        {
            InitializeComponent();
        }

        private void frmHorarios_Load(object sender, System.EventArgs e)
        {
            // Rows come sorted by date and then by entry time, so each day's entries appear in
            // clock-in order.
            erpControlHorarioLaboralCollection1.Query.OrderBy(erpControlHorarioLaboralCollection1.Query.Fecha.Ascending, erpControlHorarioLaboralCollection1.Query.HoraEntrada.Ascending);
            // Every row is loaded here; the employee and day limits below live only in the grid's
            // filter, so clearing the filter shows all records.
            erpControlHorarioLaboralCollection1.Query.Load();

            int day = System.DateTime.Now.Date.Day;
            int month = System.DateTime.Now.Date.Month;
            int year = System.DateTime.Now.Date.Year;
            // The date literal is not zero-padded: on the fifth of March the filter reads
            // [Fecha]=#YYYY-3-5#, together with the current employee's code.
            gridView1.ActiveFilterString = "[CodEmpleado]=" + mainSGI.DependActual + " AND [Fecha]=#" + year + "-" + month + "-" + day + "#";
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void tsBttFiltrar_Click(object sender, System.EventArgs e)
        {
            // Employees with mobile time control are stopped before the dialog opens, so no row is
            // created or changed for them here.
            if (EmpleadosCN.Devuelve_si_control_horario_movil(mainSGI.DependActual))
            {
                mbox.msgbox("El empleado actual tiene activado el control horario móvil. No es posible gestionar el horario desde esta aplicación.", "Atención", false);
                return;
            }
            frmnuevohorario frmnuevohorario = new frmnuevohorario(mainSGI.DependActual, System.DateTime.Now.Date, false);
            frmnuevohorario.ShowDialog();
            frmnuevohorario.Dispose();
            if (frmnuevohorario.DialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                // The dialog's entrada flag picks the branch: true inserts a new clock-in row,
                // false closes the existing row identified by id_entrada.
                if (frmnuevohorario.entrada)
                {
                    ErpControlHorarioLaboral nuevo = erpControlHorarioLaboralCollection1.AddNew();
                    nuevo.CodEmpleado = mainSGI.DependActual;
                    nuevo.NombreEmpleado = EmpleadosCN.Empleado_toString(mainSGI.DependActual);
                    nuevo.Fecha = frmnuevohorario.edtfecha.Value.Date;
                    // The stored entry time joins the date from edtfecha with only the time of day
                    // from edthoraentrada; a chosen day plus 08:30 yields that day at 08:30.
                    nuevo.HoraEntrada = frmnuevohorario.edtfecha.Value.Date + frmnuevohorario.edthoraentrada.Value.TimeOfDay;

                    System.DateTime ultima_sincronizacion = frmnuevohorario.edtfecha.Value.Date + frmnuevohorario.edthoraentrada.Value.TimeOfDay;
                    nuevo.FechaSincronizacionEntrada = ultima_sincronizacion;
                   
                    // The new row is saved at once, so it has an Id that a later clock-out can
                    // pass back as id_entrada.
                    erpControlHorarioLaboralCollection1.Save();
                }
                else
                {
                    // Narrowing the collection by id lets the loop visit only the target row; the
                    // Id test inside the loop still guards the match.
                    erpControlHorarioLaboralCollection1.Filter = "id=" + frmnuevohorario.id_entrada.ToString();
                    foreach (ErpControlHorarioLaboral horario in erpControlHorarioLaboralCollection1)
                    {
                        if (horario.Id == frmnuevohorario.id_entrada)
                        {
                            horario.HoraSalida = frmnuevohorario.edtfecha.Value.Date + frmnuevohorario.edthorasalida.Value.TimeOfDay;
                            System.DateTime ultima_sincronizacion = frmnuevohorario.edtfecha.Value.Date + frmnuevohorario.edthorasalida.Value.TimeOfDay;
                            horario.FechaSincronizacionSalida = ultima_sincronizacion;
                            // The exit time is saved before the agenda entry is built, so the
                            // count query below already sees this day's rows in their current
                            // state.
                            erpControlHorarioLaboralCollection1.Save();

                            //Ahora metemos la información en la agenda de RRHH
                            ErpAgendaRrhhCollection erpAgendaRrhhCollection1 = new ErpAgendaRrhhCollection();

                            ErpAgendaRrhh CITA = erpAgendaRrhhCollection1.AddNew();
                            CITA.Asunto = "";
                            // The description uses the default ToString of both times, so its text
                            // follows the machine's culture.
                            CITA.Descripcion = "Trabajo de " + horario.HoraEntrada.ToString() + " - " + horario.HoraSalida.ToString();
                            CITA.Usuario = TiendaComun.UsuarioData.Id_Usuario;
                            CITA.StartDate = horario.HoraEntrada;
                            CITA.EndDate = horario.HoraSalida;
                            CITA.ResourceId = horario.CodEmpleado.GetValueOrDefault();
                            // The XML names a single resource; with employee code 7 it becomes
                            // <ResourceIds><ResourceId Type="System.Int32" Value
                            // ="7"/></ResourceIds>, and a null code becomes 0.
                            CITA.ResourceIds = "<ResourceIds><ResourceId Type=\"System.Int32\" Value =\"" + horario.CodEmpleado.GetValueOrDefault() + "\"/></ResourceIds>";
                            CITA.Label = 0;

                            ErpControlHorarioLaboralCollection p = new ErpControlHorarioLaboralCollection();
                            p.Query.Where(p.Query.Fecha.Equal(horario.Fecha) & p.Query.CodEmpleado.Equal(mainSGI.DependActual));
                            // Load returns false when the employee has no rows for that date, and
                            // that case falls through to the first link slot.
                            if(p.Query.Load())
                            {
                                // When the employee has two or more rows that day, such as a
                                // morning and an afternoon shift, the appointment links through
                                // Idcontrolhorario2; otherwise it uses Idcontrolhorario1.
                                if (p.Count > 1)
                                {
                                    CITA.Idcontrolhorario2 = horario.Id;

                                }
                                else
                                {
                                    CITA.Idcontrolhorario1 = horario.Id;
                                }
                            }
                            else
                            {
                                CITA.Idcontrolhorario1 = horario.Id;
                            }

                            CITA.Tododia = 1;

                            erpAgendaRrhhCollection1.Save();

                            // Only one row can match the id, so the loop stops after the first
                            // hit.
                            break;
                        }
                    }
                    // Clearing the filter brings back the full collection, and ResetBindings
                    // redraws the grid with the new exit time.
                    erpControlHorarioLaboralCollection1.Filter = "";
                    bindingSource1.ResetBindings(false);
                }
            }
        }

        private void btnhojacarga_Click(object sender, System.EventArgs e)
        {
            // The check counts the selected rows, but the record that gets edited is the focused
            // row.
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpControlHorarioLaboral horario = (ErpControlHorarioLaboral)gridView1.GetFocusedRow();
                // Only rows with both an entry and an exit time can be edited; a row that is still
                // open gets a message instead.
                if (horario.HoraEntrada!=null && horario.HoraSalida!=null)
                {
                    frmnuevohorario frmnuevohorario = new frmnuevohorario(mainSGI.DependActual, System.DateTime.Now.Date, true);
                    frmnuevohorario.edtfecha.Value = horario.Fecha.GetValueOrDefault();
                    frmnuevohorario.edthoraentrada.Value = (System.DateTime)horario.HoraEntrada.GetValueOrDefault();
                    frmnuevohorario.edthorasalida.Value = (System.DateTime)horario.HoraSalida.GetValueOrDefault();
                    frmnuevohorario.ShowDialog();
                    frmnuevohorario.Dispose();
                    if (frmnuevohorario.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        horario.Fecha = frmnuevohorario.edtfecha.Value.Date;
                        // As when inserting, both times are rebuilt on the chosen date, so moving
                        // the date also moves both timestamps to that day.
                        horario.HoraEntrada = frmnuevohorario.edtfecha.Value.Date + frmnuevohorario.edthoraentrada.Value.TimeOfDay;
                        horario.HoraSalida = frmnuevohorario.edtfecha.Value.Date + frmnuevohorario.edthorasalida.Value.TimeOfDay;
                        
                        erpControlHorarioLaboralCollection1.Save();
                    }
                }
                else MessageBox.Show("El registro seleccionado no está completo");
            }
            else MessageBox.Show("No hay registros que modificar");
        }

        private void frmHorarios_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void frmHorarios_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+F10 shows the hidden Modify and Save buttons and makes grid cells editable;
            // there is no key that turns them off again.
            if (e.Control && e.Alt && e.KeyCode == Keys.F10)
            {
                btnmodifica.Visible = true;
                gridView1.OptionsBehavior.Editable = true;
                btnguardar.Visible = true;
            }
        }

        private void btnmasivo_Click(object sender, System.EventArgs e)
        {
            frmMasivo frm = new frmMasivo();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnguardar_Click(object sender, System.EventArgs e)
        {
            // Persists every pending change in the collection, including edits typed straight into
            // the grid after editing has been unlocked.
            erpControlHorarioLaboralCollection1.Save();
        }

        private void bExcel_Click(object sender, System.EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ugPresupuestos, false, "",true);
        }

        private void btnexcell_Click(object sender, System.EventArgs e)
        {
            galriVik.RRHH.frmInformeControlHorario frm = new RRHH.frmInformeControlHorario();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The grid, the "Cargar vista" menu and listaConfiguraciones_Click_1 are passed
            // together; that handler restores a layout from the id kept in a menu item's Tag.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this as System.Windows.Forms.Form, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            HiloNuevoCN hilo;
            hilo = new HiloNuevoCN();
            // A progress window is shown while the default layout is restored, and FinalizarHilo
            // is called on both the success and the error path.
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // The stream is rewound after each restore, so the next call reads the layout from
                // its start again.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);

            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }

        }

        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            ToolStripMenuItem tb = (ToolStripMenuItem)sender;

            // An item with a null Tag does nothing; an empty Tag clears every check mark but loads
            // no layout.
            if (tb.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                if (tb.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA login = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS lgn = new TiendaDatos.UsuarioDS();
                    login.FillByLogin(lgn.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS confi = new TiendaDatos.ConfiguracionRejillaDS();

                    // The id is parsed from the Tag, so a non-numeric Tag throws here.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(confi, int.Parse(tb.Tag.ToString()));


                    // This local stream holds the saved layout bytes from the first configuration
                    // row; Rows[0] throws if no row is found for the id.
                    System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])confi.ERP_CONFIGURACION_REJILLA.Rows[0][confi.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(str);

                    ErpConfiguracionRejilla row = new ErpConfiguracionRejilla();
                    if (row.LoadByPrimaryKey(int.Parse(tb.Tag.ToString())))
                    {

                        // A stored row value, when present, is used for both the row height and
                        // the footer panel height.
                        if (row.ConfiguracionRejillaRow.HasValue)
                        {
                            this.gridView1.RowHeight = (int)row.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = (int)row.ConfiguracionRejillaRow.GetValueOrDefault();

                        }

                    }

                    // Only the chosen item stays checked, marking it as the active view.
                    tb.Checked = true;

                }

            }
        }
    }
}
