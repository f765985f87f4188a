/*
 * Runs end-to-end checks of the contracted-services, service-call and service-table features
 * against the seeded company database that the Arranque fixture points to. The constructor logs in
 * as the seeded admin and registers that company's database as the default EntitySpaces
 * connection, so entity objects created afterwards read and save there. The helpers Contrato and
 * Parte save the records that several tests start from, and Alta drives a table form through new,
 * type and accept. Tests then check results in one of two ways: by querying the entities directly,
 * or by reading a form's private bound collection through reflection after Usuario.Pulsa has run a
 * click handler by name. The tests never delete what they save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Contracted services (Servicios > FrmContratos, FrmVencimientosServicios): a new contract's
    // instalments laid out for review (generar_vencimientos_aux), and its due date put on a
    // delivery note (GenerarAlbaranServicios), on the seeded company database.
    public class ServicesTests : IClassFixture<Arranque>
    {
        /// <summary>
        /// Runs before every test in the class. UsuarioData.Empresa is read only after
        /// CargaUsuario, so the user must be loaded before the company and before the connection
        /// string is built.
        /// </summary>
        public ServicesTests(Arranque a)
        {
            // Indexing ERP_USUARIO[0] throws if the credentials match no row, so the seeded admin
            // account must exist at a.Ruta.
            UsuarioDS usuario = UsuarioCN.ValidarUsuario("admin", "admin", a.Ruta);
            UsuarioData.CargaUsuario(a.Ruta, usuario.ERP_USUARIO[0].usuario_id.ToString());
            EmpresaDS empresa = new EmpresaDS();
            EmpresaCN.CargarEmpresa(empresa, UsuarioData.Empresa);
            // The company connection string is the text from DameSQL with the company value and a
            // closing semicolon appended, e.g. "<base text>" + company + ";".
            ConfigSQL.Empresa = ConfigSQL.DameSQL(a.Ruta) + UsuarioData.Empresa + ";";
            EmpresaData.Usuario = "admin";
            EmpresaData.Empresa = empresa.ERP_EMPRESAS[0].empresa_id;
            esConnectionElement conexion = new esConnectionElement();
            conexion.Name = "SQL";
            conexion.ConnectionString = ConfigSQL.Empresa;
            conexion.Provider = "EntitySpaces.SqlClientProvider";
            conexion.ProviderClass = "DataProvider";
            // DynamicSQL has EntitySpaces build SQL statements at run time rather than calling
            // stored procedures.
            conexion.SqlAccessType = esSqlAccessType.DynamicSQL;
            conexion.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(conexion);
            // Naming "SQL" as the default lets every Query.Load and Save below run without naming
            // a connection.
            esConfigSettings.ConnectionInfo.Default = "SQL";
        }

        // A yearly maintenance contract of the seeded customer for the seeded product (code 90).
        static ErpServicios Contrato(out ErpCliente cliente)
        {
            // The product "0001" and customer "1" are seeded rows; each Assert fails early if the
            // seed is missing, before any record is written.
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == "0001");
            Assert.True(producto.Query.Load());
            cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == "1");
            Assert.True(cliente.Query.Load());

            // Each parent is saved before its child reads the generated Id, so the order type,
            // master service, period, contract cannot change.
            ErpTipoServicios tipo = new ErpTipoServicios();
            tipo.AddNew();
            tipo.Nombre = "Mantenimiento anual";
            tipo.Tipo = 0;
            tipo.Save();
            ErpMaestroServicios maestro = new ErpMaestroServicios();
            maestro.AddNew();
            maestro.Codigo = "90";
            maestro.Descripcion = "Mantenimiento";
            maestro.ProductoFk = producto.ProductoId;
            maestro.TipoServicioFk = tipo.Id;
            maestro.Precio = 100;
            maestro.RetencionFk = 1;
            maestro.Save();
            ErpPeriodo periodo = new ErpPeriodo();
            periodo.AddNew();
            // This 360-day period is what the first test's single yearly instalment is laid out
            // from.
            periodo.Dias = 360;
            periodo.Save();
            ErpServicios servicio = new ErpServicios();
            servicio.AddNew();
            servicio.ServicioFk = maestro.Id;
            servicio.ClienteFk = cliente.ClienteId;
            servicio.PeriodoFk = periodo.Id;
            servicio.FormaPagoFacFk = 1;
            // The contract date of today is where the first instalment falls; the first test
            // asserts that due date.
            servicio.FechaContrato = DateTime.Today;
            servicio.Cantidad = 1;
            servicio.Precio = 100;
            servicio.PrecioFac = 100;
            servicio.Descuento = 0;
            // Series "A" is carried onto the delivery note that the first test checks.
            servicio.SerieFk = "A";
            servicio.EstadoServiciosFk = 1;
            servicio.Save();
            return servicio;
        }

        [Fact]
        public void Yearly_cash_contract_lays_out_one_instalment_and_bills_its_due_date_on_a_delivery_note()
        {
            ErpCliente cliente;
            ErpServicios servicio = Contrato(out cliente);
            int id = servicio.Id.GetValueOrDefault();

            // The laid-out instalments are working rows, read back by service and by the current
            // user's id, not billed instalments.
            ServiciosCN.generar_vencimientos_aux(id, "");
            ErpVencimientosServiciosAuxCollection aux = new ErpVencimientosServiciosAuxCollection();
            aux.Query.Where(aux.Query.ServicioCltFk == id & aux.Query.IdUsuario == UsuarioData.Id_Usuario);
            aux.Query.Load();
            // A one-year contract yields exactly one instalment.
            Assert.Equal(1, aux.Count);
            Assert.Equal(DateTime.Today, aux[0].FechaVencimiento.Value.Date);
            // The period ends the day before the same calendar day one year on, i.e. today plus
            // twelve months minus one day.
            Assert.Equal(DateTime.Today.AddMonths(12).AddDays(-1), aux[0].PeriodoFinal.Value.Date);

            // The test writes the billable instalment itself, unbilled, rather than turning the
            // working rows into one.
            ErpVencimientosServicios vencimiento = new ErpVencimientosServicios();
            vencimiento.AddNew();
            vencimiento.ServicioCltFk = id;
            vencimiento.CltFk = cliente.ClienteId;
            vencimiento.FechaVencimiento = DateTime.Today;
            vencimiento.Precio = 100;
            vencimiento.Cantidad = 1;
            vencimiento.Descuento = 0;
            vencimiento.Facturado = false;
            vencimiento.Save();

            // Takes a list of instalment ids and the note date as a short-date string in the
            // current culture. It returns the new delivery note's id, which is positive when a
            // note was made.
            int albaran = AlbaranClienteCN.GenerarAlbaranServicios(new List<int> { vencimiento.Id.GetValueOrDefault() }, DateTime.Today.ToShortDateString(), "admin", -1, "0");
            Assert.True(albaran > 0);
            ErpAlbaranCliente nota = new ErpAlbaranCliente();
            Assert.True(nota.LoadByPrimaryKey(albaran));
            // The customer code and series on the note come from the contract's customer and
            // SerieFk.
            Assert.Equal("1", nota.AlbaranClienteCodCliente);
            Assert.Equal("A", nota.AlbaranClienteSerie);
            ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
            lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == albaran);
            Assert.True(lineas.Query.Load());
            // The line's article is the product of the contract's master service.
            Assert.Equal("0001", lineas[0].AlbCliLineaCodArticulo);
            ErpVencimientosServicios leido = new ErpVencimientosServicios();
            leido.LoadByPrimaryKey(vencimiento.Id.GetValueOrDefault());
            // After billing, the instalment points back to the note through AlbaranFk.
            Assert.Equal(albaran, leido.AlbaranFk);
        }
        // A service call of the seeded customer, assigned to the staff member.
        static ErpPartesAviso Parte()
        {
            ErpPartesAviso parte = new ErpPartesAviso();
            parte.AddNew();
            // The chained assignment gives the registration, planned and planned-end dates the
            // same value of today.
            parte.ParteFechaalta = parte.ParteFechaprevista = parte.ParteFechaPrevistaFin = DateTime.Today;
            parte.ParteProblema = "Caldera no arranca";
            // The customer is stored here by its numeric code 1, not by the customer entity's id.
            parte.ParteClienteCodigo = 1;
            parte.ParteEstadoId = 1;
            parte.ParteLugar = "0";
            parte.ParteTipoFk = 1;
            parte.PartePrioridadFk = 1;
            // The assignee is whatever id Devuelve_Id_Empleado returns for 1; the charge test
            // asserts it is positive.
            parte.ParteUsuarioRealizaId = EmpleadosCN.Devuelve_Id_Empleado(1);
            parte.Save();
            return parte;
        }

        // Soporte > Avisos: the list loads the calls as its filter's defaults ask (all dates, all
        // customers, finished ones too), the new call among them.
        [Fact]
        public void The_service_call_list_shows_a_new_call()
        {
            int id = Parte().ParteId.GetValueOrDefault();
            ErpPartesAvisoCollection partes = new ErpPartesAvisoCollection();

            // The call is registered today, inside the seven-day window passed here. The method
            // returns true when it loaded rows.
            Assert.True(partes.CustomCargarPartesAvisosSinconversion(false, false, 0, DateTime.Today.AddDays(-7), DateTime.Today, true, "0", "99999999"));

            Assert.Contains(partes, p => p.ParteId == id);
        }

        // Obras > Menú Partes Aviso > Estados Parte de Aviso, "Nuevo": the state card in new mode,
        // its description typed, saved (and closed) with no message.
        [Fact]
        public void A_new_service_call_state_is_saved_with_its_description()
        {
            // The form is disposed in the finally block, even when an assertion fails.
            galriVik.PartesAviso.frmEstadoAviso f = new galriVik.PartesAviso.frmEstadoAviso();
            try
            {
                // Set before Show, because the form's Load event runs during Show and reads the
                // mode.
                f.modo_nuevo = true;
                f.Show();
                // DoEvents drains pending window messages so loading has finished before the field
                // is typed into.
                System.Windows.Forms.Application.DoEvents();
                Usuario.Teclea(f, "estado_obra_desc", "Pendiente de material");
                // The click handler is run by name, and the test expects Pulsa to report 0.
                Assert.Equal(0, Usuario.Pulsa(f, "eRP_EstadoPresupuestoBindingNavigatorSaveItem_Click"));
            }
            finally { f.Dispose(); }
            // The save is checked through the business layer's full load, matching the row's
            // "estado_descripcion" column.
            EstadoPartesAvisoDS estados = new EstadoPartesAvisoDS();
            EstadoPartesAvisoCN.cargarTodos(estados);
            Assert.Contains(estados.ERP_ESTADO_PARTESAVISO, e => e["estado_descripcion"].Equals("Pendiente de material"));
        }

        // Obras > Nuevo Parte de Aviso: a call for the seeded customer, assigned to the staff member,
        // a billable material charged on it (FrmCargosAviso), finished as "Finalizar" does and
        // invoiced as "Facturar" does (CargoObraCN.FacturarParte with FrmObtenerDatosFactura's data).
        [Fact]
        public void A_service_call_assigned_charged_and_finished_is_invoiced_to_its_customer()
        {
            ErpPartesAviso parte = Parte();
            int id = parte.ParteId.GetValueOrDefault();
            Assert.True(parte.ParteUsuarioRealizaId > 0);

            // With Facturar true and Facturado false, this charge of 2 units at 10 (cost 5) is
            // pending billing on the call.
            ErpObrCargosMateriales cargo = new ErpObrCargosMateriales();
            cargo.AddNew();
            cargo.ParteId = id;
            cargo.Cliente = 1;
            cargo.CodigoArt = "0001";
            cargo.Descripcion = "Producto de ejemplo";
            cargo.Cantidad = 2;
            cargo.Precio = 10;
            cargo.PrecioCosto = 5;
            cargo.TipoCar = "1";
            cargo.Fecha = DateTime.Today;
            cargo.Almacen = "01";
            cargo.Facturar = true;
            cargo.Facturado = false;
            cargo.Save();
            // Returns true here only because the charge just saved carries an article code.
            Assert.True(CargoObraCN.DefinidoCodigoArticuloParte(id));

            // Finishing marks the call attended and sets the state id that EstadoFinalizado
            // returns. EsEstadoFinalizado then confirms that id as a finished state.
            parte.ParteAtendido = true;
            parte.ParteEstadoId = EstadoPartesAvisoCN.EstadoFinalizado();
            parte.Save();
            Assert.True(EstadoPartesAvisoCN.EsEstadoFinalizado(parte.ParteEstadoId.ToString()));

            // The keys are the invoice options passed to the billing calls. Fpago holds the id of
            // the payment condition "CON", serie "A" matches the contracts, all five charge kinds
            // are included with "1", and grouping, summary and price options are off with "0".
            Dictionary<string, string> datos = new Dictionary<string, string>();
            datos["Fecha"] = DateTime.Today.ToShortDateString();
            datos["Serie"] = "A";
            datos["Fpago"] = Convert.ToString(CondPagoCN.Devuelve_Id("CON"));
            datos["Dependiente"] = "1";
            foreach (string k in new[] { "Materiales", "ManoObra", "Gastos", "Maquinaria", "Tercero" }) datos[k] = "1";
            foreach (string k in new[] { "DesCargo", "AgrupArt", "AgrupNoMaterial", "Resumen", "Presupuesto", "Unifica" }) datos[k] = "0";
            foreach (string k in new[] { "PrecioMaterial", "PrecioManoObra", "PrecioMaquinaria", "PrecioGasto", "PrecioTercero" }) datos[k] = "0";
            datos["NumAlb"] = "";
            datos["TextoLinea"] = "";
            // Before billing there is at least one unbilled charge under these options; after
            // billing the same check must be false.
            Assert.True(CargoObraCN.ExisteNoFacturadosParte(id, datos));
            bool vencimientos;

            // Returns the invoice number, positive on success. The out flag about due dates is not
            // checked.
            int factura = CargoObraCN.FacturarParte(id, false, datos, out vencimientos, 1);

            Assert.True(factura > 0);
            ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
            // This looks for any delivery note of customer "1" that has an invoice number, not
            // specifically the one just made.
            albaranes.Query.Where(albaranes.Query.AlbaranClienteCodCliente == "1" & albaranes.Query.AlbaranClienteNumeroFactura > 0);
            Assert.True(albaranes.Query.Load());
            ErpObrCargosMateriales leido = new ErpObrCargosMateriales();
            leido.LoadByPrimaryKey(cargo.Id.GetValueOrDefault());
            // Billing marks the charge itself as billed, which is why the final pending check
            // turns false.
            Assert.True(leido.Facturado.GetValueOrDefault());
            Assert.False(CargoObraCN.ExisteNoFacturadosParte(id, datos));
        }

        // Gestión de Servicios > Servicios Contratados: "Todas" the dates and "F4 Filtrar" open the
        // contracted services beside the filter, the customer's contract listed.
        [Fact]
        public void Contracted_services_of_all_dates_list_the_customer_contract()
        {
            ErpCliente cliente;
            int id = Contrato(out cliente).Id.GetValueOrDefault();
            galriVik.Servicios.FrmFiltroServicios filtro = new galriVik.Servicios.FrmFiltroServicios();
            System.Windows.Forms.Form lista = null;
            try
            {
                filtro.Show();
                System.Windows.Forms.Application.DoEvents();
                ((System.Windows.Forms.CheckBox)filtro.Controls.Find("cbFechas", true)[0]).Checked = true;
                // Accepting the filter opens FrmServiciosContratados as a separate form.
                Assert.Equal(0, Usuario.Pulsa(filtro, "bAceptar_Click"));
                // First throws if accepting did not open the list, which fails the test.
                lista = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().First(f => f is galriVik.Servicios.FrmServiciosContratados);
                // The list's rows are only reachable through its private field
                // erpServiciosCollection1, read by reflection.
                ErpServiciosCollection servicios = (ErpServiciosCollection)lista.GetType().GetField("erpServiciosCollection1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(lista);
                Assert.Contains(servicios, s => s.Id == id);
            }
            finally { if (lista != null) lista.Dispose(); filtro.Dispose(); }
        }

        // Menú Servicios > Hojas de Instalación: the list of installation sheets, a new sheet of the
        // seeded customer among its rows.
        [Fact]
        public void The_installation_sheet_list_shows_a_new_sheet()
        {
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == "1");
            Assert.True(cliente.Query.Load());
            ErpSubtipoServicios programa = new ErpSubtipoServicios();
            // The sheet's programme is a service subtype, created here with code 70 so the sheet
            // has one to reference.
            programa.AddNew();
            programa.Codigo = 70;
            programa.Nombre = "Programa de gestión";
            programa.Save();
            ErpHojasInstalacion hoja = new ErpHojasInstalacion();
            hoja.AddNew();
            // Number 501 is the value the list is searched for.
            hoja.Numero = 501;
            hoja.ProgramaFk = programa.Id;
            hoja.ClientefacFk = cliente.ClienteId;
            hoja.FechaInstalacion = DateTime.Today;
            hoja.Save();
            galriVik.Servicios.FrmListadoHojaInstalacion f = new galriVik.Servicios.FrmListadoHojaInstalacion();
            try
            {
                f.Show();
                System.Windows.Forms.Application.DoEvents();
                // The loaded rows are read from the form's private field
                // erpHojasInstalacionCollection1 once Show and DoEvents have run its load.
                ErpHojasInstalacionCollection hojas = (ErpHojasInstalacionCollection)f.GetType().GetField("erpHojasInstalacionCollection1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                Assert.Contains(hojas, h => h.Numero == 501);
            }
            finally { f.Dispose(); }
        }

        // Existencias > ... > Consultar existencias por número de serie: every serial in stock of the
        // default warehouse, a new serial of the seeded product among them.
        [Fact]
        public void The_stock_by_serial_number_lists_a_new_serial()
        {
            ErpProductoSerie serie = new ErpProductoSerie();
            serie.AddNew();
            serie.ProdSerieCodProducto = "0001";
            // Warehouse "01" and state 1 put this serial in the default warehouse's stock, which
            // the serial form lists on load.
            serie.ProdSerieNumSerie = "SN-4711";
            serie.ProdSerieCodAlmacen = "01";
            serie.ProdSerieEstado = 1;
            serie.Save();
            galriVik.Servicios.FrmSeleccionarSerie f = new galriVik.Servicios.FrmSeleccionarSerie();
            try
            {
                f.Show();
                System.Windows.Forms.Application.DoEvents();
                ErpProductoSerieCollection series = (ErpProductoSerieCollection)f.GetType().GetField("erpProductoSerieCollection1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                Assert.Contains(series, x => x.ProdSerieNumSerie == "SN-4711");
            }
            finally { f.Dispose(); }
        }

        // Gestión de Servicios > Cuotas de Servicios: "Todas" the dates and "F4 Filtrar" open the
        // contracts' due instalments, the customer's new one listed.
        [Fact]
        public void Service_dues_of_all_dates_list_the_contract_due()
        {
            ErpCliente cliente;
            ErpServicios servicio = Contrato(out cliente);
            ErpVencimientosServicios vencimiento = new ErpVencimientosServicios();
            vencimiento.AddNew();
            vencimiento.ServicioCltFk = servicio.Id;
            vencimiento.CltFk = cliente.ClienteId;
            vencimiento.FechaVencimiento = DateTime.Today;
            vencimiento.Precio = 100;
            vencimiento.Cantidad = 1;
            vencimiento.Descuento = 0;
            vencimiento.Facturado = false;
            // An unbilled due dated today, so the "Todas" filter below must include it.
            vencimiento.Save();
            galriVik.Servicios.FrmFiltroCuotas filtro = new galriVik.Servicios.FrmFiltroCuotas();
            try
            {
                filtro.Show();
                System.Windows.Forms.Application.DoEvents();
                ((System.Windows.Forms.CheckBox)filtro.Controls.Find("cbFechas", true)[0]).Checked = true;
                Assert.Equal(0, Usuario.Pulsa(filtro, "bAceptar_Click"));
                // Accepting the filter stores the opened dues form in FrmVen, and its rows are
                // read from that form's private collection.
                ErpVencimientosServiciosCollection cuotas = (ErpVencimientosServiciosCollection)filtro.FrmVen.GetType().GetField("erpVencimientosServiciosCollection1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(filtro.FrmVen);
                Assert.Contains(cuotas, c => c.Id == vencimiento.Id);
            }
            finally { if (filtro.FrmVen != null) filtro.FrmVen.Dispose(); filtro.Dispose(); }
        }

        // Gestión de Servicios > Revisiones: the serial typed finds its contract, whose pending
        // revisions as FrmListadoRevisionesNormal loads them for FrmRevisionOperador (the customer's, no work).
        [Fact]
        public void The_revisions_of_a_serial_list_its_pending_revision()
        {
            ErpCliente cliente;
            ErpServicios servicio = Contrato(out cliente);
            // The contract is saved a second time, now carrying the serial "EXT-1".
            servicio.NumSerie = "EXT-1";
            servicio.Save();
            ErpVencimientosServicios revision = new ErpVencimientosServicios();
            revision.AddNew();
            revision.ServicioCltFk = servicio.Id;
            revision.CltFk = cliente.ClienteId;
            revision.FechaVencimiento = DateTime.Today;
            // Unresolved and current are the flags that make this a pending revision.
            revision.Resuelto = false;
            revision.Actual = true;
            revision.Save();
            ErpVencimientosServiciosCollection revisiones = new ErpVencimientosServiciosCollection();

            // Loads by customer id, with -1 for the other two arguments. ClienteId.Value is set
            // because the customer was loaded in Contrato.
            Assert.True(revisiones.CustomCargarVencimientosRevisiones(cliente.ClienteId.Value, -1, -1));

            Assert.Contains(revisiones, r => r.Id == revision.Id);
        }

        // A table form of Gestión de Servicios > Menú Servicios as a user works it: shown, "Nuevo"
        // (btnentrada), the name typed, "Aceptar" (btnacepta) with no message.
        static void Alta(System.Windows.Forms.Form f, params string[] campos)
        {
            // The arguments are read as control-name, text pairs, so an odd count throws when it
            // reaches campos[i + 1].
            try
            {
                f.Show();
                System.Windows.Forms.Application.DoEvents();
                // The "Nuevo" result is not checked; only "Aceptar" must return 0.
                Usuario.Pulsa(f, "btnentrada_Click");
                for (int i = 0; i < campos.Length; i += 2) Usuario.Teclea(f, campos[i], campos[i + 1]);
                Assert.Equal(0, Usuario.Pulsa(f, "btnacepta_Click"));
            }
            finally { f.Dispose(); }
        }

        // Menú Servicios > Tipos de Servicios: a new type takes the next code the form proposes.
        [Fact]
        public void A_new_service_type_is_saved_under_the_proposed_code()
        {
            // The code is not typed, so any positive code saved shows that the form filled in its
            // own.
            Alta(new galriVik.Servicios.FrmTipoServicio(), "editnombre", "Revisión de calderas");
            ErpTipoServiciosCollection tipos = new ErpTipoServiciosCollection();
            tipos.Query.Where(tipos.Query.Nombre == "Revisión de calderas");
            Assert.True(tipos.Query.Load());
            Assert.True(tipos[0].Codigo > 0);
        }

        // Menú Servicios > SubTipos de Servicios: a new subtype under the first service type.
        [Fact]
        public void A_new_service_subtype_is_saved_under_the_proposed_code()
        {
            Alta(new galriVik.Servicios.FrmSubTipoServicios(), "editnombre", "Caldera de gas");
            ErpSubtipoServiciosCollection subtipos = new ErpSubtipoServiciosCollection();
            subtipos.Query.Where(subtipos.Query.Nombre == "Caldera de gas");
            Assert.True(subtipos.Query.Load());
            Assert.True(subtipos[0].Codigo > 0);
        }

        // Menú Servicios > Estados de Contratos: a new contract state with its code and name.
        [Fact]
        public void A_new_contract_state_is_saved_with_its_code_and_name()
        {
            // Each pair names a control and the text typed into it: code "AC", then name "Activo".
            Alta(new galriVik.Servicios.FrmEstadoServicios(), "editcod", "AC", "editnombre", "Activo");
            ErpEstadoServiciosCollection estados = new ErpEstadoServiciosCollection();
            estados.Query.Where(estados.Query.Codigo == "AC");
            Assert.True(estados.Query.Load());
            Assert.Equal("Activo", estados[0].Nombre);
        }

        // Menú Servicios > Adm. Periodos: a new billing period with its code, name and days.
        [Fact]
        public void A_new_billing_period_is_saved_with_its_days()
        {
            // The days typed as the text "90" must come back as the number 90.
            Alta(new galriVik.Servicios.FrmPeriodo(), "editcod", "TRI", "editnombre", "Trimestral", "editdias", "90");
            ErpPeriodoCollection periodos = new ErpPeriodoCollection();
            periodos.Query.Where(periodos.Query.Codigo == "TRI");
            Assert.True(periodos.Query.Load());
            Assert.Equal(90, periodos[0].Dias);
        }

        // Tablas Auxiliares > Adm. Retenciones: a new withholding with its name and rate.
        [Fact]
        public void A_new_withholding_is_saved_with_its_rate()
        {
            Alta(new galriVik.Servicios.FrmRetencion(), "editnombre", "IRPF profesionales", "edittipo", "15");
            ErpRetencionCollection retenciones = new ErpRetencionCollection();
            retenciones.Query.Where(retenciones.Query.Nombre == "IRPF profesionales");
            Assert.True(retenciones.Query.Load());
            // Convert.ToDecimal compares the stored rate numerically with 15, whatever numeric
            // type Tipo has.
            Assert.Equal(15m, Convert.ToDecimal(retenciones[0].Tipo));
        }

        // Menú Servicios > Maestro de Servicios: a new service billed under the seeded product.
        [Fact]
        public void A_new_service_is_saved_with_its_article_and_price()
        {
            // The article "0001" is typed but no service code is given, so a non-empty code proves
            // the form assigned one.
            Alta(new galriVik.Servicios.FrmMaestroServicio(), "textEditcodart", "0001", "editdes", "Mantenimiento de caldera", "Editprecio", "60");
            ErpMaestroServiciosCollection maestros = new ErpMaestroServiciosCollection();
            maestros.Query.Where(maestros.Query.Descripcion == "Mantenimiento de caldera");
            Assert.True(maestros.Query.Load());
            Assert.Equal(60m, maestros[0].Precio);
            Assert.False(string.IsNullOrEmpty(maestros[0].Codigo));
        }

        // Gestión de Servicios, Soporte > Avisos, the service-call items of Obras and the tables:
        // each item opens its form the way the main window's item click does (the Description's
        // type, made with no arguments).
        [Theory]
        [InlineData("galriVik.Servicios.FrmFiltroServicios")]
        [InlineData("galriVik.Servicios.FrmRevisionOperador")]
        [InlineData("galriVik.Servicios.FrmFiltroCuotas")]
        [InlineData("galriVik.Servicios.FrmMovimientoExtintores")]
        [InlineData("galriVik.Servicios.FrmMovimientosExtintoresPendientes")]
        [InlineData("galriVik.Servicios.FrmMaestroServicio")]
        [InlineData("galriVik.Servicios.FrmEstadoServicios")]
        [InlineData("galriVik.Servicios.FrmTipoServicio")]
        [InlineData("galriVik.Servicios.FrmSubTipoServicios")]
        [InlineData("galriVik.Servicios.FrmPeriodo")]
        [InlineData("galriVik.Servicios.FrmListadoHojaInstalacion")]
        [InlineData("galriVik.Servicios.FrmRetencion")]
        [InlineData("galriVik.Servicios.FrmSeleccionarSerie")]
        [InlineData("galriVik.PartesAviso.frmListadoAvisos")]
        [InlineData("galriVik.PartesAviso.frmListadoEstAvisos")]
        [InlineData("galriVik.PartesAviso.frmFichaParteAviso")]
        public void Services_menu_items_name_a_form_the_main_window_can_open(string descripcion)
        {
            // Looks up the full type name in the assembly that contains MainNuevoSGI; GetType
            // returns null when no such type exists.
            Type tipo = typeof(galriVik.MainNuevoSGI).Assembly.GetType(descripcion);
            Assert.NotNull(tipo);
            Assert.True(typeof(System.Windows.Forms.Form).IsAssignableFrom(tipo));
            // Type.EmptyTypes finds a public parameterless constructor, the only way these forms
            // are made. No form is created here.
            Assert.NotNull(tipo.GetConstructor(Type.EmptyTypes));
        }
    }
}
