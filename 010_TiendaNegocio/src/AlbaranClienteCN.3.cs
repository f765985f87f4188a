/*
 * Stamps a customer albarán with the user who created and last changed it. It then recomputes the
 * sales commissions the albarán generates for its assigned agent, that agent's supervisor and the
 * customer's own agent, storing one ErpDependientesComisiones row per person.
 * Actualiza_Comisiones_Dependiente saves the user stamps first, and goes on only if the albarán
 * has lines, has an agent and DependientesCN.Eliminar_comisiones succeeds. It sums per-line
 * commissions, taking rates from the agent's per-family table, the agent record or the customer
 * record in that order, and reads the albarán's total cost from an aggregate query over the same
 * lines collection. A row already present for the albarán and person is updated only while
 * Liquidado is 0; otherwise a new unsettled row is added.
 */
using System;
using System.Collections.Generic;
using TiendaAlmacen;
using System.Data.SqlClient;
using BusinessObjects;
using System.Data;
using TiendaComun;

namespace TiendaNegocio
{
    public partial class AlbaranClienteCN
    {
        /// <summary>
        /// Takes the albarán primary key and the employee code of the acting user; if the albarán
        /// does not load, nothing is changed. The user code is looked up in ErpObrMaestroEmpleados
        /// by Codigo only to fill the name fields and plays no part in the commission steps.
        /// </summary>
        public static void Actualiza_Comisiones_Dependiente(int id_albaran, int usuario)
        {
            // id holds 100 and serves only as the divisor that turns the customer's percentage
            // into a fraction for the Comercial commission near the end; the per-line sums divide
            // by the literal 100 instead.
            int id=100;
            ErpAlbaranCliente alb = new ErpAlbaranCliente();
            if (alb.LoadByPrimaryKey(id_albaran))
            {
                // The creator is set only when AlbaranclienteCodusuarioalta is null or 0, so a
                // later call by another user keeps the first creator, while the modifier fields
                // below are overwritten on every call.
                if (alb.AlbaranclienteCodusuarioalta.GetValueOrDefault() == 0)
                {
                    alb.AlbaranclienteCodusuarioalta = usuario;
                    ErpObrMaestroEmpleados usu = new ErpObrMaestroEmpleados();
                    // A name of 49 characters or more is cut to its first 49, so a 60-character
                    // name is stored as 49 characters and a name of exactly 49 is kept whole. An
                    // unknown user code stores an empty name, while the numeric code is still set.
                    if (usu.Query.Where(usu.Query.Codigo == usuario).Load())
                        if (usu.Nombre.Length >= 49)
                            alb.AlbaranClienteUserAlta = usu.Nombre.Substring(0, 49);
                        else
                            alb.AlbaranClienteUserAlta = usu.Nombre;
                    else
                        alb.AlbaranClienteUserAlta = "";
                }
                // The modifier code and name are refreshed on each call, using the same lookup and
                // 49-character cut as the creator.
                alb.AlbaranclienteCodusuariomod = usuario;
                ErpObrMaestroEmpleados usu2 = new ErpObrMaestroEmpleados();
                if (usu2.Query.Where(usu2.Query.Codigo == usuario).Load())
                    if (usu2.Nombre.Length >= 49)
                        alb.AlbaranClienteUserMod = usu2.Nombre.Substring(0, 49);
                    else
                        alb.AlbaranClienteUserMod = usu2.Nombre;
                else
                    alb.AlbaranClienteUserMod = "";
                // Any exception from Save is caught and ignored, so the commission steps still run
                // even when the user stamps were not written.
                try
                {
                    alb.Save();
                }
                catch
                {
                }
                // Each of the three guard returns here comes after the stamps were saved, so only
                // the commission part is skipped: an albarán without lines, one with no agent in
                // AlbaranClienteAgenteFk, or one whose commissions
                // DependientesCN.Eliminar_comisiones reports it could not remove.
                if (!albaran_con_lineas(id_albaran))
                {                    
                    return;
                }
                if (!alb.AlbaranClienteAgenteFk.HasValue)
                {
                    return; 
                }
                if(!DependientesCN.Eliminar_comisiones(id_albaran))
                    return;
                // The customer row supplies ClienteAgente1Fk, ClienteComs1 and
                // ClienteTipoComision, used both as fallback rates per line and for the Comercial
                // row.
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == alb.AlbaranClienteCodCliente);
                cli.Query.Load();
                // The agent is found by Codigo from the albarán, but per-family rates and
                // commission rows are keyed by its IdDependiente; if no agent row matches, no
                // commission is computed or written.
                ErpDependientes com_vendedor = new ErpDependientes();
                com_vendedor.Query.Where(com_vendedor.Query.Codigo == alb.AlbaranClienteAgenteFk.Value);
                if (com_vendedor.Query.Load())
                {
                    // Lines are loaded by albarán key; if none load, nothing is written even
                    // though albaran_con_lineas passed.
                    ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
                    lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == id_albaran);
                    if (lineas.Query.Load())
                    {
                        // Both totals accumulate unrounded across all lines and are rounded to two
                        // decimals, midpoint away from zero, only when stored.
                        decimal comision_vendedor = 0;
                        decimal comision_supervisor = 0;
                        foreach (ErpAlbaranClienteLineas linea in lineas)
                        {
                            // Rate precedence per line: a row in ErpDependientesFamilias for this
                            // agent and the line's product family wins; otherwise the agent's own
                            // general rate; otherwise the customer's ClienteComs1, but only when
                            // the customer's Agente1 is this agent (seller share) or this agent's
                            // supervisor (supervisor share).
                            ErpDependientesFamilias den_pro = new ErpDependientesFamilias();
                            // A line whose family code is null skips the family table and goes to
                            // the final else branch of the loop, which repeats the
                            // agent-then-customer fallback.
                            if (linea.AlbCliLineaProdcodFamilia != null)
                            {
                                den_pro.Query.Where(den_pro.Query.IdDependiente == com_vendedor.IdDependiente && den_pro.Query.CodFamilia == linea.AlbCliLineaProdcodFamilia);
                                if (den_pro.Query.Load())
                                {
                                    // Within a family row a percentage takes priority over a fixed
                                    // amount: CantComisionVenta is used only when ComisionVenta is
                                    // 0, and it is multiplied by quantity, so 10 units at 0.5 per
                                    // unit add 5.
                                    if (den_pro.ComisionVenta != 0)
                                    {
                                        // TipoComisionVenta "V" applies the rate to the line
                                        // total; any other value applies it to the line margin,
                                        // total minus unit cost times quantity. With total 200 and
                                        // rate 5, "V" adds 200*5/100 = 10; with cost 12 and
                                        // quantity 10 the margin is 80, adding 80*5/100 = 4.
                                        if (com_vendedor.TipoComisionVenta == "V") comision_vendedor = comision_vendedor + ((linea.AlbCliLineaTotal.Value * den_pro.ComisionVenta.Value) / 100);
                                        else comision_vendedor = comision_vendedor + (((linea.AlbCliLineaTotal.Value - (linea.AlbCliLineaPrecioCosto.Value * linea.AlbCliLineaCantidad.Value)) * den_pro.ComisionVenta.Value) / 100);
                                    }
                                    else
                                        if (den_pro.CantComisionVenta != 0)
                                            comision_vendedor = comision_vendedor + (linea.AlbCliLineaCantidad.Value * den_pro.CantComisionVenta.Value);
                                    // The supervisor share is worked out separately from the same
                                    // family row under its own flag TipoComisionSupervisor, so one
                                    // line can add to both totals.
                                    if (den_pro.ComisionSuperVisor != 0)
                                    {
                                        if (com_vendedor.TipoComisionSupervisor == "V") comision_supervisor = comision_supervisor + ((linea.AlbCliLineaTotal.Value * den_pro.ComisionSuperVisor.Value) / 100);
                                        else comision_supervisor = comision_supervisor + (((linea.AlbCliLineaTotal.Value - (linea.AlbCliLineaPrecioCosto.Value * linea.AlbCliLineaCantidad.Value)) * den_pro.ComisionSuperVisor.Value) / 100);                                        
                                    }
                                    else
                                        if (den_pro.CantComisionSuper != 0)
                                            comision_supervisor = comision_supervisor + (linea.AlbCliLineaCantidad.Value * den_pro.CantComisionSuper.Value);
                                }
                                else
                                {
                                    // With no family row for this family, the agent's general
                                    // ComisionVenta applies; if it is 0 or null, the customer's
                                    // ClienteComs1 is used instead, with the customer's
                                    // ClienteTipoComision choosing total or margin, and only when
                                    // the customer's Agente1 equals this agent's Codigo.
                                    if (com_vendedor.ComisionVenta.GetValueOrDefault() != 0)
                                    {
                                        if (com_vendedor.TipoComisionVenta == "V") comision_vendedor = comision_vendedor + ((linea.AlbCliLineaTotal.Value * com_vendedor.ComisionVenta.Value) / 100);
                                        else comision_vendedor = comision_vendedor + (((linea.AlbCliLineaTotal.Value - (linea.AlbCliLineaPrecioCosto.Value * linea.AlbCliLineaCantidad.Value)) * com_vendedor.ComisionVenta.Value) / 100);
                                    }
                                    else                                   
                                        if (cli.ClienteAgente1Fk == com_vendedor.Codigo && cli.ClienteComs1.GetValueOrDefault() != 0)
                                        {
                                            if (cli.ClienteTipoComision == "V") comision_vendedor = comision_vendedor + ((linea.AlbCliLineaTotal.Value * cli.ClienteComs1.Value) / 100);
                                            else comision_vendedor = comision_vendedor + (((linea.AlbCliLineaTotal.Value - (linea.AlbCliLineaPrecioCosto.Value * linea.AlbCliLineaCantidad.Value)) * cli.ClienteComs1.Value) / 100);
                                        }

                                    // The supervisor fallback compares the customer's Agente1 with
                                    // the agent's CodSupervisor, so the customer's rate feeds the
                                    // supervisor total only when the customer is assigned to that
                                    // supervisor.
                                    if (com_vendedor.ComisionSupervisor.GetValueOrDefault() != 0)
                                    {
                                        if (com_vendedor.TipoComisionSupervisor == "V") comision_supervisor = comision_supervisor + ((linea.AlbCliLineaTotal.Value * com_vendedor.ComisionSupervisor.Value) / 100);
                                        else comision_supervisor = comision_supervisor + (((linea.AlbCliLineaTotal.Value - (linea.AlbCliLineaPrecioCosto.Value * linea.AlbCliLineaCantidad.Value)) * com_vendedor.ComisionSupervisor.Value) / 100);
                                    }
                                    else
                                        if (cli.ClienteAgente1Fk == com_vendedor.CodSupervisor && cli.ClienteComs1.GetValueOrDefault() != 0)
                                        {
                                            if (cli.ClienteTipoComision == "V") comision_supervisor = comision_supervisor + ((linea.AlbCliLineaTotal.Value * cli.ClienteComs1.Value) / 100);
                                            else comision_supervisor = comision_supervisor + (((linea.AlbCliLineaTotal.Value - (linea.AlbCliLineaPrecioCosto.Value * linea.AlbCliLineaCantidad.Value)) * cli.ClienteComs1.Value) / 100);
                                        }
                                }
                            }
                            else
                            {
                                // Same agent-then-customer rule as the no-family-row branch above,
                                // applied to lines whose family code is null.
                                if (com_vendedor.ComisionVenta.GetValueOrDefault() != 0)
                                {
                                    if (com_vendedor.TipoComisionVenta == "V") comision_vendedor = comision_vendedor + ((linea.AlbCliLineaTotal.Value * com_vendedor.ComisionVenta.Value) / 100);
                                    else comision_vendedor = comision_vendedor + (((linea.AlbCliLineaTotal.Value - (linea.AlbCliLineaPrecioCosto.Value * linea.AlbCliLineaCantidad.Value)) * com_vendedor.ComisionVenta.Value) / 100);
                                }
                                else
                                    if (cli.ClienteAgente1Fk == com_vendedor.Codigo && cli.ClienteComs1.GetValueOrDefault() != 0)
                                    {
                                        if (cli.ClienteTipoComision == "V") comision_vendedor = comision_vendedor + ((linea.AlbCliLineaTotal.Value * cli.ClienteComs1.Value) / 100);
                                        else comision_vendedor = comision_vendedor + (((linea.AlbCliLineaTotal.Value - (linea.AlbCliLineaPrecioCosto.Value * linea.AlbCliLineaCantidad.Value)) * cli.ClienteComs1.Value) / 100);
                                    }

                                if (com_vendedor.ComisionSupervisor.GetValueOrDefault() != 0)
                                {
                                    if (com_vendedor.TipoComisionSupervisor == "V") comision_supervisor = comision_supervisor + ((linea.AlbCliLineaTotal.Value * com_vendedor.ComisionSupervisor.Value) / 100);
                                    else comision_supervisor = comision_supervisor + (((linea.AlbCliLineaTotal.Value - (linea.AlbCliLineaPrecioCosto.Value * linea.AlbCliLineaCantidad.Value)) * com_vendedor.ComisionSupervisor.Value) / 100);
                                }
                                else
                                    if (cli.ClienteAgente1Fk == com_vendedor.CodSupervisor && cli.ClienteComs1.GetValueOrDefault() != 0)
                                    {
                                        if (cli.ClienteTipoComision == "V") comision_supervisor = comision_supervisor + ((linea.AlbCliLineaTotal.Value * cli.ClienteComs1.Value) / 100);
                                        else comision_supervisor = comision_supervisor + (((linea.AlbCliLineaTotal.Value - (linea.AlbCliLineaPrecioCosto.Value * linea.AlbCliLineaCantidad.Value)) * cli.ClienteComs1.Value) / 100);
                                    }
                            }
                        }
                        // QueryReset clears the earlier filter, and the aggregate load that
                        // follows replaces the collection's contents with one grouped row, so
                        // every lineas[0] below reads the summed cost column rather than a line.
                        lineas.QueryReset();
                        // Total_Costo is the sum of unit cost times quantity over the albarán's
                        // lines; lines of 10 at 12 and 2 at 50 give 220. It is stored as
                        // TotalCosto and subtracted from the base imponible to give Beneficio.
                        lineas.Query.Select((lineas.Query.AlbCliLineaPrecioCosto * lineas.Query.AlbCliLineaCantidad).As("Total_Costo").Sum());
                        lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == id_albaran);
                        lineas.Query.GroupBy(lineas.Query.AlbCliLineaAlbaranFk);
                        lineas.Query.Load();
                        // A zero seller total writes nothing for the seller and leaves any
                        // existing seller row as it is.
                        if (comision_vendedor != 0)
                        {
                            ErpDependientesComisiones dep_com = new ErpDependientesComisiones();
                            // Rows are matched by albarán and IdDependiente; a row still present
                            // after Eliminar_comisiones is updated only while Liquidado is 0, so a
                            // settled commission keeps its stored figures.
                            if (dep_com.Query.Where(dep_com.Query.IdAlbaran == id_albaran && dep_com.Query.IdDep == com_vendedor.IdDependiente).Load())
                            {
                                if (dep_com.Liquidado == 0)
                                {
                                    dep_com.TotalAlbaran = alb.AlbaranClienteTotalCobrar;
                                    dep_com.BaseImponible = alb.AlbaranClienteBaseImp;
                                    dep_com.TotalCosto = Convert.ToDecimal(lineas[0].GetColumn("Total_Costo").ToString());
                                    dep_com.Beneficio = alb.AlbaranClienteBaseImp - dep_com.TotalCosto;
                                    dep_com.ComisionSobre = com_vendedor.TipoComisionVenta;
                                    dep_com.TipoComision = "Vendedor";
                                    dep_com.Comision = Math.Round(comision_vendedor, 2, MidpointRounding.AwayFromZero);
                                    dep_com.Save();
                                }
                            }
                            else
                            {
                                // A new row also records the albarán's date and number and starts
                                // unsettled with Liquidado 0.
                                ErpDependientesComisionesCollection dep_comision = new ErpDependientesComisionesCollection();
                                ErpDependientesComisiones d = dep_comision.AddNew();
                                d.IdDep = com_vendedor.IdDependiente;
                                d.IdAlbaran = id_albaran;
                                d.ComisionSobre = com_vendedor.TipoComisionVenta;
                                d.TipoComision = "Vendedor";
                                d.FechaAlbaran = alb.AlbaranClienteFecha;
                                d.TotalAlbaran = alb.AlbaranClienteTotalCobrar;
                                d.BaseImponible = alb.AlbaranClienteBaseImp;
                                d.TotalCosto = Convert.ToDecimal(lineas[0].GetColumn("Total_Costo").ToString());
                                d.Beneficio = alb.AlbaranClienteBaseImp - d.TotalCosto;
                                // NumAlbaran joins series, number and ejercicio as
                                // serie-num/ejercicio.
                                d.NumAlbaran = alb.AlbaranClienteSerie + "-" + alb.AlbaranClienteNum + "/" + alb.AlbaranClienteEjercicio;
                                d.Liquidado = 0;
                                d.Comision = Math.Round(comision_vendedor, 2, MidpointRounding.AwayFromZero);
                                dep_comision.Save();
                            }
                        }
                        // The supervisor row is written only when the supervisor total is
                        // non-zero, the agent has a non-zero CodSupervisor and that code loads an
                        // ErpDependientes row; the row is stored under the supervisor's
                        // IdDependiente.
                        if (comision_supervisor != 0)
                        {
                            if (com_vendedor.CodSupervisor != null && com_vendedor.CodSupervisor != 0)
                            {
                                ErpDependientes com_supervisor = new ErpDependientes();
                                com_supervisor.Query.Where(com_supervisor.Query.Codigo == com_vendedor.CodSupervisor.Value);
                                if (com_supervisor.Query.Load())
                                {
                                    ErpDependientesComisiones com_super = new ErpDependientesComisiones();
                                    // ComisionSobre records the agent's TipoComisionSupervisor
                                    // rather than any flag of the supervisor, because that is the
                                    // flag the supervisor total was computed with.
                                    if (com_super.Query.Where(com_super.Query.IdAlbaran == id_albaran && com_super.Query.IdDep == com_supervisor.IdDependiente.Value).Load())
                                    {
                                        if (com_super.Liquidado == 0)
                                        {
                                            com_super.TotalAlbaran = alb.AlbaranClienteTotalCobrar;
                                            com_super.BaseImponible = alb.AlbaranClienteBaseImp;
                                            com_super.TotalCosto = Convert.ToDecimal(lineas[0].GetColumn("Total_Costo").ToString());
                                            com_super.Beneficio = alb.AlbaranClienteBaseImp - com_super.TotalCosto;
                                            com_super.ComisionSobre = com_vendedor.TipoComisionSupervisor;
                                            com_super.TipoComision = "Supervisor";
                                            com_super.Comision = Math.Round(comision_supervisor, 2, MidpointRounding.AwayFromZero);
                                            com_super.Save();
                                        }
                                    }
                                    else
                                    {
                                        ErpDependientesComisionesCollection dep_comision = new ErpDependientesComisionesCollection();
                                        ErpDependientesComisiones d = dep_comision.AddNew();
                                        d.IdDep = com_supervisor.IdDependiente.Value;
                                        d.IdAlbaran = id_albaran;
                                        d.ComisionSobre = com_vendedor.TipoComisionSupervisor;
                                        d.TipoComision = "Supervisor";
                                        d.FechaAlbaran = alb.AlbaranClienteFecha;
                                        d.TotalAlbaran = alb.AlbaranClienteTotalCobrar;
                                        d.BaseImponible = alb.AlbaranClienteBaseImp;
                                        d.TotalCosto = Convert.ToDecimal(lineas[0].GetColumn("Total_Costo").ToString());
                                        d.Beneficio = alb.AlbaranClienteBaseImp - d.TotalCosto;
                                        d.NumAlbaran = alb.AlbaranClienteSerie + "-" + alb.AlbaranClienteNum + "/" + alb.AlbaranClienteEjercicio;
                                        d.Liquidado = 0;
                                        d.Comision = Math.Round(comision_supervisor, 2, MidpointRounding.AwayFromZero);
                                        dep_comision.Save();
                                    }
                                }
                            }                            
                        }
                        // A Comercial row is handled whenever the customer has an Agente1 that is
                        // neither this agent nor its supervisor, whatever the per-line totals came
                        // to; when Agente1 matched one of them, its share was already added
                        // through the line fallbacks.
                        if (cli.ClienteAgente1Fk != null && (com_vendedor.CodSupervisor != cli.ClienteAgente1Fk && com_vendedor.Codigo != cli.ClienteAgente1Fk))
                        {
                            ErpDependientes com_comercial = new ErpDependientes();
                            com_comercial.Query.Where(com_comercial.Query.Codigo == cli.ClienteAgente1Fk.Value);
                            com_comercial.Query.Load();
                            ErpDependientesComisiones com_super = new ErpDependientesComisiones();
                            if (com_super.Query.Where(com_super.Query.IdAlbaran == id_albaran && com_super.Query.IdDep == com_comercial.IdDependiente).Load())
                            {
                                if (com_super.Liquidado == 0)
                                {
                                    com_super.TotalAlbaran = alb.AlbaranClienteTotalCobrar;
                                    com_super.BaseImponible = alb.AlbaranClienteBaseImp;
                                    com_super.TotalCosto = Convert.ToDecimal(lineas[0].GetColumn("Total_Costo").ToString());
                                    com_super.Beneficio = alb.AlbaranClienteBaseImp - com_super.TotalCosto;
                                    com_super.ComisionSobre = cli.ClienteTipoComision;
                                    com_super.TipoComision = "Comercial";
                                    // The Comercial amount uses the albarán's base imponible
                                    // rather than line totals: under "V" it is base times
                                    // ClienteComs1 divided by id, so 1000*3/100 = 30; otherwise it
                                    // is base minus summed cost, so (1000-600)*3/100 = 12. Unlike
                                    // the seller and supervisor rows, this row is written even
                                    // when the amount is 0.
                                    if (cli.ClienteTipoComision == "V") com_super.Comision = Math.Round(Convert.ToDecimal(((alb.AlbaranClienteBaseImp * cli.ClienteComs1) / id)), 2, MidpointRounding.AwayFromZero);
                                    else com_super.Comision = Math.Round(Convert.ToDecimal((((alb.AlbaranClienteBaseImp - com_super.TotalCosto) * cli.ClienteComs1) / id)), 2, MidpointRounding.AwayFromZero);
                                    com_super.Save();
                                }
                            }
                            else
                            {
                                ErpDependientesComisionesCollection dep_comision = new ErpDependientesComisionesCollection();
                                ErpDependientesComisiones d = dep_comision.AddNew();
                                d.IdDep = com_comercial.IdDependiente.Value;
                                d.IdAlbaran = id_albaran;
                                d.ComisionSobre = cli.ClienteTipoComision;
                                d.TipoComision = "Comercial";
                                d.FechaAlbaran = alb.AlbaranClienteFecha;
                                d.TotalAlbaran = alb.AlbaranClienteTotalCobrar;
                                d.BaseImponible = alb.AlbaranClienteBaseImp;
                                d.TotalCosto = Convert.ToDecimal(lineas[0].GetColumn("Total_Costo").ToString());
                                d.Beneficio = alb.AlbaranClienteBaseImp - d.TotalCosto;
                                d.NumAlbaran = alb.AlbaranClienteSerie + "-" + alb.AlbaranClienteNum + "/" + alb.AlbaranClienteEjercicio;
                                d.Liquidado = 0;
                                // Same formula as the update branch, using the new row's own
                                // TotalCosto.
                                if (cli.ClienteTipoComision == "V") d.Comision = Math.Round(Convert.ToDecimal(((alb.AlbaranClienteBaseImp * cli.ClienteComs1) / id)), 2, MidpointRounding.AwayFromZero);
                                else d.Comision = Math.Round(Convert.ToDecimal((((alb.AlbaranClienteBaseImp - d.TotalCosto) * cli.ClienteComs1) / id)), 2, MidpointRounding.AwayFromZero);
                                dep_comision.Save();
                            }
                        }
                    }
                }
            }
            alb = null;
        }
    }
}
