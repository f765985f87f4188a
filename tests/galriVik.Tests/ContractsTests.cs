/*
 * Follows one customer contract from saving to billing through ContratosCN and AlbaranClienteCN. A
 * contract header and one line are saved together, then a billing period dated yesterday is saved
 * on its own. The test checks the pending periods, the VAT breakdown and the count of billed
 * periods. It then generates a delivery note from the contract, saves it and checks its line.
 * Writing the note's number into the period makes that period count as billed. The constructor
 * sets the static login, company and default EntitySpaces connection, and also
 * EmpresaData.Usuario.
 */
using System;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Customer contracts (Contratos > frmListadoContratos, frmDatosContrato): a contract saved
    // with its line and a billing period, and the period billed as a delivery note, through
    // ContratosCN and AlbaranClienteCN on the seeded company database.
    public class ContractsTests : IClassFixture<Arranque>
    {
        public ContractsTests(Arranque a)
        {
            UsuarioDS usuario = UsuarioCN.ValidarUsuario("admin", "admin", a.Ruta);
            UsuarioData.CargaUsuario(a.Ruta, usuario.ERP_USUARIO[0].usuario_id.ToString());
            EmpresaDS empresa = new EmpresaDS();
            EmpresaCN.CargarEmpresa(empresa, UsuarioData.Empresa);
            ConfigSQL.Empresa = ConfigSQL.DameSQL(a.Ruta) + UsuarioData.Empresa + ";";
            EmpresaData.Usuario = "admin";
            EmpresaData.Empresa = empresa.ERP_EMPRESAS[0].empresa_id;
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
        public void Contract_saved_with_a_line_and_a_due_period_bills_it_as_a_delivery_note_with_that_line()
        {
            ContratosDS ds = new ContratosDS();
            ContratosCN.ObtenerTodosContratos(ds);
            ContratosDS.ERP_CONTRATO_CLIENTERow c = ds.ERP_CONTRATO_CLIENTE.NewERP_CONTRATO_CLIENTERow();
            // The contract row is filled from customer "1". The delivery note generated at the end
            // is expected to carry that same customer code.
            ClienteCN.InsertarDatosClienteContrato("1", c);
            c["contratoCliente_Serie"] = "A";
            c["contratoCliente_Fecha"] = DateTime.Today;
            c.contratoCliente_condicionpago_fk = 0;
            c.contratoCliente_formapago_fk = 0;
            ds.ERP_CONTRATO_CLIENTE.AddERP_CONTRATO_CLIENTERow(c);
            ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow l = ds.ERP_CONTRATO_CLIENTE_LINEAS.NewERP_CONTRATO_CLIENTE_LINEASRow();
            // The line is linked to the contract through the id the new row holds before saving.
            // CargarContrato below finds the line by the saved id only if that link carries
            // through ActualizarDatos.
            l["ContCliLinea_albaran_fk"] = c.contratoCliente_Id;
            l.ContCliLinea_CodArticulo = "MANT";
            l.ContCliLinea_Cantidad = 1;
            l.ContCliLinea_PorcIVA = 21;
            // A total of 100 at 21 % is what the breakdown below checks: base 100, quota 100 × 21
            // / 100 = 21.
            l["ContCliLinea_Total"] = 100m;
            ds.ERP_CONTRATO_CLIENTE_LINEAS.AddERP_CONTRATO_CLIENTE_LINEASRow(l);
            ContratosCN.ActualizarDatos(ds);
            // The id is read from the row after ActualizarDatos. Being above 0 shows it was
            // replaced by the database's value.
            int id = c.contratoCliente_Id;
            Assert.True(id > 0);

            ContratosDS periodo = new ContratosDS();
            ContratosDS.ERP_CONTRATO_PERIODOSRow p = periodo.ERP_CONTRATO_PERIODOS.NewERP_CONTRATO_PERIODOSRow();
            // Dating the period yesterday makes it already due when pending periods are asked for
            // up to today.
            p.contfact_fecha = DateTime.Today.AddDays(-1);
            p.contfact_contrato_fk = id;
            periodo.ERP_CONTRATO_PERIODOS.AddERP_CONTRATO_PERIODOSRow(p);
            ContratosCN.ActualizarDatos(periodo);

            ContratosDS pendientes = new ContratosDS();
            // Only periods of this contract due by today are asked for. Exactly the one saved
            // above is expected.
            ContratosCN.ObtenerPendientesContrato(pendientes, DateTime.Today, id);
            Assert.Equal(1, pendientes.ERP_CONTRATO_PERIODOS.Count);
            // No period of the contract has a delivery note number yet, so none counts as billed.
            // The count becomes 1 at the end.
            Assert.Equal(0, ContratosCN.ExistenPlazosCobrados(id));

            ContratosDS leido = new ContratosDS();
            ContratosCN.CargarContrato(leido, id);
            decimal baseImp = 0, cuota = 0;
            // Base and quota are accumulated through ref. Starting both at 0 leaves them holding
            // the lines' totals alone.
            ContratosCN.ObtenerDesgloseIva(leido.ERP_CONTRATO_CLIENTE_LINEAS, ref baseImp, ref cuota);
            Assert.Equal(100m, baseImp);
            Assert.Equal(21m, cuota);

            // The note is built from the saved contract. It only gets a database id from
            // ActualizarDatos, which the check after it confirms.
            AlbaranClienteDS albaran = AlbaranClienteCN.GeneraDatosContrato(id);
            AlbaranClienteCN.ActualizarDatos(albaran, 1);
            Assert.True(albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id > 0);
            Assert.Equal("1", albaran.ERP_ALBARAN_CLIENTE[0]["albaranCliente_CodCliente"].ToString());
            AlbaranClienteDS lineas = new AlbaranClienteDS();
            AlbaranClienteCN.CargarLineasAlbaran(lineas, albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
            Assert.Equal(1, lineas.ERP_ALBARAN_CLIENTE_LINEAS.Count);
            Assert.Equal("MANT", lineas.ERP_ALBARAN_CLIENTE_LINEAS[0]["AlbCliLinea_CodArticulo"].ToString());

            // The period row from the pending query is still held in pendientes. Setting its note
            // number and saving that DataSet updates the period in place, after which it counts as
            // billed.
            pendientes.ERP_CONTRATO_PERIODOS[0].contfact_albarannum = albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num;
            ContratosCN.ActualizarDatos(pendientes);
            Assert.Equal(1, ContratosCN.ExistenPlazosCobrados(id));
        }
    }
}
