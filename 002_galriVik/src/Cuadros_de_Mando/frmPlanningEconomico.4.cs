/*
 * Rebuilds the current user's economic planning rows for the current month and year. It first
 * deletes that user's temporary rows for the period, then runs nine database selections of budgets
 * and works in a fixed order. Each selection either creates one ErpTmpPlanningEconomico per work,
 * filling the amount columns NoProbable, Probable, Aceptado, Seguro and MesSiguiete and a colour
 * state, or changes an entry an earlier stage already created. A dictionary keyed by the work id
 * is the state shared by all stages, so the stage order decides which amounts and colour each row
 * ends with. All new rows are saved in one call at the end and the view is then reloaded; any
 * exception closes the progress bar and shows a message instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using galriVik.Genericas;
using ControlFormulario;
using BusinessObjects;
using TiendaNegocio;
using EntitySpaces.Interfaces;

namespace galriVik.Cuadros_de_Mando
{
    public partial class frmPlanningEconomico : FormBase
    {
        /// <summary>
        /// Builds the whole planning for the logged-in user in one synchronous pass and persists
        /// it, then calls recarga to refresh the form. DBHelperBusiness.id_usuario is used both to
        /// delete the old period rows and to stamp every new row, so it must hold the active user
        /// before this runs. Progress feedback comes from the HiloNuevoCN helper, started before
        /// the try block and closed on both the success and the failure path.
        /// </summary>
        private void calular_algoritmo()
        {
            // Declared outside the try block so the catch handler can still reach it and close the
            // progress bar when any stage throws.
            HiloNuevoCN hilo_aux = new HiloNuevoCN();
            // The form is passed as a factory lambda rather than as an instance, so the helper
            // constructs the progress form itself; the text shown is fixed for the whole
            // calculation.
            hilo_aux.HiloDeCarga(() => new frmBarraProgreso("Calculando Planning Económico..."));
            try
            {
                // Central state of the algorithm: one planning entity per work id. Every stage
                // checks this dictionary before creating a row, and later stages change entries
                // found here instead of adding a second row. The entities stored here are the same
                // objects attached to coleccion_PlanningEconomico, so changes made through the
                // dictionary are what gets saved at the end.
                Dictionary<int, BusinessObjects.ErpTmpPlanningEconomico> Dic_TempPlanningEconomico = new Dictionary<int, ErpTmpPlanningEconomico>();
                // Separate collection used only to clear the previous run. Without this clean-up,
                // each run would add another set of rows for the same user and period.
                ErpTmpPlanningEconomicoCollection coleccion_PlanningEconomico_eliminar = new ErpTmpPlanningEconomicoCollection();
                // The three conditions are ANDed with the & operator overload of the query API:
                // only rows of the active user whose Ejercicio is the current year and whose
                // Periodo is the current month are targeted. Rows of other users or other periods
                // are left untouched.
                coleccion_PlanningEconomico_eliminar.Query.Where(coleccion_PlanningEconomico_eliminar.Query.IdUsuario.Equal(DBHelperBusiness.id_usuario) &
                                                                coleccion_PlanningEconomico_eliminar.Query.Ejercicio.Equal(DateTime.Now.Year) &
                                                                  coleccion_PlanningEconomico_eliminar.Query.Periodo.Equal(DateTime.Now.Month));
                // Load reports whether any rows came back; when the user has no rows for this
                // period nothing is marked or saved and the rebuild simply starts from empty.
                if (coleccion_PlanningEconomico_eliminar.Query.Load())
                {
                    // Marks every loaded row for deletion; nothing reaches the database until the
                    // Save call below.
                    coleccion_PlanningEconomico_eliminar.MarkAllAsDeleted();
                    // This save commits the deletion on its own, before any new row is built. If a
                    // later stage throws, the old rows are already gone and the new ones are never
                    // saved, so the period is left empty until the next successful run.
                    coleccion_PlanningEconomico_eliminar.Save();
                }

                // Receives every new planning row through AddNew in all nine stages. Nothing is
                // written until the single Save at the end of the try block, so rows are either
                // all persisted or, on an exception, none are.
                ErpTmpPlanningEconomicoCollection coleccion_PlanningEconomico = new ErpTmpPlanningEconomicoCollection();
                // A timeout of zero, which ADO.NET commands treat as waiting without a limit; set
                // on this collection, it applies to the final Save of possibly many rows.
                coleccion_PlanningEconomico.Query.es.Connection.CommandTimeout = 0;
           
                ErpObrasCollection Coleccion_Obras = new ErpObrasCollection();
                // Stage one: budgets returned by the custom method
                // Obtener_Presuùestos_con_Obra_rechazados. Its amounts go into NoProbable and it
                // runs first, so its rows are the base that the following stages update.
                ErpPresupuestoCollection Coleccion_Presupuesto = new ErpPresupuestoCollection();
                // Zero timeout again, here for the custom budget query, so a slow query is not cut
                // off.
                Coleccion_Presupuesto.Query.es.Connection.CommandTimeout = 0;
                // The stage body runs only when the custom method returns true; when it returns
                // false the stage is skipped and the dictionary passes unchanged to stage two.
                if (Coleccion_Presupuesto.Obtener_Presuùestos_con_Obra_rechazados())
                {
                    // For each budget, a new row is built only if its PresupuestoNumobra is not
                    // yet a dictionary key. This stage has no else branch, so when several
                    // rejected budgets point to the same work, only the first in load order
                    // supplies NoProbable and the rest are ignored.
                    foreach (ErpPresupuesto item_Presupuesto in Coleccion_Presupuesto)
                    {
                        // Si no existe la key la inserta y si existe se queda con la que esta
                        if (!Dic_TempPlanningEconomico.ContainsKey(item_Presupuesto.PresupuestoNumobra.GetValueOrDefault()))
                        {
                            // PresupuestoNumobra is used as the primary key of the work. The
                            // dictionary entry is later added under the loaded ObraId, so the
                            // ContainsKey check above and that key agree when the loaded ObraId
                            // equals the value passed here.
                            ErpObras Entidad_Obras = new ErpObras();
                            // When no work exists for that key, the budget is skipped silently: no
                            // row is created and nothing is added to the dictionary.
                            if (Entidad_Obras.LoadByPrimaryKey(item_Presupuesto.PresupuestoNumobra.GetValueOrDefault()))
                            {
                                // AddNew both creates the entity and attaches it to the save
                                // collection, so every row built here is persisted by the final
                                // Save even though only the dictionary is used to find it again.
                                ErpTmpPlanningEconomico New_PlanningEconomico = coleccion_PlanningEconomico.AddNew();
                                // The user id is cast to int; every new row carries the same user
                                // as the deletion filter at the start, so the next run will clear
                                // it.
                                New_PlanningEconomico.IdUsuario = (int)DBHelperBusiness.id_usuario;      //Uusario Activo
                                // Rows created in this stage start with the Presupuesto colour
                                // state; later stages can replace it only for works they also
                                // select.
                                New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.Presupuesto; // Estado Color: Active
                                // int.Parse throws FormatException on a non-numeric client code
                                // and ArgumentNullException on null. Either exception aborts the
                                // whole calculation through the catch block, with no new rows
                                // saved.
                                New_PlanningEconomico.Cliente = int.Parse(Entidad_Obras.ObraCodCliente); // Codigo de cliente
                                // When ClienteCN.ClienteToString returns null, the ?? operator
                                // stores an empty string, so the name column never receives null.
                                New_PlanningEconomico.NombreCliente = ClienteCN.ClienteToString(Entidad_Obras.ObraCodCliente) ?? ""; // Cliente
                                New_PlanningEconomico.IdObra = Entidad_Obras.ObraId; // Id Obra
                                New_PlanningEconomico.CodObra = Entidad_Obras.ObraCodigo; // cod obra
                                New_PlanningEconomico.NombreObra = Entidad_Obras.ObraNombre ?? ""; // Nombre Obra
                                // Periodo and Ejercicio repeat the month and year used by the
                                // deletion filter, so these rows are the ones the next run
                                // deletes.
                                New_PlanningEconomico.Periodo = DateTime.Now.Month;           // Mes
                                New_PlanningEconomico.Ejercicio = DateTime.Now.Year;          // Año
                                // The rejected budget's PresupuestoBaseImp becomes NoProbable; a
                                // null base counts as 0 through GetValueOrDefault.
                                New_PlanningEconomico.NoProbable = item_Presupuesto.PresupuestoBaseImp.GetValueOrDefault();
                                // The other four amounts are zeroed explicitly so the row never
                                // carries nulls, and so later stages that overwrite a single
                                // column leave the other columns at 0.
                                New_PlanningEconomico.Probable = 0;
                                New_PlanningEconomico.Aceptado = 0;
                                New_PlanningEconomico.Seguro = 0;
                                New_PlanningEconomico.MesSiguiete = 0;
                                // Generation timestamp of the row, taken separately from Periodo
                                // and Ejercicio.
                                New_PlanningEconomico.FechaGenera = DateTime.Now;
                                // The planned end date of the work is copied only when present;
                                // otherwise FechaPrevistaObra is not assigned at all.
                                if (Entidad_Obras.ObraFechaprevistafin.HasValue) { New_PlanningEconomico.FechaPrevistaObra = Entidad_Obras.ObraFechaprevistafin.GetValueOrDefault(); }
                                // Para cada Presupuesto con Obra
                                ErpPresupuestoCollection Coleccion_Presupuestos = new ErpPresupuestoCollection();
                                // Collects every budget whose PresupuestoNumobra equals the work's
                                // ObraCodigo, which may include budgets other than the one being
                                // iterated, so the row lists all budgets linked that way.
                                Coleccion_Presupuestos.Query.Where(Coleccion_Presupuestos.Query.PresupuestoNumobra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Presupuestos.Query.Load())
                                {
                                    // With exactly one budget the row links to it by id and copies
                                    // its four dates; any other count is handled by the else
                                    // branch.
                                    if (Coleccion_Presupuestos.Count == 1)
                                    {
                                        New_PlanningEconomico.IdPresupuesto = Coleccion_Presupuestos[0].PresupuestoId.GetValueOrDefault();
                                        // Display reference in the form Serie-Num/Ejercicio. For
                                        // example, series "A", number 12 and ejercicio E give
                                        // "A-12/E"; a null number shows as 0 because of
                                        // GetValueOrDefault.
                                        New_PlanningEconomico.Presupuesto = Coleccion_Presupuestos[0].PresupuestoSerie + "-" + Coleccion_Presupuestos[0].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[0].PresupuestoEjercicio;
                                        // Each of the four budget dates is copied only if it has a
                                        // value, so missing dates stay unassigned rather than
                                        // becoming a default date.
                                        if (Coleccion_Presupuestos[0].PresupuestoFecha.HasValue) { New_PlanningEconomico.FechaPresupesto = Coleccion_Presupuestos[0].PresupuestoFecha.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFechaaceptacion.HasValue) { New_PlanningEconomico.FechaAceptaPre = Coleccion_Presupuestos[0].PresupuestoFechaaceptacion.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFfin.HasValue) { New_PlanningEconomico.FechaPrevFinPre = Coleccion_Presupuestos[0].PresupuestoFfin.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFechavalidez.HasValue) { New_PlanningEconomico.FechaValidezPre = Coleccion_Presupuestos[0].PresupuestoFechavalidez.GetValueOrDefault(); }
                                    }
                                    else
                                    {
                                        // With several budgets no single one can supply dates or
                                        // an id, so all four dates and IdPresupuesto are
                                        // explicitly nulled and only the joined text below
                                        // identifies them.
                                        New_PlanningEconomico.FechaPresupesto = null;
                                        New_PlanningEconomico.FechaAceptaPre = null;
                                        New_PlanningEconomico.FechaPrevFinPre = null;
                                        New_PlanningEconomico.FechaValidezPre = null;
                                        New_PlanningEconomico.IdPresupuesto = null;
                                        // Starts from an empty string so the loop below can append
                                        // with +=.
                                        New_PlanningEconomico.Presupuesto = "";
                                        // Joins all budget references with " | ", skipping the
                                        // separator after the last one. For example, references
                                        // "A-12/E" and "B-3/E" give "A-12/E | B-3/E".
                                        for (int i = 0; i < Coleccion_Presupuestos.Count; i++)
                                        {
                                            if (i == Coleccion_Presupuestos.Count - 1){ New_PlanningEconomico.Presupuesto += Coleccion_Presupuestos[i].PresupuestoSerie + "-" + Coleccion_Presupuestos[i].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[i].PresupuestoEjercicio;}
                                            else {New_PlanningEconomico.Presupuesto += Coleccion_Presupuestos[i].PresupuestoSerie + "-" + Coleccion_Presupuestos[i].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[i].PresupuestoEjercicio + " | "; }
                                        }
                                    }
                                }

                                // Para cada Albarán con Obra
                                ErpAlbaranClienteCollection Coleccion_Albaran = new ErpAlbaranClienteCollection();
                                // Delivery notes are matched by AlbaranClienteNumObra against the
                                // work's ObraCodigo, the same code field used for the budget
                                // lookup.
                                Coleccion_Albaran.Query.Where(Coleccion_Albaran.Query.AlbaranClienteNumObra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Albaran.Query.Load())
                                {
                                    // One delivery note: its id and Serie-Num/Ejercicio reference
                                    // are stored directly on the row.
                                    if (Coleccion_Albaran.Count == 1)
                                    {
                                        New_PlanningEconomico.IdAlbaran = Coleccion_Albaran[0].AlbaranClienteId.GetValueOrDefault();
                                        New_PlanningEconomico.Albaran = Coleccion_Albaran[0].AlbaranClienteSerie + "-" + Coleccion_Albaran[0].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[0].AlbaranClienteEjercicio;
                                    }
                                    else 
                                    {
                                        // Several delivery notes: their references are joined with
                                        // " | " in the same way as budgets, and IdAlbaran is
                                        // cleared afterwards because no single id applies.
                                        New_PlanningEconomico.Albaran = "";
                                        for (int i = 0; i < Coleccion_Albaran.Count; i++) 
                                        {
                                            if (i == Coleccion_Albaran.Count - 1) { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio; }
                                            else {New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio + " | "; }
                                        }
                                        New_PlanningEconomico.IdAlbaran = null;
                                    }
                                }

                                // Para cada Factura con Obra
                                ErpFacturasEmitidasCollection Coleccion_Factura = new ErpFacturasEmitidasCollection();
                                // Issued invoices are matched on IdObra against the numeric
                                // ObraId, unlike delivery notes, which use the work code.
                                Coleccion_Factura.Query.Where(Coleccion_Factura.Query.IdObra.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_Factura.Query.Load())
                                {
                                    if (Coleccion_Factura.Count == 1)
                                    {
                                        New_PlanningEconomico.IdFactura = Coleccion_Factura[0].IdFactura.GetValueOrDefault();
                                        // Invoice references use
                                        // SerieFactura-NumeroFactura/EjercicioFactura; both
                                        // numeric parts go through GetValueOrDefault, so missing
                                        // values print as 0.
                                        New_PlanningEconomico.Factura = Coleccion_Factura[0].SerieFactura + "-" + Coleccion_Factura[0].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[0].EjercicioFactura.GetValueOrDefault();
                                    }
                                    else 
                                    {
                                        // Several invoices: the references are joined with " | "
                                        // and IdFactura is nulled after the loop, so the row keeps
                                        // only the joined text.
                                        New_PlanningEconomico.Factura = "";
                                        for (int i = 0; i < Coleccion_Factura.Count; i++)
                                        {
                                            if (i == Coleccion_Factura.Count - 1) { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault(); }
                                            else { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault() + " | "; }
                                        }
                                        New_PlanningEconomico.IdFactura = null;
                                    }
                                }

                                // Para cada Parte de aviso con Obra
                                ErpPartesAvisoCollection Coleccion_ParteAviso = new ErpPartesAvisoCollection();
                                // Work orders are matched on ParteObraId against the work's
                                // ObraId.
                                Coleccion_ParteAviso.Query.Where(Coleccion_ParteAviso.Query.ParteObraId.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_ParteAviso.Query.Load())
                                {
                                    // A single work order provides IdParte and, when present, its
                                    // planned date; with several, IdParte is nulled, no planned
                                    // date is copied and, unlike the other documents, no joined
                                    // text is built.
                                    if (Coleccion_ParteAviso.Count == 1)
                                    {
                                        New_PlanningEconomico.IdParte = Coleccion_ParteAviso[0].ParteId.GetValueOrDefault();
                                        if (Coleccion_ParteAviso[0].ParteFechaprevista.HasValue) { New_PlanningEconomico.FechaPrevistaParte = Coleccion_ParteAviso[0].ParteFechaprevista.GetValueOrDefault(); }
                                    }
                                    else 
                                    {
                                        New_PlanningEconomico.IdParte = null;
                                    }
                                }

                                // Añade al diccionario por IdObra
                                Dic_TempPlanningEconomico.Add(New_PlanningEconomico.IdObra.GetValueOrDefault(), New_PlanningEconomico);
                            }
                        }
                    }
                }
                
                // Stage two: works returned by CustomObrasAnuladas. Only works not already added
                // by stage one are turned into rows; there is no else branch, so existing entries
                // are not touched.
                ErpObrasCollection Coleccion_Obras_Anuladas = new ErpObrasCollection();
                // Zero timeout for the custom works query.
                Coleccion_Obras_Anuladas.Query.es.Connection.CommandTimeout = 0;
                if (Coleccion_Obras_Anuladas.CustomObrasAnuladas())
                {
                    // Here the key is the work's own ObraId, so the dictionary check and the key
                    // added at the end of the block use the same value.
                    foreach (ErpObras item in Coleccion_Obras_Anuladas)
                    {
                        // Si no existe la key la inserta y si existe se queda con la que esta
                        if (!Dic_TempPlanningEconomico.ContainsKey(item.ObraId.GetValueOrDefault()))
                        {
                            // The work is loaded again by primary key to get a complete entity;
                            // the amount, however, is read from the item of the custom query.
                            ErpObras Entidad_Obras = new ErpObras();
                            if (Entidad_Obras.LoadByPrimaryKey(item.ObraId.GetValueOrDefault()))
                            {
                                ErpTmpPlanningEconomico New_PlanningEconomico = coleccion_PlanningEconomico.AddNew();
                                New_PlanningEconomico.IdUsuario = (int)DBHelperBusiness.id_usuario;      //Uusario Activo
                                // Rows created by this stage get the Previsto colour state, which
                                // sets them apart from the budget-based rows of stage one.
                                New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.Previsto; // Estado Color: Anulado
                                New_PlanningEconomico.Cliente = int.Parse(Entidad_Obras.ObraCodCliente); // Codigo de cliente
                                New_PlanningEconomico.NombreCliente = ClienteCN.ClienteToString(Entidad_Obras.ObraCodCliente) ?? ""; // Cliente
                                New_PlanningEconomico.IdObra = Entidad_Obras.ObraId; // Id Obra
                                New_PlanningEconomico.CodObra = Entidad_Obras.ObraCodigo; // cod obra
                                New_PlanningEconomico.NombreObra = Entidad_Obras.ObraNombre ?? ""; // Nombre Obra
                                New_PlanningEconomico.Periodo = DateTime.Now.Month;           // Mes
                                New_PlanningEconomico.Ejercicio = DateTime.Now.Year;          // Año
                                // NoProbable comes from the work's ObraTotalMaterialesPrevisto
                                // instead of a budget base; a null total counts as 0.
                                New_PlanningEconomico.NoProbable = item.ObraTotalMaterialesPrevisto.GetValueOrDefault();
                                New_PlanningEconomico.Probable = 0;
                                New_PlanningEconomico.Aceptado = 0;
                                New_PlanningEconomico.Seguro = 0;
                                New_PlanningEconomico.MesSiguiete = 0;
                                New_PlanningEconomico.FechaGenera = DateTime.Now;
                                // As in every stage, the planned end date is copied only when
                                // present.
                                if (Entidad_Obras.ObraFechaprevistafin.HasValue) { New_PlanningEconomico.FechaPrevistaObra = Entidad_Obras.ObraFechaprevistafin.GetValueOrDefault(); }
                                // Para cada Albarán con Obra
                                ErpAlbaranClienteCollection Coleccion_Albaran = new ErpAlbaranClienteCollection();
                                // Work-based stages have no budget lookup, so rows created here
                                // never get Presupuesto, IdPresupuesto or the four budget dates;
                                // those columns stay unassigned.
                                Coleccion_Albaran.Query.Where(Coleccion_Albaran.Query.AlbaranClienteNumObra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Albaran.Query.Load())
                                {
                                    // Same single/multiple rule as in stage one: one delivery note
                                    // gives an id and a reference, several give only the joined
                                    // text.
                                    if (Coleccion_Albaran.Count == 1)
                                    {
                                        New_PlanningEconomico.IdAlbaran = Coleccion_Albaran[0].AlbaranClienteId.GetValueOrDefault();
                                        New_PlanningEconomico.Albaran = Coleccion_Albaran[0].AlbaranClienteSerie + "-" + Coleccion_Albaran[0].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[0].AlbaranClienteEjercicio;
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Albaran = "";
                                        for (int i = 0; i < Coleccion_Albaran.Count; i++)
                                        {
                                            if (i == Coleccion_Albaran.Count - 1) { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio; }
                                            else { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio + " | "; }
                                        }
                                        // IdAlbaran is nulled after the join, so a work with
                                        // several delivery notes is linked only through the text
                                        // column.
                                        New_PlanningEconomico.IdAlbaran = null;
                                    }
                                }

                                // Para cada Factura con Obra
                                ErpFacturasEmitidasCollection Coleccion_Factura = new ErpFacturasEmitidasCollection();
                                // Invoices are again filtered by ObraId; the loop below joins
                                // several references with " | ".
                                Coleccion_Factura.Query.Where(Coleccion_Factura.Query.IdObra.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_Factura.Query.Load())
                                {
                                    if (Coleccion_Factura.Count == 1)
                                    {
                                        New_PlanningEconomico.IdFactura = Coleccion_Factura[0].IdFactura.GetValueOrDefault();
                                        New_PlanningEconomico.Factura = Coleccion_Factura[0].SerieFactura + "-" + Coleccion_Factura[0].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[0].EjercicioFactura.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Factura = "";
                                        for (int i = 0; i < Coleccion_Factura.Count; i++)
                                        {
                                            if (i == Coleccion_Factura.Count - 1) { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault(); }
                                            else { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault() + " | "; }
                                        }
                                        // Several invoices leave IdFactura null and keep only the
                                        // joined references.
                                        New_PlanningEconomico.IdFactura = null;
                                    }
                                }

                                // Para cada Parte de aviso con Obra
                                ErpPartesAvisoCollection Coleccion_ParteAviso = new ErpPartesAvisoCollection();
                                // Work-order lookup identical to stage one: only a single order
                                // provides IdParte and a planned date.
                                Coleccion_ParteAviso.Query.Where(Coleccion_ParteAviso.Query.ParteObraId.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_ParteAviso.Query.Load())
                                {
                                    if (Coleccion_ParteAviso.Count == 1)
                                    {
                                        New_PlanningEconomico.IdParte = Coleccion_ParteAviso[0].ParteId.GetValueOrDefault();
                                        if (Coleccion_ParteAviso[0].ParteFechaprevista.HasValue) { New_PlanningEconomico.FechaPrevistaParte = Coleccion_ParteAviso[0].ParteFechaprevista.GetValueOrDefault(); }
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.IdParte = null;
                                    }
                                }
                                // Añade al diccionario por IdObra
                                Dic_TempPlanningEconomico.Add(New_PlanningEconomico.IdObra.GetValueOrDefault(), New_PlanningEconomico);
                            }
                        }
                    }
                }

                // Stage three: budgets from Obtener_Presuùestos_con_Obra_probable. Their base goes
                // into Probable. When the work is already in the dictionary, the else branch at
                // the end of the loop overwrites Probable on the existing row instead of adding a
                // row.
                ErpPresupuestoCollection Coleccion_PresupuestoProbable = new ErpPresupuestoCollection();
                // Zero timeout for the probable-budget query.
                Coleccion_PresupuestoProbable.Query.es.Connection.CommandTimeout = 0;
                if (Coleccion_PresupuestoProbable.Obtener_Presuùestos_con_Obra_probable())
                {
                    // The else branch assigns rather than adds, so with several probable budgets
                    // for one work the last in load order wins. For example, bases 1000 then 2500
                    // for the same work leave Probable at 2500. NoProbable and the colour state of
                    // an existing row are left as they were.
                    foreach (ErpPresupuesto item_Presupuesto in Coleccion_PresupuestoProbable)
                    {
                        // Si no existe la key la inserta y si existe se queda con la que esta
                        if (!Dic_TempPlanningEconomico.ContainsKey(item_Presupuesto.PresupuestoNumobra.GetValueOrDefault()))
                        {
                            ErpObras Entidad_Obras = new ErpObras();
                            // Same primary-key load by PresupuestoNumobra as in stage one; a
                            // missing work means no row and no dictionary entry for that budget.
                            if (Entidad_Obras.LoadByPrimaryKey(item_Presupuesto.PresupuestoNumobra.GetValueOrDefault()))
                            {
                                ErpTmpPlanningEconomico New_PlanningEconomico = coleccion_PlanningEconomico.AddNew();
                                New_PlanningEconomico.IdUsuario = (int)DBHelperBusiness.id_usuario;      //Uusario Activo
                                // New rows from this stage also start in the Presupuesto colour
                                // state.
                                New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.Presupuesto; // Estado Color: Active
                                New_PlanningEconomico.Cliente = int.Parse(Entidad_Obras.ObraCodCliente); // Codigo de cliente
                                New_PlanningEconomico.NombreCliente = ClienteCN.ClienteToString(Entidad_Obras.ObraCodCliente) ?? ""; // Cliente
                                New_PlanningEconomico.IdObra = Entidad_Obras.ObraId; // Id Obra
                                New_PlanningEconomico.CodObra = Entidad_Obras.ObraCodigo; // cod obra
                                New_PlanningEconomico.NombreObra = Entidad_Obras.ObraNombre ?? ""; // Nombre Obra
                                New_PlanningEconomico.Periodo = DateTime.Now.Month;           // Mes
                                New_PlanningEconomico.Ejercicio = DateTime.Now.Year;          // Año
                                // Only Probable carries an amount for rows created here;
                                // NoProbable is 0 because the work did not appear in the earlier
                                // stages.
                                New_PlanningEconomico.NoProbable = 0;
                                // The probable budget's taxable base, with null read as 0.
                                New_PlanningEconomico.Probable = item_Presupuesto.PresupuestoBaseImp.GetValueOrDefault();
                                New_PlanningEconomico.Aceptado = 0;
                                New_PlanningEconomico.Seguro = 0;
                                New_PlanningEconomico.MesSiguiete = 0;
                                New_PlanningEconomico.FechaGenera = DateTime.Now;
                                if (Entidad_Obras.ObraFechaprevistafin.HasValue) { New_PlanningEconomico.FechaPrevistaObra = Entidad_Obras.ObraFechaprevistafin.GetValueOrDefault(); }
                                // Para cada Presupuesto con Obra
                                ErpPresupuestoCollection Coleccion_Presupuestos = new ErpPresupuestoCollection();
                                // All budgets linked to the work's code are listed on the row, not
                                // only the probable one that triggered it.
                                Coleccion_Presupuestos.Query.Where(Coleccion_Presupuestos.Query.PresupuestoNumobra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Presupuestos.Query.Load())
                                {
                                    // One linked budget gives the id, the reference and up to four
                                    // dates; several give a joined reference and nulled dates and
                                    // id.
                                    if (Coleccion_Presupuestos.Count == 1)
                                    {
                                        New_PlanningEconomico.IdPresupuesto = Coleccion_Presupuestos[0].PresupuestoId.GetValueOrDefault();
                                        New_PlanningEconomico.Presupuesto = Coleccion_Presupuestos[0].PresupuestoSerie + "-" + Coleccion_Presupuestos[0].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[0].PresupuestoEjercicio;
                                        if (Coleccion_Presupuestos[0].PresupuestoFecha.HasValue) { New_PlanningEconomico.FechaPresupesto = Coleccion_Presupuestos[0].PresupuestoFecha.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFechaaceptacion.HasValue) { New_PlanningEconomico.FechaAceptaPre = Coleccion_Presupuestos[0].PresupuestoFechaaceptacion.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFfin.HasValue) { New_PlanningEconomico.FechaPrevFinPre = Coleccion_Presupuestos[0].PresupuestoFfin.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFechavalidez.HasValue) { New_PlanningEconomico.FechaValidezPre = Coleccion_Presupuestos[0].PresupuestoFechavalidez.GetValueOrDefault(); }
                                    }
                                    else 
                                    {
                                        New_PlanningEconomico.FechaPresupesto = null;
                                        New_PlanningEconomico.FechaAceptaPre = null;
                                        New_PlanningEconomico.FechaPrevFinPre = null;
                                        New_PlanningEconomico.FechaValidezPre = null;
                                        New_PlanningEconomico.IdPresupuesto = null;
                                        // Reset to empty before the loop appends each reference
                                        // and separator.
                                        New_PlanningEconomico.Presupuesto = "";
                                        for (int i = 0; i < Coleccion_Presupuestos.Count; i++)
                                        {
                                            if (i == Coleccion_Presupuestos.Count - 1) { New_PlanningEconomico.Presupuesto += Coleccion_Presupuestos[i].PresupuestoSerie + "-" + Coleccion_Presupuestos[i].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[i].PresupuestoEjercicio; }
                                            else { New_PlanningEconomico.Presupuesto += Coleccion_Presupuestos[i].PresupuestoSerie + "-" + Coleccion_Presupuestos[i].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[i].PresupuestoEjercicio + " | "; }
                                        }
                                    }
                                }

                                // Para cada Albarán con Obra
                                ErpAlbaranClienteCollection Coleccion_Albaran = new ErpAlbaranClienteCollection();
                                // Delivery-note lookup by work code, same single/multiple handling
                                // as the earlier stages.
                                Coleccion_Albaran.Query.Where(Coleccion_Albaran.Query.AlbaranClienteNumObra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Albaran.Query.Load())
                                {
                                    if (Coleccion_Albaran.Count == 1)
                                    {
                                        New_PlanningEconomico.IdAlbaran = Coleccion_Albaran[0].AlbaranClienteId.GetValueOrDefault();
                                        New_PlanningEconomico.Albaran = Coleccion_Albaran[0].AlbaranClienteSerie + "-" + Coleccion_Albaran[0].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[0].AlbaranClienteEjercicio;
                                    }
                                    else 
                                    {
                                        New_PlanningEconomico.Albaran = "";
                                        for (int i = 0; i < Coleccion_Albaran.Count; i++) 
                                        {
                                            if (i == Coleccion_Albaran.Count - 1) { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio; }
                                            else { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio + " | "; }
                                        }
                                        // Cleared because several delivery notes cannot share one
                                        // id column.
                                        New_PlanningEconomico.IdAlbaran = null;
                                    }
                                }

                                // Para cada Factura con Obra
                                ErpFacturasEmitidasCollection Coleccion_Factura = new ErpFacturasEmitidasCollection();
                                // Invoice lookup by ObraId; several invoices end with IdFactura
                                // null.
                                Coleccion_Factura.Query.Where(Coleccion_Factura.Query.IdObra.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_Factura.Query.Load())
                                {
                                    if (Coleccion_Factura.Count == 1)
                                    {
                                        New_PlanningEconomico.IdFactura = Coleccion_Factura[0].IdFactura.GetValueOrDefault();
                                        New_PlanningEconomico.Factura = Coleccion_Factura[0].SerieFactura + "-" + Coleccion_Factura[0].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[0].EjercicioFactura.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Factura = "";
                                        for (int i = 0; i < Coleccion_Factura.Count; i++)
                                        {
                                            if (i == Coleccion_Factura.Count - 1) { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault(); }
                                            else { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault() + " | "; }
                                        }
                                        // IdFactura nulled after the join, leaving the joined text
                                        // as the only link.
                                        New_PlanningEconomico.IdFactura = null;
                                    }
                                }

                                // Para cada Parte de aviso con Obra
                                ErpPartesAvisoCollection Coleccion_ParteAviso = new ErpPartesAvisoCollection();
                                // Work-order lookup by ObraId; only a single order sets IdParte
                                // and its planned date.
                                Coleccion_ParteAviso.Query.Where(Coleccion_ParteAviso.Query.ParteObraId.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_ParteAviso.Query.Load())
                                {
                                    if (Coleccion_ParteAviso.Count == 1)
                                    {
                                        New_PlanningEconomico.IdParte = Coleccion_ParteAviso[0].ParteId.GetValueOrDefault();
                                        if (Coleccion_ParteAviso[0].ParteFechaprevista.HasValue) { New_PlanningEconomico.FechaPrevistaParte = Coleccion_ParteAviso[0].ParteFechaprevista.GetValueOrDefault(); }
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.IdParte = null;
                                    }
                                }
                                // Añade al diccionario por IdObra
                                Dic_TempPlanningEconomico.Add(New_PlanningEconomico.IdObra.GetValueOrDefault(), New_PlanningEconomico);
                            }
                        }
                        else {Dic_TempPlanningEconomico[item_Presupuesto.PresupuestoNumobra.GetValueOrDefault()].Probable = item_Presupuesto.PresupuestoBaseImp.GetValueOrDefault(); }
                    }
                }

                // Stage four: works from CustomObrasProbables. New works get a row with Probable
                // taken from ObraTotalMaterialesPrevisto; works already present have Probable
                // overwritten with that total, replacing any value stage three set.
                ErpObrasCollection Coleccion_Obras_Probables = new ErpObrasCollection();
                // Zero timeout for the custom works query.
                Coleccion_Obras_Probables.Query.es.Connection.CommandTimeout = 0;
                if (Coleccion_Obras_Probables.CustomObrasProbables())
                {
                    // The else at the end of this loop assigns, not adds, so an existing row keeps
                    // only this stage's total. For example, a work with a probable budget base of
                    // 800 and a material forecast of 1200 ends with Probable 1200.
                    foreach (ErpObras item in Coleccion_Obras_Probables)
                    {
                        // Si no existe la key la inserta y si existe se queda con la que esta
                        if (!Dic_TempPlanningEconomico.ContainsKey(item.ObraId.GetValueOrDefault()))
                        {
                            ErpObras Entidad_Obras = new ErpObras();
                            // The full work is reloaded by ObraId before the row is built; if that
                            // load fails, no row is created even though the custom query returned
                            // the work.
                            if (Entidad_Obras.LoadByPrimaryKey(item.ObraId.GetValueOrDefault()))
                            {
                                ErpTmpPlanningEconomico New_PlanningEconomico = coleccion_PlanningEconomico.AddNew();
                                New_PlanningEconomico.IdUsuario = (int)DBHelperBusiness.id_usuario;      //Uusario Activo
                                // Rows created here start in the Presupuesto colour state, like
                                // the budget stages.
                                New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.Presupuesto; // Estado Color: Active
                                New_PlanningEconomico.Cliente = int.Parse(Entidad_Obras.ObraCodCliente); // Codigo de cliente
                                New_PlanningEconomico.NombreCliente = ClienteCN.ClienteToString(Entidad_Obras.ObraCodCliente) ?? ""; // Cliente
                                New_PlanningEconomico.IdObra = Entidad_Obras.ObraId; // Id Obra
                                New_PlanningEconomico.CodObra = Entidad_Obras.ObraCodigo; // cod obra
                                New_PlanningEconomico.NombreObra = Entidad_Obras.ObraNombre ?? ""; // Nombre Obra
                                New_PlanningEconomico.Periodo = DateTime.Now.Month;           // Mes
                                New_PlanningEconomico.Ejercicio = DateTime.Now.Year;          // Año
                                New_PlanningEconomico.NoProbable = 0;
                                // The materials forecast of the queried work becomes Probable; a
                                // null total counts as 0.
                                New_PlanningEconomico.Probable = item.ObraTotalMaterialesPrevisto.GetValueOrDefault();
                                New_PlanningEconomico.Aceptado = 0;
                                New_PlanningEconomico.Seguro = 0;
                                New_PlanningEconomico.MesSiguiete = 0;
                                New_PlanningEconomico.FechaGenera = DateTime.Now;
                                if (Entidad_Obras.ObraFechaprevistafin.HasValue) { New_PlanningEconomico.FechaPrevistaObra = Entidad_Obras.ObraFechaprevistafin.GetValueOrDefault(); }
                                // Para cada Albarán con Obra
                                ErpAlbaranClienteCollection Coleccion_Albaran = new ErpAlbaranClienteCollection();
                                // Work-based stage: no budget columns are filled, only delivery
                                // notes, invoices and work orders are attached.
                                Coleccion_Albaran.Query.Where(Coleccion_Albaran.Query.AlbaranClienteNumObra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Albaran.Query.Load())
                                {
                                    if (Coleccion_Albaran.Count == 1)
                                    {
                                        New_PlanningEconomico.IdAlbaran = Coleccion_Albaran[0].AlbaranClienteId.GetValueOrDefault();
                                        New_PlanningEconomico.Albaran = Coleccion_Albaran[0].AlbaranClienteSerie + "-" + Coleccion_Albaran[0].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[0].AlbaranClienteEjercicio;
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Albaran = "";
                                        for (int i = 0; i < Coleccion_Albaran.Count; i++)
                                        {
                                            if (i == Coleccion_Albaran.Count - 1) { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio; }
                                            else { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio + " | "; }
                                        }
                                        // Multiple delivery notes leave IdAlbaran null, as in the
                                        // other stages.
                                        New_PlanningEconomico.IdAlbaran = null;
                                    }
                                }

                                // Para cada Factura con Obra
                                ErpFacturasEmitidasCollection Coleccion_Factura = new ErpFacturasEmitidasCollection();
                                // Invoices for the work by ObraId; several invoices produce the
                                // joined text and a null IdFactura.
                                Coleccion_Factura.Query.Where(Coleccion_Factura.Query.IdObra.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_Factura.Query.Load())
                                {
                                    if (Coleccion_Factura.Count == 1)
                                    {
                                        New_PlanningEconomico.IdFactura = Coleccion_Factura[0].IdFactura.GetValueOrDefault();
                                        New_PlanningEconomico.Factura = Coleccion_Factura[0].SerieFactura + "-" + Coleccion_Factura[0].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[0].EjercicioFactura.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Factura = "";
                                        for (int i = 0; i < Coleccion_Factura.Count; i++)
                                        {
                                            if (i == Coleccion_Factura.Count - 1) { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault(); }
                                            else { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault() + " | "; }
                                        }
                                        New_PlanningEconomico.IdFactura = null;
                                    }
                                }

                                // Para cada Parte de aviso con Obra
                                ErpPartesAvisoCollection Coleccion_ParteAviso = new ErpPartesAvisoCollection();
                                // Work orders by ObraId; with several, IdParte stays null and no
                                // planned date is copied.
                                Coleccion_ParteAviso.Query.Where(Coleccion_ParteAviso.Query.ParteObraId.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_ParteAviso.Query.Load())
                                {
                                    if (Coleccion_ParteAviso.Count == 1)
                                    {
                                        New_PlanningEconomico.IdParte = Coleccion_ParteAviso[0].ParteId.GetValueOrDefault();
                                        if (Coleccion_ParteAviso[0].ParteFechaprevista.HasValue) { New_PlanningEconomico.FechaPrevistaParte = Coleccion_ParteAviso[0].ParteFechaprevista.GetValueOrDefault(); }
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.IdParte = null;
                                    }
                                }
                                // Añade al diccionario por IdObra
                                Dic_TempPlanningEconomico.Add(New_PlanningEconomico.IdObra.GetValueOrDefault(), New_PlanningEconomico);
                            }
                        }
                        else {Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].Probable = item.ObraTotalMaterialesPrevisto.GetValueOrDefault(); }
                    }
                }

                // Stage five: budgets from Obtener_Presuùestos_con_Obra_aceptado. The base goes
                // into Aceptado, either on a new row or by overwriting Aceptado on an existing one
                // in the else branch at the end of the loop.
                ErpPresupuestoCollection Coleccion_PresupuestoAceptado = new ErpPresupuestoCollection();
                // Zero timeout for the accepted-budget query.
                Coleccion_PresupuestoAceptado.Query.es.Connection.CommandTimeout = 0;
                if (Coleccion_PresupuestoAceptado.Obtener_Presuùestos_con_Obra_aceptado())
                {
                    // As in stage three, an existing row is updated by plain assignment, so when
                    // several accepted budgets share a work the last one loaded sets Aceptado and
                    // the other amounts stay as they were.
                    foreach (ErpPresupuesto item_Presupuesto in Coleccion_PresupuestoAceptado)
                    {
                        // Si no existe la key la inserta y si existe se queda con la que esta
                        if (!Dic_TempPlanningEconomico.ContainsKey(item_Presupuesto.PresupuestoNumobra.GetValueOrDefault()))
                        {
                            ErpObras Entidad_Obras = new ErpObras();
                            // The work is loaded with PresupuestoNumobra as the key; a budget
                            // whose work cannot be loaded produces nothing.
                            if (Entidad_Obras.LoadByPrimaryKey(item_Presupuesto.PresupuestoNumobra.GetValueOrDefault()))
                            {
                                ErpTmpPlanningEconomico New_PlanningEconomico = coleccion_PlanningEconomico.AddNew();
                                New_PlanningEconomico.IdUsuario = (int)DBHelperBusiness.id_usuario;      //Uusario Activo
                                // New rows from accepted budgets also start in the Presupuesto
                                // colour state; stage six may switch them to Obracreada.
                                New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.Presupuesto; // Estado Color: Active
                                New_PlanningEconomico.Cliente = int.Parse(Entidad_Obras.ObraCodCliente); // Codigo de cliente
                                New_PlanningEconomico.NombreCliente = ClienteCN.ClienteToString(Entidad_Obras.ObraCodCliente) ?? ""; // Cliente
                                New_PlanningEconomico.IdObra = Entidad_Obras.ObraId; // Id Obra
                                New_PlanningEconomico.CodObra = Entidad_Obras.ObraCodigo; // cod obra
                                New_PlanningEconomico.NombreObra = Entidad_Obras.ObraNombre ?? ""; // Nombre Obra
                                New_PlanningEconomico.Periodo = DateTime.Now.Month;           // Mes
                                New_PlanningEconomico.Ejercicio = DateTime.Now.Year;          // Año
                                New_PlanningEconomico.NoProbable = 0;
                                New_PlanningEconomico.Probable = 0;
                                // Only Aceptado is non-zero for rows created here; a null base is
                                // stored as 0.
                                New_PlanningEconomico.Aceptado = item_Presupuesto.PresupuestoBaseImp.GetValueOrDefault();
                                New_PlanningEconomico.Seguro = 0;
                                New_PlanningEconomico.MesSiguiete = 0;
                                New_PlanningEconomico.FechaGenera = DateTime.Now;
                                if (Entidad_Obras.ObraFechaprevistafin.HasValue) { New_PlanningEconomico.FechaPrevistaObra = Entidad_Obras.ObraFechaprevistafin.GetValueOrDefault(); }
                                // Para cada Presupuesto con Obra
                                ErpPresupuestoCollection Coleccion_Presupuestos = new ErpPresupuestoCollection();
                                // Lists every budget linked through the work code, with the same
                                // single/multiple rule as before.
                                Coleccion_Presupuestos.Query.Where(Coleccion_Presupuestos.Query.PresupuestoNumobra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Presupuestos.Query.Load())
                                {
                                    // One linked budget: id, reference and whichever of the four
                                    // dates are present are copied.
                                    if (Coleccion_Presupuestos.Count == 1)
                                    {
                                        New_PlanningEconomico.IdPresupuesto = Coleccion_Presupuestos[0].PresupuestoId.GetValueOrDefault();
                                        New_PlanningEconomico.Presupuesto = Coleccion_Presupuestos[0].PresupuestoSerie + "-" + Coleccion_Presupuestos[0].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[0].PresupuestoEjercicio;
                                        if (Coleccion_Presupuestos[0].PresupuestoFecha.HasValue) { New_PlanningEconomico.FechaPresupesto = Coleccion_Presupuestos[0].PresupuestoFecha.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFechaaceptacion.HasValue) { New_PlanningEconomico.FechaAceptaPre = Coleccion_Presupuestos[0].PresupuestoFechaaceptacion.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFfin.HasValue) { New_PlanningEconomico.FechaPrevFinPre = Coleccion_Presupuestos[0].PresupuestoFfin.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFechavalidez.HasValue) { New_PlanningEconomico.FechaValidezPre = Coleccion_Presupuestos[0].PresupuestoFechavalidez.GetValueOrDefault(); }
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.FechaPresupesto = null;
                                        New_PlanningEconomico.FechaAceptaPre = null;
                                        New_PlanningEconomico.FechaPrevFinPre = null;
                                        New_PlanningEconomico.FechaValidezPre = null;
                                        New_PlanningEconomico.IdPresupuesto = null;
                                        // With several budgets the reference column is rebuilt
                                        // from empty and joined with " | ".
                                        New_PlanningEconomico.Presupuesto = "";
                                        for (int i = 0; i < Coleccion_Presupuestos.Count; i++)
                                        {
                                            if (i == Coleccion_Presupuestos.Count - 1) { New_PlanningEconomico.Presupuesto += Coleccion_Presupuestos[i].PresupuestoSerie + "-" + Coleccion_Presupuestos[i].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[i].PresupuestoEjercicio; }
                                            else { New_PlanningEconomico.Presupuesto += Coleccion_Presupuestos[i].PresupuestoSerie + "-" + Coleccion_Presupuestos[i].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[i].PresupuestoEjercicio + " | "; }
                                        }
                                    }
                                }

                                // Para cada Albarán con Obra
                                ErpAlbaranClienteCollection Coleccion_Albaran = new ErpAlbaranClienteCollection();
                                // Delivery notes by work code; several notes leave IdAlbaran null.
                                Coleccion_Albaran.Query.Where(Coleccion_Albaran.Query.AlbaranClienteNumObra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Albaran.Query.Load())
                                {
                                    if (Coleccion_Albaran.Count == 1)
                                    {
                                        New_PlanningEconomico.IdAlbaran = Coleccion_Albaran[0].AlbaranClienteId.GetValueOrDefault();
                                        New_PlanningEconomico.Albaran = Coleccion_Albaran[0].AlbaranClienteSerie + "-" + Coleccion_Albaran[0].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[0].AlbaranClienteEjercicio;
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Albaran = "";
                                        for (int i = 0; i < Coleccion_Albaran.Count; i++)
                                        {
                                            if (i == Coleccion_Albaran.Count - 1) { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio; }
                                            else { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio + " | "; }
                                        }
                                        New_PlanningEconomico.IdAlbaran = null;
                                    }
                                }

                                // Para cada Factura con Obra
                                ErpFacturasEmitidasCollection Coleccion_Factura = new ErpFacturasEmitidasCollection();
                                // Invoices by ObraId; several invoices leave IdFactura null after
                                // the join.
                                Coleccion_Factura.Query.Where(Coleccion_Factura.Query.IdObra.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_Factura.Query.Load())
                                {
                                    if (Coleccion_Factura.Count == 1)
                                    {
                                        New_PlanningEconomico.IdFactura = Coleccion_Factura[0].IdFactura.GetValueOrDefault();
                                        New_PlanningEconomico.Factura = Coleccion_Factura[0].SerieFactura + "-" + Coleccion_Factura[0].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[0].EjercicioFactura.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Factura = "";
                                        for (int i = 0; i < Coleccion_Factura.Count; i++)
                                        {
                                            if (i == Coleccion_Factura.Count - 1) { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault(); }
                                            else { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault() + " | "; }
                                        }
                                        New_PlanningEconomico.IdFactura = null;
                                    }
                                }

                                // Para cada Parte de aviso con Obra
                                ErpPartesAvisoCollection Coleccion_ParteAviso = new ErpPartesAvisoCollection();
                                // Work orders by ObraId; only a single one provides IdParte and
                                // its planned date.
                                Coleccion_ParteAviso.Query.Where(Coleccion_ParteAviso.Query.ParteObraId.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_ParteAviso.Query.Load())
                                {
                                    if (Coleccion_ParteAviso.Count == 1)
                                    {
                                        New_PlanningEconomico.IdParte = Coleccion_ParteAviso[0].ParteId.GetValueOrDefault();
                                        if (Coleccion_ParteAviso[0].ParteFechaprevista.HasValue) { New_PlanningEconomico.FechaPrevistaParte = Coleccion_ParteAviso[0].ParteFechaprevista.GetValueOrDefault(); }
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.IdParte = null;
                                    }
                                }
                                // Añade al diccionario por IdObra
                                Dic_TempPlanningEconomico.Add(New_PlanningEconomico.IdObra.GetValueOrDefault(), New_PlanningEconomico);
                            }
                        }
                        else {Dic_TempPlanningEconomico[item_Presupuesto.PresupuestoNumobra.GetValueOrDefault()].Aceptado = item_Presupuesto.PresupuestoBaseImp.GetValueOrDefault(); }
                    }
                }

                // Stage six: works from CustomObrasAceptadas. New rows get Aceptado from the
                // materials forecast and the Obracreada state; existing rows have Aceptado
                // overwritten and their state forced to Obracreada.
                ErpObrasCollection Coleccion_Obras_Aceptadas = new ErpObrasCollection();
                // Zero timeout for the accepted-works query.
                Coleccion_Obras_Aceptadas.Query.es.Connection.CommandTimeout = 0;
                if (Coleccion_Obras_Aceptadas.CustomObrasAceptadas())
                {
                    // Both branches end with the work in the Obracreada state, whichever earlier
                    // stage created its row.
                    foreach (ErpObras item in Coleccion_Obras_Aceptadas)
                    {
                        // Si no existe la key la inserta y si existe se queda con la que esta
                        if (!Dic_TempPlanningEconomico.ContainsKey(item.ObraId.GetValueOrDefault()))
                        {
                            ErpObras Entidad_Obras = new ErpObras();
                            // Rebuilds the work entity from its id before filling the new row; a
                            // failed load skips the work.
                            if (Entidad_Obras.LoadByPrimaryKey(item.ObraId.GetValueOrDefault()))
                            {
                                ErpTmpPlanningEconomico New_PlanningEconomico = coleccion_PlanningEconomico.AddNew();
                                New_PlanningEconomico.IdUsuario = (int)DBHelperBusiness.id_usuario;      //Uusario Activo
                                // The only stage whose new rows start directly in the Obracreada
                                // colour state.
                                New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.Obracreada; // Estado Color: obracreada
                                New_PlanningEconomico.Cliente = int.Parse(Entidad_Obras.ObraCodCliente); // Codigo de cliente
                                New_PlanningEconomico.NombreCliente = ClienteCN.ClienteToString(Entidad_Obras.ObraCodCliente) ?? ""; // Cliente
                                New_PlanningEconomico.IdObra = Entidad_Obras.ObraId; // Id Obra
                                New_PlanningEconomico.CodObra = Entidad_Obras.ObraCodigo; // cod obra
                                New_PlanningEconomico.NombreObra = Entidad_Obras.ObraNombre ?? ""; // Nombre Obra
                                New_PlanningEconomico.Periodo = DateTime.Now.Month;           // Mes
                                New_PlanningEconomico.Ejercicio = DateTime.Now.Year;          // Año
                                New_PlanningEconomico.NoProbable = 0;
                                New_PlanningEconomico.Probable = 0;
                                // Aceptado takes ObraTotalMaterialesPrevisto, so for works created
                                // here the accepted amount is the materials forecast, not a budget
                                // base.
                                New_PlanningEconomico.Aceptado = item.ObraTotalMaterialesPrevisto.GetValueOrDefault();
                                New_PlanningEconomico.Seguro = 0;
                                New_PlanningEconomico.MesSiguiete = 0;
                                New_PlanningEconomico.FechaGenera = DateTime.Now;
                                if (Entidad_Obras.ObraFechaprevistafin.HasValue) { New_PlanningEconomico.FechaPrevistaObra = Entidad_Obras.ObraFechaprevistafin.GetValueOrDefault(); }
                                // Para cada Albarán con Obra
                                ErpAlbaranClienteCollection Coleccion_Albaran = new ErpAlbaranClienteCollection();
                                // Delivery notes attached by work code with the usual
                                // single/multiple handling.
                                Coleccion_Albaran.Query.Where(Coleccion_Albaran.Query.AlbaranClienteNumObra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Albaran.Query.Load())
                                {
                                    if (Coleccion_Albaran.Count == 1)
                                    {
                                        New_PlanningEconomico.IdAlbaran = Coleccion_Albaran[0].AlbaranClienteId.GetValueOrDefault();
                                        New_PlanningEconomico.Albaran = Coleccion_Albaran[0].AlbaranClienteSerie + "-" + Coleccion_Albaran[0].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[0].AlbaranClienteEjercicio;
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Albaran = "";
                                        for (int i = 0; i < Coleccion_Albaran.Count; i++)
                                        {
                                            if (i == Coleccion_Albaran.Count - 1) { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio; }
                                            else { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio + " | "; }
                                        }
                                        // Cleared when several delivery notes were joined into the
                                        // text column.
                                        New_PlanningEconomico.IdAlbaran = null;
                                    }
                                }

                                // Para cada Factura con Obra
                                ErpFacturasEmitidasCollection Coleccion_Factura = new ErpFacturasEmitidasCollection();
                                // Invoices attached by ObraId; several invoices keep only the
                                // joined references.
                                Coleccion_Factura.Query.Where(Coleccion_Factura.Query.IdObra.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_Factura.Query.Load())
                                {
                                    if (Coleccion_Factura.Count == 1)
                                    {
                                        New_PlanningEconomico.IdFactura = Coleccion_Factura[0].IdFactura.GetValueOrDefault();
                                        New_PlanningEconomico.Factura = Coleccion_Factura[0].SerieFactura + "-" + Coleccion_Factura[0].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[0].EjercicioFactura.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Factura = "";
                                        for (int i = 0; i < Coleccion_Factura.Count; i++)
                                        {
                                            if (i == Coleccion_Factura.Count - 1) { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault(); }
                                            else { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault() + " | "; }
                                        }
                                        New_PlanningEconomico.IdFactura = null;
                                    }
                                }

                                // Para cada Parte de aviso con Obra
                                ErpPartesAvisoCollection Coleccion_ParteAviso = new ErpPartesAvisoCollection();
                                // Work orders attached by ObraId; several orders leave IdParte
                                // null.
                                Coleccion_ParteAviso.Query.Where(Coleccion_ParteAviso.Query.ParteObraId.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_ParteAviso.Query.Load())
                                {
                                    if (Coleccion_ParteAviso.Count == 1)
                                    {
                                        New_PlanningEconomico.IdParte = Coleccion_ParteAviso[0].ParteId.GetValueOrDefault();
                                        if (Coleccion_ParteAviso[0].ParteFechaprevista.HasValue) { New_PlanningEconomico.FechaPrevistaParte = Coleccion_ParteAviso[0].ParteFechaprevista.GetValueOrDefault(); }
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.IdParte = null;
                                    }
                                }
                                // Añade al diccionario por IdObra
                                Dic_TempPlanningEconomico.Add(New_PlanningEconomico.IdObra.GetValueOrDefault(), New_PlanningEconomico);
                            }
                        }
                        else
                        {
                            // Overwrites the accepted amount set by stage five, if any, with this
                            // work's materials forecast. For example, a budget base of 900
                            // followed by a forecast of 1100 leaves Aceptado at 1100.
                            Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].Aceptado = item.ObraTotalMaterialesPrevisto.GetValueOrDefault(); 
                            // Forces the colour state even when the row was created as Presupuesto
                            // or Previsto by an earlier stage.
                            Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].EstadoColor = (int)TipoEstadoPlanning.Obracreada;
                        }
                    }
                }

                // Stage seven: works from CustomObrasFinalizadas. This stage computes Seguro from
                // accepted budgets, then from delivery notes of the current month, then from
                // invoices of the current month; each later source that has rows replaces the
                // earlier result.
                ErpObrasCollection Coleccion_Obras_Finalizadas = new ErpObrasCollection();
                // Zero timeout for the finished-works query.
                Coleccion_Obras_Finalizadas.Query.es.Connection.CommandTimeout = 0;
                if (Coleccion_Obras_Finalizadas.CustomObrasFinalizadas())
                {
                    // New works get a full row with the Seguro cascade; works already in the
                    // dictionary go through the else branch, which only recomputes Seguro and the
                    // colour state and leaves the text columns as they were.
                    foreach (ErpObras item in Coleccion_Obras_Finalizadas)
                    {
                        // Si no existe la key la inserta y si existe se queda con la que esta
                        if (!Dic_TempPlanningEconomico.ContainsKey(item.ObraId.GetValueOrDefault()))
                        {
                            ErpObras Entidad_Obras = new ErpObras();
                            // Reloads the work by ObraId; when that fails nothing is created for
                            // it.
                            if (Entidad_Obras.LoadByPrimaryKey(item.ObraId.GetValueOrDefault()))
                            {
                                ErpTmpPlanningEconomico New_PlanningEconomico = coleccion_PlanningEconomico.AddNew();
                                New_PlanningEconomico.IdUsuario = (int)DBHelperBusiness.id_usuario;      //Uusario Activo
                                // Starting state for a new row; it stays Presupuesto only when the
                                // work has no linked budgets, delivery notes or invoices.
                                New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.Presupuesto; // Estado Color: Active
                                New_PlanningEconomico.Cliente = int.Parse(Entidad_Obras.ObraCodCliente); // Codigo de cliente
                                New_PlanningEconomico.NombreCliente = ClienteCN.ClienteToString(Entidad_Obras.ObraCodCliente) ?? ""; // Cliente
                                New_PlanningEconomico.IdObra = Entidad_Obras.ObraId; // Id Obra
                                New_PlanningEconomico.CodObra = Entidad_Obras.ObraCodigo; // cod obra
                                New_PlanningEconomico.NombreObra = Entidad_Obras.ObraNombre ?? ""; // Nombre Obra
                                New_PlanningEconomico.Periodo = DateTime.Now.Month;           // Mes
                                New_PlanningEconomico.Ejercicio = DateTime.Now.Year;          // Año
                                // All amounts start at 0; Seguro is then built up by the cascade
                                // below.
                                New_PlanningEconomico.NoProbable = 0;
                                New_PlanningEconomico.Probable = 0;
                                New_PlanningEconomico.Aceptado = 0;
                                New_PlanningEconomico.Seguro = 0;
                                New_PlanningEconomico.MesSiguiete = 0;
                                New_PlanningEconomico.FechaGenera = DateTime.Now;
                                if (Entidad_Obras.ObraFechaprevistafin.HasValue) { New_PlanningEconomico.FechaPrevistaObra = Entidad_Obras.ObraFechaprevistafin.GetValueOrDefault(); }
                                // Para cada Presupuesto con Obra
                                ErpPresupuestoCollection Coleccion_Presupuestos = new ErpPresupuestoCollection();
                                // Budgets linked to the work code; their presence alone changes
                                // the colour state.
                                Coleccion_Presupuestos.Query.Where(Coleccion_Presupuestos.Query.PresupuestoNumobra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Presupuestos.Query.Load())
                                {
                                    // Any linked budget switches the row to Rechazado before the
                                    // count is even checked; delivery notes or invoices found
                                    // later replace this state with Facturado.
                                    New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.Rechazado;
                                    // Single-budget case: id, reference, dates and, under the
                                    // condition below, Seguro come from that budget.
                                    if (Coleccion_Presupuestos.Count == 1)
                                    {
                                        New_PlanningEconomico.IdPresupuesto = Coleccion_Presupuestos[0].PresupuestoId.GetValueOrDefault();
                                        New_PlanningEconomico.Presupuesto = Coleccion_Presupuestos[0].PresupuestoSerie + "-" + Coleccion_Presupuestos[0].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[0].PresupuestoEjercicio;
                                        if (Coleccion_Presupuestos[0].PresupuestoFecha.HasValue) { New_PlanningEconomico.FechaPresupesto = Coleccion_Presupuestos[0].PresupuestoFecha.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFechaaceptacion.HasValue) { New_PlanningEconomico.FechaAceptaPre = Coleccion_Presupuestos[0].PresupuestoFechaaceptacion.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFfin.HasValue) { New_PlanningEconomico.FechaPrevFinPre = Coleccion_Presupuestos[0].PresupuestoFfin.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFechavalidez.HasValue) { New_PlanningEconomico.FechaValidezPre = Coleccion_Presupuestos[0].PresupuestoFechavalidez.GetValueOrDefault(); }
                                        // A budget counts toward Seguro only if it has neither a
                                        // rejection nor a cancellation date and has an acceptance
                                        // or a finish date. For example, an accepted,
                                        // never-rejected budget with base 1500 sets Seguro to
                                        // 1500; the same budget with a cancellation date leaves
                                        // Seguro at 0.
                                        if (!Coleccion_Presupuestos[0].PresupuestoFecharechaza.HasValue && !Coleccion_Presupuestos[0].PresupuestoFechaCancela.HasValue) 
                                        { if (Coleccion_Presupuestos[0].PresupuestoFechaaceptacion.HasValue || Coleccion_Presupuestos[0].PresupuestoFechafinalizacion.HasValue){New_PlanningEconomico.Seguro = Coleccion_Presupuestos[0].PresupuestoBaseImp.GetValueOrDefault();}}
                                        
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.FechaPresupesto = null;
                                        New_PlanningEconomico.FechaAceptaPre = null;
                                        New_PlanningEconomico.FechaPrevFinPre = null;
                                        New_PlanningEconomico.FechaValidezPre = null;
                                        New_PlanningEconomico.IdPresupuesto = null;
                                        // Multi-budget case: the reference text is rebuilt while
                                        // Seguro is summed in the same loop.
                                        New_PlanningEconomico.Presupuesto = "";
                                        for (int i = 0; i < Coleccion_Presupuestos.Count; i++)
                                        {
                                            if (i == Coleccion_Presupuestos.Count - 1) { New_PlanningEconomico.Presupuesto += Coleccion_Presupuestos[i].PresupuestoSerie + "-" + Coleccion_Presupuestos[i].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[i].PresupuestoEjercicio; }
                                            else { New_PlanningEconomico.Presupuesto += Coleccion_Presupuestos[i].PresupuestoSerie + "-" + Coleccion_Presupuestos[i].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[i].PresupuestoEjercicio + " | "; }
                                            // Same filter as the single-budget case, but the bases
                                            // are added. For example, two qualifying budgets of
                                            // 1000 and 500 and one rejected budget of 700 give
                                            // Seguro 1500.
                                            if (!Coleccion_Presupuestos[i].PresupuestoFecharechaza.HasValue && !Coleccion_Presupuestos[i].PresupuestoFechaCancela.HasValue)
                                            { if (Coleccion_Presupuestos[i].PresupuestoFechaaceptacion.HasValue || Coleccion_Presupuestos[i].PresupuestoFechafinalizacion.HasValue) { New_PlanningEconomico.Seguro += Coleccion_Presupuestos[i].PresupuestoBaseImp.GetValueOrDefault(); } }
                                        
                                        }
                                    }
                                }

                                // Para cada Albarán con Obra
                                ErpAlbaranClienteCollection Coleccion_Albaran = new ErpAlbaranClienteCollection();
                                // Delivery notes are matched by the work code; if any exist they
                                // take precedence over the budget-based Seguro.
                                Coleccion_Albaran.Query.Where(Coleccion_Albaran.Query.AlbaranClienteNumObra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Albaran.Query.Load())
                                {
                                    // Having delivery notes marks the row as Facturado and
                                    // discards the Seguro summed from budgets, so only
                                    // current-month delivery notes count from here on.
                                    New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.Facturado;
                                    New_PlanningEconomico.Seguro = 0;
                                    if (Coleccion_Albaran.Count == 1)
                                    {
                                        New_PlanningEconomico.IdAlbaran = Coleccion_Albaran[0].AlbaranClienteId.GetValueOrDefault();
                                        New_PlanningEconomico.Albaran = Coleccion_Albaran[0].AlbaranClienteSerie + "-" + Coleccion_Albaran[0].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[0].AlbaranClienteEjercicio;
                                        // Only a delivery note dated in the current year and month
                                        // contributes. A null date becomes DateTime's default,
                                        // year 1, so an undated note never matches and Seguro
                                        // stays 0.
                                        if (Coleccion_Albaran[0].AlbaranClienteFecha.GetValueOrDefault().Year == DateTime.Now.Year && Coleccion_Albaran[0].AlbaranClienteFecha.GetValueOrDefault().Month == DateTime.Now.Month)
                                        {
                                            
                                            // Seguro becomes that note's taxable base, null read
                                            // as 0.
                                            New_PlanningEconomico.Seguro = Coleccion_Albaran[0].AlbaranClienteBaseImp.GetValueOrDefault();
                                        }

                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Albaran = "";
                                        // Joins references as usual and, in the same pass, adds up
                                        // the bases of the notes dated this month. For example,
                                        // notes of 300 this month, 200 last month and 100 this
                                        // month give Seguro 400.
                                        for (int i = 0; i < Coleccion_Albaran.Count; i++)
                                        {
                                            if (i == Coleccion_Albaran.Count - 1) { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio; }
                                            else { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio + " | "; }
                                            if (Coleccion_Albaran[i].AlbaranClienteFecha.GetValueOrDefault().Year == DateTime.Now.Year && Coleccion_Albaran[i].AlbaranClienteFecha.GetValueOrDefault().Month == DateTime.Now.Month)
                                            {
                                                New_PlanningEconomico.Seguro += Coleccion_Albaran[i].AlbaranClienteBaseImp.GetValueOrDefault();
                                            }
                                        }
                                        // IdAlbaran is nulled after the loop because several notes
                                        // were found.
                                        New_PlanningEconomico.IdAlbaran = null;
                                    }
                                }

                                // Para cada Factura con Obra
                                ErpFacturasEmitidasCollection Coleccion_Factura = new ErpFacturasEmitidasCollection();
                                // Invoices for the work by ObraId; if any exist they replace
                                // whatever Seguro the budgets or delivery notes produced.
                                Coleccion_Factura.Query.Where(Coleccion_Factura.Query.IdObra.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_Factura.Query.Load())
                                {
                                    // Resets Seguro and sets Facturado, so a work with invoices
                                    // but none in the current month ends with Seguro 0 even if
                                    // delivery notes of this month were counted above.
                                    New_PlanningEconomico.Seguro = 0;
                                    New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.Facturado;
                                    if (Coleccion_Factura.Count == 1)
                                    {
                                        New_PlanningEconomico.IdFactura = Coleccion_Factura[0].IdFactura.GetValueOrDefault();
                                        New_PlanningEconomico.Factura = Coleccion_Factura[0].SerieFactura + "-" + Coleccion_Factura[0].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[0].EjercicioFactura.GetValueOrDefault();
                                        // An invoice counts only when FechaFactura falls in the
                                        // current year and month; a null date becomes year 1 and
                                        // never matches.
                                        if (Coleccion_Factura[0].FechaFactura.GetValueOrDefault().Year == DateTime.Now.Year && Coleccion_Factura[0].FechaFactura.GetValueOrDefault().Month == DateTime.Now.Month)
                                        {
                                            
                                            // The invoice amount is the sum of BaseExenta and
                                            // Base1 through Base5, each null read as 0. For
                                            // example, BaseExenta 50 and Base1 300 with the rest
                                            // null give Seguro 350.
                                            New_PlanningEconomico.Seguro = Coleccion_Factura[0].BaseExenta.GetValueOrDefault() + Coleccion_Factura[0].Base1.GetValueOrDefault() + Coleccion_Factura[0].Base2.GetValueOrDefault() + Coleccion_Factura[0].Base3.GetValueOrDefault() + Coleccion_Factura[0].Base4.GetValueOrDefault() + Coleccion_Factura[0].Base5.GetValueOrDefault();

                                        }
                                    }
                                    else
                                    {
                                        // Several invoices: the reference text is rebuilt and the
                                        // current-month amounts are accumulated in the same loop.
                                        New_PlanningEconomico.Factura = "";
                                        for (int i = 0; i < Coleccion_Factura.Count; i++)
                                        {
                                            if (i == Coleccion_Factura.Count - 1) { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault(); }
                                            else { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault() + " | "; }
                                            // Same month filter as the single-invoice case,
                                            // applied to each invoice in turn.
                                            if (Coleccion_Factura[i].FechaFactura.GetValueOrDefault().Year == DateTime.Now.Year && Coleccion_Factura[i].FechaFactura.GetValueOrDefault().Month == DateTime.Now.Month)
                                            {
                                                // Each current-month invoice adds its six bases; for
                                                // example, invoices of 350 and 120 this month and
                                                // 900 in an earlier month give Seguro 470.
                                                New_PlanningEconomico.Seguro += Coleccion_Factura[i].BaseExenta.GetValueOrDefault() + Coleccion_Factura[i].Base1.GetValueOrDefault() + Coleccion_Factura[i].Base2.GetValueOrDefault() + Coleccion_Factura[i].Base3.GetValueOrDefault() + Coleccion_Factura[i].Base4.GetValueOrDefault() + Coleccion_Factura[i].Base5.GetValueOrDefault();
                                            }
                                        }
                                        // IdFactura is cleared because several invoices were
                                        // joined.
                                        New_PlanningEconomico.IdFactura = null;
                                    }
                                }

                                // Para cada Parte de aviso con Obra
                                ErpPartesAvisoCollection Coleccion_ParteAviso = new ErpPartesAvisoCollection();
                                // Work orders by ObraId; they carry no amount and do not change
                                // Seguro or the colour state.
                                Coleccion_ParteAviso.Query.Where(Coleccion_ParteAviso.Query.ParteObraId.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_ParteAviso.Query.Load())
                                {
                                    // One work order sets IdParte and, if present, its planned
                                    // date; more than one leaves IdParte null.
                                    if (Coleccion_ParteAviso.Count == 1)
                                    {
                                        New_PlanningEconomico.IdParte = Coleccion_ParteAviso[0].ParteId.GetValueOrDefault();
                                        if (Coleccion_ParteAviso[0].ParteFechaprevista.HasValue) { New_PlanningEconomico.FechaPrevistaParte = Coleccion_ParteAviso[0].ParteFechaprevista.GetValueOrDefault(); }
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.IdParte = null;
                                    }
                                }
                                // Añade al diccionario por IdObra
                                Dic_TempPlanningEconomico.Add(New_PlanningEconomico.IdObra.GetValueOrDefault(), New_PlanningEconomico);
                            }
                        }
                        else
                        {
                            // Existing row: Seguro is reset before the cascade, so any value the
                            // entry had is replaced by this stage's computation.
                            Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].Seguro = 0;
                            // The state is reset to Presupuesto, replacing Obracreada, Previsto or
                            // any other earlier state; it stays Presupuesto only if the work has
                            // no linked budgets, delivery notes or invoices, or cannot be
                            // reloaded.
                            Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].EstadoColor = (int)TipoEstadoPlanning.Presupuesto;
                            // The work is reloaded only to get its code and id for the three
                            // lookups below; the row's text columns are not refreshed here.
                            ErpObras Entidad_Obras = new ErpObras();
                            // If the reload fails, the row keeps Seguro 0 and the Presupuesto
                            // state set just above.
                            if (Entidad_Obras.LoadByPrimaryKey(item.ObraId.GetValueOrDefault()))
                            {
                                // Budgets linked to the work code, evaluated with the same
                                // qualification rule as for new rows.
                                ErpPresupuestoCollection Coleccion_Presupuestos = new ErpPresupuestoCollection();
                                Coleccion_Presupuestos.Query.Where(Coleccion_Presupuestos.Query.PresupuestoNumobra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Presupuestos.Query.Load())
                                {
                                    // Any linked budget sets the state to Rechazado, which
                                    // delivery notes or invoices found later can still replace.
                                    Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].EstadoColor = (int)TipoEstadoPlanning.Rechazado;
                                    // Unlike the new-row path, single and multiple budgets share
                                    // one loop here; Seguro starts from 0, so adding is equivalent
                                    // to the single-budget assignment.
                                    for (int i = 0; i < Coleccion_Presupuestos.Count; i++)
                                    {
                                        // Budgets with a rejection or cancellation date never
                                        // contribute.
                                        if (!Coleccion_Presupuestos[i].PresupuestoFecharechaza.HasValue && !Coleccion_Presupuestos[i].PresupuestoFechaCancela.HasValue)
                                        {
                                            // Among the rest, only budgets with an acceptance or
                                            // finish date add their base to Seguro.
                                            if (Coleccion_Presupuestos[i].PresupuestoFechaaceptacion.HasValue || Coleccion_Presupuestos[i].PresupuestoFechafinalizacion.HasValue) 
                                            { Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].Seguro += Coleccion_Presupuestos[i].PresupuestoBaseImp.GetValueOrDefault(); }
                                        }
                                    }
                                }
                                // Delivery notes by work code; when any exist, the budget-based
                                // Seguro is discarded.
                                ErpAlbaranClienteCollection Coleccion_Albaran = new ErpAlbaranClienteCollection();
                                Coleccion_Albaran.Query.Where(Coleccion_Albaran.Query.AlbaranClienteNumObra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Albaran.Query.Load())
                                {
                                    // Existing works with delivery notes become Facturado and
                                    // start again from Seguro 0.
                                    Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].EstadoColor = (int)TipoEstadoPlanning.Facturado;
                                    Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].Seguro = 0;
                                    // With one delivery note, += after the reset above gives the
                                    // same result as an assignment.
                                    if (Coleccion_Albaran.Count == 1)
                                    {
                                        // Only a note dated in the current year and month is
                                        // added; an undated note reads as year 1 and is skipped.
                                        if (Coleccion_Albaran[0].AlbaranClienteFecha.GetValueOrDefault().Year == DateTime.Now.Year && Coleccion_Albaran[0].AlbaranClienteFecha.GetValueOrDefault().Month == DateTime.Now.Month)
                                        {

                                            Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].Seguro += Coleccion_Albaran[0].AlbaranClienteBaseImp.GetValueOrDefault();
                                        }

                                    }
                                    else
                                    {
                                        // Several notes: each note of the current month adds its
                                        // base, the others are ignored.
                                        for (int i = 0; i < Coleccion_Albaran.Count; i++)
                                        {
                                            if (Coleccion_Albaran[i].AlbaranClienteFecha.GetValueOrDefault().Year == DateTime.Now.Year && Coleccion_Albaran[i].AlbaranClienteFecha.GetValueOrDefault().Month == DateTime.Now.Month)
                                            {
                                                Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].Seguro += Coleccion_Albaran[i].AlbaranClienteBaseImp.GetValueOrDefault();
                                            }
                                        }
                                    }
                                }

                                // Para cada Factura con Obra
                                ErpFacturasEmitidasCollection Coleccion_Factura = new ErpFacturasEmitidasCollection();
                                // Invoices by ObraId; they take precedence over delivery notes
                                // exactly as in the new-row path.
                                Coleccion_Factura.Query.Where(Coleccion_Factura.Query.IdObra.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_Factura.Query.Load())
                                {
                                    // Resets Seguro and sets Facturado whenever the work has any
                                    // invoice, regardless of their dates.
                                    Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].Seguro = 0;
                                    Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].EstadoColor = (int)TipoEstadoPlanning.Facturado;
                                    // One invoice: Seguro becomes its six bases only if it is
                                    // dated this month, otherwise it stays 0.
                                    if (Coleccion_Factura.Count == 1)
                                    {
                                        if (Coleccion_Factura[0].FechaFactura.GetValueOrDefault().Year == DateTime.Now.Year && Coleccion_Factura[0].FechaFactura.GetValueOrDefault().Month == DateTime.Now.Month)
                                        {

                                            // Sum of BaseExenta and Base1 through Base5, each null
                                            // read as 0.
                                            Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].Seguro = Coleccion_Factura[0].BaseExenta.GetValueOrDefault() + Coleccion_Factura[0].Base1.GetValueOrDefault() + Coleccion_Factura[0].Base2.GetValueOrDefault() + Coleccion_Factura[0].Base3.GetValueOrDefault() + Coleccion_Factura[0].Base4.GetValueOrDefault() + Coleccion_Factura[0].Base5.GetValueOrDefault();

                                        }
                                    }
                                    else                               
                                    {
                                        // Several invoices: only those dated in the current year
                                        // and month are accumulated into Seguro.
                                        for (int i = 0; i < Coleccion_Factura.Count; i++)
                                        {
                                            if (Coleccion_Factura[i].FechaFactura.GetValueOrDefault().Year == DateTime.Now.Year && Coleccion_Factura[i].FechaFactura.GetValueOrDefault().Month == DateTime.Now.Month)
                                            {
                                                Dic_TempPlanningEconomico[item.ObraId.GetValueOrDefault()].Seguro += Coleccion_Factura[i].BaseExenta.GetValueOrDefault() + Coleccion_Factura[i].Base1.GetValueOrDefault() + Coleccion_Factura[i].Base2.GetValueOrDefault() + Coleccion_Factura[i].Base3.GetValueOrDefault() + Coleccion_Factura[i].Base4.GetValueOrDefault() + Coleccion_Factura[i].Base5.GetValueOrDefault();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Stage eight: budgets from Obtener_Presuùestos_con_Obra_Mes_siguiente. Their base
                // goes into MesSiguiete; an existing row has MesSiguiete overwritten in the else
                // branch at the end of the loop, leaving its other amounts and its state
                // unchanged.
                ErpPresupuestoCollection Coleccion_PresupuestoMesSiguiente = new ErpPresupuestoCollection();
                // Zero timeout for the next-month budget query.
                Coleccion_PresupuestoMesSiguiente.Query.es.Connection.CommandTimeout = 0;
                if (Coleccion_PresupuestoMesSiguiente.Obtener_Presuùestos_con_Obra_Mes_siguiente())
                {
                    // As in the other budget stages, the else branch assigns, so the last budget
                    // loaded for a work decides MesSiguiete.
                    foreach (ErpPresupuesto item_Presupuesto in Coleccion_PresupuestoMesSiguiente)
                    {
                        // Si no existe la key la inserta y si existe se queda con la que esta
                        if (!Dic_TempPlanningEconomico.ContainsKey(item_Presupuesto.PresupuestoNumobra.GetValueOrDefault()))
                        {
                            ErpObras Entidad_Obras = new ErpObras();
                            // Loads the work with PresupuestoNumobra as the primary key; budgets
                            // whose work cannot be loaded add nothing.
                            if (Entidad_Obras.LoadByPrimaryKey(item_Presupuesto.PresupuestoNumobra.GetValueOrDefault()))
                            {
                                ErpTmpPlanningEconomico New_PlanningEconomico = coleccion_PlanningEconomico.AddNew();
                                New_PlanningEconomico.IdUsuario = (int)DBHelperBusiness.id_usuario;      //Uusario Activo
                                // New rows from this stage start in the Presupuesto colour state.
                                New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.Presupuesto; // Estado Color: Active
                                New_PlanningEconomico.Cliente = int.Parse(Entidad_Obras.ObraCodCliente); // Codigo de cliente
                                New_PlanningEconomico.NombreCliente = ClienteCN.ClienteToString(Entidad_Obras.ObraCodCliente) ?? ""; // Cliente
                                New_PlanningEconomico.IdObra = Entidad_Obras.ObraId; // Id Obra
                                New_PlanningEconomico.CodObra = Entidad_Obras.ObraCodigo; // cod obra
                                New_PlanningEconomico.NombreObra = Entidad_Obras.ObraNombre ?? ""; // Nombre Obra
                                New_PlanningEconomico.Periodo = DateTime.Now.Month;           // Mes
                                New_PlanningEconomico.Ejercicio = DateTime.Now.Year;          // Año
                                New_PlanningEconomico.NoProbable = 0;
                                New_PlanningEconomico.Probable = 0;
                                New_PlanningEconomico.Aceptado = 0;
                                New_PlanningEconomico.Seguro = 0;
                                // The only amount set for rows created here; a null base is stored
                                // as 0.
                                New_PlanningEconomico.MesSiguiete = item_Presupuesto.PresupuestoBaseImp.GetValueOrDefault();
                                New_PlanningEconomico.FechaGenera = DateTime.Now;
                                if (Entidad_Obras.ObraFechaprevistafin.HasValue) { New_PlanningEconomico.FechaPrevistaObra = Entidad_Obras.ObraFechaprevistafin.GetValueOrDefault(); }
                                // Para cada Presupuesto con Obra
                                ErpPresupuestoCollection Coleccion_Presupuestos = new ErpPresupuestoCollection();
                                // All budgets linked to the work code are listed on the new row.
                                Coleccion_Presupuestos.Query.Where(Coleccion_Presupuestos.Query.PresupuestoNumobra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Presupuestos.Query.Load())
                                {
                                    // One budget gives id, reference and dates; several give the
                                    // joined reference with dates and id nulled.
                                    if (Coleccion_Presupuestos.Count == 1)
                                    {
                                        New_PlanningEconomico.IdPresupuesto = Coleccion_Presupuestos[0].PresupuestoId.GetValueOrDefault();
                                        New_PlanningEconomico.Presupuesto = Coleccion_Presupuestos[0].PresupuestoSerie + "-" + Coleccion_Presupuestos[0].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[0].PresupuestoEjercicio;
                                        if (Coleccion_Presupuestos[0].PresupuestoFecha.HasValue) { New_PlanningEconomico.FechaPresupesto = Coleccion_Presupuestos[0].PresupuestoFecha.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFechaaceptacion.HasValue) { New_PlanningEconomico.FechaAceptaPre = Coleccion_Presupuestos[0].PresupuestoFechaaceptacion.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFfin.HasValue) { New_PlanningEconomico.FechaPrevFinPre = Coleccion_Presupuestos[0].PresupuestoFfin.GetValueOrDefault(); }
                                        if (Coleccion_Presupuestos[0].PresupuestoFechavalidez.HasValue) { New_PlanningEconomico.FechaValidezPre = Coleccion_Presupuestos[0].PresupuestoFechavalidez.GetValueOrDefault(); }
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.FechaPresupesto = null;
                                        New_PlanningEconomico.FechaAceptaPre = null;
                                        New_PlanningEconomico.FechaPrevFinPre = null;
                                        New_PlanningEconomico.FechaValidezPre = null;
                                        New_PlanningEconomico.IdPresupuesto = null;
                                        // Reset before the join loop appends references separated
                                        // by " | ".
                                        New_PlanningEconomico.Presupuesto = "";
                                        for (int i = 0; i < Coleccion_Presupuestos.Count; i++)
                                        {
                                            if (i == Coleccion_Presupuestos.Count - 1) { New_PlanningEconomico.Presupuesto += Coleccion_Presupuestos[i].PresupuestoSerie + "-" + Coleccion_Presupuestos[i].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[i].PresupuestoEjercicio; }
                                            else { New_PlanningEconomico.Presupuesto += Coleccion_Presupuestos[i].PresupuestoSerie + "-" + Coleccion_Presupuestos[i].PresupuestoNum.GetValueOrDefault() + "/" + Coleccion_Presupuestos[i].PresupuestoEjercicio + " | "; }
                                        }
                                    }
                                }

                                // Para cada Albarán con Obra
                                ErpAlbaranClienteCollection Coleccion_Albaran = new ErpAlbaranClienteCollection();
                                // Delivery notes by work code, same single/multiple handling as
                                // the other stages.
                                Coleccion_Albaran.Query.Where(Coleccion_Albaran.Query.AlbaranClienteNumObra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Albaran.Query.Load())
                                {
                                    if (Coleccion_Albaran.Count == 1)
                                    {
                                        New_PlanningEconomico.IdAlbaran = Coleccion_Albaran[0].AlbaranClienteId.GetValueOrDefault();
                                        New_PlanningEconomico.Albaran = Coleccion_Albaran[0].AlbaranClienteSerie + "-" + Coleccion_Albaran[0].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[0].AlbaranClienteEjercicio;
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Albaran = "";
                                        for (int i = 0; i < Coleccion_Albaran.Count; i++)
                                        {
                                            if (i == Coleccion_Albaran.Count - 1) { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio; }
                                            else { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio + " | "; }
                                        }
                                        // Cleared after joining several delivery notes.
                                        New_PlanningEconomico.IdAlbaran = null;
                                    }
                                }

                                // Para cada Factura con Obra
                                ErpFacturasEmitidasCollection Coleccion_Factura = new ErpFacturasEmitidasCollection();
                                // Invoices by ObraId; several invoices keep IdFactura null.
                                Coleccion_Factura.Query.Where(Coleccion_Factura.Query.IdObra.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_Factura.Query.Load())
                                {
                                    if (Coleccion_Factura.Count == 1)
                                    {
                                        New_PlanningEconomico.IdFactura = Coleccion_Factura[0].IdFactura.GetValueOrDefault();
                                        New_PlanningEconomico.Factura = Coleccion_Factura[0].SerieFactura + "-" + Coleccion_Factura[0].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[0].EjercicioFactura.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Factura = "";
                                        for (int i = 0; i < Coleccion_Factura.Count; i++)
                                        {
                                            if (i == Coleccion_Factura.Count - 1) { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault(); }
                                            else { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault() + " | "; }
                                        }
                                        New_PlanningEconomico.IdFactura = null;
                                    }
                                }

                                // Para cada Parte de aviso con Obra
                                ErpPartesAvisoCollection Coleccion_ParteAviso = new ErpPartesAvisoCollection();
                                // Work orders by ObraId; only a single one yields IdParte and its
                                // planned date.
                                Coleccion_ParteAviso.Query.Where(Coleccion_ParteAviso.Query.ParteObraId.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_ParteAviso.Query.Load())
                                {
                                    if (Coleccion_ParteAviso.Count == 1)
                                    {
                                        New_PlanningEconomico.IdParte = Coleccion_ParteAviso[0].ParteId.GetValueOrDefault();
                                        if (Coleccion_ParteAviso[0].ParteFechaprevista.HasValue) { New_PlanningEconomico.FechaPrevistaParte = Coleccion_ParteAviso[0].ParteFechaprevista.GetValueOrDefault(); }
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.IdParte = null;
                                    }
                                }
                                // Añade al diccionario por IdObra
                                Dic_TempPlanningEconomico.Add(New_PlanningEconomico.IdObra.GetValueOrDefault(), New_PlanningEconomico);
                            }
                        }
                        else { Dic_TempPlanningEconomico[item_Presupuesto.PresupuestoNumobra.GetValueOrDefault()].MesSiguiete = item_Presupuesto.PresupuestoBaseImp.GetValueOrDefault(); }
                    }
                }

                // Stage nine: works from CustomObrasEstadoDefecto. It only adds works no earlier
                // stage produced, with every amount at 0; there is no else branch, so existing
                // rows are not touched.
                ErpObrasCollection Coleccion_Obras_EstadoPorDefecto = new ErpObrasCollection();
                // Zero timeout for the last custom works query.
                Coleccion_Obras_EstadoPorDefecto.Query.es.Connection.CommandTimeout = 0;
                if (Coleccion_Obras_EstadoPorDefecto.CustomObrasEstadoDefecto())
                {
                    // Only works whose ObraId is not yet a key reach the body; the others are
                    // skipped entirely.
                    foreach (ErpObras item in Coleccion_Obras_EstadoPorDefecto)
                    {
                        // Si no existe la key la inserta y si existe se queda con la que esta
                        if (!Dic_TempPlanningEconomico.ContainsKey(item.ObraId.GetValueOrDefault()))
                        {
                            ErpObras Entidad_Obras = new ErpObras();
                            // Reloads the work by ObraId; a failed load means no row for it.
                            if (Entidad_Obras.LoadByPrimaryKey(item.ObraId.GetValueOrDefault()))
                            {
                                ErpTmpPlanningEconomico New_PlanningEconomico = coleccion_PlanningEconomico.AddNew();
                                New_PlanningEconomico.IdUsuario = (int)DBHelperBusiness.id_usuario;      //Uusario Activo
                                // Rows from this stage are the only ones given the
                                // ObraCreadaPrograma colour state.
                                New_PlanningEconomico.EstadoColor = (int)TipoEstadoPlanning.ObraCreadaPrograma; // Estado Color: Active
                                New_PlanningEconomico.Cliente = int.Parse(Entidad_Obras.ObraCodCliente); // Codigo de cliente
                                New_PlanningEconomico.NombreCliente = ClienteCN.ClienteToString(Entidad_Obras.ObraCodCliente) ?? ""; // Cliente
                                New_PlanningEconomico.IdObra = Entidad_Obras.ObraId; // Id Obra
                                New_PlanningEconomico.CodObra = Entidad_Obras.ObraCodigo; // cod obra
                                New_PlanningEconomico.NombreObra = Entidad_Obras.ObraNombre ?? ""; // Nombre Obra
                                New_PlanningEconomico.Periodo = DateTime.Now.Month;           // Mes
                                New_PlanningEconomico.Ejercicio = DateTime.Now.Year;          // Año
                                // All five amounts are 0, so these rows show the work and its
                                // documents without any planned money.
                                New_PlanningEconomico.NoProbable = 0;
                                New_PlanningEconomico.Probable = 0;
                                New_PlanningEconomico.Aceptado = 0;
                                New_PlanningEconomico.Seguro = 0;
                                New_PlanningEconomico.MesSiguiete = 0;
                                New_PlanningEconomico.FechaGenera = DateTime.Now;
                                if (Entidad_Obras.ObraFechaprevistafin.HasValue) { New_PlanningEconomico.FechaPrevistaObra = Entidad_Obras.ObraFechaprevistafin.GetValueOrDefault(); }
                                // Para cada Albarán con Obra
                                ErpAlbaranClienteCollection Coleccion_Albaran = new ErpAlbaranClienteCollection();
                                // Delivery notes by work code; no budget lookup is done in this
                                // stage.
                                Coleccion_Albaran.Query.Where(Coleccion_Albaran.Query.AlbaranClienteNumObra.Equal(Entidad_Obras.ObraCodigo));
                                if (Coleccion_Albaran.Query.Load())
                                {
                                    if (Coleccion_Albaran.Count == 1)
                                    {
                                        New_PlanningEconomico.IdAlbaran = Coleccion_Albaran[0].AlbaranClienteId.GetValueOrDefault();
                                        New_PlanningEconomico.Albaran = Coleccion_Albaran[0].AlbaranClienteSerie + "-" + Coleccion_Albaran[0].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[0].AlbaranClienteEjercicio;
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Albaran = "";
                                        for (int i = 0; i < Coleccion_Albaran.Count; i++)
                                        {
                                            if (i == Coleccion_Albaran.Count - 1) { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio; }
                                            else { New_PlanningEconomico.Albaran += Coleccion_Albaran[i].AlbaranClienteSerie + "-" + Coleccion_Albaran[i].AlbaranClienteNum.GetValueOrDefault() + "/" + Coleccion_Albaran[i].AlbaranClienteEjercicio + " | "; }
                                        }
                                        // Nulled because several delivery notes were joined into
                                        // the text column.
                                        New_PlanningEconomico.IdAlbaran = null;
                                    }
                                }

                                // Para cada Factura con Obra
                                ErpFacturasEmitidasCollection Coleccion_Factura = new ErpFacturasEmitidasCollection();
                                // Invoices by ObraId with the usual single/multiple handling.
                                Coleccion_Factura.Query.Where(Coleccion_Factura.Query.IdObra.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_Factura.Query.Load())
                                {
                                    if (Coleccion_Factura.Count == 1)
                                    {
                                        New_PlanningEconomico.IdFactura = Coleccion_Factura[0].IdFactura.GetValueOrDefault();
                                        New_PlanningEconomico.Factura = Coleccion_Factura[0].SerieFactura + "-" + Coleccion_Factura[0].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[0].EjercicioFactura.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.Factura = "";
                                        for (int i = 0; i < Coleccion_Factura.Count; i++)
                                        {
                                            if (i == Coleccion_Factura.Count - 1) { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault(); }
                                            else { New_PlanningEconomico.Factura += Coleccion_Factura[i].SerieFactura + "-" + Coleccion_Factura[i].NumeroFactura.GetValueOrDefault() + "/" + Coleccion_Factura[i].EjercicioFactura.GetValueOrDefault() + " | "; }
                                        }
                                        // Cleared when several invoices were joined.
                                        New_PlanningEconomico.IdFactura = null;
                                    }
                                }

                                // Para cada Parte de aviso con Obra
                                ErpPartesAvisoCollection Coleccion_ParteAviso = new ErpPartesAvisoCollection();
                                // Work orders by ObraId; only a single order sets IdParte and its
                                // planned date.
                                Coleccion_ParteAviso.Query.Where(Coleccion_ParteAviso.Query.ParteObraId.Equal(Entidad_Obras.ObraId));
                                if (Coleccion_ParteAviso.Query.Load())
                                {
                                    if (Coleccion_ParteAviso.Count == 1)
                                    {
                                        New_PlanningEconomico.IdParte = Coleccion_ParteAviso[0].ParteId.GetValueOrDefault();
                                        if (Coleccion_ParteAviso[0].ParteFechaprevista.HasValue) { New_PlanningEconomico.FechaPrevistaParte = Coleccion_ParteAviso[0].ParteFechaprevista.GetValueOrDefault(); }
                                    }
                                    else
                                    {
                                        New_PlanningEconomico.IdParte = null;
                                    }
                                }
                                // Añade al diccionario por IdObra
                                Dic_TempPlanningEconomico.Add(New_PlanningEconomico.IdObra.GetValueOrDefault(), New_PlanningEconomico);
                            }
                        }
                    }
                }
                // Single write of every row added through AddNew in the nine stages, including the
                // changes made later through the dictionary. It runs after all stages, so an
                // exception in any stage means nothing new is saved.
                coleccion_PlanningEconomico.Save();
                // The progress bar is closed before recarga runs, so the reload happens without
                // the progress form open.
                hilo_aux.FinalizarHilo(5000);
                // Reloads the form's data only after a successful save, so what is shown reflects
                // the rows just written.
                recarga();
            }
            catch (Exception ex)
            {
                // Closes the progress bar first, with the same argument as on the success path, so
                // it does not stay open behind the message box.
                hilo_aux.FinalizarHilo(5000);
                // Shows only the exception message; the deletion from the start may already be
                // committed while no new rows were saved, and recarga is not called on this path.
                MessageBox.Show("error inexperado, " + ex.Message);
            }
        }
    }
}
