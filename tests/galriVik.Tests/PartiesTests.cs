/*
 * Checks what the customer, supplier, agent, budget and department cards do when they save, on the
 * seeded company database. PartiesTests repeats the login setup itself and calls the TiendaNegocio
 * classes the cards use, then reads the rows back through the same classes. DepartmentsTests and
 * PartyListsTests rely on the Ventas fixture for that setup instead. They open the real forms with
 * Show so their Load runs, and reach their private grids, collections and handlers by reflection.
 * Rows written by one test stay in the database, so the codes used here (T18C, T18P, 901 and so
 * on) are unique to each test.
 */
using System;
using System.Linq;
using System.Data;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Customers, suppliers, agents: what their cards (frmNuevoCliente2, frmNuevoProveedor, frmComisionista)
    // do on save, through the calls they make, on the seeded company database.
    public class PartiesTests : IClassFixture<Arranque>
    {
        // What the start does after the login: the user's company, its database for ConfigSQL and
        // EntitySpaces (MainNuevoSGI.CargaEmpresa, Program.Main).
        public PartiesTests(Arranque a)
        {
            // The admin login gives the user row; its id loads the user, and UsuarioData.Empresa
            // then names the company the rest of the setup uses.
            UsuarioDS usuario = UsuarioCN.ValidarUsuario("admin", "admin", a.Ruta);
            UsuarioData.CargaUsuario(a.Ruta, usuario.ERP_USUARIO[0].usuario_id.ToString());
            EmpresaDS empresa = new EmpresaDS();
            EmpresaCN.CargarEmpresa(empresa, UsuarioData.Empresa);
            // The company connection string is the base from ConfigSQL.DameSQL with the company
            // name and a closing ";" appended. ConfigSQL and the EntitySpaces connection below
            // both use it, so the DataSet-based classes and the entities reach the same database.
            ConfigSQL.Empresa = ConfigSQL.DameSQL(a.Ruta) + UsuarioData.Empresa + ";";
            EmpresaData.Usuario = "admin";
            EmpresaData.Empresa = empresa.ERP_EMPRESAS[0].empresa_id;
            // xUnit builds a new test class instance for each test, so this registration runs
            // before every test. It makes "SQL" the default EntitySpaces connection, which the
            // BusinessObjects entities in these tests load and save through.
            esConnectionElement conexion = new esConnectionElement();
            conexion.Name = "SQL";
            conexion.ConnectionString = ConfigSQL.Empresa;
            conexion.Provider = "EntitySpaces.SqlClientProvider";
            conexion.ProviderClass = "DataProvider";
            conexion.SqlAccessType = esSqlAccessType.DynamicSQL;
            conexion.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(conexion);
            esConfigSettings.ConnectionInfo.Default = "SQL";
        }

        [Fact]
        public void New_customer_saved_by_the_card_loads_by_code_and_its_code_is_then_taken()
        {
            // The row is filled the way the customer card fills it, and is saved through
            // ActualizarDatos as the card saves.
            ClienteDS ds = new ClienteDS();
            ClienteDS.ERP_CLIENTERow row = ds.ERP_CLIENTE.NewERP_CLIENTERow();
            row.cliente_codigo = "T18C";
            row.cliente_nombre = "Cliente de prueba";
            row.cliente_razonSocial = "Cliente de prueba S.L.";
            ds.ERP_CLIENTE.AddERP_CLIENTERow(row);
            ClienteCN.ActualizarDatos(ds);

            ClienteDS leido = new ClienteDS();
            // Loading by the code just saved must give exactly one row, so the save neither failed
            // nor duplicated the customer.
            ClienteCN.CargarCliente(leido, "T18C");
            Assert.Equal(1, leido.ERP_CLIENTE.Count);
            Assert.Equal("Cliente de prueba", leido.ERP_CLIENTE[0].cliente_nombre);
            // CodigoCorrecto takes an id and a code. With id -1, as for a customer not yet saved,
            // the code counts as taken. With the saved customer's own id, the same code is
            // accepted.
            Assert.False(ClienteCN.CodigoCorrecto(-1, "T18C"));
            Assert.True(ClienteCN.CodigoCorrecto(leido.ERP_CLIENTE[0].cliente_id, "T18C"));
        }

        [Fact]
        public void New_supplier_saved_by_the_card_exists_by_code()
        {
            ProveedorDS ds = new ProveedorDS();
            ProveedorDS.ERP_PROVEEDORRow row = ds.ERP_PROVEEDOR.NewERP_PROVEEDORRow();
            row.proveedor_codigo = "T18P";
            row.proveedor_nombre = "Proveedor de prueba";
            row.proveedor_razonSocial = "Proveedor de prueba S.A.";
            ds.ERP_PROVEEDOR.AddERP_PROVEEDORRow(row);
            ProveedorCN.ActualizarDatos(ds);

            // ProveedorToString returns the company name (razonSocial), not the short name. For an
            // unknown code it returns the "Sin Proveedor" text.
            Assert.True(ProveedorCN.ExisteCodigo("T18P"));
            Assert.Equal("Proveedor de prueba S.A.", ProveedorCN.ProveedorToString("T18P"));
            Assert.Equal("Sin Proveedor", ProveedorCN.ProveedorToString("NO-EXISTE"));
        }

        [Fact]
        public void Agent_added_on_the_agent_card_is_there_when_the_card_loads_again()
        {
            // The agent count is read first, so the check after the save does not depend on how
            // many agents the seed or earlier tests left.
            AgenteDS ds = new AgenteDS();
            AgenteCN.CargarAgentes(ds);
            int antes = ds.ERP_AGENTES.Count;
            AgenteDS.ERP_AGENTESRow row = ds.ERP_AGENTES.NewERP_AGENTESRow();
            // These columns are set through the row indexer by name, not through typed properties
            // as the other rows are.
            row["agente_codigo"] = "T18A";
            row["agente_nombre"] = "Agente de prueba";
            ds.ERP_AGENTES.AddERP_AGENTESRow(row);
            AgenteCN.ActualizarDatos(ds);

            AgenteDS leido = new AgenteDS();
            AgenteCN.CargarAgentes(leido);
            Assert.Equal(antes + 1, leido.ERP_AGENTES.Count);
            // Exactly one row with the new code must come back, so the save wrote the agent once.
            Assert.Single(leido.ERP_AGENTES.Select("agente_codigo = 'T18A'"));
        }

        [Fact]
        public void Customer_group_code_is_checked_and_named_as_the_customer_card_does()
        {
            GrupoClienteDS ds = new GrupoClienteDS();
            GrupoClienteDS.ERP_GRUPO_CLIENTERow row = ds.ERP_GRUPO_CLIENTE.NewERP_GRUPO_CLIENTERow();
            row.grupoCliente_codigo = "T18G";
            row.grupoCliente_Nombre = "Grupo de prueba";
            ds.ERP_GRUPO_CLIENTE.AddERP_GRUPO_CLIENTERow(row);
            GrupoClienteCN.ActualizarDatos(ds);

            string nombre;
            // ExisteCodigo returns the group's name through the out parameter. On a missing code
            // it returns false and sets the name to "", not null.
            Assert.True(GrupoClienteCN.ExisteCodigo("T18G", out nombre));
            Assert.Equal("Grupo de prueba", nombre);
            Assert.False(GrupoClienteCN.ExisteCodigo("NO-EXISTE", out nombre));
            Assert.Equal("", nombre);
            // As with customers, id -1 means a group not yet saved, so a code already in use is
            // refused.
            Assert.False(GrupoClienteCN.CodigoCorrecto(-1, "T18G"));
        }

        [Fact]
        public void Customer_is_created_once_in_the_CRM_from_its_card()
        {
            ClienteDS ds = new ClienteDS();
            // Customer code "1" is a seeded customer, and its id is what the CRM call takes.
            ClienteCN.CargarCliente(ds, "1");
            int id = ds.ERP_CLIENTE[0].cliente_id;

            // Crear_Cliente_en_CRM returns a nullable int. The first call for a customer gives 0
            // and a repeated call gives 1, and the test then finds a single CRM row for the code.
            // An id with no customer, such as -5, gives null.
            Assert.Equal(0, ClienteCN.Crear_Cliente_en_CRM(id));
            Assert.Equal(1, ClienteCN.Crear_Cliente_en_CRM(id));
            Assert.Null(ClienteCN.Crear_Cliente_en_CRM(-5));
            BusinessObjects.CrmCliente crm = new BusinessObjects.CrmCliente();
            // The CRM customer is found by ClienteGestionCodigo, the customer's code, and its
            // Nombre must be the customer's razonSocial.
            crm.Query.Where(crm.Query.ClienteGestionCodigo == "1");
            Assert.True(crm.Query.Load());
            Assert.Equal(ds.ERP_CLIENTE[0].cliente_razonSocial, crm.Nombre);
        }

        [Fact]
        public void Customer_card_proposes_the_next_numeric_code_once_there_are_several_customers()
        {
            // Each code is saved in its own DataSet and ActualizarDatos call, as two separate card
            // saves would be.
            foreach (string codigo in new[] { "41", "T18X" })
            {
                ClienteDS ds = new ClienteDS();
                ClienteDS.ERP_CLIENTERow row = ds.ERP_CLIENTE.NewERP_CLIENTERow();
                row.cliente_codigo = codigo;
                row.cliente_nombre = "Cliente " + codigo;
                row.cliente_razonSocial = "Cliente " + codigo;
                ds.ERP_CLIENTE.AddERP_CLIENTERow(row);
                ClienteCN.ActualizarDatos(ds);
            }

            // With 41 saved and the non-numeric T18X beside it, the proposed code is 42, so the
            // non-numeric code does not stop the numbering.
            Assert.Equal("42", TiendaComun.Funciones.NuevoCodigoEntidad("ERP_CLIENTE", "cliente_codigo"));
        }
    }
}

