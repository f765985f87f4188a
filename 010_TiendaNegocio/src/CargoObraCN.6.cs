/*
 * Turns one work report (parte) into a customer albaran and invoices that albaran straight away,
 * returning the id of the resulting invoice. The header comes from either the obra-based or the
 * parte-based generator, chosen by whether the parte points to an obra. The string flags in
 * datosAlbaran then pick the layout: a single total line, a total plus budget lines, detailed
 * charge lines plus budget lines, or detailed charge lines with no chapter. Detailed lines come
 * from five charge tables filtered by their Facturar and Facturado flags and optionally grouped.
 * Only after every line exists are chapters, services and commissions recalculated, budget
 * payments carried over, the invoice generated and looked up, and due dates created when the
 * payment condition asks for them.
 */
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using System.Windows.Forms;
using EntitySpaces.MetadataEngine;
using EntitySpaces.DynamicQuery;
using BusinessObjects;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;
using TiendaAlmacen;
using TiendaComun;

using TiendaNegocioAlmacen;

namespace TiendaNegocio
{
    public partial class CargoObraCN
    {

        /// <summary>
        /// Builds the albaran, invoices it and returns the invoice id found afterwards, or -1 when
        /// no invoice matches. volverFacturar lets charges already marked Facturado be billed
        /// again. datosAlbaran holds the options as strings: a flag is on only when its value is
        /// exactly "1". Every key read on the path taken must be present, because the Dictionary
        /// indexer throws KeyNotFoundException for a missing key; Resumen and Presupuesto are read
        /// on every path. usuario is passed on for the employee commission update.
        /// crea_vencimientos tells the caller whether due dates were generated.
        /// </summary>
        public static int FacturarParte(int id_parte, bool volverFacturar, Dictionary<string, string> datosAlbaran, out bool crea_vencimientos,int usuario)
        {
            // Assigned on both sides of the header choice below. Every line generator,
            // recalculation and invoicing call later in the method works on this one albaran id.
            int id_albaran;
            // Stays -1 unless the lookup of emitted invoices near the end finds a row. A return of
            // -1 therefore means that no invoice matched the number, series and year left by the
            // invoicing call.
            int id_factura = -1;
            // Set to false before any work so that the out parameter is assigned whatever branch
            // runs. It becomes true only in the final step, when due dates are generated for the
            // invoice.
            crea_vencimientos = false;


            // The parte entity feeds every later decision. ParteObraId picks the header generator,
            // ParteId and ParteFechaalta build the chapter titles, and PartePresupFk links the
            // budget used for budget lines, the unified total and the payments carried over. The
            // bool returned by LoadByPrimaryKey is not checked here.
            ErpPartesAviso parte = new ErpPartesAviso();
            parte.LoadByPrimaryKey(id_parte);

                // A parte that belongs to an obra gets the obra-based header, which receives the
                // obra id plus id_parte. Any other parte gets the parte-based header. Both
                // generators get the same datosAlbaran options, and the returned id is the albaran
                // that all following lines attach to.
                if (parte.ParteObraId != null)
                    id_albaran = GeneraCabeceraAlbaranObras((int)parte.ParteObraId, datosAlbaran, id_parte);
                    
                    else
                    id_albaran = GeneraCabeceraAlbaranParte(id_parte, datosAlbaran);
                // Picks one of five layouts. Presupuesto "1" with Unifica "1" gives one combined
                // total line. Presupuesto "1" with Resumen "1" gives a parte total plus budget
                // lines. Presupuesto "1" alone gives detailed parte charges plus budget lines.
                // Resumen "1" alone gives a parte total line. Neither flag gives detailed charges
                // with no chapter at all. Values such as "0", "" or "true" count as off because
                // the comparison is exact.
                if (datosAlbaran["Resumen"] == "1" || datosAlbaran["Presupuesto"] == "1")
                {
                    // The budget branch. All three sub-layouts below try to load the parte's
                    // budget, and each one adds something from it only when that load succeeds.
                    if (datosAlbaran["Presupuesto"] == "1")
                    {
                        // Unifica outranks Resumen here. With both set to "1", this branch runs
                        // and the budget's lines are never listed separately; its amount is folded
                        // into one total line instead.
                        if (datosAlbaran["Unifica"] == "1")
                        {
                            // The chapter title is built from the parte number and its creation
                            // date. A null ParteId prints 0, and a null date prints the short form
                            // of DateTime.MinValue. The returned chapter id becomes the parent of
                            // the total line added below.
                            int iCapitulo1 = GenerarLineaAlbaranCapitulo("Parte Número: " + parte.ParteId.GetValueOrDefault() +
                                ". Fecha: " + parte.ParteFechaalta.GetValueOrDefault().ToShortDateString(), id_albaran);
                            // The amount returned for the parte is computed from the same options,
                            // with a trailing 0 as in every call to this helper in the method.
                            // Below, it is the starting value that the budget amount is added to.
                            decimal dImporte= importe_a_albaranerarParte(id_parte,datosAlbaran,0);

                            // A parte without a budget has a null PartePresupFk. GetValueOrDefault
                            // turns it into key 0, so the load is still attempted with 0, and the
                            // total stays the parte amount alone when no row comes back.
                            ErpPresupuesto presupuesto = new ErpPresupuesto();
                            if (presupuesto.LoadByPrimaryKey(parte.PartePresupFk.GetValueOrDefault()))
                            {
                                // A null PresupuestoImporte counts as 0. Worked example: a parte
                                // amount of 150.00 and a budget importe of 350.00 give one line of
                                // 500.00; if the budget importe is null, the line stays at 150.00.
                                dImporte += presupuesto.PresupuestoImporte.GetValueOrDefault();
                            }
                            // A single line carries the combined amount under the parte chapter,
                            // with TextoLinea as its text. This key must therefore be present
                            // whenever Presupuesto and Unifica are both "1".
                            PresupuestoCN.GenerarLineaDeTotal(id_albaran, datosAlbaran["TextoLinea"], dImporte, iCapitulo1);
                             
                        }
                        else
                        {
                            // Presupuesto is "1" and Unifica is not. Resumen now decides whether
                            // the parte side is one total line or detailed charges; both variants
                            // append the budget afterwards.
                            if (datosAlbaran["Resumen"] == "1")
                            {
                                // The parte chapter is created before the budget chapter, so the
                                // parte summary is added to the albaran first and the budget block
                                // second.
                                int iCapitulo1 = GenerarLineaAlbaranCapitulo("Parte Número: " + parte.ParteId.GetValueOrDefault() +
                                    ". Fecha: " + parte.ParteFechaalta.GetValueOrDefault().ToShortDateString(), id_albaran);
                                // The same parte amount as in the unified case, but here it goes
                                // on its own line and the budget amount is not added to it.
                                decimal dImporte= importe_a_albaranerarParte(id_parte,datosAlbaran,0);
                                // The total line hangs from the parte chapter. Budget lines get
                                // their own chapter below, so the two amounts stay separate on the
                                // albaran.
                                PresupuestoCN.GenerarLineaDeTotal(id_albaran, datosAlbaran["TextoLinea"], dImporte, iCapitulo1);

                                // A fresh budget entity is loaded with the possibly defaulted key
                                // 0. When the parte has no budget row, the albaran ends up with
                                // only the parte chapter and its total.
                                ErpPresupuesto presupuesto = new ErpPresupuesto();
                                if (presupuesto.LoadByPrimaryKey(parte.PartePresupFk.GetValueOrDefault()))
                                {
                                    // The budget chapter title joins series, number and ejercicio.
                                    // Worked example: series "P", number 12 and an ejercicio text
                                    // X give "Presupuesto: P-12/X. Fecha: " followed by the short
                                    // date. A null number prints 0, and a null date prints the
                                    // short form of DateTime.MinValue.
                                    int iCapitulo2 = GenerarLineaAlbaranCapitulo("Presupuesto: " +
                                        presupuesto.PresupuestoSerie + "-" + presupuesto.PresupuestoNum.GetValueOrDefault() + "/" +
                                        presupuesto.PresupuestoEjercicio + ". Fecha: " + presupuesto.PresupuestoFecha.GetValueOrDefault().ToShortDateString(), id_albaran);

                                    // The budget's lines are added under the budget chapter by the
                                    // albaran business class. ParteObraId goes in as 0 when the
                                    // parte has no obra, and the whole datosAlbaran dictionary is
                                    // passed on unchanged.
                                    AlbaranClienteCN.Generar_Lineas_Albaran_desde_Presupuesto(presupuesto, parte.ParteObraId.GetValueOrDefault(), datosAlbaran, id_albaran, iCapitulo2);
                                }
                            }
                            else
                            {
                                // Detailed layout with budget. All charge lines created in the
                                // blocks below hang from this parte chapter, and the budget
                                // chapter is appended only after the last charge block.
                                int iCapitulo1 = GenerarLineaAlbaranCapitulo("Parte Número: " + parte.ParteId.GetValueOrDefault() +
                                    ". Fecha: " + parte.ParteFechaalta.GetValueOrDefault().ToShortDateString(), id_albaran);


                                // Labour charges (ManoObra) are read only when their flag is "1".
                                // Each of the five charge blocks is independent, so any mix of
                                // charge types can be switched on.
                                if (datosAlbaran["ManoObra"] == "1")
                                {
                                    ErpObrCargosManoObraCollection mano_obra = new ErpObrCargosManoObraCollection();
                                    // The query selects the labour charges of this parte only. The
                                    // nullable flags on each row are judged below, not in the
                                    // query.
                                    mano_obra.Query.Where(mano_obra.Query.ParteId == id_parte
                                    );
                                    // Load returns false when no rows match, and then the whole
                                    // block is skipped. Because of this, a parte with no labour
                                    // rows never reaches the grouped call, even in the single-list
                                    // grouping mode.
                                    if (mano_obra.Query.Load())
                                    {
                                        // Grouping mode. Both AgrupArt and AgrupNoMaterial "0"
                                        // gives one line per charge. AgrupArt on with
                                        // AgrupNoMaterial "0" puts every qualifying charge on one
                                        // grouped line. AgrupNoMaterial on gives one grouped line
                                        // per CodEmp, whatever AgrupArt holds.
                                        if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            foreach (ErpObrCargosManoObra mano in mano_obra)
                                            {
                                                // Selection rule used for every charge type. If
                                                // Facturar is false or null, the charge is skipped.
                                                // If Facturar is true and Facturado is false or
                                                // null, it is billed. If Facturar and Facturado are
                                                // both true, it is billed only when volverFacturar
                                                // is true. Both branches make the same call. The
                                                // explicit (int) cast on Id throws
                                                // InvalidOperationException for a null Id, whereas
                                                // the grouping branches turn a null Id into 0.
                                                if ((mano.Facturado.GetValueOrDefault() && volverFacturar) && (mano.Facturar.GetValueOrDefault()))
                                                {
                                                    // MO Sin agrupe : Art=0 NoMaterial=0
                                                    GenerarLineasAlbaranObra((int)mano.Id, TipoCargo.ManoObra, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], 0, iCapitulo1);
                                                }
                                                else if ((!(mano.Facturado.GetValueOrDefault()) && mano.Facturar.GetValueOrDefault()))
                                                {
                                                    // MO Sin agrupe : Art=0 NoMaterial=0
                                                    GenerarLineasAlbaranObra((int)mano.Id, TipoCargo.ManoObra, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], 0, iCapitulo1);
                                                }
                                            }//Fin recorrido cargos por Mano de obra
                                        }
                                        else if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            // Collects the id of every qualifying labour charge
                                            // into one list, using the same Facturar, Facturado
                                            // and volverFacturar rule as the per-charge mode.
                                            List<int> cargos = new List<int>();
                                            foreach (ErpObrCargosManoObra mano in mano_obra)
                                            {
                                                if ((mano.Facturado.GetValueOrDefault() && volverFacturar) && (mano.Facturar.GetValueOrDefault()))
                                                {
                                                    // A null Id is added as 0 here, unlike in the
                                                    // per-charge mode above, where the cast would throw.
                                                    cargos.Add(mano.Id.GetValueOrDefault());
                                                }
                                                else if ((!(mano.Facturado.GetValueOrDefault()) && mano.Facturar.GetValueOrDefault()))
                                                {
                                                    cargos.Add(mano.Id.GetValueOrDefault());
                                                }
                                            }//Fin recorrido cargos por Mano de obra
                                            // One grouped call receives the whole list, with the
                                            // grouping flag false, a trailing 0 and the parte
                                            // chapter. It runs even when rows were loaded but none
                                            // qualified, in which case the list is empty.
                                            GenerarLineasAlbaranObraAgrupada(cargos, TipoCargo.ManoObra, id_albaran, datosAlbaran["PrecioManoObra"], false, 0, iCapitulo1);
                                        }
                                        else // AgrupNoMaterial=1
                                        {
                                            // Buckets qualifying labour charges by CodEmp. A null
                                            // CodEmp becomes key 0, so all such charges share one
                                            // bucket. Worked example: ids 5 and 6 with CodEmp 3,
                                            // and id 7 with a null CodEmp, give {3: [5, 6], 0:
                                            // [7]}, which means two grouped lines.
                                            Dictionary<int, List<int>> cargos = new Dictionary<int, List<int>>();
                                            foreach (ErpObrCargosManoObra mano in mano_obra)
                                            {
                                                if ((mano.Facturado.GetValueOrDefault() && volverFacturar) && (mano.Facturar.GetValueOrDefault()))
                                                {
                                                    // The first charge seen for a key creates that key's
                                                    // list, and later charges with the same key are
                                                    // appended. The two qualifying branches fill the
                                                    // buckets in exactly the same way.
                                                    if (!cargos.ContainsKey(mano.CodEmp.GetValueOrDefault()))
                                                    {
                                                        List<int> cargos2 = new List<int>();
                                                        cargos2.Add(mano.Id.GetValueOrDefault());
                                                        cargos.Add(mano.CodEmp.GetValueOrDefault(), cargos2);
                                                    }
                                                    else
                                                    {
                                                        cargos[mano.CodEmp.GetValueOrDefault()].Add(mano.Id.GetValueOrDefault());
                                                    }
                                                }
                                                else if ((!(mano.Facturado.GetValueOrDefault()) && mano.Facturar.GetValueOrDefault()))
                                                {
                                                    if (!cargos.ContainsKey(mano.CodEmp.GetValueOrDefault()))
                                                    {
                                                        List<int> cargos2 = new List<int>();
                                                        cargos2.Add(mano.Id.GetValueOrDefault());
                                                        cargos.Add(mano.CodEmp.GetValueOrDefault(), cargos2);
                                                    }
                                                    else
                                                    {
                                                        cargos[mano.CodEmp.GetValueOrDefault()].Add(mano.Id.GetValueOrDefault());
                                                    }
                                                }
                                            }//Fin recorrido cargos por Mano de obra
                                            // One grouped call per CodEmp bucket, with the
                                            // grouping flag true. A key with no qualifying charge
                                            // never gets a bucket, so no empty grouped calls
                                            // happen in this mode. Dictionary enumeration order is
                                            // not guaranteed, so the order of these lines is not
                                            // fixed by the code.
                                            foreach (KeyValuePair<int, List<int>> mano in cargos)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(mano.Value, TipoCargo.ManoObra, id_albaran, datosAlbaran["PrecioManoObra"], true, 0, iCapitulo1);
                                            }
                                        }
                                    }
                                }
                                // Material charges use only AgrupArt. AgrupNoMaterial is not read
                                // in this block, so with AgrupArt "0" materials stay one line per
                                // charge even when the other charge types are being grouped.
                                if (datosAlbaran["Materiales"] == "1")
                                {
                                    ErpObrCargosMaterialesCollection material = new ErpObrCargosMaterialesCollection();
                                    material.Query.Where(material.Query.ParteId == id_parte
                                    );
                                    // As with labour, no rows means no material lines and no
                                    // grouped call at all.
                                    if (material.Query.Load())
                                    {
                                        // With AgrupArt "0", each qualifying material charge is
                                        // billed as its own line. The same (int) cast on Id
                                        // applies, so a null Id would throw.
                                        if (datosAlbaran["AgrupArt"] == "0")
                                        {
                                            foreach (ErpObrCargosMateriales materiale in material)
                                            {
                                                if ((materiale.Facturado.GetValueOrDefault() && volverFacturar) && (materiale.Facturar.GetValueOrDefault()))
                                                {
                                                    // Sin agrupe : Art=0
                                                    GenerarLineasAlbaranObra((int)materiale.Id, TipoCargo.Material, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], 0, iCapitulo1);
                                                }
                                                else if ((!(materiale.Facturado.GetValueOrDefault()) && materiale.Facturar.GetValueOrDefault()))
                                                {
                                                    // Sin agrupe : Art=0
                                                    GenerarLineasAlbaranObra((int)materiale.Id, TipoCargo.Material, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], 0, iCapitulo1);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Buckets qualifying material charges by CodigoArt
                                            // text. The default string comparer is ordinal and
                                            // case-sensitive, so "A1" and "a1" become two lines,
                                            // while two charges that both have "A1" share one
                                            // line.
                                            Dictionary<string, List<int>> cargos = new Dictionary<string, List<int>>();
                                            foreach (ErpObrCargosMateriales materiale in material)
                                            {
                                                // The same billing rule again. A charge already
                                                // Facturado joins a bucket only when volverFacturar
                                                // is true, and Facturar must be true in both
                                                // branches.
                                                if ((materiale.Facturado.GetValueOrDefault() && volverFacturar) && (materiale.Facturar.GetValueOrDefault()))
                                                {
                                                    // Art=1 : Facturado=1
                                                    if (!cargos.ContainsKey(materiale.CodigoArt))
                                                    {
                                                        List<int> cargos2 = new List<int>();
                                                        cargos2.Add(materiale.Id.GetValueOrDefault());
                                                        cargos.Add(materiale.CodigoArt, cargos2);
                                                    }
                                                    else
                                                    {
                                                        cargos[materiale.CodigoArt].Add(materiale.Id.GetValueOrDefault());
                                                    }
                                                }
                                                else if ((!(materiale.Facturado.GetValueOrDefault()) && materiale.Facturar.GetValueOrDefault()))
                                                {
                                                    // Art=1 : no Facturado=0
                                                    if (!cargos.ContainsKey(materiale.CodigoArt))
                                                    {
                                                        List<int> cargos2 = new List<int>();
                                                        cargos2.Add(materiale.Id.GetValueOrDefault());
                                                        cargos.Add(materiale.CodigoArt, cargos2);
                                                    }
                                                    else
                                                    {
                                                        cargos[materiale.CodigoArt].Add(materiale.Id.GetValueOrDefault());
                                                    }
                                                }
                                            }
                                            // One grouped call per article code. Unlike the keyed
                                            // groupings of the other charge types, this passes
                                            // false as the grouping flag.
                                            foreach (KeyValuePair<string, List<int>> mate in cargos)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(mate.Value, TipoCargo.Material, id_albaran, datosAlbaran["PrecioMaterial"], false, 0, iCapitulo1);
                                            }
                                        }//Fin recorrido cargos por Materiales
                                    }
                                }

