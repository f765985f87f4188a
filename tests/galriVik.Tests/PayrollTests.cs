/*
 * Exercises payslip saving in NominaCN against the seeded company database. An advance booked as a
 * negative cash movement is counted, settled against a new payslip, and then the payslip's due
 * dates for net pay and taxes are generated, checked and listed. The constructor repeats the login
 * setup before each test, and the tests write rows through EntitySpaces entities, then read the
 * results back through NominaCN or the list forms.
 */
using System;
using System.Linq;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;
using Tipos = TiendaComun.Enumerados.Tipos_Vencimientos;

namespace galriVik.Tests
{
    // Payroll (Nominas > Nueva nómina, FrmNomina): what saving a new payslip does through
    // TiendaNegocio.NominaCN, on the seeded company database.
    public class PayrollTests : IClassFixture<Arranque>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this login, connection string and default
        /// EntitySpaces connection are set up again before each test.
        /// </summary>
        public PayrollTests(Arranque a)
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
        public void New_payslip_settles_the_advance_and_gets_its_net_pay_and_tax_due_dates()
        {
            // Employee 9301 is used only here, so the advance total read below holds just this
            // test's movement.
            const int empleado = 9301;
            ErpMovimientoCaja anticipo = new ErpMovimientoCaja();
            anticipo.AddNew();
            anticipo.MovCajaEmpleado = empleado;
            anticipo.MovcajaEsAnticipo = true;
            // The advance is booked as a cash movement of -200. Obtener_importe_Anticipado reports
            // it as a positive 200 still to settle.
            anticipo.MovCajaCantidad = -200;
            anticipo.Save();
            Assert.Equal(200m, NominaCN.Obtener_importe_Anticipado(empleado));

            ErpNomina n = new ErpNomina();
            n.AddNew();
            n.FechaNomina = new DateTime(2026, 1, 31);
            n.LiquidoAPagar = 1000;
            // The payslip takes the pending advance total, 200, as its Anticipos before it is
            // saved.
            n.Anticipos = NominaCN.Obtener_importe_Anticipado(empleado);
            n.SsEmpleado = 80;
            n.RetribucionIrpfEmp = 150;
            n.Save();
            int id = n.IdNomina.Value;

            // Marking the employee's advances against this payslip settles them. The employee then
            // has 0 pending, and the payslip shows 200 paid. Its pending amount is 1000, the
            // LiquidoAPagar, because no due dates exist yet.
            NominaCN.marcar_anticipos_nomina(empleado, id);
            Assert.Equal(0m, NominaCN.Obtener_importe_Anticipado(empleado));
            Assert.Equal(200m, NominaCN.Obtener_importe_pagado(id));
            Assert.Equal(1000m, NominaCN.Obtener_importe_pendiente(id));

            // The net-pay due dates are generated once and the tax due dates after them, which
            // brings the pending amount to 0. A second GeneraVencimientosNomina call on the same
            // payslip returns false.
            Assert.True(NominaCN.GeneraVencimientosNomina(id));
            NominaCN.genera_vencimientos_impuestos(id);
            Assert.Equal(0m, NominaCN.Obtener_importe_pendiente(id));
            Assert.False(NominaCN.GeneraVencimientosNomina(id));

            ErpVencimientosNominaCollection v = new ErpVencimientosNominaCollection();
            v.Query.Where(v.Query.NominaFk.Equal(id));
            v.Query.Load();
            // Together the two calls leave three due-date rows for this payslip.
            Assert.Equal(3, v.Count);

            // Updating the IRPF due date with an amount of 0 leaves no IRPF row for the payslip.
            // Either the load finds nothing or it finds an empty set.
            NominaCN.Actualiza_Vencimiento(id, Tipos.Irpf, 0);
            ErpVencimientosNominaCollection despues = new ErpVencimientosNominaCollection();
            despues.Query.Where(despues.Query.NominaFk.Equal(id) & despues.Query.TipoVenci.Equal((int)Tipos.Irpf));
            Assert.False(despues.Query.Load() && despues.Count > 0);
        }
        // Empleados > Administración de Nóminas and Vencimientos Nómina: a saved payslip is listed with
        // its net pay, and the due date its save generates is listed with the payslip's number.
        [Fact]
        public void Saved_payslip_and_its_due_date_are_listed()
        {
            ErpNomina n = new ErpNomina();
            n.AddNew();
            n.EmpleadoNominaFk = 1;
            n.FechaNomina = new DateTime(2026, 2, 28);
            n.LiquidoAPagar = 1234;
            n.Save();
            // The due dates are generated before the lists open, so the due-date list has a row to
            // show.
            Assert.True(NominaCN.GeneraVencimientosNomina(n.IdNomina.Value));

            System.Reflection.BindingFlags x = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            using (galriVik.Nominas.frmListadoNominas f = new galriVik.Nominas.frmListadoNominas())
            {
                f.Show();
                DevExpress.XtraGrid.Views.Grid.GridView vista = (DevExpress.XtraGrid.Views.Grid.GridView)f.GetType().GetField("VistaRejilla", x).GetValue(f);
                // The list must have a row with both this payslip's id and its net pay of 1234, so
                // a row of another payslip cannot pass.
                Assert.Contains(Enumerable.Range(0, vista.RowCount), i => Convert.ToInt32(vista.GetRowCellValue(i, "IdNomina")) == n.IdNomina.Value
                    && Convert.ToDecimal(vista.GetRowCellValue(i, "LiquidoAPagar")) == 1234m);
            }
            using (galriVik.Nominas.frmListaVencimientosNominas f = new galriVik.Nominas.frmListaVencimientosNominas())
            {
                f.Show();
                DevExpress.XtraGrid.Views.Grid.GridView vista = (DevExpress.XtraGrid.Views.Grid.GridView)f.GetType().GetField("gridView1", x).GetValue(f);
                Assert.Contains(Enumerable.Range(0, vista.RowCount), i => Convert.ToInt32(vista.GetRowCellValue(i, "NominaFk")) == n.IdNomina.Value);
            }
        }
    }
}
