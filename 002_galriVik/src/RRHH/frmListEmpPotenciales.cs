/*
 * Shows potential employees in a DevExpress grid that is bound through bindingSource1 to
 * erpEmpleadosPotencialesCollection1, and recarga refills that collection every time the data
 * changes. Most toolbar and context-menu actions share one path: turn the selected row handles
 * into data rows with obtener_hijos_grid, read each Id from the colId cell text, load the record
 * by primary key, then delete it, toggle its candidate mark or convert it into a master employee
 * record, and finally call recarga. Grid layout has its own state: the default layout is captured
 * in str at Load, and saved layouts are listed under listaConfiguraciones.
 */
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaComun;
using System.Linq;



namespace galriVik.RRHH
{
    public partial class frmListEmpPotenciales : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the grid layout as it was before any saved view was applied; desactivarVista
        /// restores from it and rewinds it so it can be read again.
        /// </summary>
        Stream str = new MemoryStream();
        /// <summary>
        /// When true, recarga loads only records whose EmpGestionCodigo is null, meaning not yet
        /// converted to real employees; btntodos_Click flips it.
        /// </summary>
        bool finalizados = true;

        public frmListEmpPotenciales()
        {
            InitializeComponent();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        /// <summary>
        /// Passes the same menu and click handler that Load gives to rellenaListaConfiguraciones.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");


        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void frmListEmpPotenciales_Load(object sender, EventArgs e)
        {
            // Must run before any saved view is restored, so str keeps the designer layout; the
            // Seek rewinds the stream so a later RestoreLayoutFromStream reads from its start.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // The menu is filled before cargarCondefecto runs, and both calls receive
            // listaConfiguraciones_Click_1 as the handler.
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

            // Data is loaded after the layout work, with the default filter (finalizados true).
            recarga();

        }


        /// <summary>
        /// Each menu entry's Tag holds a configuration id as text. A null Tag does nothing; an
        /// empty Tag only clears every check mark. Otherwise the stored layout bytes are restored
        /// into the grid, the row height is applied if one is stored, and only the clicked entry
        /// stays checked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (item.Tag != null)
            {
                foreach (ToolStripMenuItem dropDownButton in listaConfiguraciones.DropDownItems)
                {
                    dropDownButton.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    UsuarioDA usu = new UsuarioDA();
                    UsuarioDS usuario = new UsuarioDS();
                    usu.FillByLogin(usuario.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS data = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(data, int.Parse(item.Tag.ToString()));

                    // Rows[0] assumes the id exists; an id with no configuration row throws here.
                    MemoryStream layoutStream = new MemoryStream((byte[])data.ERP_CONFIGURACION_REJILLA.Rows[0][data.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(layoutStream);
                    BusinessObjects.ErpConfiguracionRejilla elemento = new ErpConfiguracionRejilla();
                    // The same id is loaded again as an entity just to read the row height; when
                    // it has no value the current height is kept.
                    if (elemento.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {

                        if (elemento.ConfiguracionRejillaRow.HasValue) VistaRejilla.RowHeight = elemento.ConfiguracionRejillaRow.GetValueOrDefault();
                    }

                    item.Checked = true;
                }
            }
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress window is shown through HiloNuevoCN; FinalizarHilo(5000) is called on
            // both the success and the catch path so the window is closed either way.
            HiloNuevoCN t = new HiloNuevoCN();
            t.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinding after each restore lets this action be repeated.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                t.FinalizarHilo(5000);
            }
            catch
            {
                t.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Printing is blocked while KeyData.Programa_registrado is false.
            if (TiendaComun.KeyData.Programa_registrado == false)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else ControlRejilla.ShowPrintPreview();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // -1 opens the detail form for a new record; the grid is not reloaded afterwards,
            // Refrescar does that.
            galriVik.RRHH.frmdatosEmpleadoPotencial f = new galriVik.RRHH.frmdatosEmpleadoPotencial(-1);
            f.ShowDialog();
            f.Dispose();
        }

        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            // The check is on the selection count, but the record opened is the focused row; a
            // null Id becomes 0.
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpEmpleadosPotenciales obra = (BusinessObjects.ErpEmpleadosPotenciales)VistaRejilla.GetFocusedRow();
                galriVik.RRHH.frmdatosEmpleadoPotencial f = new galriVik.RRHH.frmdatosEmpleadoPotencial(obra.Id.GetValueOrDefault());
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void btnrefresca_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpEmpleadosPotenciales obra = (BusinessObjects.ErpEmpleadosPotenciales)VistaRejilla.GetFocusedRow();
                // Documents are keyed by the type "EMPLEADOPOTENCIAL" plus the record Id, the same
                // pair that btnempreal and btninserta query.
                galriVik.Genericas.frmGestionDocumental f = new galriVik.Genericas.frmGestionDocumental("Documentos de Empleado Potencial:" + obra.Id.GetValueOrDefault().ToString() + ", " + obra.Nombre, "EMPLEADOPOTENCIAL", obra.Id.GetValueOrDefault());
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void selecionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void btnempreal_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿ Deseas Crear Los Empleados del los Potenciales Seleccionados ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { }
            else
            {
                List<int> ids_nuevos = new List<int>();
                int[] Cells = VistaRejilla.GetSelectedRows();
                List<int> _indexados = new List<int>();

                // Fills _indexados with row handles; each handle's colId display text is parsed as
                // the record Id, so that text must be a plain integer or int.Parse throws.
                Genericas.Funciones_Estandar.obtener_hijos_grid(Cells, ref VistaRejilla, ref _indexados);

                for (int t = 0; t < _indexados.Count; t++)
                {
                    int p1 = int.Parse(VistaRejilla.GetRowCellDisplayText(_indexados[t], colId));
                    BusinessObjects.ErpEmpleadosPotenciales pot = new BusinessObjects.ErpEmpleadosPotenciales();

                    if (pot.LoadByPrimaryKey(p1))
                    {
                        // Records that already have EmpGestionCodigo were converted earlier and
                        // are skipped.
                        if (!pot.EmpGestionCodigo.HasValue)
                        {
                            BusinessObjects.ErpObrMaestroEmpleados ee = new BusinessObjects.ErpObrMaestroEmpleados();
                            ee.AddNew();
                            ErpObrMaestroEmpleados n = new ErpObrMaestroEmpleados();
                            // The next code is the highest existing Codigo plus one, for example
                            // 57 gives 58; an empty table gives 1. It is queried per record after
                            // the previous Save, so records in one batch get consecutive codes.
                            n.Query.es.Top = 1;
                            n.Query.OrderBy(n.Query.Codigo.Descending);
                            n.Query.Load();
                            if (!n.Codigo.HasValue) ee.Codigo = 1; else ee.Codigo = n.Codigo.GetValueOrDefault() + 1;
                            // First name and surname are joined with a space; Movil, CodigoPostal
                            // and FechaNacimiento are not copied.
                            ee.Nombre = pot.Nombre + " " + pot.Apellidos;
                            ee.Dni = pot.Dni;
                            ee.Telefono = pot.Telefono;
                            ee.EmailPersonal = pot.Email;
                            ee.Domicilio = pot.Domicilio;
                            ee.Poblacion = pot.Poblacion;
                            ee.Provincia = pot.Provincia;
                            ee.Categoria = pot.DescCategoria;
                            ee.Save();

                            // Runs after ee.Save so ee.Codigo and ee.Id are final; setting
                            // EmpGestionCodigo also hides this record under the default filter.
                            pot.EmpGestionCodigo = ee.Codigo;
                            pot.Save();
                            ids_nuevos.Add(ee.Id.GetValueOrDefault());

                            //mueve gestion documental
                            BusinessObjects.ErpGestionDocumentalCollection cEmpleadosDoc = new ErpGestionDocumentalCollection();
                            // Each attached document is re-pointed to the new employee (IdDoc set
                            // to its Id, TipoDoc set to "EMPLEADO") and the whole collection is
                            // saved in one call.
                            cEmpleadosDoc.Query.Where(cEmpleadosDoc.Query.TipoDoc == "EMPLEADOPOTENCIAL" && cEmpleadosDoc.Query.IdDoc == pot.Id.GetValueOrDefault());
                            if (cEmpleadosDoc.Query.Load())
                            {
                                foreach (ErpGestionDocumental doc in cEmpleadosDoc)
                                {
                                    doc.IdDoc = ee.Id.GetValueOrDefault();
                                    doc.TipoDoc = "EMPLEADO";
                                }
                                cEmpleadosDoc.Save();
                            }

                        }
                    }

                }

                // The follow-up dialogs open only when at least one employee was created, first
                // bulk changes and then rates, both receiving the new ids; the grid reloads only
                // in this branch.
                if (ids_nuevos.Count > 0)
                {
                    Empleados.cambiosGlobales_Empleados f = new galriVik.Empleados.cambiosGlobales_Empleados(ids_nuevos);
                    f.ShowDialog();
                    f.Dispose();

                    Empleados.FrmEmpleadoTarifas ft = new galriVik.Empleados.FrmEmpleadoTarifas(ids_nuevos);
                    ft.ShowDialog();
                    ft.Dispose();


                    recarga();
                }

            }
        }

        private void marcarDescamarcarCandidatoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] Cells = VistaRejilla.GetSelectedRows();
            List<int> _indexados = new List<int>();

            Genericas.Funciones_Estandar.obtener_hijos_grid(Cells, ref VistaRejilla, ref _indexados);

            for (int t = 0; t < _indexados.Count; t++)
            {
                int p1 = int.Parse(VistaRejilla.GetRowCellDisplayText(_indexados[t], colId));
                BusinessObjects.ErpEmpleadosPotenciales pot = new BusinessObjects.ErpEmpleadosPotenciales();

                if (pot.LoadByPrimaryKey(p1))
                {
                    // A null mark counts as false, so it becomes true; each record is saved on its
                    // own.
                    pot.MarcaCandidato = !pot.MarcaCandidato.GetValueOrDefault();
                    pot.Save();
                }
            }
            recarga();

        }


        void recarga()
        {
            // QueryReset clears the previous Where so switching between the filtered and full load
            // does not stack conditions.
            erpEmpleadosPotencialesCollection1.QueryReset();

            if (finalizados == true)
            {
                erpEmpleadosPotencialesCollection1.Query.Where(erpEmpleadosPotencialesCollection1.Query.EmpGestionCodigo.IsNull());
                erpEmpleadosPotencialesCollection1.Query.Load();
            }
            else erpEmpleadosPotencialesCollection1.LoadAll();

            // false means only the list contents changed, not its schema, so the grid rereads the
            // rows.
            bindingSource1.ResetBindings(false);
        }

        private void btntodos_Click(object sender, EventArgs e)
        {
            // The button text names what the next click will do, not the current mode.
            if (finalizados == true)
            {
                finalizados = false;
                btnfinalizados.Text = "No Mostrar Empleados Reales";
                recarga();
            }
            else
            {
                finalizados = true;
                btnfinalizados.Text = "Mostrar Todos";
                recarga();
            }
        }

        private void btninserta_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿ Deseas Eliminar Los Empleados Potenciales Seleccionados ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { }
            else
            {
                int[] Cells = VistaRejilla.GetSelectedRows();
                List<int> _indexados = new List<int>();

                Genericas.Funciones_Estandar.obtener_hijos_grid(Cells, ref VistaRejilla, ref _indexados);

                for (int t = 0; t < _indexados.Count; t++)
                {
                    int p1 = int.Parse(VistaRejilla.GetRowCellDisplayText(_indexados[t], colId));
                    BusinessObjects.ErpEmpleadosPotenciales pot = new BusinessObjects.ErpEmpleadosPotenciales();

                    if (pot.LoadByPrimaryKey(p1))
                    {
                        //elimina gestion documental
                        BusinessObjects.ErpGestionDocumentalCollection cEmpleadosDoc = new ErpGestionDocumentalCollection();
                        // Attached documents are deleted before the record itself; records that no
                        // longer load by primary key are skipped silently.
                        cEmpleadosDoc.Query.Where(cEmpleadosDoc.Query.TipoDoc == "EMPLEADOPOTENCIAL" && cEmpleadosDoc.Query.IdDoc == pot.Id.GetValueOrDefault());
                        if (cEmpleadosDoc.Query.Load())
                        {
                            cEmpleadosDoc.MarkAllAsDeleted();
                            cEmpleadosDoc.Save();
                        }
                        pot.MarkAsDeleted();
                        pot.Save();
                    }

                }
                recarga();
            }
        }
    }
}