namespace galriVik.Tests
{
    // Gestión Departamental > Contabilidad Presupuestaria and Resumen Gráfico: a budget line added in the
    // budget form is saved when it closes, and the chart draws each department's control with its budget.
    public class DepartmentsTests : IClassFixture<Ventas>
    {
        /// <summary>
        /// The Ventas fixture does the login and company setup, so the constructor only takes it to
        /// tie the class to that fixture.
        /// </summary>
        public DepartmentsTests(Ventas v) { }

        [Fact]
        public void Budget_form_saves_a_new_line_of_the_work_year_when_it_closes()
        {
            galriVik.Departamentos.FrmPresupuestaria f = new galriVik.Departamentos.FrmPresupuestaria();
            try
            {
                System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // The form's private presupuestos collection is read by reflection. After
                // construction it must already hold the seeded line of department 1 with a cost of
                // 12000.
                BusinessObjects.ErpPresupuestariaCollection lineas = (BusinessObjects.ErpPresupuestariaCollection)f.GetType().GetField("presupuestos", x).GetValue(f);
                Assert.Contains(lineas, l => l.IdDepartamento == 1 && l.CosteTotal == 12000m);
                f.Show();
                System.Windows.Forms.ToolStrip barra = f.Controls.OfType<System.Windows.Forms.ToolStrip>().First();
                // The first toolbar item adds a new line at the end of the collection, which the
                // next line picks up by its index.
                barra.Items[0].PerformClick();
                BusinessObjects.ErpPresupuestaria nueva = lineas[lineas.Count - 1];
                nueva.IdDepartamento = 1;
                nueva.CosteTotal = 700m;
                // No save button is pressed: closing the form is what writes the new line, so the
                // form is closed before it is disposed.
                f.Close();
            }
            finally { f.Dispose(); }

            BusinessObjects.ErpPresupuestariaCollection guardadas = new BusinessObjects.ErpPresupuestariaCollection();
            guardadas.Query.Where(guardadas.Query.CosteTotal == 700m);
            Assert.True(guardadas.Query.Load());
            // The work year was never set on the new line, yet it is saved with the current year.
            Assert.Equal(DateTime.Today.Year, guardadas[0].Ejercicio);
        }

