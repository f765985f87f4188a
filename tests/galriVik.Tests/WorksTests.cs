/*
 * Exercises the jobs and work-report business layer and several of the program's WinForms screens
 * against a real company database. Most tests insert their own rows through the EntitySpaces
 * entities and then read back what the call or form stored. The constructor runs before every
 * test: it logs in as the seeded admin, loads that user's company and registers the company
 * connection as the EntitySpaces default, which every later load and save depends on. Data tests
 * call the business classes directly, while form tests open the screen, reach its private controls
 * and handlers by reflection and type through the Teclea helper. Most rows the tests create stay
 * in the database, so asserted counts and proposed codes assume a freshly seeded one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Jobs (frmAdministracionObrasNew, FrmRevisionCargos) and work reports (frmFichaParteAviso,
    // frmListadoAvisos): what their calls to ObrasCN, CargoObraCN and PartesAvisoCN do on the seeded
    // company database.
    public class WorksTests : IClassFixture<Arranque>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs once per test, while the
        /// Arranque fixture, whose Ruta goes to the login and to the SQL configuration, is shared
        /// by the whole class.
        /// </summary>
        public WorksTests(Arranque a)
        {
            // The seeded admin/admin user must exist: the next line reads row 0 of ERP_USUARIO and
            // would throw on an empty result.
            UsuarioDS usuario = UsuarioCN.ValidarUsuario("admin", "admin", a.Ruta);
            // Loading the user sets UsuarioData.Empresa, which the following statements read, so
            // this call must come first.
            UsuarioData.CargaUsuario(a.Ruta, usuario.ERP_USUARIO[0].usuario_id.ToString());
            EmpresaDS empresa = new EmpresaDS();
            EmpresaCN.CargarEmpresa(empresa, UsuarioData.Empresa);
            // The company connection string is the base string from the configuration, then the
            // user's company value, then a closing semicolon.
            ConfigSQL.Empresa = ConfigSQL.DameSQL(a.Ruta) + UsuarioData.Empresa + ";";
            EmpresaData.Usuario = "admin";
            // The company id is taken from row 0 of the company just loaded.
            EmpresaData.Empresa = empresa.ERP_EMPRESAS[0].empresa_id;
            {
                // Registers the connection under the name "SQL" and makes it the default, so that
                // entities created without naming a connection, as all of them are in these tests,
                // use the company database.
                esConnectionElement conexion = new esConnectionElement();
                conexion.Name = "SQL";
                conexion.ConnectionString = ConfigSQL.Empresa;
                conexion.Provider = "EntitySpaces.SqlClientProvider";
                conexion.ProviderClass = "DataProvider";
                // DynamicSQL makes the provider build its statements at run time instead of
                // calling stored procedures.
                conexion.SqlAccessType = esSqlAccessType.DynamicSQL;
                conexion.ProviderMetadataKey = "esDefault";
                esConfigSettings.ConnectionInfo.Connections.Add(conexion);
                esConfigSettings.ConnectionInfo.Default = "SQL";
            }
        }

        [Fact]
        public void Labour_charge_on_a_job_moves_its_realised_total_and_keeps_the_job_from_being_removed()
        {
            // The job uses 9101 as both its code and its customer code, which are the values the
            // lookups below pass.
            ErpObras obra = new ErpObras();
            obra.AddNew();
            obra.ObraCodigo = 9101;
            obra.ObraNombre = "Obra de prueba";
            obra.ObraCodCliente = "9101";
            obra.ObraTipoAcumularCargo = "T";
            obra.ObraTipoAcumularPrecio = "P";
            obra.ObraTotalManoObraRealizado = 0;
            obra.Save();
            int id_obra = obra.ObraId.Value;

            // Both arguments are 9101, matching the customer code and job code just saved, so the
            // id found must be the one saved.
            Assert.Equal(id_obra, ObrasCN.devuelve_id_obra(9101, 9101));
            // Changing the second value to 9999 must find no job.
            Assert.False(ObrasCN.Existe_Obra_Cliente(9101, 9999));
            Assert.Equal("Obra de prueba", ObrasCN.ObraToString(9101));
            // No charge exists yet, so the job's charge list starts out empty.
            Assert.True(CargoObraCN.CargosObraVacio(id_obra));

            ErpObrCargosManoObra cargo = new ErpObrCargosManoObra();
            cargo.AddNew();
            cargo.Cliente = 9101;
            cargo.Obra = id_obra;
            cargo.Cantidad = 3;
            cargo.Precio = 20;
            cargo.Costo = 12;
            cargo.Facturar = true;
            cargo.Save();
            // Saving the charge row is followed by this explicit call with the new charge id. The
            // total below is expected to be 60, which is Cantidad 3 times Precio 20, not 36 from
            // Costo 12.
            CargoObraCN.Suma_previsto_mano_obra(cargo.Id.Value);

            // A fresh entity is loaded so the assert reads the stored total, not the in-memory
            // obra that was saved before the charge existed.
            ErpObras leida = new ErpObras();
            leida.LoadByPrimaryKey(id_obra);
            Assert.Equal(60m, leida.ObraTotalManoObraRealizado.Value);
            Assert.False(CargoObraCN.CargosObraVacio(id_obra));
            // While the job has a charge it cannot be removed, and the call reports false.
            Assert.False(ObrasCN.Eliminar_Obra(id_obra));

            // Undoes the addition for the same charge id, bringing the stored total back from 60
            // to 0.
            CargoObraCN.reinicia_previsto_mano_obra(cargo.Id.Value);
            leida = new ErpObras();
            leida.LoadByPrimaryKey(id_obra);
            Assert.Equal(0m, leida.ObraTotalManoObraRealizado.Value);
        }

        [Fact]
        public void Work_report_is_copied_and_removed_with_its_charges()
        {
            // The report is given only customer 9102, state 1 and a concept; its id is read after
            // Save assigns it.
            ErpPartesAviso parte = new ErpPartesAviso();
            parte.AddNew();
            parte.ParteClienteCodigo = 9102;
            parte.ParteEstadoId = 1;
            parte.ParteConcepto = "Revisión de prueba";
            parte.Save();
            int id_parte = parte.ParteId.Value;

            // The labour charge points at the report through ParteId instead of at a job, which
            // makes the report's charge list non-empty.
            ErpObrCargosManoObra cargo = new ErpObrCargosManoObra();
            cargo.AddNew();
            cargo.Cliente = 9102;
            cargo.ParteId = id_parte;
            cargo.Cantidad = 1;
            cargo.Precio = 30;
            cargo.Save();
            Assert.False(CargoObraCN.CargosParteVacio(id_parte));

            // Copies the one listed report with the given date and the two values 1; a second
            // report for customer 9102 is expected afterwards.
            PartesAvisoCN.CraPartesdePartes(new List<int> { id_parte }, new DateTime(2026, 12, 20), 1, 1);
            ErpPartesAvisoCollection partes = new ErpPartesAvisoCollection();
            partes.Query.Where(partes.Query.ParteClienteCodigo == 9102);
            partes.Query.Load();
            // The count of 2, the first report plus its copy, assumes no other report for customer
            // 9102 existed before this test.
            Assert.Equal(2, partes.Count);

            // Removing the report returns true, and the two asserts after it expect both its
            // charges and its own row to be gone. LoadByPrimaryKey returns false when no row has
            // that key.
            Assert.True(ObrasCN.Eliminar_Parte(id_parte));
            Assert.True(CargoObraCN.CargosParteVacio(id_parte));
            Assert.False(new ErpPartesAviso().LoadByPrimaryKey(id_parte));
        }

        [Fact]
        public void Extinguisher_contract_is_due_a_new_one_at_end_of_life_and_a_restamping_after_its_interval()
        {
            // Only the service type holds the two intervals, Caducidad 20 and Retimbrado 5. The
            // units reach it through ServicioFk to the master row and TipoServicioFk to the type.
            ErpTipoServicios tipo = new ErpTipoServicios();
            tipo.AddNew();
            tipo.Codigo = 9103;
            tipo.Nombre = "Extintor de prueba";
            tipo.Caducidad = 20;
            tipo.Retimbrado = 5;
            tipo.Save();
            ErpMaestroServicios maestro = new ErpMaestroServicios();
            maestro.AddNew();
            maestro.Codigo = "T9103";
            maestro.TipoServicioFk = tipo.Id;
            maestro.Save();

            // For this unit, manufacture year plus 20 equals the year of its due date, and
            // toca_nuevo is expected to be true.
            ErpServicios viejo = new ErpServicios();
            viejo.AddNew();
            viejo.ServicioFk = maestro.Id;
            viejo.FechaFabricacion = new DateTime(2007, 1, 1);
            viejo.FechaVencimiento = new DateTime(2027, 6, 1);
            viejo.Save();
            // For this unit, manufacture year plus 20 lies well past its due date, so toca_nuevo
            // is expected false. Its last restamping year plus 5 equals the due date's year, so
            // toca_retimbrado is expected true, and es_caducado stays false.
            ErpServicios reciente = new ErpServicios();
            reciente.AddNew();
            reciente.ServicioFk = maestro.Id;
            reciente.FechaFabricacion = new DateTime(2020, 1, 1);
            reciente.FechaUltimoRetimbrado = new DateTime(2021, 6, 1);
            reciente.FechaVencimiento = new DateTime(2026, 12, 31);
            reciente.Save();

            Assert.True(ServiciosCN.toca_nuevo(viejo.Id.Value));
            Assert.False(ServiciosCN.toca_nuevo(reciente.Id.Value));
            Assert.True(ServiciosCN.toca_retimbrado(reciente.Id.Value));
            Assert.False(ServiciosCN.es_caducado(reciente.Id.Value));
        }

        [Fact]
        public void Work_sheet_saved_for_a_job_loads_by_the_job_code()
        {
            // A work sheet row is built in the typed dataset; the columns after the job code are
            // set through the string indexer by column name.
            PartesTrabajoDS ds = new PartesTrabajoDS();
            PartesTrabajoDS.ERP_PARTES_TRABAJORow fila = ds.ERP_PARTES_TRABAJO.NewERP_PARTES_TRABAJORow();
            fila.ptrabajo_codobra = "9104";
            fila["ptrabajo_fecha"] = new DateTime(2026, 12, 14);
            fila["ptrabajo_descripcion"] = "Operario de prueba";
            fila["ptrabajo_horasn"] = 8m;
            // The row must be added to its table before the update: a row only created by
            // NewERP_PARTES_TRABAJORow is detached and is not part of ds.
            ds.ERP_PARTES_TRABAJO.AddERP_PARTES_TRABAJORow(fila);
            PartesTrabajoCN.ActualizarDatos(ds);

            PartesTrabajoDS leido = new PartesTrabajoDS();
            // Loads the sheets whose job code is "9104", the code stored above.
            PartesTrabajoCN.CargarPartesObra(leido, "9104");
            Assert.Equal(1, leido.ERP_PARTES_TRABAJO.Count);
            Assert.Equal("Operario de prueba", leido.ERP_PARTES_TRABAJO[0]["ptrabajo_descripcion"]);
            // Reusing leido with a code that has no sheets must leave 0 rows, so the load is
            // expected to drop the rows of the earlier call rather than add to them.
            PartesTrabajoCN.CargarPartesObra(leido, "9199");
            Assert.Equal(0, leido.ERP_PARTES_TRABAJO.Count);
        }

        [Fact]
        public void Clipboard_line_pasted_on_a_job_becomes_a_material_charge_in_its_realised_total()
        {
            // The job has ObraFacturarMaterial set, and the charge made from the clipboard line is
            // expected to carry Facturar true.
            ErpObras obra = new ErpObras();
            obra.AddNew();
            obra.ObraCodigo = 9102;
            obra.ObraNombre = "Obra portapapeles";
            obra.ObraCodCliente = "9102";
            obra.ObraTipoAcumularCargo = "T";
            obra.ObraTipoAcumularPrecio = "P";
            obra.ObraFacturarMaterial = true;
            obra.ObraTotalMaterialesRealizado = 0;
            obra.Save();
            int id_obra = obra.ObraId.Value;

            // The clipboard line is never saved; the unsaved entity itself is passed to the call,
            // together with the job id and two values of -1.
            ErpPortapapeles linea = new ErpPortapapeles();
            linea.AddNew();
            linea.CodArt = "ART9102";
            linea.DescArt = "Material copiado";
            linea.Cantidad = 4;
            linea.Precio = 2.5m;
            linea.PrecioCompra = 1.5m;
            CargoObraCN.registra_Cargo_Linea_Almacen_Portapapeles(linea, -1, id_obra, -1);

            ErpObrCargosMaterialesCollection cargos = new ErpObrCargosMaterialesCollection();
            cargos.Query.Where(cargos.Query.Obra == id_obra);
            // Load returns true when at least one material charge for the job was found.
            Assert.True(cargos.Query.Load());
            Assert.Equal("ART9102", cargos[0].CodigoArt);
            Assert.Equal(4m, cargos[0].Cantidad.Value);
            Assert.True(cargos[0].Facturar.Value);
            ErpObras leida = new ErpObras();
            leida.LoadByPrimaryKey(id_obra);
            // The realised materials total is expected to be 10, which is Cantidad 4 times Precio
            // 2.5, not 6 from PrecioCompra 1.5.
            Assert.Equal(10m, leida.ObraTotalMaterialesRealizado.Value);
        }
    
        // Obras > Gestión de Obras > F10 Nuevo: the work form creates the job with the next code on
        // opening; the seeded customer's code typed in fills the job's customer and number, and the
        // title typed in is saved with them.
        [Fact]
        public void New_job_typed_in_its_form_for_the_seeded_customer_is_saved()
        {
            // The forms' controls and handlers are private, so the tests reach them by name
            // through reflection. Renaming one in a form makes GetField or GetMethod return null,
            // and these tests then fail at run time, not at compile time.
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            using (galriVik.Obras.frmAdministracionObrasNew f = new galriVik.Obras.frmAdministracionObrasNew(-1, ""))
            {
                // Show raises the form's Load event, which has to run before the fields are typed
                // into.
                f.Show();
                Type t = f.GetType();
                // "1" is the seeded customer's code. Its validation is what is expected to fill
                // the customer name "Clientes contado" and the number 1 asserted below.
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("Cliente_codigoTextBox", x).GetValue(f), "1");
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("textEdit1", x).GetValue(f), "Reforma tecleada");
                // guardar_obra reports through its bool result whether the job was saved.
                Assert.True((bool)t.GetMethod("guardar_obra", x).Invoke(f, null));
            }
            ErpObras obra = new ErpObras();
            // The job is found by its typed title, because its code is assigned by the form.
            obra.Query.Where(obra.Query.ObraNombre == "Reforma tecleada");
            Assert.True(obra.Query.Load());
            Assert.Equal("1", obra.ObraCodCliente);
            Assert.Equal("Clientes contado", obra.ObraClinombre);
            Assert.Equal(1, obra.ObraNumero);
            Assert.True(obra.ObraCodigo > 0);
        }

        // Tablas Auxiliares > Gestión de catálogos BC3 > Importar Archivo: a FIEBDC-3 catalogue file
        // becomes a catalogue of families and products (code, description, unit, price), each
        // product in the family whose breakdown names it.
        [Fact]
        public void Bc3_catalogue_file_imports_its_family_and_products()
        {
            // The temporary file receives a minimal FIEBDC-3 catalogue with CRLF line ends in
            // ISO-8859-15. It has a version record, the root concept CATP## with a breakdown
            // naming BALD1, and the BALD1 concept with its unit, description and price.
            string archivo = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(archivo, string.Join("\r\n", new[] {
                "~V|PRUEBA|FIEBDC-3/2016|galriVik|",
                "~C|CATP##||Catalogo de prueba||150326|0|",
                "~D|CATP##|BALD1\\1\\1\\|",
                "~C|BALD1|m2|Baldosa de prueba|12.50|150326|0|",
                "" }), System.Text.Encoding.GetEncoding("iso-8859-15"));
            // The import ends telling its start and end times in a message box: it is accepted.
            Timer aceptar = new Timer { Interval = 200 };
            // A Windows Forms timer ticks on the UI thread through the message loop, which a modal
            // dialog keeps pumping. This lets the handler close the first modal form while the
            // import waits on it.
            aceptar.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.Close(); break; } };
            aceptar.Start();
            // The program runs in Spanish (LANG=es_ES): a price's decimal point is read as its comma.
            System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
            // The static import method is looked up by name in the program's assembly and invoked
            // with the file path and false.
            typeof(galriVik.MainNuevoSGI).Assembly.GetType("galriVik.Genericas.Funciones_Estandar").GetMethod("Importar_Archivo_BC3").Invoke(null, new object[] { archivo, false });
            // Puts back the culture the thread had before the switch, so it does not leak into
            // later tests on the same thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            aceptar.Stop();

            Bc3Productos producto = new Bc3Productos();
            // Documento and the family code are expected as "CATP", the root code without its "##"
            // marks; & joins both conditions with AND.
            producto.Query.Where(producto.Query.CodProducto == "BALD1" & producto.Query.Documento == "CATP");
            Assert.True(producto.Query.Load());
            Assert.Equal("Baldosa de prueba", producto.Descripcion);
            Assert.Equal("m2", producto.Unidad);
            Assert.Equal(12.50m, producto.Precio);
            Bc3Familias familia = new Bc3Familias();
            // The product's IdFamilia must point at an existing family row.
            Assert.True(familia.LoadByPrimaryKey(producto.IdFamilia.Value));
            Assert.Equal("CATP", familia.Codigo);
        }

        // Obras > Menú Obras > Tipos de Obra > Nueva Entrada: the code and name typed are saved as a
        // new work type when accepted.
        [Fact]
        public void New_work_type_typed_in_its_form_is_saved()
        {
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            using (galriVik.Obras.FrmTiposObra f = new galriVik.Obras.FrmTiposObra())
            {
                f.Show();
                Type t = f.GetType();
                // The new-entry handler is invoked first, with the form as sender; the code and
                // name are typed only after it.
                t.GetMethod("btnentrada_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("editcod", x).GetValue(f), "RHB");
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("editperiodo", x).GetValue(f), "Rehabilitación");
                // Invoking the accept handler is what saves; the using block then disposes the
                // form.
                t.GetMethod("btnacepta_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            ErpTipoObra tipo = new ErpTipoObra();
            tipo.Query.Where(tipo.Query.TipoobraCodigo == "RHB");
            Assert.True(tipo.Query.Load());
            Assert.Equal("Rehabilitación", tipo.TipoobraNombre);
        }

        // Obras > Menú Obras > Maquinarias > Nueva Entrada: the next code is proposed and the name and work
        // unit typed are saved as a new machine when accepted.
        [Fact]
        public void New_machine_typed_in_its_form_is_saved_with_the_next_code()
        {
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            using (galriVik.Obras.FrmMaquinaria f = new galriVik.Obras.FrmMaquinaria())
            {
                f.Show();
                Type t = f.GetType();
                t.GetMethod("btnentrada_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
                DevExpress.XtraEditors.BaseEdit codigo = (DevExpress.XtraEditors.BaseEdit)t.GetField("editcod", x).GetValue(f);
                // "1" is expected as the proposed code, which holds only if no machine exists yet
                // in the database.
                Assert.Equal("1", codigo.Text);
                // The proposed code is typed back unchanged so that its validation runs, as it
                // would when a user leaves the field.
                Teclea(codigo, codigo.Text);
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("editnombre", x).GetValue(f), "Retroexcavadora");
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("edituds", x).GetValue(f), "Horas");
                t.GetMethod("btnacepta_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            ErpObrMaestroMaquinaria maquina = new ErpObrMaestroMaquinaria();
            // The machine code is numeric, so it is compared with 1 and not "1".
            maquina.Query.Where(maquina.Query.Codigo == 1);
            Assert.True(maquina.Query.Load());
            Assert.Equal("Retroexcavadora", maquina.Nombre);
            Assert.Equal("Horas", maquina.Unidad);
        }

        // Obras > Menú Obras > Gastos (also Inmovilizados > Configuraciones > Gastos) > Nueva Entrada: the
        // expense typed under the proposed code is saved when accepted.
        [Fact]
        public void New_expense_typed_in_its_form_is_saved()
        {
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            using (galriVik.Obras.FrmGastos f = new galriVik.Obras.FrmGastos())
            {
                f.Show();
                Type t = f.GetType();
                t.GetMethod("btnentrada_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
                DevExpress.XtraEditors.BaseEdit codigo = (DevExpress.XtraEditors.BaseEdit)t.GetField("editcod", x).GetValue(f);
                // The code's value is not asserted; the expense is found below by its name
                // instead.
                Teclea(codigo, codigo.Text);
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("editnombre", x).GetValue(f), "Dietas");
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("edittotal", x).GetValue(f), "25");
                t.GetMethod("btnacepta_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            ErpObrMaestroGastos gasto = new ErpObrMaestroGastos();
            // Nobmre is the column name exactly as the entity declares it.
            gasto.Query.Where(gasto.Query.Nobmre == "Dietas");
            Assert.True(gasto.Query.Load());
            // The text "25" is expected back as the decimal 25.
            Assert.Equal(25m, gasto.Total);
        }

        // Obras > Menú Obras > Tipo Contrato > Nueva Entrada: the contract type typed under the proposed
        // code is saved when accepted.
        [Fact]
        public void New_contract_type_typed_in_its_form_is_saved()
        {
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            using (galriVik.Obras.FrmTipoContrato f = new galriVik.Obras.FrmTipoContrato())
            {
                f.Show();
                Type t = f.GetType();
                t.GetMethod("btnentrada_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
                DevExpress.XtraEditors.BaseEdit codigo = (DevExpress.XtraEditors.BaseEdit)t.GetField("editcod", x).GetValue(f);
                Teclea(codigo, codigo.Text);
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("editnombre", x).GetValue(f), "Obra cerrada");
                t.GetMethod("btnacepta_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            ErpTipoContrato tipo = new ErpTipoContrato();
            tipo.Query.Where(tipo.Query.TipoContratoNombre == "Obra cerrada");
            Assert.True(tipo.Query.Load());
            // The proposed code is not a fixed value, so only its presence is checked.
            Assert.False(string.IsNullOrEmpty(tipo.TipoContratoCodigo));
        }

        // Obras > Menú Obras > Tipos de Tareas > Nueva Entrada: the code and description typed are saved as
        // a new task type when accepted.
        [Fact]
        public void New_task_type_typed_in_its_form_is_saved()
        {
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            using (galriVik.Obras.FrmTiposTareas f = new galriVik.Obras.FrmTiposTareas())
            {
                f.Show();
                Type t = f.GetType();
                t.GetMethod("btnentrada_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("editcod", x).GetValue(f), "ENC");
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("editperiodo", x).GetValue(f), "Encofrado");
                t.GetMethod("btnacepta_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            ErpTipoTareasObra tarea = new ErpTipoTareasObra();
            tarea.Query.Where(tarea.Query.TipoTareaCodigo == "ENC");
            Assert.True(tarea.Query.Load());
            Assert.Equal("Encofrado", tarea.TipoTareaDescripcion);
        }

        // Obras > Menú Obras > Estados Obra > Nueva Entrada: the code and name typed are saved as a new job
        // state when accepted, with its flags false.
        [Fact]
        public void New_job_state_typed_in_its_form_is_saved()
        {
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            using (galriVik.Obras.FrmEstadoObraNueva f = new galriVik.Obras.FrmEstadoObraNueva())
            {
                f.Show();
                Type t = f.GetType();
                t.GetMethod("btnentrada_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("editcod", x).GetValue(f), "S");
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("editnombre", x).GetValue(f), "Suspendida");
                t.GetMethod("btnacepta_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            ErpEstadosObra estado = new ErpEstadosObra();
            estado.Query.Where(estado.Query.EstadoObraCodigo == "S");
            Assert.True(estado.Query.Load());
            Assert.Equal("Suspendida", estado.EstadoObraDescripcion);
            // Value throws if the flag was stored as null, so the form must save the flag as well
            // as the code and name.
            Assert.False(estado.EstadoObraFinalizado.Value);
        }

        // Obras > Menú Obras > Parámetros Globales > Guardar: the product code typed as the labour article
        // is stored by its id in the one configuration row.
        [Fact]
        public void Labour_article_typed_in_the_global_parameters_is_saved()
        {
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            using (galriVik.Obras.FrmConfiguracionGeneralObras f = new galriVik.Obras.FrmConfiguracionGeneralObras())
            {
                f.Show();
                Type t = f.GetType();
                // "0002" is a product code in the seeded database; the form is expected to store
                // the matching product id, not the text.
                Teclea((DevExpress.XtraEditors.BaseEdit)t.GetField("edtCodArtEmp", x).GetValue(f), "0002");
                t.GetMethod("btnguarda_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            ErpProducto producto = new ErpProducto();
            // The product is loaded by the same code to get the id that the configuration row must
            // hold.
            producto.Query.Where(producto.Query.ProductoCodigo == "0002");
            Assert.True(producto.Query.Load());
            ErpConfiguracionObrasCollection conf = new ErpConfiguracionObrasCollection();
            conf.LoadAll();
            // Exactly one configuration row is expected after saving, so the save must not add a
            // second row when one already exists.
            Assert.Equal(1, conf.Count);
            Assert.Equal(producto.ProductoId, conf[0].ArtEmpleado);
        }

        // Obras > Gestión de Obras: the list (all years, all customers) shows a job saved for the seeded
        // customer.
        [Fact]
        public void Job_list_shows_a_saved_job()
        {
            ErpObras obra = new ErpObras();
            obra.AddNew();
            // The customer 9105 is saved before the job that refers to it by code.
            ErpCliente cliente = new ErpCliente();
            cliente.AddNew();
            cliente.ClienteCodigo = "9105";
            cliente.ClienteNombre = "Cliente de obras";
            cliente.Save();
            obra.ObraCodigo = 9105;
            obra.ObraNombre = "Obra listada";
            obra.ObraCodCliente = "9105";
            obra.Save();
            using (galriVik.Obras.frmListadoObras f = new galriVik.Obras.frmListadoObras())
            {
                // The form is never shown, so no Load handler runs; Recarga, called directly, is
                // expected to fill the list on its own.
                f.GetType().GetMethod("Recarga", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
                // The rows are read from the DataSource of bindingSource1, which Recarga must set
                // to an ErpObrasCollection or the cast fails.
                ErpObrasCollection filas = (ErpObrasCollection)((BindingSource)f.GetType().GetField("bindingSource1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).DataSource;
                Assert.Contains(filas, o => o.ObraNombre == "Obra listada");
            }
        }

        // Obras > Validación de Cargos de Obra: the pending labour charge is listed, and validating it books
        // it as the job's charge and adds it to the job's realised labour.
        [Fact]
        public void Pending_labour_charge_is_listed_and_validated_into_its_job()
        {
            ErpObras obra = new ErpObras();
            obra.AddNew();
            obra.ObraCodigo = 9106;
            obra.ObraNombre = "Obra con cargos";
            obra.ObraCodCliente = "9106";
            obra.ObraTipoAcumularCargo = "T";
            obra.ObraTipoAcumularPrecio = "P";
            obra.Save();
            // The charge waits in the temporary table with Validado false, linked to the job by id
            // and to customer 9106.
            ErpTmpObrCargosManoObra tmp = new ErpTmpObrCargosManoObra();
            tmp.AddNew();
            tmp.Obra = obra.ObraId;
            tmp.Fase = -1;
            tmp.Cliente = 9106;
            tmp.CodEmp = 1;
            tmp.Cantidad = 2;
            tmp.Precio = 15;
            tmp.Facturar = true;
            tmp.Validado = false;
            tmp.Save();
            // UsuarioActual is static, so this value stays set for every later test in the same
            // process.
            galriVik.MainNuevoSGI.UsuarioActual = 1;   // as the login leaves it
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            using (galriVik.Obras.frmCargosManoObraTemporales f = new galriVik.Obras.frmCargosManoObraTemporales())
            {
                f.Show();
                // The form fills this collection when shown; the test's row is picked out by id
                // from whatever else is pending.
                ErpTmpObrCargosManoObraCollection filas = (ErpTmpObrCargosManoObraCollection)f.GetType().GetField("erpTmpObrCargosManoObraCollection1", x).GetValue(f);
                ErpTmpObrCargosManoObra pendiente = null;
                foreach (ErpTmpObrCargosManoObra c in filas) if (c.Id == tmp.Id) pendiente = c;
                Assert.NotNull(pendiente);
                // Validates the row exactly as the form listed it, passing the form's own entity.
                f.GetType().GetMethod("inserta_Cargo_Validado", x).Invoke(f, new object[] { pendiente });
            }
            ErpObrCargosManoObra cargo = new ErpObrCargosManoObra();
            cargo.Query.Where(cargo.Query.Obra == obra.ObraId.Value);
            Assert.True(cargo.Query.Load());
            Assert.Equal(2m, cargo.Cantidad.Value);
            ErpObras leida = new ErpObras();
            leida.LoadByPrimaryKey(obra.ObraId.Value);
            // 30 is Cantidad 2 times Precio 15.
            Assert.Equal(30m, leida.ObraTotalManoObraRealizado.Value);
        }

        // Obras > Planning: the planning of a job shows its tasks, and a description changed in its grid
        // is saved when it closes.
        [Fact]
        public void Job_planning_shows_its_tasks_and_saves_an_edit_on_closing()
        {
            ErpObras obra = new ErpObras();
            obra.AddNew();
            obra.ObraCodigo = 9107;
            obra.ObraNombre = "Obra planificada";
            obra.ObraCodCliente = "9107";
            obra.Save();
            foreach (string d in new[] { "Replanteo", "Cimentación" })
            {
                ErpTareasObras tarea = new ErpTareasObras();
                tarea.AddNew();
                // Each task is tied to the job through ObraFk; Replanteo gets the earlier start
                // date.
                tarea.ObraFk = obra.ObraId;
                tarea.Descripcion = d;
                tarea.FechaInicio = d == "Replanteo" ? new DateTime(2026, 12, 1) : new DateTime(2026, 12, 5);
                tarea.Save();
            }
            using (galriVik.Obras.Frmplaning f = new galriVik.Obras.Frmplaning(obra.ObraId.Value))
            {
                f.Show();
                DataGridView rejilla = (DataGridView)f.GetType().GetField("rejilla", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                // Rows.Count also counts the empty new row when the grid allows adding rows, so 2
                // means exactly the two tasks and no such row.
                Assert.Equal(2, rejilla.Rows.Count);
                // Row 0 is expected to be Replanteo, the task with the earlier start.
                Assert.Equal("Replanteo", rejilla.Rows[0].Cells["Descripcion"].Value);
                // The cell is set in code without the grid's editing steps, and closing the form
                // is what must write the change back.
                rejilla.Rows[1].Cells["Descripcion"].Value = "Cimentación y saneamiento";
                f.Close();
            }
            ErpTareasObrasCollection tareas = new ErpTareasObrasCollection();
            tareas.Query.Where(tareas.Query.Descripcion == "Cimentación y saneamiento");
            Assert.True(tareas.Query.Load());
        }

        // Obras > Incidencias: an incident reported on a series of a job's section is listed while open,
        // and its work report is made for the job's customer and linked to it.
        [Fact]
        public void Incident_on_a_job_series_is_listed_and_gets_its_work_report()
        {
            ErpObras obra = new ErpObras();
            obra.AddNew();
            obra.ObraCodigo = 9108;
            obra.ObraNombre = "Obra con incidencia";
            obra.ObraCodCliente = "9108";
            obra.Save();
            // The series links the incident to the job: the incident points to the series by
            // IncidenciaSerieFk, and the series points to the job by ApartadoSerieObrafk.
            ErpApartadoSeries serie = new ErpApartadoSeries();
            serie.AddNew();
            serie.ApartadoSerieNumero = "S-1";
            serie.ApartadoSerieObrafk = obra.ObraId;
            serie.Save();
            ErpIncidenciasParte inc = new ErpIncidenciasParte();
            inc.AddNew();
            inc.IncidenciaDescripcion = "Fuga en planta 2";
            inc.IncidenciaFecha = DateTime.Now;
            inc.IncidenciaSerieFk = serie.ApartadoSerieId;
            inc.Save();
            ErpVistaIncidenciasPartes vista = null;
            using (galriVik.Obras.frmListaIncidencias f = new galriVik.Obras.frmListaIncidencias())
            {
                f.Show();
                // The form's view collection is searched for the incident's id, which the view
                // exposes as Numero; the job name asserted below reaches the view through the
                // series.
                foreach (ErpVistaIncidenciasPartes v in (ErpVistaIncidenciasPartesCollection)f.GetType().GetField("erpVistaIncidenciasPartesCollection1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f))
                    if (v.Numero == inc.IncidenciaId) vista = v;
            }
            Assert.NotNull(vista);
            Assert.Equal("Obra con incidencia", vista.ObraNombre);
            // Builds the report from the view row and a description text; a result of -1 would
            // mean no report was made.
            int parte = PartesAvisoCN.CraPartesdeIncidencia(vista, "Fuga en planta 2<br>");
            Assert.NotEqual(-1, parte);
            ErpPartesAviso aviso = new ErpPartesAviso();
            Assert.True(aviso.LoadByPrimaryKey(parte));
            Assert.Equal(obra.ObraId, aviso.ParteObraId);
            // The customer code is expected as the number 9108, taken from the job's
            // ObraCodCliente "9108".
            Assert.Equal(9108, aviso.ParteClienteCodigo);
            // The incident is reloaded so that its link to the new report is read from the
            // database.
            inc = new ErpIncidenciasParte();
            inc.LoadByPrimaryKey(vista.Numero.Value);
            Assert.Equal(parte, inc.IncidenciaParteFk);
        }

        // Ventas > Importar Presupuesto > Importar: a FIEBDC-3 budget file becomes the user's draft tree,
        // the chapter under the root and the item under the chapter, with its quantity, price and
        // extended text.
        [Fact]
        public void Bc3_budget_file_imports_into_the_users_draft_tree()
        {
            string archivo = System.IO.Path.GetTempFileName();
            // The budget file holds the root OBRA##, its breakdown naming the chapter CAP1# with a
            // single "#", and the chapter's breakdown naming SOL1 with quantity 12.5. It ends with
            // the SOL1 concept, giving its unit, description and price 18.40, and a ~T record with
            // its extended text.
            System.IO.File.WriteAllText(archivo, string.Join("\r\n", new[] {
                "~V|PRUEBA|FIEBDC-3/2016|galriVik|",
                "~C|OBRA##||Presupuesto de prueba|0|151226|0|",
                "~D|OBRA##|CAP1\\1\\1\\|",
                "~C|CAP1#||Pavimentos|0|151226|0|",
                "~D|CAP1#|SOL1\\1\\12.5\\|",
                "~C|SOL1|m2|Solado de gres|18.40|151226|0|",
                "~T|SOL1|Solado de gres porcelanico recibido con mortero|",
                "" }), System.Text.Encoding.GetEncoding("iso-8859-15"));
            System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The same Spanish culture as in the catalogue import is used, and the earlier culture
            // is restored once the form is closed.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
            const BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
            Bc3TmpImportaPreCollection filas;
            using (galriVik.BC3.frmImportarPresupuesto f = new galriVik.BC3.frmImportarPresupuesto())
            {
                f.Show();
                ((Control)f.GetType().GetField("tRutaarchivo", x).GetValue(f)).Text = archivo;
                // The import is started through the button handler, and its rows are read from the
                // form's collection before the using block disposes the form.
                f.GetType().GetMethod("button1_Click", x).Invoke(f, new object[] { f, EventArgs.Empty });
                filas = (Bc3TmpImportaPreCollection)f.GetType().GetField("bc3TmpImportaPreCollection1", x).GetValue(f);
            }
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            Bc3TmpImportaPre raiz = null, capitulo = null, partida = null;
            // Rows are picked out by code without the "#" marks, so the tree is checked through
            // parent ids and not through row order.
            foreach (Bc3TmpImportaPre l in filas)
                if (l.Codigo == "OBRA") raiz = l; else if (l.Codigo == "CAP1") capitulo = l; else if (l.Codigo == "SOL1") partida = l;
            // Three rows are expected: the root, the chapter and the item.
            Assert.Equal(3, filas.Count);
            Assert.True(capitulo.EsCapitulo.Value);
            Assert.Equal(raiz.IdLinea, capitulo.IdPadre);
            Assert.Equal(capitulo.IdLinea, partida.IdPadre);
            Assert.Equal(12.5m, partida.Cantidad.Value);
            Assert.Equal(18.40m, partida.Precio.Value);
            Assert.Equal("Solado de gres porcelanico recibido con mortero", partida.DescAmpliada);
        }

        // What typing in a field and leaving it does: its Validating handlers and bindings run.
        static void Teclea(DevExpress.XtraEditors.BaseEdit campo, string texto)
        {
            // Setting Text alone does not validate the editor. DoValidate runs its validation and
            // returns false when the value is rejected, so the test fails at the field that
            // refused it.
            campo.Text = texto;
            Assert.True(campo.DoValidate());
        }
    }
}