                                // Machinery charges follow the same three grouping modes as
                                // labour, but bucket by Codigo instead of CodEmp.
                                if (datosAlbaran["Maquinaria"] == "1")
                                {
                                    ErpObrCargosMaquinariaCollection maquinaria = new ErpObrCargosMaquinariaCollection();
                                    maquinaria.Query.Where(maquinaria.Query.ParteId == id_parte
                                    );
                                    // Skipped entirely when the parte has no machinery rows.
                                    if (maquinaria.Query.Load())
                                    {
                                        // Both grouping flags "0" means one line per qualifying
                                        // machine charge, with the nullable Id cast exactly as in
                                        // the labour block.
                                        if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            foreach (ErpObrCargosMaquinaria maquina in maquinaria)
                                            {
                                                if ((maquina.Facturado.GetValueOrDefault() && volverFacturar) && (maquina.Facturar.GetValueOrDefault()))
                                                {
                                                    // Maq Sin agrupe : Art=0
                                                    GenerarLineasAlbaranObra((int)maquina.Id, TipoCargo.Maquinaria, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], 0, iCapitulo1);
                                                }
                                                else if ((!(maquina.Facturado.GetValueOrDefault()) && maquina.Facturar.GetValueOrDefault()))
                                                {
                                                    // Maq Sin agrupe : Art=0
                                                    GenerarLineasAlbaranObra((int)maquina.Id, TipoCargo.Maquinaria, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], 0, iCapitulo1);
                                                }
                                            }
                                        }
                                        else if (datosAlbaran["AgrupNoMaterial"] == "0") // Art=1 agrupNoMaterial=0
                                        {
                                            // AgrupArt on with AgrupNoMaterial "0" collects every
                                            // qualifying machine charge into one list, so all
                                            // machinery becomes a single grouped line.
                                            List<int> cargos = new List<int>();
                                            foreach (ErpObrCargosMaquinaria maquina in maquinaria)
                                            {
                                                if ((maquina.Facturado.GetValueOrDefault() && volverFacturar) && (maquina.Facturar.GetValueOrDefault()))
                                                {
                                                    cargos.Add(maquina.Id.GetValueOrDefault());
                                                }
                                                else if ((!(maquina.Facturado.GetValueOrDefault()) && maquina.Facturar.GetValueOrDefault()))
                                                {
                                                    cargos.Add(maquina.Id.GetValueOrDefault());
                                                }
                                            }//Fin recorrido cargos por Maquinaria
                                            // Called once even if no machine charge qualified. The
                                            // list is then empty, and what that yields depends on
                                            // GenerarLineasAlbaranObraAgrupada.
                                            GenerarLineasAlbaranObraAgrupada(cargos, TipoCargo.Maquinaria, id_albaran, datosAlbaran["PrecioMaquinaria"], false, 0, iCapitulo1);
                                        }
                                        else // agrupNoMaterial=1
                                        {
                                            // Buckets by Codigo, with a null Codigo collected
                                            // under key 0. Worked example: charges 11 and 12 on
                                            // Codigo 4 and charge 13 on Codigo 9 give two grouped
                                            // lines.
                                            Dictionary<int, List<int>> cargos = new Dictionary<int, List<int>>();
                                            foreach (ErpObrCargosMaquinaria maquina in maquinaria)
                                            {
                                                if ((maquina.Facturado.GetValueOrDefault() && volverFacturar) && (maquina.Facturar.GetValueOrDefault()))
                                                {
                                                    if (!cargos.ContainsKey(maquina.Codigo.GetValueOrDefault()))
                                                    {
                                                        List<int> cargos2 = new List<int>();
                                                        cargos2.Add(maquina.Id.GetValueOrDefault());
                                                        cargos.Add(maquina.Codigo.GetValueOrDefault(), cargos2);
                                                    }
                                                    else
                                                    {
                                                        cargos[maquina.Codigo.GetValueOrDefault()].Add(maquina.Id.GetValueOrDefault());
                                                    }
                                                }
                                                else if ((!(maquina.Facturado.GetValueOrDefault()) && maquina.Facturar.GetValueOrDefault()))
                                                {
                                                    if (!cargos.ContainsKey(maquina.Codigo.GetValueOrDefault()))
                                                    {
                                                        List<int> cargos2 = new List<int>();
                                                        cargos2.Add(maquina.Id.GetValueOrDefault());
                                                        cargos.Add(maquina.Codigo.GetValueOrDefault(), cargos2);
                                                    }
                                                    else
                                                    {
                                                        cargos[maquina.Codigo.GetValueOrDefault()].Add(maquina.Id.GetValueOrDefault());
                                                    }
                                                }
                                            }//Fin recorrido cargos por Maquinaria
                                            // One grouped call per machinery code, passing true as
                                            // the grouping flag like the labour buckets do.
                                            foreach (KeyValuePair<int, List<int>> mate in cargos)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(mate.Value, TipoCargo.Maquinaria, id_albaran, datosAlbaran["PrecioMaquinaria"], true, 0, iCapitulo1);
                                            }
                                        }
                                    }
                                }
                                // Expense charges (Gastos) repeat the labour pattern, with Codigo
                                // as the bucket key in the keyed mode.
                                if (datosAlbaran["Gastos"] == "1")
                                {
                                    ErpObrCargosGastosCollection gasto = new ErpObrCargosGastosCollection();
                                    gasto.Query.Where(gasto.Query.ParteId == id_parte
                                    );
                                    // No expense rows for the parte means no expense lines.
                                    if (gasto.Query.Load())
                                    {
                                        // Per-charge mode for expenses. Each qualifying charge
                                        // gets its own line with the DesCargo and PrecioGasto
                                        // options.
                                        if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            foreach (ErpObrCargosGastos gas in gasto)
                                            {
                                                if ((gas.Facturado.GetValueOrDefault() && volverFacturar) && (gas.Facturar.GetValueOrDefault()))
                                                {
                                                    // Gastos Sin Agrupar Art=0
                                                    GenerarLineasAlbaranObra((int)gas.Id, TipoCargo.Gasto, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], 0, iCapitulo1);
                                                }
                                                else if ((!(gas.Facturado.GetValueOrDefault()) && gas.Facturar.GetValueOrDefault()))
                                                {
                                                    // Gastos Sin Agrupar Art=0
                                                    GenerarLineasAlbaranObra((int)gas.Id, TipoCargo.Gasto, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], 0, iCapitulo1);
                                                }
                                            }
                                        }
                                        else if (datosAlbaran["AgrupNoMaterial"] == "0") // Art=1
                                        {
                                            // Single-list mode for expenses. Every qualifying
                                            // expense id, with a null Id turned into 0, goes into
                                            // one grouped call.
                                            List<int> cargos = new List<int>();
                                            foreach (ErpObrCargosGastos gas in gasto)
                                            {
                                                if ((gas.Facturado.GetValueOrDefault() && volverFacturar) && (gas.Facturar.GetValueOrDefault()))
                                                {
                                                    cargos.Add(gas.Id.GetValueOrDefault());
                                                }
                                                else if ((!(gas.Facturado.GetValueOrDefault()) && gas.Facturar.GetValueOrDefault()))
                                                {
                                                    cargos.Add(gas.Id.GetValueOrDefault());
                                                }
                                            }//Fin recorrido cargos por Gastos
                                            GenerarLineasAlbaranObraAgrupada(cargos, TipoCargo.Gasto, id_albaran, datosAlbaran["PrecioGasto"], false, 0, iCapitulo1);
                                        }
                                        else // agupNoMaterial=1
                                        {
                                            // Keyed mode for expenses. Charges are bucketed by
                                            // Codigo, with a null Codigo collected under 0, and
                                            // each bucket becomes one grouped line.
                                            Dictionary<int, List<int>> cargos = new Dictionary<int, List<int>>();
                                            foreach (ErpObrCargosGastos gas in gasto)
                                            {
                                                if ((gas.Facturado.GetValueOrDefault() && volverFacturar) && (gas.Facturar.GetValueOrDefault()))
                                                {

                                                    if (!cargos.ContainsKey(gas.Codigo.GetValueOrDefault()))
                                                    {
                                                        List<int> cargos2 = new List<int>();
                                                        cargos2.Add(gas.Id.GetValueOrDefault());
                                                        cargos.Add(gas.Codigo.GetValueOrDefault(), cargos2);
                                                    }
                                                    else
                                                    {
                                                        cargos[gas.Codigo.GetValueOrDefault()].Add(gas.Id.GetValueOrDefault());
                                                    }
                                                }
                                                else if ((!(gas.Facturado.GetValueOrDefault()) && gas.Facturar.GetValueOrDefault()))
                                                {
                                                    if (!cargos.ContainsKey(gas.Codigo.GetValueOrDefault()))
                                                    {
                                                        List<int> cargos2 = new List<int>();
                                                        cargos2.Add(gas.Id.GetValueOrDefault());
                                                        cargos.Add(gas.Codigo.GetValueOrDefault(), cargos2);
                                                    }
                                                    else
                                                    {
                                                        cargos[gas.Codigo.GetValueOrDefault()].Add(gas.Id.GetValueOrDefault());
                                                    }
                                                }
                                            }//Fin recorrido cargos por Gastos
                                            // Grouping flag true, matching the other keyed modes
                                            // apart from materials.
                                            foreach (KeyValuePair<int, List<int>> mate in cargos)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(mate.Value, TipoCargo.Gasto, id_albaran, datosAlbaran["PrecioGasto"], true, 0, iCapitulo1);
                                            }
                                        }
                                    }
                                }
                                // Charges of the Tercero type repeat the pattern once more,
                                // bucketing by CodDis in the keyed mode.
                                if (datosAlbaran["Tercero"] == "1")
                                {
                                    ErpObrCargosTerceroCollection tercero = new ErpObrCargosTerceroCollection();
                                    tercero.Query.Where(tercero.Query.ParteId == id_parte
                                    );
                                    // Skipped when the parte has no rows of this type.
                                    if (tercero.Query.Load())
                                    {
                                        // Per-charge mode. These calls carry no inline comments,
                                        // but they behave exactly like the other per-charge loops,
                                        // including the cast of the nullable Id.
                                        if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            foreach (ErpObrCargosTercero terce in tercero)
                                            {
                                                if ((terce.Facturado.GetValueOrDefault() && volverFacturar) && (terce.Facturar.GetValueOrDefault()))
                                                {
                                                    GenerarLineasAlbaranObra((int)terce.Id, TipoCargo.Tercero, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], 0, iCapitulo1);
                                                }
                                                else if ((!(terce.Facturado.GetValueOrDefault()) && terce.Facturar.GetValueOrDefault()))
                                                {
                                                    GenerarLineasAlbaranObra((int)terce.Id, TipoCargo.Tercero, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], 0, iCapitulo1);
                                                }
                                            }//Fin recorrido cargos por terce
                                        }
                                        else if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            // Single-list mode. Every qualifying charge id ends up
                                            // in one grouped call, which runs even with an empty
                                            // list.
                                            List<int> cargos = new List<int>();
                                            foreach (ErpObrCargosTercero terce in tercero)
                                            {
                                                if ((terce.Facturado.GetValueOrDefault() && volverFacturar) && (terce.Facturar.GetValueOrDefault()))
                                                {
                                                    cargos.Add(terce.Id.GetValueOrDefault());
                                                }
                                                else if ((!(terce.Facturado.GetValueOrDefault()) && terce.Facturar.GetValueOrDefault()))
                                                {
                                                    cargos.Add(terce.Id.GetValueOrDefault());
                                                }
                                            }//Fin recorrido cargos por terce
                                            GenerarLineasAlbaranObraAgrupada(cargos, TipoCargo.Tercero, id_albaran, datosAlbaran["PrecioTercero"], false, 0, iCapitulo1);
                                        }
                                        else // AgrupNoMaterial=1
                                        {
                                            // Keyed mode. Charges are bucketed by CodDis, with a
                                            // null CodDis collected under key 0.
                                            Dictionary<int, List<int>> cargos = new Dictionary<int, List<int>>();
                                            foreach (ErpObrCargosTercero terce in tercero)
                                            {
                                                if ((terce.Facturado.GetValueOrDefault() && volverFacturar) && (terce.Facturar.GetValueOrDefault()))
                                                {
                                                    if (!cargos.ContainsKey(terce.CodDis.GetValueOrDefault()))
                                                    {
                                                        List<int> cargos2 = new List<int>();
                                                        cargos2.Add(terce.Id.GetValueOrDefault());
                                                        cargos.Add(terce.CodDis.GetValueOrDefault(), cargos2);
                                                    }
                                                    else
                                                    {
                                                        cargos[terce.CodDis.GetValueOrDefault()].Add(terce.Id.GetValueOrDefault());
                                                    }
                                                }
                                                else if ((!(terce.Facturado.GetValueOrDefault()) && terce.Facturar.GetValueOrDefault()))
                                                {
                                                    if (!cargos.ContainsKey(terce.CodDis.GetValueOrDefault()))
                                                    {
                                                        List<int> cargos2 = new List<int>();
                                                        cargos2.Add(terce.Id.GetValueOrDefault());
                                                        cargos.Add(terce.CodDis.GetValueOrDefault(), cargos2);
                                                    }
                                                    else
                                                    {
                                                        cargos[terce.CodDis.GetValueOrDefault()].Add(terce.Id.GetValueOrDefault());
                                                    }
                                                }

                                            }//Fin recorrido cargos por terce
                                            // One grouped call per CodDis bucket, with the
                                            // grouping flag true and the parte chapter as parent.
                                            foreach (KeyValuePair<int, List<int>> mate in cargos)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(mate.Value, TipoCargo.Tercero, id_albaran, datosAlbaran["PrecioTercero"], true, 0, iCapitulo1);
                                            }
                                        }

                                    }
                                }


                                // Only after every charge block is the budget chapter appended, so
                                // in this layout the budget lines follow all parte charges. It
                                // loads with the same defaulted key as before and adds nothing
                                // when no budget row is found.
                                ErpPresupuesto presupuesto = new ErpPresupuesto();
                                if (presupuesto.LoadByPrimaryKey(parte.PartePresupFk.GetValueOrDefault()))
                                {
                                    // Same title format as the summary-with-budget layout. The
                                    // returned chapter id becomes the parent of the budget lines
                                    // below.
                                    int iCapitulo2 = GenerarLineaAlbaranCapitulo("Presupuesto: " +
                                        presupuesto.PresupuestoSerie + "-" + presupuesto.PresupuestoNum.GetValueOrDefault() + "/" +
                                        presupuesto.PresupuestoEjercicio + ". Fecha: " + presupuesto.PresupuestoFecha.GetValueOrDefault().ToShortDateString(), id_albaran);

                                    // The budget lines go under the second chapter, with the same
                                    // arguments as in the summary layout.
                                    AlbaranClienteCN.Generar_Lineas_Albaran_desde_Presupuesto(presupuesto, parte.ParteObraId.GetValueOrDefault(), datosAlbaran, id_albaran, iCapitulo2);
                                }
                            }

                        }
                    }
                    else
                    {
                        // Resumen "1" without Presupuesto: one chapter and one total line for the
                        // parte, with no budget content even if the parte has a budget. TextoLinea
                        // must be present on this path.
                        int iCapitulo1 = GenerarLineaAlbaranCapitulo("Parte Número: " + parte.ParteId.GetValueOrDefault() +
                            ". Fecha: " + parte.ParteFechaalta.GetValueOrDefault().ToShortDateString(), id_albaran);
                        // Same helper and trailing 0 as in the other summary paths. The returned
                        // value becomes the amount of the single total line.
                        decimal dImporte= importe_a_albaranerarParte(id_parte,datosAlbaran,0);
                        PresupuestoCN.GenerarLineaDeTotal(id_albaran, datosAlbaran["TextoLinea"], dImporte, iCapitulo1);
                    }
                
                }
                else
                {
                    //Generamos la línea descriptiva antes de nada para qeu aparezca en primer lugar
                    if (TiendaComun.KeyData.Soy_Descriptiva)
                        GenerarLineaDescriptivaParte(id_parte, id_albaran);		
                    // Detailed layout without chapters. The charge blocks below match the ones
                    // above, except that every line generator gets -1 as its chapter argument
                    // instead of a chapter id.
                    if (datosAlbaran["ManoObra"] == "1")
                    {
                        ErpObrCargosManoObraCollection mano_obra = new ErpObrCargosManoObraCollection();
                        mano_obra.Query.Where(mano_obra.Query.ParteId == id_parte
                        );
                        // An empty query result skips labour completely, as in the chaptered
                        // layout.
                        if (mano_obra.Query.Load())
                        {
                            // Same three grouping modes as above: both flags "0" gives per charge,
                            // AgrupArt alone gives one list, and AgrupNoMaterial gives buckets by
                            // employee code.
                            if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                            {
                                foreach (ErpObrCargosManoObra mano in mano_obra)
                                {
                                    // Same billing rule: Facturar must be true, and an already
                                    // Facturado charge needs volverFacturar. The -1 in these calls
                                    // replaces the chapter id used in the chaptered layout.
                                    if ((mano.Facturado.GetValueOrDefault() && volverFacturar) && (mano.Facturar.GetValueOrDefault()))
                                    {
                                        // MO Sin agrupe : Art=0 NoMaterial=0
                                        GenerarLineasAlbaranObra((int)mano.Id, TipoCargo.ManoObra, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], 0, -1);
                                    }
                                    else if ((!(mano.Facturado.GetValueOrDefault()) && mano.Facturar.GetValueOrDefault()))
                                    {
                                        // MO Sin agrupe : Art=0 NoMaterial=0
                                        GenerarLineasAlbaranObra((int)mano.Id, TipoCargo.ManoObra, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], 0, -1);
                                    }
                                }//Fin recorrido cargos por Mano de obra
                            }
                            else if (datosAlbaran["AgrupNoMaterial"] == "0")
                            {
                                // One list for all qualifying labour, passed to a single grouped
                                // call with chapter -1.
                                List<int> cargos = new List<int>();
                                foreach (ErpObrCargosManoObra mano in mano_obra)
                                {
                                    if ((mano.Facturado.GetValueOrDefault() && volverFacturar) && (mano.Facturar.GetValueOrDefault()))
                                    {
                                        cargos.Add(mano.Id.GetValueOrDefault());
                                    }
                                    else if ((!(mano.Facturado.GetValueOrDefault()) && mano.Facturar.GetValueOrDefault()))
                                    {
                                        cargos.Add(mano.Id.GetValueOrDefault());
                                    }
                                }//Fin recorrido cargos por Mano de obra
                                GenerarLineasAlbaranObraAgrupada(cargos, TipoCargo.ManoObra, id_albaran, datosAlbaran["PrecioManoObra"], false, 0, -1);
                            }
                            else // AgrupNoMaterial=1
                            {
                                // Buckets by CodEmp, with null collected under 0. Each bucket
                                // yields one grouped line with the grouping flag true and chapter
                                // -1.
                                Dictionary<int, List<int>> cargos = new Dictionary<int, List<int>>();
                                foreach (ErpObrCargosManoObra mano in mano_obra)
                                {
                                    if ((mano.Facturado.GetValueOrDefault() && volverFacturar) && (mano.Facturar.GetValueOrDefault()))
                                    {
                                        if (!cargos.ContainsKey(mano.CodEmp.GetValueOrDefault()))
                                        {
                                            List<int> cargos2 = new List<int>();
                                            cargos2.Add(mano.Id.GetValueOrDefault());
                                            cargos.Add(mano.CodEmp.GetValueOrDefault(), cargos2);
                                        }
                                        else
                                        {
                                            cargos[mano.CodEmp.GetValueOrDefault()].Add(mano.Id.GetValueOrDefault());
                                        }
                                    }
                                    else if ((!(mano.Facturado.GetValueOrDefault()) && mano.Facturar.GetValueOrDefault()))
                                    {
                                        if (!cargos.ContainsKey(mano.CodEmp.GetValueOrDefault()))
                                        {
                                            List<int> cargos2 = new List<int>();
                                            cargos2.Add(mano.Id.GetValueOrDefault());
                                            cargos.Add(mano.CodEmp.GetValueOrDefault(), cargos2);
                                        }
                                        else
                                        {
                                            cargos[mano.CodEmp.GetValueOrDefault()].Add(mano.Id.GetValueOrDefault());
                                        }
                                    }
                                }//Fin recorrido cargos por Mano de obra
                                foreach (KeyValuePair<int, List<int>> mano in cargos)
                                {
                                    GenerarLineasAlbaranObraAgrupada(mano.Value, TipoCargo.ManoObra, id_albaran, datosAlbaran["PrecioManoObra"], true, 0, -1);
                                }
                            }
                        }
                    }
                    // Materials again read only AgrupArt. Per-charge lines or buckets by
                    // CodigoArt, all with chapter -1.
                    if (datosAlbaran["Materiales"] == "1")
                    {
                        ErpObrCargosMaterialesCollection material = new ErpObrCargosMaterialesCollection();
                        material.Query.Where(material.Query.ParteId == id_parte
                        );
                        if (material.Query.Load())
                        {
                            if (datosAlbaran["AgrupArt"] == "0")
                            {
                                foreach (ErpObrCargosMateriales materiale in material)
                                {
                                    if ((materiale.Facturado.GetValueOrDefault() && volverFacturar) && (materiale.Facturar.GetValueOrDefault()))
                                    {
                                        // Sin agrupe : Art=0
                                        GenerarLineasAlbaranObra((int)materiale.Id, TipoCargo.Material, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], 0, -1);
                                    }
                                    else if ((!(materiale.Facturado.GetValueOrDefault()) && materiale.Facturar.GetValueOrDefault()))
                                    {
                                        // Sin agrupe : Art=0
                                        GenerarLineasAlbaranObra((int)materiale.Id, TipoCargo.Material, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], 0, -1);
                                    }
                                }
                            }
                            else
                            {
                                // Same case-sensitive buckets by article code as in the chaptered
                                // layout, with the grouping flag false on each call.
                                Dictionary<string, List<int>> cargos = new Dictionary<string, List<int>>();
                                foreach (ErpObrCargosMateriales materiale in material)
                                {
                                    if ((materiale.Facturado.GetValueOrDefault() && volverFacturar) && (materiale.Facturar.GetValueOrDefault()))
                                    {
                                        // Art=1 : Facturado=1
                                        if (!cargos.ContainsKey(materiale.CodigoArt))
                                        {
                                            List<int> cargos2 = new List<int>();
                                            cargos2.Add(materiale.Id.GetValueOrDefault());
                                            cargos.Add(materiale.CodigoArt, cargos2);
                                        }
                                        else
                                        {
                                            cargos[materiale.CodigoArt].Add(materiale.Id.GetValueOrDefault());
                                        }
                                    }
                                    else if ((!(materiale.Facturado.GetValueOrDefault()) && materiale.Facturar.GetValueOrDefault()))
                                    {
                                        // Art=1 : no Facturado=0
                                        if (!cargos.ContainsKey(materiale.CodigoArt))
                                        {
                                            List<int> cargos2 = new List<int>();
                                            cargos2.Add(materiale.Id.GetValueOrDefault());
                                            cargos.Add(materiale.CodigoArt, cargos2);
                                        }
                                        else
                                        {
                                            cargos[materiale.CodigoArt].Add(materiale.Id.GetValueOrDefault());
                                        }
                                    }
                                }
                                foreach (KeyValuePair<string, List<int>> mate in cargos)
                                {
                                    GenerarLineasAlbaranObraAgrupada(mate.Value, TipoCargo.Material, id_albaran, datosAlbaran["PrecioMaterial"], false, 0, -1);
                                }
                            }//Fin recorrido cargos por Materiales
                        }
                    }

                    // Machinery with chapter -1. The grouping modes and the Codigo bucket key are
                    // the same as in the chaptered block.
                    if (datosAlbaran["Maquinaria"] == "1")
                    {
                        ErpObrCargosMaquinariaCollection maquinaria = new ErpObrCargosMaquinariaCollection();
                        maquinaria.Query.Where(maquinaria.Query.ParteId == id_parte
                        );
                        if (maquinaria.Query.Load())
                        {
                            if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                            {
                                foreach (ErpObrCargosMaquinaria maquina in maquinaria)
                                {
                                    if ((maquina.Facturado.GetValueOrDefault() && volverFacturar) && (maquina.Facturar.GetValueOrDefault()))
                                    {
                                        // Maq Sin agrupe : Art=0
                                        GenerarLineasAlbaranObra((int)maquina.Id, TipoCargo.Maquinaria, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], 0, -1);
                                    }
                                    else if ((!(maquina.Facturado.GetValueOrDefault()) && maquina.Facturar.GetValueOrDefault()))
                                    {
                                        // Maq Sin agrupe : Art=0
                                        GenerarLineasAlbaranObra((int)maquina.Id, TipoCargo.Maquinaria, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], 0, -1);
                                    }
                                }
                            }
                            else if (datosAlbaran["AgrupNoMaterial"] == "0") // Art=1 agrupNoMaterial=0
                            {
                                // Single list of qualifying machine ids. A null Id becomes 0 here,
                                // unlike the cast in the per-charge loop.
                                List<int> cargos = new List<int>();
                                foreach (ErpObrCargosMaquinaria maquina in maquinaria)
                                {
                                    if ((maquina.Facturado.GetValueOrDefault() && volverFacturar) && (maquina.Facturar.GetValueOrDefault()))
                                    {
                                        cargos.Add(maquina.Id.GetValueOrDefault());
                                    }
                                    else if ((!(maquina.Facturado.GetValueOrDefault()) && maquina.Facturar.GetValueOrDefault()))
                                    {
                                        cargos.Add(maquina.Id.GetValueOrDefault());
                                    }
                                }//Fin recorrido cargos por Maquinaria
                                GenerarLineasAlbaranObraAgrupada(cargos, TipoCargo.Maquinaria, id_albaran, datosAlbaran["PrecioMaquinaria"], false, 0, -1);
                            }
                            else // agrupNoMaterial=1
                            {
                                // Buckets by Codigo. Each bucket becomes one grouped call with the
                                // grouping flag true.
                                Dictionary<int, List<int>> cargos = new Dictionary<int, List<int>>();
                                foreach (ErpObrCargosMaquinaria maquina in maquinaria)
                                {
                                    if ((maquina.Facturado.GetValueOrDefault() && volverFacturar) && (maquina.Facturar.GetValueOrDefault()))
                                    {
                                        if (!cargos.ContainsKey(maquina.Codigo.GetValueOrDefault()))
                                        {
                                            List<int> cargos2 = new List<int>();
                                            cargos2.Add(maquina.Id.GetValueOrDefault());
                                            cargos.Add(maquina.Codigo.GetValueOrDefault(), cargos2);
                                        }
                                        else
                                        {
                                            cargos[maquina.Codigo.GetValueOrDefault()].Add(maquina.Id.GetValueOrDefault());
                                        }
                                    }
                                    else if ((!(maquina.Facturado.GetValueOrDefault()) && maquina.Facturar.GetValueOrDefault()))
                                    {
                                        if (!cargos.ContainsKey(maquina.Codigo.GetValueOrDefault()))
                                        {
                                            List<int> cargos2 = new List<int>();
                                            cargos2.Add(maquina.Id.GetValueOrDefault());
                                            cargos.Add(maquina.Codigo.GetValueOrDefault(), cargos2);
                                        }
                                        else
                                        {
                                            cargos[maquina.Codigo.GetValueOrDefault()].Add(maquina.Id.GetValueOrDefault());
                                        }
                                    }
                                }//Fin recorrido cargos por Maquinaria
                                foreach (KeyValuePair<int, List<int>> mate in cargos)
                                {
                                    GenerarLineasAlbaranObraAgrupada(mate.Value, TipoCargo.Maquinaria, id_albaran, datosAlbaran["PrecioMaquinaria"], true, 0, -1);
                                }
                            }
                        }
                    }

                    // Expenses with chapter -1. Per-charge, single-list and Codigo-bucket modes
                    // mirror the chaptered expense block.
                    if (datosAlbaran["Gastos"] == "1")
                    {
                        ErpObrCargosGastosCollection gasto = new ErpObrCargosGastosCollection();
                        gasto.Query.Where(gasto.Query.ParteId == id_parte
                        );
                        if (gasto.Query.Load())
                        {
                            if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                            {
                                foreach (ErpObrCargosGastos gas in gasto)
                                {
                                    if ((gas.Facturado.GetValueOrDefault() && volverFacturar) && (gas.Facturar.GetValueOrDefault()))
                                    {
                                        // Gastos Sin Agrupar Art=0
                                        GenerarLineasAlbaranObra((int)gas.Id, TipoCargo.Gasto, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], 0, -1);
                                    }
                                    else if ((!(gas.Facturado.GetValueOrDefault()) && gas.Facturar.GetValueOrDefault()))
                                    {
                                        // Gastos Sin Agrupar Art=0
                                        GenerarLineasAlbaranObra((int)gas.Id, TipoCargo.Gasto, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], 0, -1);
                                    }
                                }
                            }
                            else if (datosAlbaran["AgrupNoMaterial"] == "0") // Art=1
                            {
                                // Single grouped expense line, built from every qualifying expense
                                // id.
                                List<int> cargos = new List<int>();
                                foreach (ErpObrCargosGastos gas in gasto)
                                {
                                    if ((gas.Facturado.GetValueOrDefault() && volverFacturar) && (gas.Facturar.GetValueOrDefault()))
                                    {
                                        cargos.Add(gas.Id.GetValueOrDefault());
                                    }
                                    else if ((!(gas.Facturado.GetValueOrDefault()) && gas.Facturar.GetValueOrDefault()))
                                    {
                                        cargos.Add(gas.Id.GetValueOrDefault());
                                    }
                                }//Fin recorrido cargos por Gastos
                                GenerarLineasAlbaranObraAgrupada(cargos, TipoCargo.Gasto, id_albaran, datosAlbaran["PrecioGasto"], false, 0, -1);
                            }
                            else // agupNoMaterial=1
                            {
                                // Buckets by expense Codigo, with null under 0, giving one grouped
                                // line per code.
                                Dictionary<int, List<int>> cargos = new Dictionary<int, List<int>>();
                                foreach (ErpObrCargosGastos gas in gasto)
                                {
                                    if ((gas.Facturado.GetValueOrDefault() && volverFacturar) && (gas.Facturar.GetValueOrDefault()))
                                    {

                                        if (!cargos.ContainsKey(gas.Codigo.GetValueOrDefault()))
                                        {
                                            List<int> cargos2 = new List<int>();
                                            cargos2.Add(gas.Id.GetValueOrDefault());
                                            cargos.Add(gas.Codigo.GetValueOrDefault(), cargos2);
                                        }
                                        else
                                        {
                                            cargos[gas.Codigo.GetValueOrDefault()].Add(gas.Id.GetValueOrDefault());
                                        }
                                    }
                                    else if ((!(gas.Facturado.GetValueOrDefault()) && gas.Facturar.GetValueOrDefault()))
                                    {
                                        if (!cargos.ContainsKey(gas.Codigo.GetValueOrDefault()))
                                        {
                                            List<int> cargos2 = new List<int>();
                                            cargos2.Add(gas.Id.GetValueOrDefault());
                                            cargos.Add(gas.Codigo.GetValueOrDefault(), cargos2);
                                        }
                                        else
                                        {
                                            cargos[gas.Codigo.GetValueOrDefault()].Add(gas.Id.GetValueOrDefault());
                                        }
                                    }
                                }//Fin recorrido cargos por Gastos
                                foreach (KeyValuePair<int, List<int>> mate in cargos)
                                {
                                    GenerarLineasAlbaranObraAgrupada(mate.Value, TipoCargo.Gasto, id_albaran, datosAlbaran["PrecioGasto"], true, 0, -1);
                                }
                            }
                        }
                    }
                    // Charges of the Tercero type with chapter -1, bucketing by CodDis in the
                    // keyed mode.
                    if (datosAlbaran["Tercero"] == "1")
                    {
                        ErpObrCargosTerceroCollection tercero = new ErpObrCargosTerceroCollection();
                        tercero.Query.Where(tercero.Query.ParteId == id_parte
                        );
                        if (tercero.Query.Load())
                        {
                            if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                            {
                                foreach (ErpObrCargosTercero terce in tercero)
                                {
                                    if ((terce.Facturado.GetValueOrDefault() && volverFacturar) && (terce.Facturar.GetValueOrDefault()))
                                    {
                                        GenerarLineasAlbaranObra((int)terce.Id, TipoCargo.Tercero, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], 0, -1);
                                    }
                                    else if ((!(terce.Facturado.GetValueOrDefault()) && terce.Facturar.GetValueOrDefault()))
                                    {
                                        GenerarLineasAlbaranObra((int)terce.Id, TipoCargo.Tercero, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], 0, -1);
                                    }
                                }//Fin recorrido cargos por terce
                            }
                            else if (datosAlbaran["AgrupNoMaterial"] == "0")
                            {
                                // Single grouped line for all qualifying charges of this type.
                                List<int> cargos = new List<int>();
                                foreach (ErpObrCargosTercero terce in tercero)
                                {
                                    if ((terce.Facturado.GetValueOrDefault() && volverFacturar) && (terce.Facturar.GetValueOrDefault()))
                                    {
                                        cargos.Add(terce.Id.GetValueOrDefault());
                                    }
                                    else if ((!(terce.Facturado.GetValueOrDefault()) && terce.Facturar.GetValueOrDefault()))
                                    {
                                        cargos.Add(terce.Id.GetValueOrDefault());
                                    }
                                }//Fin recorrido cargos por terce
                                GenerarLineasAlbaranObraAgrupada(cargos, TipoCargo.Tercero, id_albaran, datosAlbaran["PrecioTercero"], false, 0, -1);
                            }
                            else // AgrupNoMaterial=1
                            {
                                // Buckets by CodDis. Charges with a null CodDis share the key-0
                                // bucket.
                                Dictionary<int, List<int>> cargos = new Dictionary<int, List<int>>();
                                foreach (ErpObrCargosTercero terce in tercero)
                                {
                                    if ((terce.Facturado.GetValueOrDefault() && volverFacturar) && (terce.Facturar.GetValueOrDefault()))
                                    {
                                        if (!cargos.ContainsKey(terce.CodDis.GetValueOrDefault()))
                                        {
                                            List<int> cargos2 = new List<int>();
                                            cargos2.Add(terce.Id.GetValueOrDefault());
                                            cargos.Add(terce.CodDis.GetValueOrDefault(), cargos2);
                                        }
                                        else
                                        {
                                            cargos[terce.CodDis.GetValueOrDefault()].Add(terce.Id.GetValueOrDefault());
                                        }
                                    }
                                    else if ((!(terce.Facturado.GetValueOrDefault()) && terce.Facturar.GetValueOrDefault()))
                                    {
                                        if (!cargos.ContainsKey(terce.CodDis.GetValueOrDefault()))
                                        {
                                            List<int> cargos2 = new List<int>();
                                            cargos2.Add(terce.Id.GetValueOrDefault());
                                            cargos.Add(terce.CodDis.GetValueOrDefault(), cargos2);
                                        }
                                        else
                                        {
                                            cargos[terce.CodDis.GetValueOrDefault()].Add(terce.Id.GetValueOrDefault());
                                        }
                                    }

                                }//Fin recorrido cargos por terce
                                foreach (KeyValuePair<int, List<int>> mate in cargos)
                                {
                                    GenerarLineasAlbaranObraAgrupada(mate.Value, TipoCargo.Tercero, id_albaran, datosAlbaran["PrecioTercero"], true, 0, -1);
                                }
                            }

                        }
                    }
                }

                // The albaran is reloaded from the database after all lines are added. Its client,
                // series, date, payment condition and RE flag feed every step that follows. The
                // bool returned by the load is not checked.
                ErpAlbaranCliente albaran = new ErpAlbaranCliente();
                albaran.LoadByPrimaryKey(id_albaran);

                // Chapter recalculation runs once all lines exist, so it sees the complete
                // albaran. It takes the id from the reloaded entity, which is 0 if the load found
                // nothing.
                CapitulosCN.Recalcula_Capitulos(1, albaran.AlbaranClienteId.GetValueOrDefault(),-1,false);
                // Recalculates the albaran using the client's RE flag, with a null flag counting
                // as false. It has to run before invoicing so the invoice is built from the
                // recalculated albaran.
                AlbaranClienteCN.RecalcularAlbaranServicios(id_albaran, albaran.AlbaranClienteCliaplicaRE.GetValueOrDefault());
                // Updates the employee commissions for the albaran, passing the usuario received
                // by this method.
                TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(id_albaran,usuario);
                // Updates the distributor commissions for the same albaran, after the employee
                // commission update.
                AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(id_albaran);
                // Copies the budget's payments onto the albaran only when the parte has a budget
                // and the Presupuesto option is "1". In this check, a non-null key of 0 still
                // counts as a budget.
                if (parte.PartePresupFk != null && datosAlbaran["Presupuesto"] == "1")
                {
                    MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran((int)parte.PartePresupFk, albaran.AlbaranClienteId.GetValueOrDefault());
                }

                // A one-element array, so the invoicing call below bills exactly this albaran.
                int[] albaranes = { id_albaran };
                // Starts at 0 and is passed by ref. The invoice lookup and the due-date call below
                // both use whatever number the invoicing call leaves in it.
                int numero_factura = 0;
                // Passed by ref, so the invoicing call may replace the client. The value is not
                // read again in this method.
                string cliente_a_facturar = albaran.AlbaranClienteCodCliente;
                // Unlike the call above, this one does not look at the Presupuesto option. It
                // needs only an albaran id other than -1 and a budget key other than 0, so a null
                // budget key skips it.
                if (id_albaran != -1)
                {
                    if (parte.PartePresupFk.GetValueOrDefault() != 0)
                        MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(parte.PartePresupFk.GetValueOrDefault(), id_albaran);
                }

                // The albaran date goes through Nullable.Value, which throws
                // InvalidOperationException if the reloaded albaran has no date. Series, payment
                // condition, -1 and the one-element array complete the arguments.
                FacturasCN.FacturarAlbaranCliente(ref numero_factura, albaran.AlbaranClienteFecha.Value, albaran.AlbaranClienteSerie, ref cliente_a_facturar, albaran.AlbaranClienteClicondicionPagoFk, -1, albaranes);


                  // Finds the invoice just generated by number, series and year. The year is the
                  // albaran date's Year as text, for example "1999" for a date in that year, so
                  // the lookup depends on matching that format in EjercicioFactura.
                  ErpFacturasEmitidas  fEmitida = new ErpFacturasEmitidas();
                    fEmitida.Query.Where(fEmitida.Query.NumeroFactura == numero_factura && fEmitida.Query.SerieFactura == albaran.AlbaranClienteSerie
                    && fEmitida.Query.EjercicioFactura == albaran.AlbaranClienteFecha.Value.Year.ToString());
                    // When no row matches, id_factura keeps its starting -1 and the method returns
                    // it.
                    if (fEmitida.Query.Load())
                    {
                        // The explicit cast throws InvalidOperationException if the row's
                        // IdFactura is null.
                        id_factura = (int)fEmitida.IdFactura;
                    }

                // Due dates are created only when the albaran's payment condition calls for them,
                // checked with the string "-1" as the second argument.
                if ( AlbaranClienteCN.Debe_Generar_Vencimientos(albaran.AlbaranClienteClicondicionPagoFk, "-1"))
                {
                    // Generates the due dates for the invoice. It uses the same number, series and
                    // year text as the lookup above, the default bank selection and -1.
                    AlbaranClienteCN.VencimientosEmitidas(numero_factura, albaran.AlbaranClienteSerie, albaran.AlbaranClienteFecha.Value.Year.ToString(), BancoCN.SeleccionBanco.defecto, -1);
                    // Tells the caller that due dates were generated. On every other path the flag
                    // keeps the false set at the top.
                    crea_vencimientos = true;
                }

            // Either the IdFactura found by the lookup or -1. Any exception from the steps above
            // propagates to the caller.
            return id_factura;
        }
    }
}