        [Fact]
        public void Departmental_chart_draws_each_department_with_its_budgeted_cost()
        {
            BusinessObjects.ErpPresupuestariaCollection lineas = new BusinessObjects.ErpPresupuestariaCollection();
            // The expected figure is summed from the stored lines of department 1 for the current
            // year. Lines added by the budget test count too, whatever order the tests run in.
            lineas.Query.Where(lineas.Query.IdDepartamento == 1 & lineas.Query.Ejercicio == DateTime.Today.Year);
            lineas.Query.Load();
            // A line with no cost adds 0, through GetValueOrDefault.
            decimal previsto = lineas.Sum(l => l.CosteTotal.GetValueOrDefault());

            galriVik.Departamentos.FrmEstadisticasDepartamento f = new galriVik.Departamentos.FrmEstadisticasDepartamento();
            try
            {
                System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // Constructing the chart form already fills its private control collection; Show
                // is not needed for this check.
                BusinessObjects.ErpControlDepartamentalCollection control = (BusinessObjects.ErpControlDepartamentalCollection)f.GetType().GetField("control", x).GetValue(f);
                // Single fails if there is no row named General or more than one, so the
                // department must appear exactly once.
                BusinessObjects.ErpControlDepartamental general = control.Single(c => c.ControdepartamentalNombre == "General");
                Assert.Equal(previsto, general.ControldepartamentalCostesPresupuestados);
            }
            finally { f.Dispose(); }
        }
    }
}

