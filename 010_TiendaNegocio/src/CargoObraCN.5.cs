/*
 * Builds one client albarán from a single parte. It loads the parte, creates the albarán header,
 * writes lines whose layout is chosen by string flags in datosAlbaran, and then runs the
 * albarán-wide recalculations. Control first picks a header generator by whether the parte belongs
 * to an obra. It then chooses between summary total lines, budget lines and itemised charge lines
 * for labour, materials, machinery, expenses and third parties. Every line call receives the
 * id_albaran returned by the header step, so the header must exist before any line. Chapter
 * recalculation, services, commissions and, when requested, budget collections run only after all
 * lines are written.
 */
using MyGeneration.dOOdads;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;

using System.Data;
using System.Collections.Generic;
using System.Linq;

using EntitySpaces.Core;

using TiendaAlmacen;

namespace TiendaNegocio
{
    public partial class CargoObraCN
    {
        /// <summary>
        /// Returns the id of the albarán created for id_parte. datosAlbaran is read by key through
        /// its indexer, so every key used on the chosen path must be present or a
        /// KeyNotFoundException is thrown. A flag counts as on only when it equals the exact string
        /// "1", and a grouping flag counts as off only when it equals "0". Any other value, such as
        /// "" or "true", is therefore neither on nor off-for-grouping. volverFacturar lets charges
        /// already marked Facturado be written again, and usuario is passed only to the
        /// dependant-commission update at the end.
        /// </summary>
        public static int AlbaranearParte(int id_parte, bool volverFacturar,
            Dictionary<string, string> datosAlbaran,
            int usuario)
        {
            // -1 is only a starting value: both header branches below overwrite it before any line
            // call reads it.
            int id_albaran = -1;
            ErpPartesAviso parte_obra = new ErpPartesAviso();
            // The loaded parte steers the rest of the method. ParteObraId picks the header
            // generator and feeds the budget-line generator, ParteId and ParteFechaalta label the
            // parte chapter, and PartePresupFk links the budget used for totals, budget lines and
            // collections.
            parte_obra.LoadByPrimaryKey(id_parte);
            // Stays unassigned until every line has been written; it is loaded from the database
            // only at the end, for the recalculation calls.
            ErpAlbaranCliente albaran;

            // A parte tied to an obra gets its header from the obra generator, which also receives
            // id_parte; a parte with a null ParteObraId gets its header from the parte alone.
            if (parte_obra.ParteObraId != null)
            {
                // ParteObraId was just tested for null, so .Value cannot throw in this branch.
                id_albaran = GeneraCabeceraAlbaranObras(parte_obra.ParteObraId.Value, datosAlbaran, id_parte);
            }
            else
            {
                // Returns the albarán id like the obra generator does; that id becomes the parent
                // albarán of every line written below.
                id_albaran = GeneraCabeceraAlbaranParte(id_parte, datosAlbaran);
            }

            //Añadimos el detalle.
            if (datosAlbaran["Resumen"] == "1" || datosAlbaran["Presupuesto"] == "1")
            {//Incluimos el resumen, linea a linea.
                // Four layouts are reachable from here. Presupuesto "1" with Unifica "1" gives one
                // chapter and one total line that includes the budget amount. Presupuesto "1" with
                // Resumen "1" gives a parte total line followed by the budget's own lines.
                // Presupuesto "1" alone gives itemised charges under a parte chapter followed by
                // the budget's lines. Resumen "1" alone, in the else branch, gives only the parte
                // total line.
                if (datosAlbaran["Presupuesto"] == "1")
                {//Incluimos el total del presupuesto, incluso al resumen.
                    // Unifica is read only when a budget is requested. In this branch Resumen is
                    // not consulted at all, and the parte is reduced to a single total line.
                    if (datosAlbaran["Unifica"] == "1")
                    {//En un albaran unico, el total obtenido hay que sumarle el importe pendiente del presupuesto si lo hubiera.
                        // The chapter label concatenates ParteId and the alta date as a short date
                        // string in the current culture; for parte 42 it reads "Parte Número: 42.
                        // Fecha: " followed by that date, and a null ParteId prints as 0. The
                        // returned chapter id parents the total line written below.
                        int cap_id = CargoObraCN.GenerarLineaAlbaranCapitulo("Parte Número: " + parte_obra.ParteId.GetValueOrDefault() + ". Fecha: " + parte_obra.ParteFechaalta.GetValueOrDefault().ToShortDateString(), id_albaran);

                        // The parte's own amount comes from importe_a_albaranerarParte, which
                        // receives the same flags and id_parte, with 0 passed as its starting
                        // value.
                        decimal importe_albaran = CargoObraCN.importe_a_albaranerarParte(id_parte, datosAlbaran, (decimal)0);

                        ErpPresupuesto p = new ErpPresupuesto();
                        // With no budget link PartePresupFk reads as 0, and the amount is
                        // increased only if LoadByPrimaryKey reports a loaded row for that key.
                        if (p.LoadByPrimaryKey(parte_obra.PartePresupFk.GetValueOrDefault()))
                        {
                            // Worked example: a parte amount of 350 and a budget amount of 1000
                            // give a single total line of 1350. A null PresupuestoImporte reads as
                            // 0 and leaves the amount unchanged.
                            importe_albaran += p.PresupuestoImporte.GetValueOrDefault();
                        }
                        // The line text comes from TextoLinea, so that key must be present on this
                        // path; cap_id places the total line inside the parte chapter created
                        // above.
                        PresupuestoCN.GenerarLineaDeTotal(id_albaran, datosAlbaran["TextoLinea"], importe_albaran, cap_id);
                    }
                    else
                    {
                        // Without Unifica the budget is shown separately from the parte. With
                        // Resumen the parte becomes one total line, otherwise its charges are
                        // itemised; in both cases the budget's own lines follow in a second
                        // chapter when a budget row loads.
                        if (datosAlbaran["Resumen"] == "1")
                        {//Incluimos el resumen de el parte
                            int cap_id = CargoObraCN.GenerarLineaAlbaranCapitulo("Parte Número: " + parte_obra.ParteId.GetValueOrDefault() + ". Fecha: " + parte_obra.ParteFechaalta.GetValueOrDefault().ToShortDateString(), id_albaran);

                            // Unlike the Unifica branch, no budget amount is added to this total;
                            // the budget appears below as its own chapter of lines instead.
                            decimal importe_albaran = CargoObraCN.importe_a_albaranerarParte(id_parte, datosAlbaran, (decimal)0);

                            PresupuestoCN.GenerarLineaDeTotal(id_albaran, datosAlbaran["TextoLinea"], importe_albaran, cap_id);

                            ErpPresupuesto p = new ErpPresupuesto();
                            // The budget chapter and its lines are written only when a budget row
                            // loads for PartePresupFk; otherwise this layout ends with the parte
                            // total line alone.
                            if (p.LoadByPrimaryKey(parte_obra.PartePresupFk.GetValueOrDefault()))
                            {
                                // The budget chapter label joins serie, number and ejercicio:
                                // serie S, number 15 and ejercicio E give "Presupuesto: S-15/E.
                                // Fecha: " followed by the budget's short date. A null number
                                // prints as 0.
                                int cap_presupuesto = CargoObraCN.GenerarLineaAlbaranCapitulo("Presupuesto: " + p.PresupuestoSerie + "-" + p.PresupuestoNum.GetValueOrDefault() + "/" + p.PresupuestoEjercicio + ". Fecha: " + p.PresupuestoFecha.GetValueOrDefault().ToShortDateString(), id_albaran);
                                // Budget lines are parented to cap_presupuesto rather than the
                                // parte chapter. A parte without an obra passes 0 as the obra id,
                                // since ParteObraId is read with GetValueOrDefault.
                                AlbaranClienteCN.Generar_Lineas_Albaran_desde_Presupuesto(p, parte_obra.ParteObraId.GetValueOrDefault(), datosAlbaran, id_albaran, cap_presupuesto);
                            }
                        }
                        else
                        {
                            // Itemised layout under a parte chapter: every charge line call in
                            // this branch passes cap_id, whereas the plain detail branch further
                            // down uses the overloads without a chapter argument.
                            int cap_id = CargoObraCN.GenerarLineaAlbaranCapitulo("Parte Número: " + parte_obra.ParteId.GetValueOrDefault() + ". Fecha: " + parte_obra.ParteFechaalta.GetValueOrDefault().ToShortDateString(), id_albaran);

                            // Each charge type is gated by its own flag and loaded by ParteId; a
                            // type whose flag is not "1", or whose query loads nothing,
                            // contributes no lines.
                            if (datosAlbaran["ManoObra"] == "1")
                            {
                                ErpObrCargosManoObraCollection mo_collection = new ErpObrCargosManoObraCollection();
                                mo_collection.Query.Where(mo_collection.Query.ParteId == id_parte);
                                // Processing continues only when Load reports that rows were
                                // loaded.
                                if (mo_collection.Query.Load())
                                {
                                    // Grouping for non-material types has three modes. AgrupArt
                                    // and AgrupNoMaterial both "0" give one line call per charge.
                                    // AgrupNoMaterial "0" with any other AgrupArt value merges all
                                    // included charges into one grouped call. Any AgrupNoMaterial
                                    // value other than "0" groups by the type's own key, here the
                                    // employee.
                                    if (datosAlbaran["AgrupArt"] == "0" &&
                                        datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosManoObra mo in mo_collection)
                                        {
                                            // Inclusion rule used for every charge type: a charge
                                            // counts when Facturar is true and it is either not
                                            // yet Facturado or volverFacturar is set. Example:
                                            // Facturar true and Facturado true is written only
                                            // when volverFacturar is true; Facturar false is never
                                            // written. Null flags read as false through
                                            // GetValueOrDefault.
                                            if (mo.Facturado.GetValueOrDefault() && volverFacturar && mo.Facturar.GetValueOrDefault())
                                            {
                                                // Per-charge line: DesCargo and PrecioManoObra are
                                                // forwarded unchanged, 0 is passed as the decimal
                                                // argument and cap_id puts the line in the parte
                                                // chapter.
                                                CargoObraCN.GenerarLineasAlbaranObra(mo.Id.Value, TipoCargo.ManoObra, id_albaran,
                                                    datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], (decimal)0, cap_id);
                                            }
                                            else
                                            {
                                                // Second arm of the rule: a charge not yet Facturado
                                                // and marked Facturar. When volverFacturar is false
                                                // this arm is the only way a charge is included.
                                                if (mo.Facturado.GetValueOrDefault() == false && mo.Facturar.GetValueOrDefault())
                                                {
                                                    CargoObraCN.GenerarLineasAlbaranObra(mo.Id.Value, TipoCargo.ManoObra, id_albaran,
                                                        datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], (decimal)0, cap_id);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached when at least one grouping flag is not "0"; if
                                        // AgrupNoMaterial is still "0", all included labour
                                        // charges go into one list.
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {//Lo agrupamos todo
                                            // When no labour charge passes the inclusion rule this
                                            // list stays empty, and the grouped call below is
                                            // still made with it.
                                            List<int> lista = new List<int>();
                                            foreach (ErpObrCargosManoObra mo in mo_collection)
                                            {
                                                if (mo.Facturado.GetValueOrDefault() && volverFacturar && mo.Facturar.GetValueOrDefault())
                                                {
                                                    lista.Add(mo.Id.GetValueOrDefault());
                                                }
                                                else
                                                {
                                                    if (mo.Facturado.GetValueOrDefault() == false && mo.Facturar.GetValueOrDefault())
                                                    {
                                                        lista.Add(mo.Id.GetValueOrDefault());
                                                    }
                                                }
                                            }

                                            // One grouped call for the whole list with false as
                                            // its flag, whereas the per-employee grouping below
                                            // passes true.
                                            CargoObraCN.GenerarLineasAlbaranObraAgrupada(lista, TipoCargo.ManoObra, id_albaran,
                                                datosAlbaran["PrecioManoObra"], false, (decimal)0, cap_id);
                                        }
                                        else
                                        {//Lo agrupamos por empleado
                                            // Maps CodEmp to the ids of that employee's included
                                            // charges. A null CodEmp reads as 0, so all such
                                            // charges share a single group.
                                            Dictionary<int, List<int>> lista = new Dictionary<int, List<int>>();

                                            foreach (ErpObrCargosManoObra mo in mo_collection)
                                            {
                                                if (mo.Facturado.GetValueOrDefault() && volverFacturar && mo.Facturar.GetValueOrDefault())
                                                {
                                                    // The first included charge of an employee creates
                                                    // that employee's list; later charges are appended,
                                                    // so each included id ends up in exactly one group.
                                                    if (lista.ContainsKey(mo.CodEmp.GetValueOrDefault()) == false)
                                                    {
                                                        List<int> nueva = new List<int>();
                                                        nueva.Add(mo.Id.GetValueOrDefault());
                                                        lista.Add(mo.CodEmp.GetValueOrDefault(), nueva);
                                                    }
                                                    else
                                                    {
                                                        // The stored list is a reference, so appending to it
                                                        // updates the dictionary entry without re-inserting
                                                        // it.
                                                        List<int> aqui = lista[mo.CodEmp.GetValueOrDefault()];
                                                        aqui.Add(mo.Id.GetValueOrDefault());
                                                    }
                                                }
                                                else
                                                {
                                                    if (mo.Facturado.GetValueOrDefault() == false && mo.Facturar.GetValueOrDefault())
                                                    {
                                                        if (lista.ContainsKey(mo.CodEmp.GetValueOrDefault()) == false)
                                                        {
                                                            List<int> nueva = new List<int>();
                                                            nueva.Add(mo.Id.GetValueOrDefault());
                                                            lista.Add(mo.CodEmp.GetValueOrDefault(), nueva);
                                                        }
                                                        else
                                                        {
                                                            List<int> aqui = lista[mo.CodEmp.GetValueOrDefault()];
                                                            aqui.Add(mo.Id.GetValueOrDefault());
                                                        }
                                                    }
                                                }
                                            }

                                            // One grouped call per employee key with true as the
                                            // flag. Groups exist only for employees with at least
                                            // one included charge, so none of these calls gets an
                                            // empty list.
                                            foreach (KeyValuePair<int, List<int>> k in lista)
                                            {
                                                CargoObraCN.GenerarLineasAlbaranObraAgrupada(k.Value, TipoCargo.ManoObra, id_albaran,
                                                    datosAlbaran["PrecioManoObra"], true, (decimal)0, cap_id);
                                            }
                                        }
                                    }
                                }
                            }

                            // Materials follow a different grouping rule from the other types:
                            // only AgrupArt is tested, so AgrupNoMaterial has no effect on them.
                            if (datosAlbaran["Materiales"] == "1")
                            {
                                ErpObrCargosMaterialesCollection mat_collection = new ErpObrCargosMaterialesCollection();

                                mat_collection.Query.Where(mat_collection.Query.ParteId == id_parte);
                                if (mat_collection.Query.Load())
                                {
                                    // AgrupArt "0" gives one line call per material charge even
                                    // when AgrupNoMaterial asks for grouping; any other AgrupArt
                                    // value groups by article code.
                                    if (datosAlbaran["AgrupArt"] == "0")
                                    {
                                        foreach (ErpObrCargosMateriales mat in mat_collection)
                                        {
                                            if (mat.Facturado.GetValueOrDefault() && volverFacturar && mat.Facturar.GetValueOrDefault())
                                            {
                                                // Same call shape as the labour lines, with
                                                // PrecioMaterial as the price option and
                                                // TipoCargo.Material as the type.
                                                CargoObraCN.GenerarLineasAlbaranObra(mat.Id.Value, TipoCargo.Material, id_albaran,
                                                    datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], (decimal)0, cap_id);
                                            }
                                            else
                                            {
                                                if (mat.Facturado.GetValueOrDefault() == false && mat.Facturar.GetValueOrDefault())
                                                {
                                                    CargoObraCN.GenerarLineasAlbaranObra(mat.Id.Value, TipoCargo.Material, id_albaran,
                                                        datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], (decimal)0, cap_id);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {//Lo agrupamos por articulo
                                        // Keyed by the CodigoArt string with the default comparer,
                                        // which is ordinal and case-sensitive, so codes "A1" and
                                        // "a1" would form two separate groups.
                                        Dictionary<string, List<int>> lista = new Dictionary<string, List<int>>();

                                        foreach (ErpObrCargosMateriales mat in mat_collection)
                                        {
                                            // Same inclusion rule as labour; only the grouping key
                                            // differs.
                                            if (mat.Facturado.GetValueOrDefault() && volverFacturar && mat.Facturar.GetValueOrDefault())
                                            {
                                                if (lista.ContainsKey(mat.CodigoArt) == false)
                                                {
                                                    List<int> nueva = new List<int>();
                                                    nueva.Add(mat.Id.GetValueOrDefault());
                                                    lista.Add(mat.CodigoArt, nueva);
                                                }
                                                else
                                                {
                                                    List<int> aqui = lista[mat.CodigoArt];
                                                    aqui.Add(mat.Id.GetValueOrDefault());
                                                }
                                            }
                                            else
                                            {
                                                if (mat.Facturado.GetValueOrDefault() == false && mat.Facturar.GetValueOrDefault())
                                                {
                                                    if (lista.ContainsKey(mat.CodigoArt) == false)
                                                    {
                                                        List<int> nueva = new List<int>();
                                                        nueva.Add(mat.Id.GetValueOrDefault());
                                                        lista.Add(mat.CodigoArt, nueva);
                                                    }
                                                    else
                                                    {
                                                        List<int> aqui = lista[mat.CodigoArt];
                                                        aqui.Add(mat.Id.GetValueOrDefault());
                                                    }
                                                }
                                            }
                                        }

                                        // Each article group gets its own grouped call, but with
                                        // false as the flag, unlike the keyed groups of the other
                                        // types, which pass true.
                                        foreach (KeyValuePair<string, List<int>> k in lista)
                                        {
                                            CargoObraCN.GenerarLineasAlbaranObraAgrupada(k.Value, TipoCargo.Material, id_albaran,
                                                datosAlbaran["PrecioMaterial"], false, (decimal)0, cap_id);
                                        }
                                    }
                                }
                            }

                            // Machinery repeats the labour logic with PrecioMaquinaria as the
                            // price option and, when grouped by key, the machine Codigo.
                            if (datosAlbaran["Maquinaria"] == "1")
                            {
                                ErpObrCargosMaquinariaCollection maq_collection = new ErpObrCargosMaquinariaCollection();

                                maq_collection.Query.Where(maq_collection.Query.ParteId == id_parte);
                                if (maq_collection.Query.Load())
                                {
                                    // Same three grouping modes as labour, decided by AgrupArt and
                                    // AgrupNoMaterial together.
                                    if (datosAlbaran["AgrupArt"] == "0" &&
                                        datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosMaquinaria maq in maq_collection)
                                        {
                                            // Inclusion rule: Facturar true and either not
                                            // Facturado or volverFacturar set.
                                            if (maq.Facturado.GetValueOrDefault() && volverFacturar && maq.Facturar.GetValueOrDefault())
                                            {
                                                CargoObraCN.GenerarLineasAlbaranObra(maq.Id.Value, TipoCargo.Maquinaria, id_albaran,
                                                    datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], (decimal)0, cap_id);
                                            }
                                            else
                                            {
                                                if (maq.Facturado.GetValueOrDefault() == false && maq.Facturar.GetValueOrDefault())
                                                {
                                                    CargoObraCN.GenerarLineasAlbaranObra(maq.Id.Value, TipoCargo.Maquinaria, id_albaran,
                                                        datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], (decimal)0, cap_id);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With AgrupNoMaterial "0" and AgrupArt not "0", all
                                        // included machinery charges merge into a single grouped
                                        // call.
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {//Lo agrupamos todo
                                            // May stay empty when no machinery charge qualifies;
                                            // the grouped call still receives it.
                                            List<int> lista = new List<int>();

                                            foreach (ErpObrCargosMaquinaria maq in maq_collection)
                                            {
                                                if (maq.Facturado.GetValueOrDefault() && volverFacturar && maq.Facturar.GetValueOrDefault())
                                                {
                                                    lista.Add(maq.Id.GetValueOrDefault());
                                                }
                                                else
                                                {
                                                    if (maq.Facturado.GetValueOrDefault() == false && maq.Facturar.GetValueOrDefault())
                                                    {
                                                        lista.Add(maq.Id.GetValueOrDefault());
                                                    }
                                                }
                                            }

                                            CargoObraCN.GenerarLineasAlbaranObraAgrupada(lista, TipoCargo.Maquinaria, id_albaran,
                                                datosAlbaran["PrecioMaquinaria"], false, (decimal)0, cap_id);
                                        }
                                        else
                                        {//Lo agrupamos por maquina
                                            // Groups by machine Codigo; a null Codigo reads as 0
                                            // and those charges share one group.
                                            Dictionary<int, List<int>> lista = new Dictionary<int, List<int>>();
                                            foreach (ErpObrCargosMaquinaria maq in maq_collection)
                                            {
                                                if (maq.Facturado.GetValueOrDefault() && volverFacturar && maq.Facturar.GetValueOrDefault())
                                                {
                                                    if (lista.ContainsKey(maq.Codigo.GetValueOrDefault()) == false)
                                                    {
                                                        List<int> nueva = new List<int>();
                                                        nueva.Add(maq.Id.GetValueOrDefault());
                                                        lista.Add(maq.Codigo.GetValueOrDefault(), nueva);
                                                    }
                                                    else
                                                    {
                                                        List<int> aqui = lista[maq.Codigo.GetValueOrDefault()];
                                                        aqui.Add(maq.Id.GetValueOrDefault());
                                                    }
                                                }
                                                else
                                                {
                                                    if (maq.Facturado.GetValueOrDefault() == false && maq.Facturar.GetValueOrDefault())
                                                    {
                                                        if (lista.ContainsKey(maq.Codigo.GetValueOrDefault()) == false)
                                                        {
                                                            List<int> nueva = new List<int>();
                                                            nueva.Add(maq.Id.GetValueOrDefault());
                                                            lista.Add(maq.Codigo.GetValueOrDefault(), nueva);
                                                        }
                                                        else
                                                        {
                                                            List<int> aqui = lista[maq.Codigo.GetValueOrDefault()];
                                                            aqui.Add(maq.Id.GetValueOrDefault());
                                                        }
                                                    }
                                                }
                                            }

                                            // One grouped call per machine code, passing true like
                                            // the per-employee labour grouping.
                                            foreach (KeyValuePair<int, List<int>> k in lista)
                                            {
                                                CargoObraCN.GenerarLineasAlbaranObraAgrupada(k.Value, TipoCargo.Maquinaria, id_albaran,
                                                    datosAlbaran["PrecioMaquinaria"], true, (decimal)0, cap_id);
                                            }
                                        }
                                    }
                                }
                            }

                            // Expenses repeat the same pattern with PrecioGasto as the price
                            // option and, when grouped by key, the expense Codigo.
                            if (datosAlbaran["Gastos"] == "1")
                            {
                                ErpObrCargosGastosCollection gasto_collection = new ErpObrCargosGastosCollection();

                                gasto_collection.Query.Where(gasto_collection.Query.ParteId == id_parte);
                                if (gasto_collection.Query.Load())
                                {
                                    // Both grouping flags "0" means one line call per included
                                    // expense.
                                    if (datosAlbaran["AgrupArt"] == "0" &&
                                        datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosGastos dis in gasto_collection)
                                        {
                                            if (dis.Facturado.GetValueOrDefault() && volverFacturar && dis.Facturar.GetValueOrDefault())
                                            {
                                                CargoObraCN.GenerarLineasAlbaranObra(dis.Id.Value, TipoCargo.Gasto, id_albaran,
                                                    datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], (decimal)0, cap_id);
                                            }
                                            else
                                            {
                                                if (dis.Facturado.GetValueOrDefault() == false && dis.Facturar.GetValueOrDefault())
                                                {
                                                    CargoObraCN.GenerarLineasAlbaranObra(dis.Id.Value, TipoCargo.Gasto, id_albaran,
                                                        datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], (decimal)0, cap_id);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // When only AgrupArt asks for grouping, all included
                                        // expenses merge into one grouped call.
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {//Lo agrupamos todo
                                            // Empty when no expense qualifies; the grouped call
                                            // below still runs.
                                            List<int> lista = new List<int>();
                                            foreach (ErpObrCargosGastos dis in gasto_collection)
                                            {
                                                if (dis.Facturado.GetValueOrDefault() && volverFacturar && dis.Facturar.GetValueOrDefault())
                                                {
                                                    lista.Add(dis.Id.GetValueOrDefault());
                                                }
                                                else
                                                {
                                                    if (dis.Facturado.GetValueOrDefault() == false && dis.Facturar.GetValueOrDefault())
                                                    {
                                                        lista.Add(dis.Id.GetValueOrDefault());
                                                    }
                                                }
                                            }

                                            CargoObraCN.GenerarLineasAlbaranObraAgrupada(lista, TipoCargo.Gasto, id_albaran,
                                                datosAlbaran["PrecioGasto"], false, (decimal)0, cap_id);
                                        }
                                        else
                                        {//Lo agrupamos por Gasto
                                            // Groups by expense Codigo, with a null Codigo read as
                                            // 0.
                                            Dictionary<int, List<int>> lista = new Dictionary<int, List<int>>();

                                            foreach (ErpObrCargosGastos dis in gasto_collection)
                                            {
                                                if (dis.Facturado.GetValueOrDefault() && volverFacturar && dis.Facturar.GetValueOrDefault())
                                                {
                                                    if (lista.ContainsKey(dis.Codigo.GetValueOrDefault()) == false)
                                                    {
                                                        List<int> nueva = new List<int>();
                                                        nueva.Add(dis.Id.GetValueOrDefault());
                                                        lista.Add(dis.Codigo.GetValueOrDefault(), nueva);
                                                    }
                                                    else
                                                    {
                                                        List<int> aqui = lista[dis.Codigo.GetValueOrDefault()];
                                                        aqui.Add(dis.Id.GetValueOrDefault());
                                                    }
                                                }
                                                else
                                                {
                                                    if (dis.Facturado.GetValueOrDefault() == false && dis.Facturar.GetValueOrDefault())
                                                    {
                                                        if (lista.ContainsKey(dis.Codigo.GetValueOrDefault()) == false)
                                                        {
                                                            List<int> nueva = new List<int>();
                                                            nueva.Add(dis.Id.GetValueOrDefault());
                                                            lista.Add(dis.Codigo.GetValueOrDefault(), nueva);
                                                        }
                                                        else
                                                        {
                                                            List<int> aqui = lista[dis.Codigo.GetValueOrDefault()];
                                                            aqui.Add(dis.Id.GetValueOrDefault());
                                                        }
                                                    }
                                                }
                                            }

                                            foreach (KeyValuePair<int, List<int>> k in lista)
                                            {
                                                // One grouped call per expense code with true as the
                                                // flag.
                                                CargoObraCN.GenerarLineasAlbaranObraAgrupada(k.Value, TipoCargo.Gasto, id_albaran,
                                                    datosAlbaran["PrecioGasto"], true, (decimal)0, cap_id);
                                            }
                                        }
                                    }
                                }
                            }

                            // Third-party charges repeat the pattern with PrecioTercero as the
                            // price option and, when grouped by key, CodDis.
                            if (datosAlbaran["Tercero"] == "1")
                            {
                                ErpObrCargosTerceroCollection te_collection = new ErpObrCargosTerceroCollection();

                                te_collection.Query.Where(te_collection.Query.ParteId == id_parte);
                                if (te_collection.Query.Load())
                                {
                                    if (datosAlbaran["AgrupArt"] == "0" &&
                                        datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosTercero te in te_collection)
                                        {
                                            // Inclusion rule unchanged: Facturar and either not
                                            // Facturado or volverFacturar.
                                            if (te.Facturado.GetValueOrDefault() && volverFacturar && te.Facturar.GetValueOrDefault())
                                            {
                                                CargoObraCN.GenerarLineasAlbaranObra(te.Id.Value, TipoCargo.Tercero, id_albaran,
                                                    datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], (decimal)0, cap_id);
                                            }
                                            else
                                            {
                                                if (te.Facturado.GetValueOrDefault() == false && te.Facturar.GetValueOrDefault())
                                                {
                                                    CargoObraCN.GenerarLineasAlbaranObra(te.Id.Value, TipoCargo.Tercero, id_albaran,
                                                        datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], (decimal)0, cap_id);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // All included third-party charges merge into one grouped
                                        // call when AgrupNoMaterial is "0".
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {//Lo agrupamos todo
                                            List<int> lista = new List<int>();

                                            foreach (ErpObrCargosTercero te in te_collection)
                                            {
                                                if (te.Facturado.GetValueOrDefault() && volverFacturar && te.Facturar.GetValueOrDefault())
                                                {
                                                    lista.Add(te.Id.GetValueOrDefault());
                                                }
                                                else
                                                {
                                                    if (te.Facturado.GetValueOrDefault() == false && te.Facturar.GetValueOrDefault())
                                                    {
                                                        lista.Add(te.Id.GetValueOrDefault());
                                                    }
                                                }
                                            }

                                            CargoObraCN.GenerarLineasAlbaranObraAgrupada(lista, TipoCargo.Tercero, id_albaran,
                                                datosAlbaran["PrecioTercero"], false, (decimal)0, cap_id);
                                        }
                                        else
                                        {//Lo agrupamos por Tercero
                                            // Groups by CodDis; a null CodDis reads as 0 and those
                                            // charges share one group.
                                            Dictionary<int, List<int>> lista = new Dictionary<int, List<int>>();

                                            foreach (ErpObrCargosTercero te in te_collection)
                                            {
                                                if (te.Facturado.GetValueOrDefault() && volverFacturar && te.Facturar.GetValueOrDefault())
                                                {
                                                    if (lista.ContainsKey(te.CodDis.GetValueOrDefault()) == false)
                                                    {
                                                        List<int> nueva = new List<int>();
                                                        nueva.Add(te.Id.GetValueOrDefault());
                                                        lista.Add(te.CodDis.GetValueOrDefault(), nueva);
                                                    }
                                                    else
                                                    {
                                                        List<int> aqui = lista[te.CodDis.GetValueOrDefault()];
                                                        aqui.Add(te.Id.GetValueOrDefault());
                                                    }
                                                }
                                                else
                                                {
                                                    if (te.Facturado.GetValueOrDefault() == false && te.Facturar.GetValueOrDefault())
                                                    {
                                                        if (lista.ContainsKey(te.CodDis.GetValueOrDefault()) == false)
                                                        {
                                                            List<int> nueva = new List<int>();
                                                            nueva.Add(te.Id.GetValueOrDefault());
                                                            lista.Add(te.CodDis.GetValueOrDefault(), nueva);
                                                        }
                                                        else
                                                        {
                                                            List<int> aqui = lista[te.CodDis.GetValueOrDefault()];
                                                            aqui.Add(te.Id.GetValueOrDefault());
                                                        }
                                                    }
                                                }
                                            }

                                            foreach (KeyValuePair<int, List<int>> k in lista)
                                            {
                                                // One grouped call per CodDis value, with true as
                                                // the flag.
                                                CargoObraCN.GenerarLineasAlbaranObraAgrupada(k.Value, TipoCargo.Tercero, id_albaran,
                                                    datosAlbaran["PrecioTercero"], true, (decimal)0, cap_id);
                                            }
                                        }
                                    }
                                }
                            }

                            // After all itemised charges, the linked budget is appended under its
                            // own chapter exactly as in the Resumen case above; nothing is added
                            // when no budget row loads.
                            ErpPresupuesto p = new ErpPresupuesto();
                            if (p.LoadByPrimaryKey(parte_obra.PartePresupFk.GetValueOrDefault()))
                            {
                                int cap_presupuesto = CargoObraCN.GenerarLineaAlbaranCapitulo("Presupuesto: " + p.PresupuestoSerie + "-" + p.PresupuestoNum.GetValueOrDefault() + "/" + p.PresupuestoEjercicio + ". Fecha: " + p.PresupuestoFecha.GetValueOrDefault().ToShortDateString(), id_albaran);
                                // The budget chapter created on the previous step is the parent of
                                // these lines; the obra id is 0 for a parte without an obra.
                                AlbaranClienteCN.Generar_Lineas_Albaran_desde_Presupuesto(p, parte_obra.ParteObraId.GetValueOrDefault(), datosAlbaran, id_albaran, cap_presupuesto);
                            }
                        }
                    }
                }
                else
                {//Incluimos el resumen de el parte
                    // Resumen without Presupuesto: one parte chapter and one total line, with no
                    // itemised charges and no budget lines even when the parte is linked to a
                    // budget.
                    int cap_id = CargoObraCN.GenerarLineaAlbaranCapitulo("Parte Número: " + parte_obra.ParteId.GetValueOrDefault() + ". Fecha: " + parte_obra.ParteFechaalta.GetValueOrDefault().ToShortDateString(), id_albaran);

                    // Same amount computation as the budget branches, without adding any budget
                    // amount.
                    decimal importe_albaran = CargoObraCN.importe_a_albaranerarParte(id_parte, datosAlbaran, (decimal)0);

                    // TextoLinea must be present on this path as well.
                    PresupuestoCN.GenerarLineaDeTotal(id_albaran, datosAlbaran["TextoLinea"], importe_albaran, cap_id);
                }
            }
            else
            {//Añadimos el detalle.
                // Soy_Descriptiva is a global setting read from KeyData, not a datosAlbaran flag;
                // when it is set, a descriptive line for the parte is written before any charge
                // lines.
                if (TiendaComun.KeyData.Soy_Descriptiva)//Incluimos el resumen de el parte en formato 'descriptiva a medicion'
                    CargoObraCN.GenerarLineaDescriptivaParte(id_parte, id_albaran);

                // Plain detail layout: the same per-type blocks as the chapter branch, but every
                // line call omits cap_id and uses the overload without a chapter.
                if (datosAlbaran["ManoObra"] == "1")
                {
                    ErpObrCargosManoObraCollection mo_collection = new ErpObrCargosManoObraCollection();
                    mo_collection.Query.Where(mo_collection.Query.ParteId == id_parte);
                    if (mo_collection.Query.Load())
                    {
                        // Same three grouping modes as in the chapter branch: per charge, all
                        // merged, or by employee.
                        if (datosAlbaran["AgrupArt"] == "0" &&
                            datosAlbaran["AgrupNoMaterial"] == "0")
                        {
                            foreach (ErpObrCargosManoObra mo in mo_collection)
                            {
                                // Inclusion rule: Facturar and either not Facturado or
                                // volverFacturar; null flags read as false.
                                if (mo.Facturado.GetValueOrDefault() && volverFacturar && mo.Facturar.GetValueOrDefault())
                                {
                                    // Per-charge line without a chapter; DesCargo and
                                    // PrecioManoObra are forwarded unchanged with 0 as the decimal
                                    // argument.
                                    CargoObraCN.GenerarLineasAlbaranObra(mo.Id.Value, TipoCargo.ManoObra, id_albaran,
                                        datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], (decimal)0);
                                }
                                else
                                {
                                    if (mo.Facturado.GetValueOrDefault() == false && mo.Facturar.GetValueOrDefault())
                                    {
                                        CargoObraCN.GenerarLineasAlbaranObra(mo.Id.Value, TipoCargo.ManoObra, id_albaran,
                                            datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], (decimal)0);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (datosAlbaran["AgrupNoMaterial"] == "0")
                            {//Lo agrupamos todo
                                // Empty when no labour charge qualifies; the grouped call is still
                                // made.
                                List<int> lista = new List<int>();
                                foreach (ErpObrCargosManoObra mo in mo_collection)
                                {
                                    if (mo.Facturado.GetValueOrDefault() && volverFacturar && mo.Facturar.GetValueOrDefault())
                                    {
                                        lista.Add(mo.Id.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        if (mo.Facturado.GetValueOrDefault() == false && mo.Facturar.GetValueOrDefault())
                                        {
                                            lista.Add(mo.Id.GetValueOrDefault());
                                        }
                                    }
                                }

                                // Single grouped call with false as its flag and no chapter.
                                CargoObraCN.GenerarLineasAlbaranObraAgrupada(lista, TipoCargo.ManoObra, id_albaran,
                                    datosAlbaran["PrecioManoObra"], false, (decimal)0);
                            }
                            else
                            {//Lo agrupamos por empleado
                                // Per-employee grouping keyed by CodEmp, with a null CodEmp read
                                // as 0.
                                Dictionary<int, List<int>> lista = new Dictionary<int, List<int>>();

                                foreach (ErpObrCargosManoObra mo in mo_collection)
                                {
                                    if (mo.Facturado.GetValueOrDefault() && volverFacturar && mo.Facturar.GetValueOrDefault())
                                    {
                                        if (lista.ContainsKey(mo.CodEmp.GetValueOrDefault()) == false)
                                        {
                                            List<int> nueva = new List<int>();
                                            nueva.Add(mo.Id.GetValueOrDefault());
                                            lista.Add(mo.CodEmp.GetValueOrDefault(), nueva);
                                        }
                                        else
                                        {
                                            List<int> aqui = lista[mo.CodEmp.GetValueOrDefault()];
                                            aqui.Add(mo.Id.GetValueOrDefault());
                                        }
                                    }
                                    else
                                    {
                                        if (mo.Facturado.GetValueOrDefault() == false && mo.Facturar.GetValueOrDefault())
                                        {
                                            if (lista.ContainsKey(mo.CodEmp.GetValueOrDefault()) == false)
                                            {
                                                List<int> nueva = new List<int>();
                                                nueva.Add(mo.Id.GetValueOrDefault());
                                                lista.Add(mo.CodEmp.GetValueOrDefault(), nueva);
                                            }
                                            else
                                            {
                                                List<int> aqui = lista[mo.CodEmp.GetValueOrDefault()];
                                                aqui.Add(mo.Id.GetValueOrDefault());
                                            }
                                        }
                                    }
                                }

                                foreach (KeyValuePair<int, List<int>> k in lista)
                                {
                                    // One grouped call per employee, flag true, no chapter; every
                                    // list here holds at least one id.
                                    CargoObraCN.GenerarLineasAlbaranObraAgrupada(k.Value, TipoCargo.ManoObra, id_albaran,
                                        datosAlbaran["PrecioManoObra"], true, (decimal)0);
                                }
                            }
                        }
                    }
                }

                // Materials again test only AgrupArt; AgrupNoMaterial is ignored for them.
                if (datosAlbaran["Materiales"] == "1")
                {
                    ErpObrCargosMaterialesCollection mat_collection = new ErpObrCargosMaterialesCollection();

                    mat_collection.Query.Where(mat_collection.Query.ParteId == id_parte);
                    if (mat_collection.Query.Load())
                    {
                        if (datosAlbaran["AgrupArt"] == "0")
                        {
                            foreach (ErpObrCargosMateriales mat in mat_collection)
                            {
                                if (mat.Facturado.GetValueOrDefault() && volverFacturar && mat.Facturar.GetValueOrDefault())
                                {
                                    // Per-charge material line priced by PrecioMaterial, without a
                                    // chapter.
                                    CargoObraCN.GenerarLineasAlbaranObra(mat.Id.Value, TipoCargo.Material, id_albaran,
                                        datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], (decimal)0);
                                }
                                else
                                {
                                    if (mat.Facturado.GetValueOrDefault() == false && mat.Facturar.GetValueOrDefault())
                                    {
                                        CargoObraCN.GenerarLineasAlbaranObra(mat.Id.Value, TipoCargo.Material, id_albaran,
                                            datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], (decimal)0);
                                    }
                                }
                            }
                        }
                        else
                        {//Lo agrupamos por articulo
                            // Article groups keyed by the CodigoArt string, compared ordinally and
                            // case-sensitively.
                            Dictionary<string, List<int>> lista = new Dictionary<string, List<int>>();

                            foreach (ErpObrCargosMateriales mat in mat_collection)
                            {
                                if (mat.Facturado.GetValueOrDefault() && volverFacturar && mat.Facturar.GetValueOrDefault())
                                {
                                    if (lista.ContainsKey(mat.CodigoArt) == false)
                                    {
                                        List<int> nueva = new List<int>();
                                        nueva.Add(mat.Id.GetValueOrDefault());
                                        lista.Add(mat.CodigoArt, nueva);
                                    }
                                    else
                                    {
                                        List<int> aqui = lista[mat.CodigoArt];
                                        aqui.Add(mat.Id.GetValueOrDefault());
                                    }
                                }
                                else
                                {
                                    if (mat.Facturado.GetValueOrDefault() == false && mat.Facturar.GetValueOrDefault())
                                    {
                                        if (lista.ContainsKey(mat.CodigoArt) == false)
                                        {
                                            List<int> nueva = new List<int>();
                                            nueva.Add(mat.Id.GetValueOrDefault());
                                            lista.Add(mat.CodigoArt, nueva);
                                        }
                                        else
                                        {
                                            List<int> aqui = lista[mat.CodigoArt];
                                            aqui.Add(mat.Id.GetValueOrDefault());
                                        }
                                    }
                                }
                            }

                            foreach (KeyValuePair<string, List<int>> k in lista)
                            {
                                // One grouped call per article code with false as the flag,
                                // matching the chapter branch.
                                CargoObraCN.GenerarLineasAlbaranObraAgrupada(k.Value, TipoCargo.Material, id_albaran,
                                    datosAlbaran["PrecioMaterial"], false, (decimal)0);
                            }
                        }
                    }
                }

                // Machinery in the plain layout: same logic as the chapter branch, without cap_id.
                if (datosAlbaran["Maquinaria"] == "1")
                {
                    ErpObrCargosMaquinariaCollection maq_collection = new ErpObrCargosMaquinariaCollection();

                    maq_collection.Query.Where(maq_collection.Query.ParteId == id_parte);
                    if (maq_collection.Query.Load())
                    {
                        if (datosAlbaran["AgrupArt"] == "0" &&
                            datosAlbaran["AgrupNoMaterial"] == "0")
                        {
                            foreach (ErpObrCargosMaquinaria maq in maq_collection)
                            {
                                if (maq.Facturado.GetValueOrDefault() && volverFacturar && maq.Facturar.GetValueOrDefault())
                                {
                                    CargoObraCN.GenerarLineasAlbaranObra(maq.Id.Value, TipoCargo.Maquinaria, id_albaran,
                                        datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], (decimal)0);
                                }
                                else
                                {
                                    if (maq.Facturado.GetValueOrDefault() == false && maq.Facturar.GetValueOrDefault())
                                    {
                                        CargoObraCN.GenerarLineasAlbaranObra(maq.Id.Value, TipoCargo.Maquinaria, id_albaran,
                                            datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], (decimal)0);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // AgrupNoMaterial "0" here means all included machinery charges merge
                            // into one grouped call.
                            if (datosAlbaran["AgrupNoMaterial"] == "0")
                            {//Lo agrupamos todo
                                List<int> lista = new List<int>();

                                foreach (ErpObrCargosMaquinaria maq in maq_collection)
                                {
                                    if (maq.Facturado.GetValueOrDefault() && volverFacturar && maq.Facturar.GetValueOrDefault())
                                    {
                                        lista.Add(maq.Id.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        if (maq.Facturado.GetValueOrDefault() == false && maq.Facturar.GetValueOrDefault())
                                        {
                                            lista.Add(maq.Id.GetValueOrDefault());
                                        }
                                    }
                                }

                                // Single grouped machinery call, flag false; the list may be
                                // empty.
                                CargoObraCN.GenerarLineasAlbaranObraAgrupada(lista, TipoCargo.Maquinaria, id_albaran,
                                    datosAlbaran["PrecioMaquinaria"], false, (decimal)0);
                            }
                            else
                            {//Lo agrupamos por maquina
                                // Groups by machine Codigo, null read as 0.
                                Dictionary<int, List<int>> lista = new Dictionary<int, List<int>>();
                                foreach (ErpObrCargosMaquinaria maq in maq_collection)
                                {
                                    if (maq.Facturado.GetValueOrDefault() && volverFacturar && maq.Facturar.GetValueOrDefault())
                                    {
                                        if (lista.ContainsKey(maq.Codigo.GetValueOrDefault()) == false)
                                        {
                                            List<int> nueva = new List<int>();
                                            nueva.Add(maq.Id.GetValueOrDefault());
                                            lista.Add(maq.Codigo.GetValueOrDefault(), nueva);
                                        }
                                        else
                                        {
                                            List<int> aqui = lista[maq.Codigo.GetValueOrDefault()];
                                            aqui.Add(maq.Id.GetValueOrDefault());
                                        }
                                    }
                                    else
                                    {
                                        if (maq.Facturado.GetValueOrDefault() == false && maq.Facturar.GetValueOrDefault())
                                        {
                                            if (lista.ContainsKey(maq.Codigo.GetValueOrDefault()) == false)
                                            {
                                                List<int> nueva = new List<int>();
                                                nueva.Add(maq.Id.GetValueOrDefault());
                                                lista.Add(maq.Codigo.GetValueOrDefault(), nueva);
                                            }
                                            else
                                            {
                                                List<int> aqui = lista[maq.Codigo.GetValueOrDefault()];
                                                aqui.Add(maq.Id.GetValueOrDefault());
                                            }
                                        }
                                    }
                                }

                                foreach (KeyValuePair<int, List<int>> k in lista)
                                {
                                    // One grouped call per machine code, flag true.
                                    CargoObraCN.GenerarLineasAlbaranObraAgrupada(k.Value, TipoCargo.Maquinaria, id_albaran,
                                        datosAlbaran["PrecioMaquinaria"], true, (decimal)0);
                                }
                            }
                        }
                    }
                }

                // Expenses in the plain layout, priced by PrecioGasto, grouped by Codigo when
                // keyed.
                if (datosAlbaran["Gastos"] == "1")
                {
                    ErpObrCargosGastosCollection gasto_collection = new ErpObrCargosGastosCollection();

                    gasto_collection.Query.Where(gasto_collection.Query.ParteId == id_parte);
                    if (gasto_collection.Query.Load())
                    {
                        if (datosAlbaran["AgrupArt"] == "0" &&
                            datosAlbaran["AgrupNoMaterial"] == "0")
                        {
                            foreach (ErpObrCargosGastos dis in gasto_collection)
                            {
                                if (dis.Facturado.GetValueOrDefault() && volverFacturar && dis.Facturar.GetValueOrDefault())
                                {
                                    CargoObraCN.GenerarLineasAlbaranObra(dis.Id.Value, TipoCargo.Gasto, id_albaran,
                                        datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], (decimal)0);
                                }
                                else
                                {
                                    if (dis.Facturado.GetValueOrDefault() == false && dis.Facturar.GetValueOrDefault())
                                    {
                                        CargoObraCN.GenerarLineasAlbaranObra(dis.Id.Value, TipoCargo.Gasto, id_albaran,
                                            datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], (decimal)0);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Merges all included expenses into one grouped call when
                            // AgrupNoMaterial is "0".
                            if (datosAlbaran["AgrupNoMaterial"] == "0")
                            {//Lo agrupamos todo
                                List<int> lista = new List<int>();
                                foreach (ErpObrCargosGastos dis in gasto_collection)
                                {
                                    if (dis.Facturado.GetValueOrDefault() && volverFacturar && dis.Facturar.GetValueOrDefault())
                                    {
                                        lista.Add(dis.Id.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        if (dis.Facturado.GetValueOrDefault() == false && dis.Facturar.GetValueOrDefault())
                                        {
                                            lista.Add(dis.Id.GetValueOrDefault());
                                        }
                                    }
                                }

                                // Single grouped expense call, flag false; the list may be empty.
                                CargoObraCN.GenerarLineasAlbaranObraAgrupada(lista, TipoCargo.Gasto, id_albaran,
                                    datosAlbaran["PrecioGasto"], false, (decimal)0);
                            }
                            else
                            {//Lo agrupamos por Gasto
                                // Groups by expense Codigo, with a null Codigo read as 0.
                                Dictionary<int, List<int>> lista = new Dictionary<int, List<int>>();

                                foreach (ErpObrCargosGastos dis in gasto_collection)
                                {
                                    if (dis.Facturado.GetValueOrDefault() && volverFacturar && dis.Facturar.GetValueOrDefault())
                                    {
                                        if (lista.ContainsKey(dis.Codigo.GetValueOrDefault()) == false)
                                        {
                                            List<int> nueva = new List<int>();
                                            nueva.Add(dis.Id.GetValueOrDefault());
                                            lista.Add(dis.Codigo.GetValueOrDefault(), nueva);
                                        }
                                        else
                                        {
                                            List<int> aqui = lista[dis.Codigo.GetValueOrDefault()];
                                            aqui.Add(dis.Id.GetValueOrDefault());
                                        }
                                    }
                                    else
                                    {
                                        if (dis.Facturado.GetValueOrDefault() == false && dis.Facturar.GetValueOrDefault())
                                        {
                                            if (lista.ContainsKey(dis.Codigo.GetValueOrDefault()) == false)
                                            {
                                                List<int> nueva = new List<int>();
                                                nueva.Add(dis.Id.GetValueOrDefault());
                                                lista.Add(dis.Codigo.GetValueOrDefault(), nueva);
                                            }
                                            else
                                            {
                                                List<int> aqui = lista[dis.Codigo.GetValueOrDefault()];
                                                aqui.Add(dis.Id.GetValueOrDefault());
                                            }
                                        }
                                    }
                                }

                                foreach (KeyValuePair<int, List<int>> k in lista)
                                {
                                    // One grouped call per expense code, flag true.
                                    CargoObraCN.GenerarLineasAlbaranObraAgrupada(k.Value, TipoCargo.Gasto, id_albaran,
                                        datosAlbaran["PrecioGasto"], true, (decimal)0);
                                }
                            }
                        }
                    }
                }

                // Third-party charges in the plain layout, priced by PrecioTercero, grouped by
                // CodDis when keyed.
                if (datosAlbaran["Tercero"] == "1")
                {
                    ErpObrCargosTerceroCollection te_collection = new ErpObrCargosTerceroCollection();

                    te_collection.Query.Where(te_collection.Query.ParteId == id_parte);
                    if (te_collection.Query.Load())
                    {
                        if (datosAlbaran["AgrupArt"] == "0" &&
                            datosAlbaran["AgrupNoMaterial"] == "0")
                        {
                            foreach (ErpObrCargosTercero te in te_collection)
                            {
                                if (te.Facturado.GetValueOrDefault() && volverFacturar && te.Facturar.GetValueOrDefault())
                                {
                                    CargoObraCN.GenerarLineasAlbaranObra(te.Id.Value, TipoCargo.Tercero, id_albaran,
                                        datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], (decimal)0);
                                }
                                else
                                {
                                    if (te.Facturado.GetValueOrDefault() == false && te.Facturar.GetValueOrDefault())
                                    {
                                        CargoObraCN.GenerarLineasAlbaranObra(te.Id.Value, TipoCargo.Tercero, id_albaran,
                                            datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], (decimal)0);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Merges all included third-party charges into one grouped call when
                            // AgrupNoMaterial is "0".
                            if (datosAlbaran["AgrupNoMaterial"] == "0")
                            {//Lo agrupamos todo
                                List<int> lista = new List<int>();

                                foreach (ErpObrCargosTercero te in te_collection)
                                {
                                    if (te.Facturado.GetValueOrDefault() && volverFacturar && te.Facturar.GetValueOrDefault())
                                    {
                                        lista.Add(te.Id.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        if (te.Facturado.GetValueOrDefault() == false && te.Facturar.GetValueOrDefault())
                                        {
                                            lista.Add(te.Id.GetValueOrDefault());
                                        }
                                    }
                                }

                                // Single grouped third-party call, flag false; the list may be
                                // empty.
                                CargoObraCN.GenerarLineasAlbaranObraAgrupada(lista, TipoCargo.Tercero, id_albaran,
                                    datosAlbaran["PrecioTercero"], false, (decimal)0);
                            }
                            else
                            {//Lo agrupamos por Tercero
                                // Groups by CodDis, with a null CodDis read as 0.
                                Dictionary<int, List<int>> lista = new Dictionary<int, List<int>>();

                                foreach (ErpObrCargosTercero te in te_collection)
                                {
                                    if (te.Facturado.GetValueOrDefault() && volverFacturar && te.Facturar.GetValueOrDefault())
                                    {
                                        if (lista.ContainsKey(te.CodDis.GetValueOrDefault()) == false)
                                        {
                                            List<int> nueva = new List<int>();
                                            nueva.Add(te.Id.GetValueOrDefault());
                                            lista.Add(te.CodDis.GetValueOrDefault(), nueva);
                                        }
                                        else
                                        {
                                            List<int> aqui = lista[te.CodDis.GetValueOrDefault()];
                                            aqui.Add(te.Id.GetValueOrDefault());
                                        }
                                    }
                                    else
                                    {
                                        if (te.Facturado.GetValueOrDefault() == false && te.Facturar.GetValueOrDefault())
                                        {
                                            if (lista.ContainsKey(te.CodDis.GetValueOrDefault()) == false)
                                            {
                                                List<int> nueva = new List<int>();
                                                nueva.Add(te.Id.GetValueOrDefault());
                                                lista.Add(te.CodDis.GetValueOrDefault(), nueva);
                                            }
                                            else
                                            {
                                                List<int> aqui = lista[te.CodDis.GetValueOrDefault()];
                                                aqui.Add(te.Id.GetValueOrDefault());
                                            }
                                        }
                                    }
                                }

                                foreach (KeyValuePair<int, List<int>> k in lista)
                                {
                                    // One grouped call per CodDis value, flag true, no chapter.
                                    CargoObraCN.GenerarLineasAlbaranObraAgrupada(k.Value, TipoCargo.Tercero, id_albaran,
                                        datosAlbaran["PrecioTercero"], true, (decimal)0);
                                }
                            }
                        }
                    }
                }
            }

            // Loaded only after every layout has finished writing lines; the id and RE flag used
            // below come from this load.
            albaran = new ErpAlbaranCliente();
            albaran.LoadByPrimaryKey(id_albaran);
            // Chapter recalculation is placed after all line generation, so any chapter lines
            // created above already exist when it runs; the fixed arguments 1, -1 and false are
            // passed unchanged.
            CapitulosCN.Recalcula_Capitulos(1, albaran.AlbaranClienteId.GetValueOrDefault(), -1, false);
            //Generamos la fila del servicio complementario además de RE (Seguros de reparto), porte, etc...
            AlbaranClienteCN.RecalcularAlbaranServicios(id_albaran, albaran.AlbaranClienteCliaplicaRE.GetValueOrDefault());
            // usuario is used only here, for the dependant commission update; the distributor
            // commission update that follows takes just the albarán id.
            AlbaranClienteCN.Actualiza_Comisiones_Dependiente(id_albaran, usuario);
            AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(id_albaran);

            //Si se ha generado con presupuesto lo que hay que generar es un cobro antes que una factura
            if (parte_obra.PartePresupFk.HasValue && datosAlbaran["Presupuesto"] == "1")
            {
                // Runs only when the parte has a budget link and Presupuesto was "1"; it does not
                // depend on whether a budget row loaded earlier. It receives the budget key and
                // the reloaded albarán's id.
                MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(parte_obra.PartePresupFk.GetValueOrDefault(),
                    albaran.AlbaranClienteId.GetValueOrDefault());
            }

            // The returned id always comes from the header step, whichever line layout was chosen.
            return id_albaran;
        }
    }
}
