/*
 * Builds one albaran from the pending charges of an obra: if ExisteNoFacturados finds something to
 * bill, a header is created and its id is passed to every line generator, then the albaran is
 * reloaded and recalculated. String flags in datosAlbaran pick the charge types, the apartado and
 * date filters, and the layout: one line per charge, grouped lines, per-part sections or
 * per-apartado chapters. Every path bills a charge only when Facturar is true and it is either not
 * yet invoiced or volverFacturar is set. Discount, chapter, totals and commission updates then run
 * in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TiendaNegocio
{
    using System.Transactions;

    using BusinessObjects;

    using EntitySpaces.Interfaces;

    public partial class CargoObraCN
    {
        /// <summary>
        /// Albaranea una obra permitiendo que se pueda excluir algun apartado y volvies a facturar cargos ya facturados
        /// </summary>
        /// <param name="id_obra"></param>
        /// <param name="volverFacturar">Volver a facturar cargos que ya han sido facturados</param>
        /// <param name="datosAlbaran">AGRUP:
        /// 0-> Sin Agrupar
        /// 1 -> Código Materiales
        /// 2 -> Código Distribuidor
        /// 3 -> Código Operario </param>
        /// <returns>int id_albaran de erp_albaran. :)</returns>
        public static int AlbaranearObra(int id_obra, bool volverFacturar, Dictionary<string, string> datosAlbaran, int usuario)
        {
            // Holds -1 until a header exists. It stays -1 when ExisteNoFacturados reports nothing
            // to bill, which is how a caller can tell that no albaran was created. Once set, the
            // same id goes to every line generator, to the part links and to every recalculation
            // at the end.
            int albaran = -1;
            // Starts as true so that a datosAlbaran without a TodasFechas key ignores the date
            // range entirely: the indexer below then throws KeyNotFoundException, and the empty
            // catch leaves this default in place.
            bool todasFechas = true;
            try
            {
                // Only the exact string "1" means all dates. "0", an empty string or any other
                // text turns the Fecha_ini/Fecha_fin range on for the flat layout, which then
                // needs both keys to be present and parseable.
                todasFechas = datosAlbaran["TodasFechas"] == "1";
            }
            catch
            {
            }

            // This check guards the whole body, including the header, so with nothing pending the
            // method writes nothing here and returns -1. Unlike TodasFechas, every other key read
            // below uses the plain indexer. Any key the chosen path reads must therefore be
            // present, or a KeyNotFoundException leaves the method after the header has been
            // created.
            if (ExisteNoFacturados(id_obra, datosAlbaran))
            {
                // Created before any line because each generator below takes this id as the
                // albaran to write into. From this point an albaran exists, even if the type flags
                // and filters later select no billable charge.
                albaran = GeneraCabeceraAlbaranObras(id_obra, datosAlbaran, -1);
                // Assigned only after every line has been generated, so the values read from it at
                // the end come from the finished albaran.
                ErpAlbaranCliente alb = null;
                // AgrupApart "0" keeps the flat or per-part layouts below. Any other value jumps
                // to the else branch, which writes one chapter per apartado and hands the charges
                // to generaLineasDeCapitulo.
                if (datosAlbaran["AgrupApart"] == "0")
                {
                    // AgrupParte "0" queries each charge type once for the whole obra and honours
                    // the date range. Any other value walks the parts returned by
                    // obtener_id_parte_no_facturados and repeats every type query once per part.
                    if (datosAlbaran["AgrupParte"] == "0")
                    {
                        #region Albaranear por ManoObra
                        // Each type block is independent. It runs only when its own flag is
                        // exactly "1", builds its own query and appends its own lines. Enabling
                        // several types therefore yields lines in the fixed order ManoObra,
                        // Materiales, Maquinaria, Gastos, Tercero.
                        if (datosAlbaran["ManoObra"] == "1")
                        {
                            ErpObrCargosManoObraCollection cargosMOColl = new ErpObrCargosManoObraCollection();
                            // Apartado "-1" means every phase of the obra. Any other value
                            // restricts the query to charges whose Fase equals that string, so a
                            // value that matches no phase loads nothing.
                            if (datosAlbaran["Apartado"] == "-1")
                                cargosMOColl.Query.Where(cargosMOColl.Query.Obra.Equal(id_obra));
                            else cargosMOColl.Query.Where(cargosMOColl.Query.Obra.Equal(id_obra) & cargosMOColl.Query.Fase.Equal(datosAlbaran["Apartado"]));
                            // Skipped when TodasFechas was "1" or missing, which leaves only the
                            // obra and apartado conditions on the query.
                            if (!todasFechas)
                            {
                                // The range is half-open: Fecha >= Fecha_ini and Fecha <
                                // Fecha_fin. A charge stamped exactly at Fecha_fin is therefore
                                // left out, and equal start and end values select nothing.
                                // Convert.ToDateTime parses both strings with the current culture
                                // and throws FormatException on text it cannot read.
                                cargosMOColl.Query.Where(cargosMOColl.Query.Fecha.GreaterThanOrEqual(Convert.ToDateTime(datosAlbaran["Fecha_ini"])) & cargosMOColl.Query.Fecha.LessThan(Convert.ToDateTime(datosAlbaran["Fecha_fin"])));

                            }
                            // Load returns false when no row matches, and then this type
                            // contributes no lines. The query does not filter on Facturado or
                            // Facturar; that selection happens afterwards in memory, charge by
                            // charge.
                            if (cargosMOColl.Query.Load())
                            {
                                // The one-line-per-charge layout needs both AgrupArt and
                                // AgrupNoMaterial to be "0". Any other combination lands in the
                                // grouped branch, where AgrupNoMaterial alone chooses between one
                                // line for all labour and one line per CodEmp.
                                if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                {
                                    foreach (ErpObrCargosManoObra cMO in cargosMOColl)
                                    {
                                        // The two conditions make the same call, so together they
                                        // accept a charge when Facturar is true and either
                                        // Facturado is false or null, or volverFacturar is set.
                                        // Example: A (Facturado null, Facturar true), B (Facturado
                                        // true, Facturar true), C (Facturar null). With
                                        // volverFacturar false only A is billed; with true, A and
                                        // B are billed. C is never billed, since a null Facturar
                                        // is not equal to true.
                                        if (cMO.Facturado.GetValueOrDefault(false) && volverFacturar && (cMO.Facturar == true))
                                        {
                                            // One call per accepted charge, giving one albaran
                                            // line each. DesCargo and PrecioManoObra are forwarded
                                            // unchanged as strings. The trailing 0 and -1 are the
                                            // same on every line-generator call in this method.
                                            GenerarLineasAlbaranObra(cMO.Id.Value, TipoCargo.ManoObra, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], 0, -1);
                                        }
                                        else
                                            if (cMO.Facturado.GetValueOrDefault(false) == false && cMO.Facturar == true)
                                            {
                                                GenerarLineasAlbaranObra(cMO.Id.Value, TipoCargo.ManoObra, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], 0, -1);
                                            }
                                    }
                                }
                                else
                                {
                                    #region agrupado normal
                                    // Reached when AgrupArt or AgrupNoMaterial is not "0". With
                                    // AgrupNoMaterial still "0" the trigger was AgrupArt, and all
                                    // accepted labour charges are collected into one list for a
                                    // single grouped call.
                                    if (datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        List<int> cargosMO = new List<int>();
                                        foreach (ErpObrCargosManoObra cMO in cargosMOColl)
                                        {
                                            // Same acceptance rule as the ungrouped loop, but ids
                                            // are collected instead of lines being generated, and
                                            // the id is read with GetValueOrDefault(0).
                                            if ((cMO.Facturado.GetValueOrDefault(false)) && volverFacturar && (cMO.Facturar == true))
                                            {
                                                cargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                            }
                                            else
                                                if (cMO.Facturado.GetValueOrDefault(false) == false && (cMO.Facturar == true))
                                                {
                                                    cargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                                }
                                        }
                                        // Called once even when no charge was accepted, in which
                                        // case the list is empty. Grouped calls receive no
                                        // DesCargo. Single-list groups pass the flag false, while
                                        // the per-code groups below pass true.
                                        GenerarLineasAlbaranObraAgrupada(cargosMO, TipoCargo.ManoObra, albaran, datosAlbaran["PrecioManoObra"], false, 0, -1);
                                    }
                                    else
                                    {
                                        // Per-employee grouping: each CodEmp gets its own id list
                                        // and later its own grouped call. A null CodEmp becomes
                                        // key 0, so all charges without an employee share one
                                        // group. Example: charges 10 and 11 with CodEmp 5 and
                                        // charge 12 with no CodEmp give {5: [10, 11], 0: [12]} and
                                        // two grouped calls.
                                        Dictionary<int, List<int>> cargosMO = new Dictionary<int, List<int>>();
                                        foreach (ErpObrCargosManoObra cMO in cargosMOColl)
                                        {
                                            if ((cMO.Facturado.GetValueOrDefault(false)) && volverFacturar && (cMO.Facturar == true))
                                            {
                                                // ContainsKey is checked before Add because
                                                // Dictionary.Add throws ArgumentException on a key
                                                // that already exists. The first charge of a code
                                                // creates its list, and later ones append to it.
                                                if (cargosMO.ContainsKey(cMO.CodEmp.GetValueOrDefault(0)) == false)
                                                {
                                                    List<int> idsCargosMO = new List<int>();
                                                    idsCargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                                    cargosMO.Add(cMO.CodEmp.GetValueOrDefault(0), idsCargosMO);
                                                }
                                                else
                                                {
                                                    // The list is stored by reference, so appending to
                                                    // it updates the group in place without writing it
                                                    // back to the dictionary.
                                                    List<int> idsCargosMO = cargosMO[cMO.CodEmp.GetValueOrDefault(0)];
                                                    idsCargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                                }
                                            }
                                            else
                                                if (cMO.Facturado.GetValueOrDefault(false) == false && (cMO.Facturar == true))
                                                {

                                                    // Pending charges go into the same dictionary as
                                                    // re-invoiced ones, so both kinds for one employee
                                                    // end up in a single grouped call.
                                                    if (cargosMO.ContainsKey(cMO.CodEmp.GetValueOrDefault(0)) == false)
                                                    {
                                                        List<int> idsCargosMO = new List<int>();
                                                        idsCargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                                        cargosMO.Add(cMO.CodEmp.GetValueOrDefault(0), idsCargosMO);
                                                    }
                                                    else
                                                    {
                                                        List<int> idsCargosMO = cargosMO[cMO.CodEmp.GetValueOrDefault(0)];
                                                        idsCargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                                    }
                                                }
                                        }
                                        // One grouped call per employee code, with the flag true.
                                        // If no charge was accepted, the dictionary is empty and
                                        // no call is made at all, unlike the single-list path.
                                        // Groups follow Dictionary enumeration order, which the
                                        // framework does not specify, so line order across codes
                                        // should not be relied on.
                                        foreach (KeyValuePair<int, List<int>> pair in cargosMO)
                                        {
                                            GenerarLineasAlbaranObraAgrupada(pair.Value, TipoCargo.ManoObra, albaran, datosAlbaran["PrecioManoObra"], true, 0, -1);
                                        }

                                    }
                                    #endregion
                                }

                            }
                        }
                        #endregion
                        #region Albaranear por Materiales
                        // Materials differ from the other types in three ways: only AgrupArt picks
                        // the layout, AgrupNoMaterial is never read, and grouping uses the string
                        // CodigoArt instead of a numeric code.
                        if (datosAlbaran["Materiales"] == "1")
                        {
                            ErpObrCargosMaterialesCollection cargosMaterial = new ErpObrCargosMaterialesCollection();
                            // Same apartado rule as the labour query. The collection is new, so no
                            // condition from the labour block carries over.
                            if (datosAlbaran["Apartado"] == "-1")
                                cargosMaterial.Query.Where(cargosMaterial.Query.Obra.Equal(id_obra));
                            else cargosMaterial.Query.Where(cargosMaterial.Query.Obra.Equal(id_obra) & cargosMaterial.Query.Fase.Equal(datosAlbaran["Apartado"]));

                            if (!todasFechas)
                            {
                                // Same half-open date range as labour, applied only when
                                // TodasFechas is not "1".
                                cargosMaterial.Query.Where(cargosMaterial.Query.Fecha.GreaterThanOrEqual(Convert.ToDateTime(datosAlbaran["Fecha_ini"])) & cargosMaterial.Query.Fecha.LessThan(Convert.ToDateTime(datosAlbaran["Fecha_fin"])));

                            }
                            // No rows means no material lines. The header and any labour lines
                            // already generated remain.
                            if (cargosMaterial.Query.Load())
                            {
                                // With AgrupArt "0", every accepted material gets its own line,
                                // even if AgrupNoMaterial is set.
                                if (datosAlbaran["AgrupArt"] == "0")
                                {
                                    foreach (ErpObrCargosMateriales cM in cargosMaterial)
                                    {
                                        // Same acceptance rule as labour. PrecioMaterial is the
                                        // price setting forwarded for this type.
                                        if (cM.Facturado.GetValueOrDefault(false) && volverFacturar && (cM.Facturar == true))
                                        {
                                            GenerarLineasAlbaranObra(cM.Id.Value, TipoCargo.Material, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], 0, -1);
                                        }
                                        else
                                            if (cM.Facturado.GetValueOrDefault(false) == false && cM.Facturar == true)
                                            {
                                                GenerarLineasAlbaranObra(cM.Id.Value, TipoCargo.Material, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], 0, -1);
                                            }
                                    }
                                }
                                else
                                {
                                    // Keyed by article code, so charges for the same article share
                                    // one grouped call. CodigoArt is used as the key directly,
                                    // with no default, so every accepted material needs a non-null
                                    // CodigoArt for ContainsKey to accept it. Example: three
                                    // charges for articles P, P and Q give {P: [2 ids], Q: [1 id]}
                                    // and two calls.
                                    Dictionary<string, List<int>> cargosMOAgrupado = new Dictionary<string, List<int>>();
                                    foreach (ErpObrCargosMateriales cM in cargosMaterial)
                                    {
                                        // Re-invoiced and pending charges of one article fall into
                                        // the same group.
                                        if ((cM.Facturado.GetValueOrDefault(false)) && volverFacturar && (cM.Facturar == true))
                                        {
                                            if (cargosMOAgrupado.ContainsKey(cM.CodigoArt) == false)
                                            {
                                                List<int> idsCargosMO = new List<int>();
                                                idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                cargosMOAgrupado.Add(cM.CodigoArt, idsCargosMO);
                                            }
                                            else cargosMOAgrupado[cM.CodigoArt].Add(cM.Id.GetValueOrDefault(0));
                                        }
                                        else if ((cM.Facturado.GetValueOrDefault(false)) == false && (cM.Facturar == true))
                                        {
                                            if (cargosMOAgrupado.ContainsKey(cM.CodigoArt) == false)
                                            {
                                                List<int> idsCargosMO = new List<int>();
                                                idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                cargosMOAgrupado.Add(cM.CodigoArt, idsCargosMO);
                                            }
                                            else cargosMOAgrupado[cM.CodigoArt].Add(cM.Id.GetValueOrDefault(0));
                                        }

                                    }
                                    // Each article group is passed with the flag false, the same
                                    // value the single-list paths use. The numeric-code groups of
                                    // the other types pass true.
                                    foreach (KeyValuePair<string, List<int>> pair in cargosMOAgrupado)
                                    {
                                        GenerarLineasAlbaranObraAgrupada(pair.Value, TipoCargo.Material, albaran, datosAlbaran["PrecioMaterial"], false, 0, -1);
                                    }

                                }
                            }
                        }
                        #endregion
                        #region Albaranear por Maquinaria
                        // Machinery mirrors the labour block, with the same filters and layouts.
                        // Codigo is the per-code key and PrecioMaquinaria is the price setting.
                        if (datosAlbaran["Maquinaria"] == "1")
                        {
                            ErpObrCargosMaquinariaCollection cargosMaquina = new ErpObrCargosMaquinariaCollection();
                            if (datosAlbaran["Apartado"] == "-1")
                                cargosMaquina.Query.Where(cargosMaquina.Query.Obra.Equal(id_obra));
                            else cargosMaquina.Query.Where(cargosMaquina.Query.Obra.Equal(id_obra) & cargosMaquina.Query.Fase.Equal(datosAlbaran["Apartado"]));
                            if (!todasFechas)
                            {
                                // Date range applied exactly as for labour and materials: start
                                // inclusive, end exclusive.
                                cargosMaquina.Query.Where(cargosMaquina.Query.Fecha.GreaterThanOrEqual(Convert.ToDateTime(datosAlbaran["Fecha_ini"])) & cargosMaquina.Query.Fecha.LessThan(Convert.ToDateTime(datosAlbaran["Fecha_fin"])));

                            }
                            // An empty result leaves the lines of earlier types in place, and
                            // processing moves on to Gastos.
                            if (cargosMaquina.Query.Load())
                            {
                                // Ungrouped only when both grouping flags are "0", as for labour.
                                if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                {
                                    foreach (ErpObrCargosMaquinaria cM in cargosMaquina)
                                    {
                                        // Already invoiced machinery is accepted only when
                                        // volverFacturar is set and Facturar is true.
                                        if (cM.Facturado.GetValueOrDefault(false) && volverFacturar && (cM.Facturar == true))
                                        {
                                            GenerarLineasAlbaranObra(cM.Id.Value, TipoCargo.Maquinaria, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], 0, -1);
                                        }
                                        else
                                            if (cM.Facturado.GetValueOrDefault(false) == false && cM.Facturar == true)
                                            {
                                                GenerarLineasAlbaranObra(cM.Id.Value, TipoCargo.Maquinaria, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], 0, -1);
                                            }
                                    }
                                }
                                else
                                {
                                    #region agrupado normal
                                    // Only AgrupArt is set here, so one grouped call covers all
                                    // accepted machinery.
                                    if (datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        List<int> cargosMaquina_ = new List<int>();
                                        foreach (ErpObrCargosMaquinaria cM in cargosMaquina)
                                        {
                                            if (cM.Facturado.GetValueOrDefault(false) && volverFacturar && (cM.Facturar == true))
                                            {
                                                cargosMaquina_.Add(cM.Id.GetValueOrDefault(0));
                                            }
                                            else
                                                if (cM.Facturado.GetValueOrDefault(false) == false && cM.Facturar == true)
                                                {
                                                    cargosMaquina_.Add(cM.Id.GetValueOrDefault(0));
                                                }
                                        }
                                        // Called even when the list is empty.
                                        GenerarLineasAlbaranObraAgrupada(cargosMaquina_, TipoCargo.Maquinaria, albaran, datosAlbaran["PrecioMaquinaria"], false, 0, -1);
                                    }
                                    else
                                    {
                                        // Grouped by Codigo, with a null Codigo collapsing into
                                        // key 0. Example: Codigo 7, 7 and null give {7: [2 ids],
                                        // 0: [1 id]} and two grouped calls.
                                        Dictionary<int, List<int>> cargosMO = new Dictionary<int, List<int>>();
                                        foreach (ErpObrCargosMaquinaria cM in cargosMaquina)
                                        {
                                            if ((cM.Facturado.GetValueOrDefault(false)) && volverFacturar && (cM.Facturar == true))
                                            {
                                                // Lookup and insert use the same defaulted key, so a
                                                // null Codigo always maps to group 0.
                                                if (cargosMO.ContainsKey(cM.Codigo.GetValueOrDefault(0)) == false)
                                                {
                                                    List<int> idsCargosMO = new List<int>();
                                                    idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                    cargosMO.Add(cM.Codigo.GetValueOrDefault(0), idsCargosMO);
                                                }
                                                else
                                                {
                                                    List<int> idsCargosMO = cargosMO[cM.Codigo.GetValueOrDefault(0)];
                                                    idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                }
                                            }
                                            else
                                                if (cM.Facturado.GetValueOrDefault(false) == false && (cM.Facturar == true))
                                                {

                                                    if (cargosMO.ContainsKey(cM.Codigo.GetValueOrDefault(0)) == false)
                                                    {
                                                        List<int> idsCargosMO = new List<int>();
                                                        idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                        cargosMO.Add(cM.Codigo.GetValueOrDefault(0), idsCargosMO);
                                                    }
                                                    else
                                                    {
                                                        List<int> idsCargosMO = cargosMO[cM.Codigo.GetValueOrDefault(0)];
                                                        idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                    }
                                                }
                                        }
                                        foreach (KeyValuePair<int, List<int>> pair in cargosMO)
                                        {
                                            // The flag true marks a per-code group, as for labour,
                                            // expenses and third parties.
                                            GenerarLineasAlbaranObraAgrupada(pair.Value, TipoCargo.Maquinaria, albaran, datosAlbaran["PrecioMaquinaria"], true, 0, -1);
                                        }

                                    }
                                    #endregion
                                }

                            }
                        }
                        #endregion
                        #region Albaranear por Gastos
                        // Expenses follow the same pattern, with Codigo as the group key and
                        // PrecioGasto as the price setting.
                        if (datosAlbaran["Gastos"] == "1")
                        {
                            ErpObrCargosGastosCollection cargosGtoCollc = new ErpObrCargosGastosCollection();
                            if (datosAlbaran["Apartado"] == "-1")
                                cargosGtoCollc.Query.Where(cargosGtoCollc.Query.Obra.Equal(id_obra));
                            else cargosGtoCollc.Query.Where(cargosGtoCollc.Query.Obra.Equal(id_obra) & cargosGtoCollc.Query.Fase.Equal(datosAlbaran["Apartado"]));
                            if (!todasFechas)
                            {
                                // Same half-open date range as the other types.
                                cargosGtoCollc.Query.Where(cargosGtoCollc.Query.Fecha.GreaterThanOrEqual(Convert.ToDateTime(datosAlbaran["Fecha_ini"])) & cargosGtoCollc.Query.Fecha.LessThan(Convert.ToDateTime(datosAlbaran["Fecha_fin"])));

                            }
                            // If Load returns false, expenses are skipped entirely.
                            if (cargosGtoCollc.Query.Load())
                            {

                                // Same ungrouped condition as labour and machinery.
                                if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                {
                                    foreach (ErpObrCargosGastos cG in cargosGtoCollc)
                                    {
                                        // Same acceptance rule: Facturar true, plus either not
                                        // invoiced or volverFacturar set.
                                        if (cG.Facturado.GetValueOrDefault(false) && volverFacturar && (cG.Facturar == true))
                                        {
                                            GenerarLineasAlbaranObra(cG.Id.Value, TipoCargo.Gasto, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], 0, -1);
                                        }
                                        else
                                            if (cG.Facturado.GetValueOrDefault(false) == false && cG.Facturar == true)
                                            {
                                                GenerarLineasAlbaranObra(cG.Id.Value, TipoCargo.Gasto, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], 0, -1);
                                            }
                                    }
                                }
                                else
                                {
                                    #region agrupado normal
                                    if (datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        // Single list for all expenses when only AgrupArt is set.
                                        // The grouped call below runs even with an empty list.
                                        List<int> cargosGto = new List<int>();
                                        foreach (ErpObrCargosGastos cG in cargosGtoCollc)
                                        {
                                            if (cG.Facturado.GetValueOrDefault(false) && volverFacturar && (cG.Facturar == true))
                                            {
                                                cargosGto.Add(cG.Id.GetValueOrDefault(0));
                                            }
                                            else
                                                if (cG.Facturado.GetValueOrDefault(false) == false && cG.Facturar == true)
                                                {
                                                    cargosGto.Add(cG.Id.GetValueOrDefault(0));
                                                }
                                        }
                                        GenerarLineasAlbaranObraAgrupada(cargosGto, TipoCargo.Gasto, albaran, datosAlbaran["PrecioGasto"], false, 0, -1);
                                    }
                                    else
                                    {
                                        // Expense groups keyed by Codigo, with a null Codigo
                                        // defaulting to 0.
                                        Dictionary<int, List<int>> cargosGto = new Dictionary<int, List<int>>();
                                        foreach (ErpObrCargosGastos cG in cargosGtoCollc)
                                        {
                                            if ((cG.Facturado.GetValueOrDefault(false)) && volverFacturar && (cG.Facturar == true))
                                            {
                                                // Duplicate-key guard, as in the other grouping
                                                // loops.
                                                if (cargosGto.ContainsKey(cG.Codigo.GetValueOrDefault(0)) == false)
                                                {
                                                    List<int> idsCargosMO = new List<int>();
                                                    idsCargosMO.Add(cG.Id.GetValueOrDefault(0));
                                                    cargosGto.Add(cG.Codigo.GetValueOrDefault(0), idsCargosMO);
                                                }
                                                else
                                                {
                                                    List<int> idsCargosMO = cargosGto[cG.Codigo.GetValueOrDefault(0)];
                                                    idsCargosMO.Add(cG.Id.GetValueOrDefault(0));
                                                }
                                            }
                                            else
                                                if (cG.Facturado.GetValueOrDefault(false) == false && (cG.Facturar == true))
                                                {
                                                    if (cargosGto.ContainsKey(cG.Codigo.GetValueOrDefault(0)) == false)
                                                    {
                                                        List<int> idsCargosMO = new List<int>();
                                                        idsCargosMO.Add(cG.Id.GetValueOrDefault(0));
                                                        cargosGto.Add(cG.Codigo.GetValueOrDefault(0), idsCargosMO);
                                                    }
                                                    else
                                                    {
                                                        List<int> idsCargosMO = cargosGto[cG.Codigo.GetValueOrDefault(0)];
                                                        idsCargosMO.Add(cG.Id.GetValueOrDefault(0));
                                                    }
                                                }
                                        }
                                        // One call per expense code, and none when the dictionary
                                        // is empty.
                                        foreach (KeyValuePair<int, List<int>> pair in cargosGto)
                                        {
                                            GenerarLineasAlbaranObraAgrupada(pair.Value, TipoCargo.Gasto, albaran, datosAlbaran["PrecioGasto"], true, 0, -1);
                                        }

                                    }
                                    #endregion
                                }

                            }
                        }
                        #endregion
                        #region Albaranear por Tercero
                        // Third-party charges complete the type blocks. They group by CodDis and
                        // use PrecioTercero as the price setting.
                        if (datosAlbaran["Tercero"] == "1")
                        {
                            ErpObrCargosTerceroCollection cargosTerceroCollc = new ErpObrCargosTerceroCollection();
                            if (datosAlbaran["Apartado"] == "-1")
                                cargosTerceroCollc.Query.Where(cargosTerceroCollc.Query.Obra.Equal(id_obra));
                            else cargosTerceroCollc.Query.Where(cargosTerceroCollc.Query.Obra.Equal(id_obra) & cargosTerceroCollc.Query.Fase.Equal(datosAlbaran["Apartado"]));

                            if (!todasFechas)
                            {
                                // Same date range rule as the other four types.
                                cargosTerceroCollc.Query.Where(cargosTerceroCollc.Query.Fecha.GreaterThanOrEqual(Convert.ToDateTime(datosAlbaran["Fecha_ini"])) & cargosTerceroCollc.Query.Fecha.LessThan(Convert.ToDateTime(datosAlbaran["Fecha_fin"])));

                            }
                            // No rows means no third-party lines.
                            if (cargosTerceroCollc.Query.Load())
                            {
                                // Ungrouped only when both grouping flags are "0".
                                if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                {
                                    foreach (ErpObrCargosTercero cT in cargosTerceroCollc)
                                    {
                                        if (cT.Facturado.GetValueOrDefault(false) && volverFacturar && (cT.Facturar == true))
                                        {
                                            GenerarLineasAlbaranObra(cT.Id.Value, TipoCargo.Tercero, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], 0, -1);
                                        }
                                        else
                                            if (cT.Facturado.GetValueOrDefault(false) == false && cT.Facturar == true)
                                            {
                                                GenerarLineasAlbaranObra(cT.Id.Value, TipoCargo.Tercero, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], 0, -1);
                                            }
                                    }
                                }
                                else
                                {
                                    #region agrupado normal
                                    if (datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        // Single-list grouping for third parties when only
                                        // AgrupArt is set.
                                        List<int> cargosTer = new List<int>();
                                        foreach (ErpObrCargosTercero cT in cargosTerceroCollc)
                                        {
                                            if (cT.Facturado.GetValueOrDefault(false) && volverFacturar && (cT.Facturar == true))
                                            {
                                                cargosTer.Add(cT.Id.GetValueOrDefault(0));
                                            }
                                            else
                                                if (cT.Facturado.GetValueOrDefault(false) == false && cT.Facturar == true)
                                                {
                                                    cargosTer.Add(cT.Id.GetValueOrDefault(0));
                                                }
                                        }
                                        GenerarLineasAlbaranObraAgrupada(cargosTer, TipoCargo.Tercero, albaran, datosAlbaran["PrecioTercero"], false, 0, -1);
                                    }
                                    else
                                    {
                                        // Grouped by CodDis, with a null CodDis joining group 0.
                                        // Example: CodDis 3, 4 and 3 give {3: [2 ids], 4: [1 id]}
                                        // and two grouped calls.
                                        Dictionary<int, List<int>> cargosTer = new Dictionary<int, List<int>>();
                                        foreach (ErpObrCargosTercero cT in cargosTerceroCollc)
                                        {
                                            // The explicit == true behaves like the bare
                                            // GetValueOrDefault(false) used in the other loops.
                                            if ((cT.Facturado.GetValueOrDefault(false) == true) && volverFacturar && (cT.Facturar == true))
                                            {
                                                if (cargosTer.ContainsKey(cT.CodDis.GetValueOrDefault(0)) == false)
                                                {
                                                    List<int> idsCargosMO = new List<int>();
                                                    idsCargosMO.Add(cT.Id.GetValueOrDefault(0));
                                                    cargosTer.Add(cT.CodDis.GetValueOrDefault(0), idsCargosMO);
                                                }
                                                else
                                                {
                                                    List<int> idsCargosMO = cargosTer[cT.CodDis.GetValueOrDefault(0)];
                                                    idsCargosMO.Add(cT.Id.GetValueOrDefault(0));
                                                }
                                            }
                                            else
                                                if (cT.Facturado.GetValueOrDefault(false) == false && (cT.Facturar == true))
                                                {
                                                    if (cargosTer.ContainsKey(cT.CodDis.GetValueOrDefault(0)) == false)
                                                    {
                                                        List<int> idsCargosMO = new List<int>();
                                                        idsCargosMO.Add(cT.Id.GetValueOrDefault(0));
                                                        cargosTer.Add(cT.CodDis.GetValueOrDefault(0), idsCargosMO);
                                                    }
                                                    else
                                                    {
                                                        List<int> idsCargosMO = cargosTer[cT.CodDis.GetValueOrDefault(0)];
                                                        idsCargosMO.Add(cT.Id.GetValueOrDefault(0));
                                                    }
                                                }
                                        }
                                        // One grouped call per CodDis, with the flag true.
                                        foreach (KeyValuePair<int, List<int>> pair in cargosTer)
                                        {
                                            GenerarLineasAlbaranObraAgrupada(pair.Value, TipoCargo.Tercero, albaran, datosAlbaran["PrecioTercero"], true, 0, -1);
                                        }

                                    }
                                    #endregion
                                }

                            }
                        }
                        #endregion
                    }
                    else /* AGRUPPARTE = 1 */
                    {
                        // Part-based layout. The -1 entry, when present, stands for charges with
                        // no ParteId, as the IsNull queries below show.
                        // obtener_id_parte_no_facturados receives the full datosAlbaran.
                        List<int> id_parte = new List<int>();
                        id_parte = obtener_id_parte_no_facturados(id_obra, datosAlbaran);
                        // Part-to-albaran links are added in memory and written by one Save after
                        // the loop. If an exception leaves the loop, Save is not reached and none
                        // of these links are stored.
                        ErpParteAlbaranCollection parteAlbaranColl = new ErpParteAlbaranCollection();

                        // Each part forms its own section. Its descriptive line comes first, then
                        // the enabled types in the same fixed order as the flat layout, each
                        // queried for this part only.
                        foreach (int id_p in id_parte)
                        {
                            // The -1 pseudo-part gets no link because there is no part to
                            // reference, but its charges are still billed below.
                            if (id_p != -1)
                            {
                                ErpParteAlbaran parteAlbaran = parteAlbaranColl.AddNew();
                                parteAlbaran.ParteFk = id_p;
                                parteAlbaran.AlbaranFk = albaran;
                            }

                            // Called for every id, -1 included, and before any charge line of the
                            // part is generated.
                            GenerarLineaDescriptivaParte(id_p, albaran);

                            // Within a part, the queries filter on obra, apartado and part only.
                            // The Fecha_ini/Fecha_fin range and TodasFechas are not used in this
                            // layout.
                            if (datosAlbaran["ManoObra"] == "1")
                            {

                                ErpObrCargosManoObraCollection cargosMOColl = new ErpObrCargosManoObraCollection();
                                if (datosAlbaran["Apartado"] == "-1")
                                {
                                    // For -1, the IsNull condition collects charges not assigned
                                    // to any part, which no real part id would match.
                                    if (id_p != -1)
                                        cargosMOColl.Query.Where(cargosMOColl.Query.Obra.Equal(id_obra) & cargosMOColl.Query.ParteId.Equal(id_p));
                                    else cargosMOColl.Query.Where(cargosMOColl.Query.Obra.Equal(id_obra) & cargosMOColl.Query.ParteId.IsNull());
                                }
                                else
                                {
                                    // Same part logic, combined with the apartado filter.
                                    if (id_p != -1)
                                        cargosMOColl.Query.Where(cargosMOColl.Query.Obra.Equal(id_obra) & cargosMOColl.Query.Fase.Equal(datosAlbaran["Apartado"]) & cargosMOColl.Query.ParteId.Equal(id_p));
                                    else cargosMOColl.Query.Where(cargosMOColl.Query.Obra.Equal(id_obra) & cargosMOColl.Query.Fase.Equal(datosAlbaran["Apartado"]) & cargosMOColl.Query.ParteId.IsNull());
                                }
                                // Load returns false when this part has no labour charges in the
                                // chosen apartado.
                                if (cargosMOColl.Query.Load())
                                {
                                    // Layout rules are the same as in the flat path; only the set
                                    // of rows differs.
                                    if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosManoObra cMO in cargosMOColl)
                                        {
                                            // Same acceptance rule as everywhere else in the
                                            // method.
                                            if (cMO.Facturado.GetValueOrDefault(false) && volverFacturar && (cMO.Facturar == true))
                                            {
                                                GenerarLineasAlbaranObra(cMO.Id.Value, TipoCargo.ManoObra, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], 0, -1);
                                            }
                                            else
                                                if (cMO.Facturado.GetValueOrDefault(false) == false && cMO.Facturar == true)
                                                {
                                                    GenerarLineasAlbaranObra(cMO.Id.Value, TipoCargo.ManoObra, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], 0, -1);
                                                }
                                        }
                                    }
                                    else
                                    {
                                        #region agrupado normal
                                        // One grouped call for all accepted labour of this part.
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            List<int> cargosMO = new List<int>();
                                            foreach (ErpObrCargosManoObra cMO in cargosMOColl)
                                            {
                                                if ((cMO.Facturado.GetValueOrDefault(false)) && volverFacturar && (cMO.Facturar == true))
                                                {
                                                    cargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                                }
                                                else
                                                    if (cMO.Facturado.GetValueOrDefault(false) == false && (cMO.Facturar == true))
                                                    {
                                                        cargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                                    }
                                            }
                                            // Called once per part, even with an empty list.
                                            GenerarLineasAlbaranObraAgrupada(cargosMO, TipoCargo.ManoObra, albaran, datosAlbaran["PrecioManoObra"], false, 0, -1);
                                        }
                                        else
                                        {
                                            // Groups are rebuilt for each part. One employee
                                            // working on two parts therefore produces a grouped
                                            // call in each part section, not one overall.
                                            Dictionary<int, List<int>> cargosMO = new Dictionary<int, List<int>>();
                                            foreach (ErpObrCargosManoObra cMO in cargosMOColl)
                                            {
                                                if ((cMO.Facturado.GetValueOrDefault(false)) && volverFacturar && (cMO.Facturar == true))
                                                {
                                                    // A null CodEmp groups under 0 within this part.
                                                    if (cargosMO.ContainsKey(cMO.CodEmp.GetValueOrDefault(0)) == false)
                                                    {
                                                        List<int> idsCargosMO = new List<int>();
                                                        idsCargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                                        cargosMO.Add(cMO.CodEmp.GetValueOrDefault(0), idsCargosMO);
                                                    }
                                                    else
                                                    {
                                                        List<int> idsCargosMO = cargosMO[cMO.CodEmp.GetValueOrDefault(0)];
                                                        idsCargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                                    }
                                                }
                                                else
                                                    if (cMO.Facturado.GetValueOrDefault(false) == false && (cMO.Facturar == true))
                                                    {

                                                        if (cargosMO.ContainsKey(cMO.CodEmp.GetValueOrDefault(0)) == false)
                                                        {
                                                            List<int> idsCargosMO = new List<int>();
                                                            idsCargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                                            cargosMO.Add(cMO.CodEmp.GetValueOrDefault(0), idsCargosMO);
                                                        }
                                                        else
                                                        {
                                                            List<int> idsCargosMO = cargosMO[cMO.CodEmp.GetValueOrDefault(0)];
                                                            idsCargosMO.Add(cMO.Id.GetValueOrDefault(0));
                                                        }
                                                    }
                                            }
                                            // One grouped call per employee code of this part.
                                            foreach (KeyValuePair<int, List<int>> pair in cargosMO)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(pair.Value, TipoCargo.ManoObra, albaran, datosAlbaran["PrecioManoObra"], true, 0, -1);
                                            }

                                        }
                                        #endregion
                                    }

                                }
                            }
                            // Material block per part, where only AgrupArt decides the layout, as
                            // in the flat path.
                            if (datosAlbaran["Materiales"] == "1")
                            {
                                ErpObrCargosMaterialesCollection cargosMaterial = new ErpObrCargosMaterialesCollection();
                                if (datosAlbaran["Apartado"] == "-1")
                                {
                                    // -1 again selects charges with a null ParteId.
                                    if (id_p != -1)
                                        cargosMaterial.Query.Where(cargosMaterial.Query.Obra.Equal(id_obra) & cargosMaterial.Query.ParteId.Equal(id_p));
                                    else cargosMaterial.Query.Where(cargosMaterial.Query.Obra.Equal(id_obra) & cargosMaterial.Query.ParteId.IsNull());
                                }
                                else
                                {
                                    if (id_p != -1)
                                        cargosMaterial.Query.Where(cargosMaterial.Query.Obra.Equal(id_obra) & cargosMaterial.Query.Fase.Equal(datosAlbaran["Apartado"]) & cargosMaterial.Query.ParteId.Equal(id_p));
                                    else cargosMaterial.Query.Where(cargosMaterial.Query.Obra.Equal(id_obra) & cargosMaterial.Query.Fase.Equal(datosAlbaran["Apartado"]) & cargosMaterial.Query.ParteId.IsNull());
                                }
                                // No materials for this part means the block adds nothing.
                                if (cargosMaterial.Query.Load())
                                {
                                    // AgrupNoMaterial is not read for materials here either.
                                    if (datosAlbaran["AgrupArt"] == "0")
                                    {
                                        foreach (ErpObrCargosMateriales cM in cargosMaterial)
                                        {
                                            if (cM.Facturado.GetValueOrDefault(false) && volverFacturar && (cM.Facturar == true))
                                            {
                                                GenerarLineasAlbaranObra(cM.Id.Value, TipoCargo.Material, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], 0, -1);
                                            }
                                            else
                                                if (cM.Facturado.GetValueOrDefault(false) == false && cM.Facturar == true)
                                                {
                                                    GenerarLineasAlbaranObra(cM.Id.Value, TipoCargo.Material, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], 0, -1);
                                                }
                                        }
                                    }
                                    else
                                    {
                                        // Article groups are per part, so the same article on two
                                        // parts yields two grouped calls.
                                        Dictionary<string, List<int>> cargosMOAgrupado = new Dictionary<string, List<int>>();
                                        foreach (ErpObrCargosMateriales cM in cargosMaterial)
                                        {
                                            if ((cM.Facturado.GetValueOrDefault(false)) && volverFacturar && (cM.Facturar == true))
                                            {
                                                if (cargosMOAgrupado.ContainsKey(cM.CodigoArt) == false)
                                                {
                                                    List<int> idsCargosMO = new List<int>();
                                                    idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                    cargosMOAgrupado.Add(cM.CodigoArt, idsCargosMO);
                                                }
                                                else cargosMOAgrupado[cM.CodigoArt].Add(cM.Id.GetValueOrDefault(0));
                                            }
                                            else if ((cM.Facturado.GetValueOrDefault(false)) == false && cM.Facturar.GetValueOrDefault(false) == true)
                                            {
                                                if (cargosMOAgrupado.ContainsKey(cM.CodigoArt) == false)
                                                {
                                                    List<int> idsCargosMO = new List<int>();
                                                    idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                    cargosMOAgrupado.Add(cM.CodigoArt, idsCargosMO);
                                                }
                                                else cargosMOAgrupado[cM.CodigoArt].Add(cM.Id.GetValueOrDefault(0));
                                            }

                                        }
                                        // The flag is false for article groups, as in the flat
                                        // path.
                                        foreach (KeyValuePair<string, List<int>> pair in cargosMOAgrupado)
                                        {
                                            GenerarLineasAlbaranObraAgrupada(pair.Value, TipoCargo.Material, albaran, datosAlbaran["PrecioMaterial"], false, 0, -1);
                                        }

                                    }


                                }
                            }
                            // Machinery per part, grouped by Codigo when AgrupNoMaterial is set.
                            if (datosAlbaran["Maquinaria"] == "1")
                            {
                                ErpObrCargosMaquinariaCollection cargosMaquina = new ErpObrCargosMaquinariaCollection();
                                if (datosAlbaran["Apartado"] == "-1")
                                {
                                    // Part filter, or ParteId IS NULL for the -1 entry.
                                    if (id_p != -1)
                                        cargosMaquina.Query.Where(cargosMaquina.Query.Obra.Equal(id_obra) & cargosMaquina.Query.ParteId.Equal(id_p));
                                    else cargosMaquina.Query.Where(cargosMaquina.Query.Obra.Equal(id_obra) & cargosMaquina.Query.ParteId.IsNull());
                                }
                                else
                                {
                                    if (id_p != -1)
                                        cargosMaquina.Query.Where(cargosMaquina.Query.Obra.Equal(id_obra) & cargosMaquina.Query.Fase.Equal(datosAlbaran["Apartado"]) & cargosMaquina.Query.ParteId.Equal(id_p));
                                    else cargosMaquina.Query.Where(cargosMaquina.Query.Obra.Equal(id_obra) & cargosMaquina.Query.Fase.Equal(datosAlbaran["Apartado"]) & cargosMaquina.Query.ParteId.IsNull());
                                }
                                if (cargosMaquina.Query.Load())
                                {
                                    // Ungrouped when both flags are "0".
                                    if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosMaquinaria cM in cargosMaquina)
                                        {
                                            if (cM.Facturado.GetValueOrDefault(false) && volverFacturar && (cM.Facturar == true))
                                            {
                                                GenerarLineasAlbaranObra(cM.Id.Value, TipoCargo.Maquinaria, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], 0, -1);
                                            }
                                            else
                                                if ((cM.Facturado.GetValueOrDefault(false)) == false && cM.Facturar == true)
                                                {
                                                    GenerarLineasAlbaranObra(cM.Id.Value, TipoCargo.Maquinaria, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], 0, -1);
                                                }
                                        }
                                    }
                                    else
                                    {
                                        #region agrupado normal
                                        // Single list of this part's accepted machinery.
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            List<int> cargosMaqina = new List<int>();
                                            foreach (ErpObrCargosMaquinaria cMq in cargosMaquina)
                                            {
                                                if (cMq.Facturado.GetValueOrDefault(false) && volverFacturar && (cMq.Facturar == true))
                                                {
                                                    cargosMaqina.Add(cMq.Id.GetValueOrDefault(0));
                                                }
                                                else
                                                    if (cMq.Facturado.GetValueOrDefault(false) == false && cMq.Facturar == true)
                                                    {
                                                        cargosMaqina.Add(cMq.Id.GetValueOrDefault(0));
                                                    }
                                            }
                                            // Called per part, even with an empty list.
                                            GenerarLineasAlbaranObraAgrupada(cargosMaqina, TipoCargo.Maquinaria, albaran, datosAlbaran["PrecioMaquinaria"], false, 0, -1);
                                        }
                                        else
                                        {
                                            // Per-part machinery groups keyed by Codigo, with null
                                            // mapped to 0.
                                            Dictionary<int, List<int>> cargosMO = new Dictionary<int, List<int>>();
                                            foreach (ErpObrCargosMaquinaria cM in cargosMaquina)
                                            {
                                                if ((cM.Facturado.GetValueOrDefault(false)) && volverFacturar && (cM.Facturar == true))
                                                {
                                                    if (cargosMO.ContainsKey(cM.Codigo.GetValueOrDefault(0)) == false)
                                                    {
                                                        List<int> idsCargosMO = new List<int>();
                                                        idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                        cargosMO.Add(cM.Codigo.GetValueOrDefault(0), idsCargosMO);
                                                    }
                                                    else
                                                    {
                                                        List<int> idsCargosMO = cargosMO[cM.Codigo.GetValueOrDefault(0)];
                                                        idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                    }
                                                }
                                                else
                                                    if (cM.Facturado.GetValueOrDefault(false) == false && (cM.Facturar == true))
                                                    {

                                                        if (cargosMO.ContainsKey(cM.Codigo.GetValueOrDefault(0)) == false)
                                                        {
                                                            List<int> idsCargosMO = new List<int>();
                                                            idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                            cargosMO.Add(cM.Codigo.GetValueOrDefault(0), idsCargosMO);
                                                        }
                                                        else
                                                        {
                                                            List<int> idsCargosMO = cargosMO[cM.Codigo.GetValueOrDefault(0)];
                                                            idsCargosMO.Add(cM.Id.GetValueOrDefault(0));
                                                        }
                                                    }
                                            }
                                            // One grouped call per machinery code of this part,
                                            // with the flag true.
                                            foreach (KeyValuePair<int, List<int>> pair in cargosMO)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(pair.Value, TipoCargo.Maquinaria, albaran, datosAlbaran["PrecioMaquinaria"], true, 0, -1);
                                            }

                                        }
                                        #endregion
                                    }

                                }
                            }
                            // Expenses per part, grouped by Codigo.
                            if (datosAlbaran["Gastos"] == "1")
                            {
                                ErpObrCargosGastosCollection cargosGtoCollc = new ErpObrCargosGastosCollection();
                                if (datosAlbaran["Apartado"] == "-1")
                                {
                                    // Same part and null-part selection as the other types.
                                    if (id_p != -1)
                                        cargosGtoCollc.Query.Where(cargosGtoCollc.Query.Obra.Equal(id_obra) & cargosGtoCollc.Query.ParteId.Equal(id_p));
                                    else cargosGtoCollc.Query.Where(cargosGtoCollc.Query.Obra.Equal(id_obra) & cargosGtoCollc.Query.ParteId.IsNull());
                                }
                                else
                                {
                                    if (id_p != -1)
                                        cargosGtoCollc.Query.Where(cargosGtoCollc.Query.Obra.Equal(id_obra) & cargosGtoCollc.Query.Fase.Equal(datosAlbaran["Apartado"]) & cargosGtoCollc.Query.ParteId.Equal(id_p));
                                    else cargosGtoCollc.Query.Where(cargosGtoCollc.Query.Obra.Equal(id_obra) & cargosGtoCollc.Query.Fase.Equal(datosAlbaran["Apartado"]) & cargosGtoCollc.Query.ParteId.IsNull());
                                }
                                if (cargosGtoCollc.Query.Load())
                                {
                                    // Ungrouped when both flags are "0".
                                    if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosGastos cG in cargosGtoCollc)
                                        {
                                            if (cG.Facturado.GetValueOrDefault(false) && volverFacturar && (cG.Facturar == true))
                                            {
                                                GenerarLineasAlbaranObra(cG.Id.Value, TipoCargo.Gasto, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], 0, -1);
                                            }
                                            else
                                                if (cG.Facturado.GetValueOrDefault(false) == false && cG.Facturar == true)
                                                {
                                                    GenerarLineasAlbaranObra(cG.Id.Value, TipoCargo.Gasto, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], 0, -1);
                                                }
                                        }
                                    }
                                    else
                                    {
                                        #region agrupado normal
                                        // Single list of this part's accepted expenses.
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            List<int> cargosGto = new List<int>();
                                            foreach (ErpObrCargosGastos cG in cargosGtoCollc)
                                            {
                                                if (cG.Facturado.GetValueOrDefault(false) && volverFacturar && (cG.Facturar == true))
                                                {
                                                    cargosGto.Add(cG.Id.GetValueOrDefault(0));
                                                }
                                                else
                                                    if (cG.Facturado.GetValueOrDefault(false) == false && cG.Facturar == true)
                                                    {
                                                        cargosGto.Add(cG.Id.GetValueOrDefault(0));
                                                    }
                                            }
                                            GenerarLineasAlbaranObraAgrupada(cargosGto, TipoCargo.Gasto, albaran, datosAlbaran["PrecioGasto"], false, 0, -1);
                                        }
                                        else
                                        {
                                            // Per-part expense groups. The dictionary is new for
                                            // every part.
                                            Dictionary<int, List<int>> cargosGto = new Dictionary<int, List<int>>();
                                            foreach (ErpObrCargosGastos cG in cargosGtoCollc)
                                            {
                                                if ((cG.Facturado.GetValueOrDefault(false)) && volverFacturar && (cG.Facturar == true))
                                                {
                                                    if (cargosGto.ContainsKey(cG.Codigo.GetValueOrDefault(0)) == false)
                                                    {
                                                        List<int> idsCargosMO = new List<int>();
                                                        idsCargosMO.Add(cG.Id.GetValueOrDefault(0));
                                                        cargosGto.Add(cG.Codigo.GetValueOrDefault(0), idsCargosMO);
                                                    }
                                                    else
                                                    {
                                                        List<int> idsCargosMO = cargosGto[cG.Codigo.GetValueOrDefault(0)];
                                                        idsCargosMO.Add(cG.Id.GetValueOrDefault(0));
                                                    }
                                                }
                                                else
                                                    if (cG.Facturado.GetValueOrDefault(false) == false && (cG.Facturar == true))
                                                    {
                                                        if (cargosGto.ContainsKey(cG.Codigo.GetValueOrDefault(0)) == false)
                                                        {
                                                            List<int> idsCargosMO = new List<int>();
                                                            idsCargosMO.Add(cG.Id.GetValueOrDefault(0));
                                                            cargosGto.Add(cG.Codigo.GetValueOrDefault(0), idsCargosMO);
                                                        }
                                                        else
                                                        {
                                                            List<int> idsCargosMO = cargosGto[cG.Codigo.GetValueOrDefault(0)];
                                                            idsCargosMO.Add(cG.Id.GetValueOrDefault(0));
                                                        }
                                                    }
                                            }
                                            // One grouped call per expense code of this part.
                                            foreach (KeyValuePair<int, List<int>> pair in cargosGto)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(pair.Value, TipoCargo.Gasto, albaran, datosAlbaran["PrecioGasto"], true, 0, -1);
                                            }

                                        }
                                        #endregion
                                    }

                                }
                            }
                            // Third parties per part, grouped by CodDis.
                            if (datosAlbaran["Tercero"] == "1")
                            {
                                ErpObrCargosTerceroCollection cargosTerceroCollc = new ErpObrCargosTerceroCollection();
                                if (datosAlbaran["Apartado"] == "-1")
                                {
                                    // Part filter, or ParteId IS NULL for the -1 entry.
                                    if (id_p != -1)
                                        cargosTerceroCollc.Query.Where(cargosTerceroCollc.Query.Obra.Equal(id_obra) & cargosTerceroCollc.Query.ParteId.Equal(id_p));
                                    else cargosTerceroCollc.Query.Where(cargosTerceroCollc.Query.Obra.Equal(id_obra) & cargosTerceroCollc.Query.ParteId.IsNull());
                                }
                                else
                                {
                                    if (id_p != -1)
                                        cargosTerceroCollc.Query.Where(cargosTerceroCollc.Query.Obra.Equal(id_obra) & cargosTerceroCollc.Query.Fase.Equal(datosAlbaran["Apartado"]) & cargosTerceroCollc.Query.ParteId.Equal(id_p));
                                    else cargosTerceroCollc.Query.Where(cargosTerceroCollc.Query.Obra.Equal(id_obra) & cargosTerceroCollc.Query.Fase.Equal(datosAlbaran["Apartado"]) & cargosTerceroCollc.Query.ParteId.IsNull());
                                }
                                if (cargosTerceroCollc.Query.Load())
                                {
                                    // Ungrouped when both flags are "0".
                                    if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosTercero cT in cargosTerceroCollc)
                                        {
                                            if (cT.Facturado.GetValueOrDefault(false) && volverFacturar && (cT.Facturar == true))
                                            {
                                                GenerarLineasAlbaranObra(cT.Id.Value, TipoCargo.Tercero, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], 0, -1);
                                            }
                                            else
                                                if (cT.Facturado.GetValueOrDefault(false) == false && cT.Facturar == true)
                                                {
                                                    GenerarLineasAlbaranObra(cT.Id.Value, TipoCargo.Tercero, albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], 0, -1);
                                                }
                                        }
                                    }
                                    else
                                    {
                                        #region agrupado normal
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            // Single list of this part's accepted third-party
                                            // charges.
                                            List<int> cargosTer = new List<int>();
                                            foreach (ErpObrCargosTercero cT in cargosTerceroCollc)
                                            {
                                                if (cT.Facturado.GetValueOrDefault(false) && volverFacturar && (cT.Facturar == true))
                                                {
                                                    cargosTer.Add(cT.Id.GetValueOrDefault(0));
                                                }
                                                else
                                                    if (cT.Facturado.GetValueOrDefault(false) == false && cT.Facturar == true)
                                                    {
                                                        cargosTer.Add(cT.Id.GetValueOrDefault(0));
                                                    }
                                            }
                                            GenerarLineasAlbaranObraAgrupada(cargosTer, TipoCargo.Tercero, albaran, datosAlbaran["PrecioTercero"], false, 0, -1);
                                        }
                                        else
                                        {
                                            // Per-part third-party groups keyed by CodDis, with
                                            // null as 0. Example: within one part, two charges
                                            // with CodDis 3 form one group of two ids; the same
                                            // distributor on another part starts a new group.
                                            Dictionary<int, List<int>> cargosTer = new Dictionary<int, List<int>>();
                                            foreach (ErpObrCargosTercero cT in cargosTerceroCollc)
                                            {
                                                if ((cT.Facturado.GetValueOrDefault(false)) && volverFacturar && (cT.Facturar == true))
                                                {
                                                    if (cargosTer.ContainsKey(cT.CodDis.GetValueOrDefault(0)) == false)
                                                    {
                                                        List<int> idsCargosMO = new List<int>();
                                                        idsCargosMO.Add(cT.Id.GetValueOrDefault(0));
                                                        cargosTer.Add(cT.CodDis.GetValueOrDefault(0), idsCargosMO);
                                                    }
                                                    else
                                                    {
                                                        List<int> idsCargosMO = cargosTer[cT.CodDis.GetValueOrDefault(0)];
                                                        idsCargosMO.Add(cT.Id.GetValueOrDefault(0));
                                                    }
                                                }
                                                else
                                                    if (cT.Facturado.GetValueOrDefault(false) == false && (cT.Facturar == true))
                                                    {
                                                        if (cargosTer.ContainsKey(cT.CodDis.GetValueOrDefault(0)) == false)
                                                        {
                                                            List<int> idsCargosMO = new List<int>();
                                                            idsCargosMO.Add(cT.Id.GetValueOrDefault(0));
                                                            cargosTer.Add(cT.CodDis.GetValueOrDefault(0), idsCargosMO);
                                                        }
                                                        else
                                                        {
                                                            List<int> idsCargosMO = cargosTer[cT.CodDis.GetValueOrDefault(0)];
                                                            idsCargosMO.Add(cT.Id.GetValueOrDefault(0));
                                                        }
                                                    }
                                            }
                                            // One grouped call per CodDis of this part. After the
                                            // last part the loop ends and the collected links are
                                            // saved.
                                            foreach (KeyValuePair<int, List<int>> pair in cargosTer)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(pair.Value, TipoCargo.Tercero, albaran, datosAlbaran["PrecioTercero"], true, 0, -1);
                                            }

                                        }
                                        #endregion
                                    }

                                }
                            }
                        }


                        //PASO LOS DATOS A BD
                        parteAlbaranColl.Save();

                    }
                }
                else
                {
                    // Chapter layout: each apartado becomes a chapter line followed by its
                    // charges. With Apartado "-1", every phase whose ObraFaseObraFk is the obra is
                    // loaded. Otherwise only the phase whose ObraFaseId is the parsed Apartado is
                    // loaded, and int.Parse throws FormatException on non-numeric text.
                    ErpObrasFaseCollection apartados = new ErpObrasFaseCollection();
                    if (datosAlbaran["Apartado"] == "-1")
                    {
                        // All phases of the obra when no specific apartado was requested.
                        apartados.Query.Where(apartados.Query.ObraFaseObraFk.Equal(id_obra));
                    }
                    else apartados.Query.Where(apartados.Query.ObraFaseId.Equal(int.Parse(datosAlbaran["Apartado"])));

                    // Load returns false when no phase matches, and the code goes straight to the
                    // all-apartados chapter check below.
                    if (apartados.Query.Load())
                    {
                        // Phases are processed in the order Load returns them; no ordering is set
                        // on the query.
                        foreach (ErpObrasFase ofa in apartados)
                        {
                            int obraid = id_obra;
                            // Phases with nothing pending are skipped, so no chapter line is
                            // written for them. A null ObraFaseId is passed as 0.
                            if (!ExisteNoFacturadosApartado(obraid, datosAlbaran, ofa.ObraFaseId.GetValueOrDefault(0)))
                                continue;

                            // The chapter line is generated first, and its return value is passed
                            // to generaLineasDeCapitulo together with the same albaran id.
                            int linea = GenerarLineaAlbaranCapitulo(ofa.ObraFaseDescripcion, albaran);

                            // The apartado's own charges are generated after its chapter line. The
                            // false argument is the same for every chapter in this method.
                            generaLineasDeCapitulo(id_obra, ofa.ObraFaseId.GetValueOrDefault(0), albaran, false, datosAlbaran, linea);

                        }
                    }

                    if (datosAlbaran["Apartado"] == "-1")
                    {
                        // Guarded by the same pending check as real phases, so this chapter is
                        // written only when ExisteNoFacturadosApartado reports charges for -1.
                        if (ExisteNoFacturadosApartado(id_obra, datosAlbaran, -1))
                        {
                            int linea = GenerarLineaAlbaranCapitulo("Cargos a Todos los Apartados", albaran);

                            generaLineasDeCapitulo(id_obra, -1, albaran, false, datosAlbaran, linea);
                        }
                    }
                }




                alb = new ErpAlbaranCliente();
                // Reloaded after all lines exist. Only AlbaranClienteCliaplicaRE is read from it,
                // for RecalcularAlbaranServicios; a null value becomes false there.
                alb.LoadByPrimaryKey(albaran);

                #region Hacemos el descuento linea a linea si es necesario
                // Any value other than "0" is forwarded as a string to recalcula_lineas_descuento.
                // It runs after every line is generated and before the chapter and totals
                // recalculations, so those start from the discounted lines.
                if (datosAlbaran["Descuento"] != "0")
                {
                    ErpObras o = new ErpObras();
                    bool aplicarIva = false;
                    // aplicarIva takes the obra's ObraSinIva flag as it is. If the obra cannot be
                    // loaded or the flag is null, it stays false.
                    if (o.LoadByPrimaryKey(id_obra)) aplicarIva = o.ObraSinIva.GetValueOrDefault(false);
                    AlbaranClienteCN.recalcula_lineas_descuento(albaran, datosAlbaran["Descuento"], aplicarIva);
                }
                #endregion

                // Runs after line generation and discounting. Its other arguments are fixed at 1,
                // -1 and false.
                CapitulosCN.Recalcula_Capitulos(1, albaran, -1, false);

                // Totals are recalculated with the albaran's AlbaranClienteCliaplicaRE flag, which
                // defaults to false when null.
                AlbaranClienteCN.RecalcularAlbaranServicios(albaran, alb.AlbaranClienteCliaplicaRE.GetValueOrDefault());
                // usuario is used only here, for the dependiente commission.
                AlbaranClienteCN.Actualiza_Comisiones_Dependiente(albaran, usuario);
                // Distributor commissions need only the albaran id and run last, after totals.
                AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(albaran);

            }

            // Returns the header id, or -1 when ExisteNoFacturados found nothing. A returned id
            // does not by itself mean lines were added, since the type flags and filters can still
            // select nothing.
            return albaran;
        }
    }
}