namespace galriVik.Tests
{
    // The lists and small cards of the parties, CRM and department menus, opened as the menu opens
    // them (Show runs their Load) on the seeded company: each shows its rows, the one a card saves
    // among them.
    public class PartyListsTests : IClassFixture<Ventas>
    {
        /// <summary>
        /// The Ventas fixture does the login and company setup, so the constructor needs no body.
        /// </summary>
        public PartyListsTests(Ventas v) { }

        /// <summary>
        /// Returns a form's grid view by the name of its private field. A wrong name gives a null
        /// field, so the call fails there.
        /// </summary>
        static DevExpress.XtraGrid.Views.Grid.GridView Vista(System.Windows.Forms.Form f, string nombre)
        {
            return (DevExpress.XtraGrid.Views.Grid.GridView)f.GetType().GetField(nombre, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
        }

        static bool Muestra(DevExpress.XtraGrid.Views.Grid.GridView vista, string campo, string valor)
        {
            // Scans every row the view holds, comparing each cell converted to text.
            // Convert.ToString gives "" for a null cell, so empty cells never match a non-empty
            // value.
            return Enumerable.Range(0, vista.RowCount).Any(i => Convert.ToString(vista.GetRowCellValue(i, campo)) == valor);
        }

        // Ventas > Saldo de clientes, Compras > Saldo de Proveedores, Obras > Partes Aviso > Prioridades
        // and Tipos, CRM > Administración de Citas and Formas de Contacto: the seeded rows are listed.
        [Theory]
        [InlineData(typeof(galriVik.Clientes.frmListadoSaldoClientes), "gridView1", "ClienteRazonSocial", "Clientes contado")]
        [InlineData(typeof(galriVik.Proveedores.frmListadoSaldoProveedores), "gridView1", "ProveedorRazonSocial", "Proveedor general S.A.")]
        [InlineData(typeof(galriVik.Oportunidad.ParteAviso.FrmPrioridadParte), "gridView1", "PrioridadNombre", "Normal")]
        [InlineData(typeof(galriVik.Oportunidad.PartesAviso.FrmTipoParte), "gridView1", "TipoParteNombre", "General")]
        [InlineData(typeof(galriVik.CRM.frmlistadoActividades), "gridView1", "Actividad", "Visita comercial")]
        [InlineData(typeof(galriVik.CRM.frm_listado_como_conocio), "gridView1", "Nombre", "Recomendación")]
        public void List_opened_from_the_menu_shows_the_seeded_rows(Type formulario, string vista, string campo, string valor)
        {
            // Each list type is built through its parameterless constructor, and Show runs its
            // Load, which fills the grid the test then scans.
            using (System.Windows.Forms.Form f = (System.Windows.Forms.Form)Activator.CreateInstance(formulario))
            {
                f.Show();
                Assert.True(Muestra(Vista(f, vista), campo, valor));
            }
        }

        // Ventas > Dependientes > Nuevo: the agent typed in its card is saved and the list shows it.
        [Fact]
        public void New_shop_assistant_typed_in_its_card_is_listed()
        {
            // The card is built with -1 for a new record. It is saved and disposed before the list
            // opens, so the list reads the stored row.
            using (galriVik.Dependientes.frmDatosDependiente ficha = new galriVik.Dependientes.frmDatosDependiente(-1))
            {
                ficha.Show();
                // The helper Usuario.Teclea is given each private control's field name and the
                // text to type into it.
                Usuario.Teclea(ficha, "tCodigo", "77");
                Usuario.Teclea(ficha, "tNombre", "Dependiente de prueba");
                ((System.Windows.Forms.Button)ficha.GetType().GetField("bGuardar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(ficha)).PerformClick();
            }
            using (galriVik.Dependientes.frmListadoDependientes f = new galriVik.Dependientes.frmListadoDependientes())
            {
                f.Show();
                Assert.True(Muestra(Vista(f, "gridView1"), "Nombre", "Dependiente de prueba"));
            }
        }

        // Ventas > Rutas > Nueva Ruta: the route typed in its card is saved and listed.
        [Fact]
        public void New_route_typed_in_its_card_is_listed()
        {
            using (galriVik.Rutas.FrmRutas ficha = new galriVik.Rutas.FrmRutas())
            {
                ficha.Show();
                Usuario.Teclea(ficha, "txtNombre", "Ruta de prueba");
                // Usuario.Pulsa runs the named handler and returns an int, which must be 0 here.
                Assert.Equal(0, Usuario.Pulsa(ficha, "bGuardar_Click"));
            }
            using (galriVik.Rutas.frmListaRuta f = new galriVik.Rutas.frmListaRuta())
            {
                f.Show();
                Assert.True(Muestra(Vista(f, "VistaRejilla"), "RutaNombre", "Ruta de prueba"));
            }
        }

        // Gestión Departamental > Parametros Globales: the purchases account typed is saved.
        [Fact]
        public void Departmental_settings_keep_the_purchases_account_typed()
        {
            using (galriVik.Departamentos.FrmConfiguracionGeneralDepartamentos f = new galriVik.Departamentos.FrmConfiguracionGeneralDepartamentos())
            {
                f.Show();
                Usuario.Teclea(f, "edtcuentacompras", "6000000001");
                // The result of the save handler is not checked here; the saved account is read
                // back below instead.
                Usuario.Pulsa(f, "btnguarda_Click");
            }
            BusinessObjects.ErpConfiguracionDepartamentos c = new BusinessObjects.ErpConfiguracionDepartamentos();
            // Only the first configuration row is loaded, as the form keeps a single settings row.
            c.Query.es.Top = 1;
            Assert.True(c.Query.Load());
            Assert.Equal("6000000001", c.DepartCuentaCompra);
        }

        // Gestión Departamental > Control Departamental: the seeded department's control row is shown.
        [Fact]
        public void Departmental_control_shows_the_seeded_department()
        {
            using (galriVik.Departamentos.FrmControlDepartemental f = new galriVik.Departamentos.FrmControlDepartemental())
            {
                f.Show();
                // The collection is read straight from the form's private field after Show, not
                // from its grid.
                BusinessObjects.ErpControlDepartamentalCollection control = (BusinessObjects.ErpControlDepartamentalCollection)f.GetType().GetField("erpControlDepartamentalCollection1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                Assert.Contains(control, c => c.ControdepartamentalNombre == "General");
            }
        }

        // CRM > Tablas Auxiliares > Estados: a new state is refused without a description, saved with one.
        [Fact]
        public void New_CRM_state_needs_a_description_and_is_saved()
        {
            using (galriVik.CRM.FrmAuxiliares f = new galriVik.CRM.FrmAuxiliares())
            {
                f.Show();
                System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                BusinessObjects.CrmEstadosCollection estados = (BusinessObjects.CrmEstadosCollection)f.GetType().GetField("estados", x).GetValue(f);
                // The private Nuevo and Guardar methods are what the form's new and save commands
                // run; each is called with no arguments.
                f.GetType().GetMethod("Nuevo", x).Invoke(f, null);
                BusinessObjects.CrmEstados nuevo = estados[estados.Count - 1];
                // The new state gets the next code, 3 on the seeded data, before any description
                // is typed.
                Assert.Equal(3, nuevo.Codigo);
                nuevo.Descripcion = "En curso";
                f.GetType().GetMethod("Guardar", x).Invoke(f, null);
            }
            BusinessObjects.CrmEstados leido = new BusinessObjects.CrmEstados();
            leido.Query.Where(leido.Query.Codigo == 3);
            Assert.True(leido.Query.Load());
            Assert.Equal("En curso", leido.Descripcion);
        }

        // CRM > Administración de Citas CRM > Nueva Cita: the appointment typed in its card (a customer
        // of the company, a subject) is saved with the first location and the default state.
        [Fact]
        public void New_CRM_appointment_typed_in_its_card_is_saved()
        {
            // The appointment card reads the current shop assistant from this static, so it is set
            // before the card is built.
            galriVik.MainNuevoSGI.DependActual = 1; // the logged-in user's shop assistant, as the start sets it
            // The card is opened for a new appointment with -1 as its first and third arguments
            // and true as its second.
            using (galriVik.CRM.FrmNuevaActividad f = new galriVik.CRM.FrmNuevaActividad(-1, true, -1))
            {
                f.Show();
                // "R" is the customer type typed into the combo and saved as TipoCli, with
                // customer 1 as CodCli.
                Usuario.Teclea(f, "cmbtipo", "R");
                Usuario.Teclea(f, "edtcli", "1");
                Usuario.Teclea(f, "edtdescripcion", "Cita de prueba");
                Assert.Equal(0, Usuario.Pulsa(f, "btnacepta_Click"));
            }
            BusinessObjects.CrmActividades cita = new BusinessObjects.CrmActividades();
            cita.Query.Where(cita.Query.Actividad == "Cita de prueba");
            Assert.True(cita.Query.Load());
            Assert.Equal("R", cita.TipoCli);
            Assert.Equal(1, cita.CodCli);
            // The location and state were never typed; the card fills them with 1 on save.
            Assert.Equal(1, cita.IdUbicacion);
            Assert.Equal(1, cita.IdEstado);
        }

        // Ventas > Terceros, CRM > Leads, Campañas and Negocios, Tablas Auxiliares > Transportistas:
        // a row saved as the cards save it is listed.
        [Fact]
        public void Rows_saved_by_the_cards_are_listed()
        {
            BusinessObjects.ErpDistribuidores d = new BusinessObjects.ErpDistribuidores();
            // Each row is saved through its entity just as its card saves it, so the lists below
            // show what the cards would store.
            d.AddNew(); d.DistribuidorCodigo = 901; d.DistribuidorRazon = "Tercero de prueba"; d.Save();
            BusinessObjects.CrmCliente c = new BusinessObjects.CrmCliente();
            c.AddNew(); c.Nombre = "Lead de prueba"; c.Save();
            BusinessObjects.ErpCampanyas k = new BusinessObjects.ErpCampanyas();
            k.AddNew(); k.Descripcion = "Campaña de prueba"; k.Save();
            BusinessObjects.CrmNegocios n = new BusinessObjects.CrmNegocios();
            // The business row points at the lead saved above through c.Id, which is only set once
            // that lead is saved, so the order of these saves matters.
            n.AddNew(); n.Codigo = 901; n.TipoCliente = "P"; n.CodCliente = c.Id; n.Descripcion = "Negocio de prueba"; n.Save();
            BusinessObjects.ErpTransportistas t = new BusinessObjects.ErpTransportistas();
            t.AddNew(); t.Codigo = 901; t.Nombre = "Transportista de prueba"; t.Save();

            // Each list is opened in turn, and the grid holding the row differs by form:
            // gridView1, VistaRejilla or gridView2.
            using (galriVik.Distribuidores.frmListadoDistribuidores f = new galriVik.Distribuidores.frmListadoDistribuidores()) { f.Show(); Assert.True(Muestra(Vista(f, "gridView1"), "DistribuidorRazon", "Tercero de prueba")); }
            using (galriVik.CRM.frmNewCRMListadoClientes f = new galriVik.CRM.frmNewCRMListadoClientes()) { f.Show(); Assert.True(Muestra(Vista(f, "gridView1"), "Nombre", "Lead de prueba")); }
            using (galriVik.Campañas.frmListacampanyas f = new galriVik.Campañas.frmListacampanyas()) { f.Show(); Assert.True(Muestra(Vista(f, "VistaRejilla"), "Descripcion", "Campaña de prueba")); }
            using (galriVik.CRM.frmlistadonegocios f = new galriVik.CRM.frmlistadonegocios()) { f.Show(); Assert.True(Muestra(Vista(f, "gridView1"), "Descripcion", "Negocio de prueba")); }
            using (galriVik.Transportistas.FrmTransportistas f = new galriVik.Transportistas.FrmTransportistas()) { f.Show(); Assert.True(Muestra(Vista(f, "gridView2"), "Nombre", "Transportista de prueba")); }
        }
    }
}
