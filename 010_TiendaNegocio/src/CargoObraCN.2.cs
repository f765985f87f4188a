/*
 * Turns the pending charges of one obra into a client delivery note (albarán) and then into an
 * issued invoice. FacturarObra first checks that something is left to bill, then creates the
 * albarán header. It fills the lines in one of three layouts chosen by the "AgrupApart" and
 * "AgrupParte" flags in datosAlbaran: by charge type, per parte, or as one chapter per apartado.
 * It then recalculates discounts, chapters, services and commissions, and attaches budget payments
 * to the albarán. Last, it invoices the albarán and may create due dates. All options arrive as
 * "0"/"1" strings in the dictionary, and the albarán id is the shared key that every later step
 * works on.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using BusinessObjects;
using System.Data;
using System.Windows.Forms;
using static TiendaNegocio.MovimientoCajaCN;
using static TiendaNegocio.PresupuestoCN;
using static TiendaNegocio.BancoCN;
using static TiendaNegocio.ProveedorCN;
using static TiendaNegocio.AlbaranClienteCN;
#endregion

namespace TiendaNegocio
{
    public partial class CargoObraCN
    {

        /// <summary>
        /// Returns the id of the invoice it creates, or -1 when nothing was pending or the invoice
        /// row could not be found afterwards. Every dictionary key except "TodasFechas" is read
        /// with the indexer, so a missing key throws KeyNotFoundException out of the method.
        /// crea_vencimientos reports whether due dates were generated. usuario is only passed on to
        /// the commission step.
        /// </summary>
        public static int FacturarObra( int id_obra, bool volverFacturar, Dictionary<string, string> datosAlbaran, out bool crea_vencimientos, int usuario)
        {
            // Stays -1 unless the final lookup in ErpFacturasEmitidas finds the invoice, so -1 is
            // the "nothing invoiced" result.
            int id_factura = -1;

            // The default is true, so a caller that leaves out "TodasFechas" gets no date filter
            // at all.
            bool todasFechas = true;

            // Only this key is guarded. A missing "TodasFechas" throws KeyNotFoundException, the
            // empty catch swallows it, and todasFechas keeps its default of true. Any value other
            // than "1", for example "0", turns the date filter on.
            try
            {
                todasFechas = datosAlbaran["TodasFechas"] == "1";
            }
            catch { }

            // The out parameter must be set on every path, including the early exit when
            // ExisteNoFacturados is false. It only becomes true once due dates are actually
            // created near the end.
            crea_vencimientos = false;
            
            // Holds the albarán that all generated lines, recalculations and the invoice refer to.
            int id_albaran = -1;

            // Gate for the whole process: if ExisteNoFacturados reports nothing to bill for this
            // obra and filter set, no albarán or invoice is created and the method returns -1 with
            // crea_vencimientos false.
            if (ExisteNoFacturados(id_obra,datosAlbaran))
            {                

                // The header is created before any line, because every line-generating call below
                // needs this id to attach its lines.
                id_albaran = GeneraCabeceraAlbaranObras(id_obra, datosAlbaran, -1);

                // "0" means no grouping by apartado, so the lines are built per charge type or per
                // parte. Any other value takes the chapter layout in the else branch further down.
                if (datosAlbaran["AgrupApart"] == "0")
                {

                    // "0" selects lines by charge type across the whole obra. Any other value
                    // builds the albarán parte by parte, with a descriptive line ahead of each
                    // parte's charges.
                    if (datosAlbaran["AgrupParte"] == "0")
                    {

                        // The labour, materials, machinery, expenses and third-party blocks below
                        // are independent. Each runs only when its own flag is "1", so a
                        // combination such as ManoObra "1" and Materiales "0" bills labour alone.
                        if (datosAlbaran["ManoObra"] == "1")
                        {
                            // A fresh collection whose query is narrowed step by step before Load
                            // runs it.
                            ErpObrCargosManoObraCollection manoObra = new ErpObrCargosManoObraCollection();
                            
                            
                            // Apartado "-1" means every phase of the obra. Otherwise Fase is
                            // compared to the Apartado text as given, so "3" matches only phase
                            // 3's charges.
                            if(datosAlbaran["Apartado"] == "-1")
                                manoObra.Query.Where(manoObra.Query.Obra == id_obra);
                            else  manoObra.Query.Where(manoObra.Query.Obra == id_obra & manoObra.Query.Fase == datosAlbaran["Apartado"]);

                            // The date range is applied only when the caller set TodasFechas to
                            // something other than "1".
                            if (!todasFechas)
                            {
                                // The range is half-open: Fecha >= Fecha_ini and Fecha <
                                // Fecha_fin. With both bounds at midnight, a charge dated on the
                                // first day is included, while one stamped exactly at Fecha_fin's
                                // midnight is left out. Convert.ToDateTime parses with the current
                                // culture and throws FormatException on text it cannot read.
                                manoObra.Query.Where(manoObra.Query.Fecha.GreaterThanOrEqual(Convert.ToDateTime(datosAlbaran["Fecha_ini"])) & manoObra.Query.Fecha.LessThan(Convert.ToDateTime(datosAlbaran["Fecha_fin"])));
                            }
                            

                            // Lines are generated only when Load returns true. Otherwise this
                            // charge type adds nothing to the albarán.
                            if (manoObra.Query.Load())
                            {

                                // Both flags "0" means no grouping: each qualifying labour charge
                                // becomes its own line.
                                if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                {
                                    // Charges are turned into lines in the order the collection
                                    // returns them.
                                    foreach (ErpObrCargosManoObra cargoMO in manoObra)
                                    {

                                       // A charge qualifies when Facturar is true and it is either
                                       // still unbilled, or already billed and volverFacturar is
                                       // set. A null Facturado or Facturar counts as false through
                                       // GetValueOrDefault. Example: Facturar true and Facturado
                                       // true with volverFacturar false skips the charge, while
                                       // the same charge with Facturado null is included.
                                       if (cargoMO.Facturado.GetValueOrDefault() && volverFacturar && cargoMO.Facturar.GetValueOrDefault()) 
                                        {
                                            // Id.Value throws InvalidOperationException if the
                                            // charge has no id. The grouped paths use
                                            // GetValueOrDefault instead, which would yield 0.
                                            GenerarLineasAlbaranObra(cargoMO.Id.Value, TipoCargo.ManoObra, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], Decimal.Zero, -1);
                                        }
                                        else if (!cargoMO.Facturado.GetValueOrDefault() && cargoMO.Facturar.GetValueOrDefault())
                                        {
                                            // Same call as the re-billing branch above. The two
                                            // branches differ only in which condition let the
                                            // charge through.
                                            GenerarLineasAlbaranObra(cargoMO.Id.Value, TipoCargo.ManoObra, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], Decimal.Zero, -1);
                                        }
                                    }
                                }
                                else
                                {
                                    //Agrupacion mano de obra
                                    if (datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        // AgrupArt is not "0" here while AgrupNoMaterial is "0",
                                        // so all qualifying labour charges are collected into one
                                        // list and passed as a single group.
                                        List<int> id_cargos_MO = new List<int>();

                                        // Applies the same qualification rule as the ungrouped
                                        // loop, but only collects ids instead of generating lines.
                                        foreach (ErpObrCargosManoObra cargo_mo in manoObra)
                                        {
                                           if (cargo_mo.Facturado.GetValueOrDefault() && volverFacturar && cargo_mo.Facturar.GetValueOrDefault()) 
                                            {
                                                id_cargos_MO.Add(cargo_mo.Id.GetValueOrDefault());
                                            }
                                            else if (!cargo_mo.Facturado.GetValueOrDefault() && cargo_mo.Facturar.GetValueOrDefault())                                            
                                                id_cargos_MO.Add(cargo_mo.Id.GetValueOrDefault());                                                                                        
                                        }
                                        // The call is made once even when no loaded charge
                                        // qualified, so the list can be empty. The false argument
                                        // is what the per-employee grouping below passes as true.
                                        GenerarLineasAlbaranObraAgrupada(id_cargos_MO, TipoCargo.ManoObra, id_albaran, datosAlbaran["PrecioManoObra"], false, 0, -1);
                                    }
                                    else
                                    {
                                        // AgrupNoMaterial is not "0": labour is grouped per
                                        // employee code. Each key maps to the ids of that
                                        // employee's qualifying charges. Example: charges with
                                        // CodEmp 5, 5 and 7 give two entries, {5: two ids} and {7:
                                        // one id}, and so two grouped calls.
                                        Dictionary<int, List<int>> _dic_MO = new Dictionary<int, List<int>>();
                                        //idMo, para cada codigo de empleado una agrupacion.
                                        foreach (ErpObrCargosManoObra cargo_mo in manoObra)
                                        {
                                            // Both branches fill the dictionary the same way. A
                                            // charge whose CodEmp is null falls under key 0, so
                                            // all such charges share one group.
                                            if (cargo_mo.Facturado.GetValueOrDefault() && volverFacturar && cargo_mo.Facturar.GetValueOrDefault())
                                            {                                                
                                                    // The first charge for an employee creates that
                                                    // employee's list. Later ones are appended in the
                                                    // else branch.
                                                    if (!_dic_MO.ContainsKey(cargo_mo.CodEmp.GetValueOrDefault()))
                                                    {//No existe
                                                        List<int> id_cargos_MO = new List<int>();
                                                        id_cargos_MO.Add(cargo_mo.Id.GetValueOrDefault());
                                                        // The newly created list is stored and becomes the
                                                        // one that later charges of the same employee are
                                                        // appended to.
                                                        _dic_MO.Add(cargo_mo.CodEmp.GetValueOrDefault(), id_cargos_MO);
                                                    }
                                                    else
                                                    {
                                                        //Hay que insertar este id en la lista.
                                                        _dic_MO[cargo_mo.CodEmp.GetValueOrDefault()].Add(cargo_mo.Id.GetValueOrDefault());
                                                    }
                                            }
                                            else if(!cargo_mo.Facturado.GetValueOrDefault() && cargo_mo.Facturar.GetValueOrDefault())
                                            {
                                                // Same per-employee bucketing for charges that were
                                                // never billed.
                                                if (!_dic_MO.ContainsKey(cargo_mo.CodEmp.GetValueOrDefault()))
                                                {//No existe
                                                    List<int> id_cargos_MO = new List<int>();
                                                    id_cargos_MO.Add(cargo_mo.Id.GetValueOrDefault());
                                                    _dic_MO.Add(cargo_mo.CodEmp.GetValueOrDefault(), id_cargos_MO);
                                                }
                                                else
                                                {
                                                    //Hay que insertar este id en la lista.
                                                    _dic_MO[cargo_mo.CodEmp.GetValueOrDefault()].Add(cargo_mo.Id.GetValueOrDefault());
                                                }                                                                                          
                                            }

                                        }

                                        // One grouped call per employee code. The true argument
                                        // distinguishes this keyed grouping from the single-group
                                        // call above.
                                        foreach (KeyValuePair<int, List<int>> _kv in _dic_MO)
                                        {
                                            // Each call receives only that employee's ids, with
                                            // the labour price option passed through unchanged.
                                            GenerarLineasAlbaranObraAgrupada(_kv.Value, TipoCargo.ManoObra, id_albaran, datosAlbaran["PrecioManoObra"],true,0,-1);
                                        }

                                    }
                                }
                            }
                        }

                       

                        // Materials follow their own grouping rule: only AgrupArt matters, and
                        // AgrupNoMaterial has no effect on them.
                        if (datosAlbaran["Materiales"] == "1")
                        {
                            // The query is built the same way as for labour, with the obra, then
                            // optionally the phase and the date range.
                            ErpObrCargosMaterialesCollection materiales = new ErpObrCargosMaterialesCollection();


                            // "-1" again means all phases. Otherwise the phase must equal the
                            // Apartado text.
                            if (datosAlbaran["Apartado"] == "-1")
                                materiales.Query.Where(materiales.Query.Obra == id_obra);
                            else materiales.Query.Where(materiales.Query.Obra == id_obra & materiales.Query.Fase == datosAlbaran["Apartado"]);

                            if (!todasFechas)
                            {
                                // The same half-open Fecha_ini to Fecha_fin window as for labour,
                                // parsed again from the same strings.
                                materiales.Query.Where(materiales.Query.Fecha.GreaterThanOrEqual(Convert.ToDateTime(datosAlbaran["Fecha_ini"])) & materiales.Query.Fecha.LessThan(Convert.ToDateTime(datosAlbaran["Fecha_fin"])));
                            }

                            // A false return from Load leaves the albarán without material lines
                            // from this block.
                            if (materiales.Query.Load())
                            {
                                // AgrupArt "0" puts one line per qualifying material charge. Any
                                // other value groups by article code in the else branch.
                                if (datosAlbaran["AgrupArt"] == "0")
                                {
                                    // The ungrouped path uses DesCargo and PrecioMaterial for
                                    // every material line, with the same qualification rule as
                                    // labour.
                                    foreach (ErpObrCargosMateriales cargoM in materiales)
                                    {
                                       if (cargoM.Facturado.GetValueOrDefault() && volverFacturar && cargoM.Facturar.GetValueOrDefault()) 
                                        {
                                            GenerarLineasAlbaranObra(cargoM.Id.Value, TipoCargo.Material, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], Decimal.Zero, -1);
                                        }
                                        else if (!cargoM.Facturado.GetValueOrDefault() && cargoM.Facturar.GetValueOrDefault())
                                        {
                                            GenerarLineasAlbaranObra(cargoM.Id.Value, TipoCargo.Material, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], Decimal.Zero, -1);
                                        }
                                    }
                                }
                                else
                                {
                                    //Agrupacion Material
                                    Dictionary<string, List<int>> _dic_Material = new Dictionary<string, List<int>>();

                                    // Material charges are bucketed by CodigoArt, a string key.
                                    // Example: three charges for articles "A", "B", "A" give two
                                    // groups and two grouped calls.
                                    foreach (ErpObrCargosMateriales cargoM in materiales)
                                    {
                                      if (cargoM.Facturado.GetValueOrDefault() && volverFacturar && cargoM.Facturar.GetValueOrDefault()) 
                                        {
                                            // The first charge of an article code opens its list.
                                            // Later ones with the same code are appended.
                                            if (!_dic_Material.ContainsKey(cargoM.CodigoArt))
                                            {
                                                List<int> id_cargos_Material = new List<int>();
                                                id_cargos_Material.Add(cargoM.Id.GetValueOrDefault());
                                                // The new list is stored under the article code so
                                                // later charges of that article join it.
                                                _dic_Material.Add(cargoM.CodigoArt, id_cargos_Material);
                                            }
                                            else
                                            {
                                                //Hay que insertar este id en la lista.
                                                _dic_Material[cargoM.CodigoArt].Add(cargoM.Id.GetValueOrDefault());
                                            }
                                        }
                                        else if (!cargoM.Facturado.GetValueOrDefault() && cargoM.Facturar.GetValueOrDefault())
                                        {
                                            // Same bucketing for material charges that were never
                                            // billed.
                                            if (!_dic_Material.ContainsKey(cargoM.CodigoArt))
                                            {
                                                List<int> id_cargos_Material = new List<int>();
                                                id_cargos_Material.Add(cargoM.Id.GetValueOrDefault());
                                                _dic_Material.Add(cargoM.CodigoArt, id_cargos_Material);
                                            }
                                            else
                                            {
                                                //Hay que insertar este id en la lista.
                                                _dic_Material[cargoM.CodigoArt].Add(cargoM.Id.GetValueOrDefault());
                                            }                                    
                                        }
                                    }

                                    // One grouped call per article code. Unlike the keyed
                                    // groupings of the other charge types, false is passed here.
                                    foreach (KeyValuePair<string, List<int>> _kv in _dic_Material)
                                    {
                                        // Each group carries only the ids for one article code and
                                        // the material price option.
                                        GenerarLineasAlbaranObraAgrupada(_kv.Value, TipoCargo.Material, id_albaran, datosAlbaran["PrecioMaterial"],false,0,-1);
                                    }

                                }
                            }
                        }

                       

                        // Machinery follows the labour pattern: no grouping, one single group, or
                        // one group per machine code, depending on AgrupArt and AgrupNoMaterial.
                        if (datosAlbaran["Maquinaria"] == "1")
                        {
                            ErpObrCargosMaquinariaCollection maquinaria = new ErpObrCargosMaquinariaCollection();

                            if (datosAlbaran["Apartado"] == "-1")
                                maquinaria.Query.Where(maquinaria.Query.Obra == id_obra);
                            else maquinaria.Query.Where(maquinaria.Query.Obra == id_obra & maquinaria.Query.Fase == datosAlbaran["Apartado"]);

                            if (!todasFechas)
                            {
                                maquinaria.Query.Where(maquinaria.Query.Fecha.GreaterThanOrEqual(Convert.ToDateTime(datosAlbaran["Fecha_ini"])) & maquinaria.Query.Fecha.LessThan(Convert.ToDateTime(datosAlbaran["Fecha_fin"])));
                            }
                            
                            if (maquinaria.Query.Load())
                            {
                                // Both flags "0": one line per qualifying machinery charge, with
                                // PrecioMaquinaria as the price option.
                                if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                {
                                    foreach (ErpObrCargosMaquinaria cargoMQ in maquinaria)
                                    {
                                       if (cargoMQ.Facturado.GetValueOrDefault() && volverFacturar && cargoMQ.Facturar.GetValueOrDefault()) 
                                        {
                                            GenerarLineasAlbaranObra(cargoMQ.Id.Value, TipoCargo.Maquinaria, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], Decimal.Zero, -1);
                                        }
                                        else if (!cargoMQ.Facturado.GetValueOrDefault() && cargoMQ.Facturar.GetValueOrDefault())
                                        {
                                            GenerarLineasAlbaranObra(cargoMQ.Id.Value, TipoCargo.Maquinaria, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], Decimal.Zero, -1);
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when at least one flag is not "0". AgrupNoMaterial
                                    // "0" here means AgrupArt caused the grouping, so all
                                    // machinery goes into one group.
                                    if (datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        List<int> id_cargos_Maquinaria = new List<int>();

                                        foreach (ErpObrCargosMaquinaria cargo_MQ in maquinaria)
                                        {
                                           if (cargo_MQ.Facturado.GetValueOrDefault() && volverFacturar && cargo_MQ.Facturar.GetValueOrDefault()) 
                                            {
                                                id_cargos_Maquinaria.Add(cargo_MQ.Id.GetValueOrDefault());
                                            }
                                            else if (!cargo_MQ.Facturado.GetValueOrDefault() && cargo_MQ.Facturar.GetValueOrDefault())                                            
                                                id_cargos_Maquinaria.Add(cargo_MQ.Id.GetValueOrDefault());                                                                                        
                                        }
                                        // A single grouped call for all machinery, made even when
                                        // the list is empty, with false as for the other
                                        // single-group calls.
                                        GenerarLineasAlbaranObraAgrupada(id_cargos_Maquinaria, TipoCargo.Maquinaria, id_albaran, datosAlbaran["PrecioMaquinaria"], false, 0, -1);
                                    }
                                    else
                                    {
                                        // Groups machinery by Codigo. A null code becomes key 0,
                                        // so such charges end up together.
                                        Dictionary<int, List<int>> _dic_MQ = new Dictionary<int, List<int>>();
                                        //id_maquinaria, para cada maquinaria una agrupacion.
                                        foreach (ErpObrCargosMaquinaria cargo_mq in maquinaria)
                                        {
                                            if (cargo_mq.Facturado.GetValueOrDefault() && volverFacturar && cargo_mq.Facturar.GetValueOrDefault())
                                            {
                                                    // The first charge with a given machine code starts
                                                    // its list. Later ones are appended.
                                                    if (!_dic_MQ.ContainsKey(cargo_mq.Codigo.GetValueOrDefault()))
                                                    {//No existe
                                                        List<int> id_cargos_MQ = new List<int>();
                                                        id_cargos_MQ.Add(cargo_mq.Id.GetValueOrDefault());
                                                        _dic_MQ.Add(cargo_mq.Codigo.GetValueOrDefault(), id_cargos_MQ);
                                                    }
                                                    else
                                                    {
                                                        //Hay que insertar este id en la lista.
                                                        _dic_MQ[cargo_mq.Codigo.GetValueOrDefault()].Add(cargo_mq.Id.GetValueOrDefault());
                                                    }
                                            }
                                            else if(!cargo_mq.Facturado.GetValueOrDefault() && cargo_mq.Facturar.GetValueOrDefault())
                                            {
                                                if (!_dic_MQ.ContainsKey(cargo_mq.Codigo.GetValueOrDefault()))
                                                {//No existe
                                                    List<int> id_cargos_MQ = new List<int>();
                                                    id_cargos_MQ.Add(cargo_mq.Id.GetValueOrDefault());
                                                    _dic_MQ.Add(cargo_mq.Codigo.GetValueOrDefault(), id_cargos_MQ);
                                                }
                                                else
                                                {
                                                    //Hay que insertar este id en la lista.
                                                    _dic_MQ[cargo_mq.Codigo.GetValueOrDefault()].Add(cargo_mq.Id.GetValueOrDefault());
                                                }                                                                                          
                                            }

                                        }

                                        // One grouped call per machine code, with true marking the
                                        // keyed grouping.
                                        foreach (KeyValuePair<int, List<int>> _kv in _dic_MQ)
                                        {
                                            GenerarLineasAlbaranObraAgrupada(_kv.Value, TipoCargo.Maquinaria, id_albaran, datosAlbaran["PrecioMaquinaria"],true, 0, -1);
                                        }

                                    }
                                }
                            }
                        }



                        // Expenses follow the same three-way pattern as labour and machinery,
                        // keyed by the expense Codigo when grouped per key.
                        if (datosAlbaran["Gastos"] == "1")
                        {
                            ErpObrCargosGastosCollection gastos = new ErpObrCargosGastosCollection();

                            if (datosAlbaran["Apartado"] == "-1")
                                gastos.Query.Where(gastos.Query.Obra == id_obra);
                            else gastos.Query.Where(gastos.Query.Obra == id_obra & gastos.Query.Fase == datosAlbaran["Apartado"]);

                            if (!todasFechas)
                            {
                                gastos.Query.Where(gastos.Query.Fecha.GreaterThanOrEqual(Convert.ToDateTime(datosAlbaran["Fecha_ini"])) & gastos.Query.Fecha.LessThan(Convert.ToDateTime(datosAlbaran["Fecha_fin"])));
                            }
                            
                            if (gastos.Query.Load())
                            {
                                // Both flags "0": each qualifying expense becomes its own line,
                                // priced by PrecioGasto.
                                if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                {
                                    foreach (ErpObrCargosGastos gto in gastos)
                                    {
                                       if (gto.Facturado.GetValueOrDefault() && volverFacturar && gto.Facturar.GetValueOrDefault()) 
                                        {
                                            GenerarLineasAlbaranObra(gto.Id.Value, TipoCargo.Gasto, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], Decimal.Zero, -1);
                                        }
                                        else if (!gto.Facturado.GetValueOrDefault() && gto.Facturar.GetValueOrDefault())
                                        {
                                            GenerarLineasAlbaranObra(gto.Id.Value, TipoCargo.Gasto, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], Decimal.Zero, -1);
                                        }
                                    }
                                }
                                else
                                {
                                    if (datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        List<int> id_cargos_Gasto = new List<int>();

                                        foreach (ErpObrCargosGastos cargo_gasto in gastos)
                                        {
                                           if (cargo_gasto.Facturado.GetValueOrDefault() && volverFacturar && cargo_gasto.Facturar.GetValueOrDefault()) 
                                            {
                                                id_cargos_Gasto.Add(cargo_gasto.Id.GetValueOrDefault());
                                            }
                                            else if (!cargo_gasto.Facturado.GetValueOrDefault() && cargo_gasto.Facturar.GetValueOrDefault())                                            
                                                id_cargos_Gasto.Add(cargo_gasto.Id.GetValueOrDefault());                                                                                        
                                        }
                                        // One group holding every qualifying expense. The list may
                                        // be empty if none qualified.
                                        GenerarLineasAlbaranObraAgrupada(id_cargos_Gasto, TipoCargo.Gasto, id_albaran, datosAlbaran["PrecioGasto"], false, 0, -1);
                                    }
                                    else
                                    {
                                        // Groups expenses by Codigo. A null code is collected
                                        // under key 0.
                                        Dictionary<int, List<int>> dic_Gasto = new Dictionary<int, List<int>>();
                                        //codigo de gasto, para cada gasto una agrupacion.
                                        foreach (ErpObrCargosGastos cargo_gasto in gastos)
                                        {
                                            if (cargo_gasto.Facturado.GetValueOrDefault() && volverFacturar && cargo_gasto.Facturar.GetValueOrDefault())
                                            {
                                                    // Opens a list for an unseen expense code, or
                                                    // appends to the existing one.
                                                    if (!dic_Gasto.ContainsKey(cargo_gasto.Codigo.GetValueOrDefault()))
                                                    {//No existe
                                                        List<int> id_cargos_Gasto = new List<int>();
                                                        id_cargos_Gasto.Add(cargo_gasto.Id.GetValueOrDefault());
                                                        dic_Gasto.Add(cargo_gasto.Codigo.GetValueOrDefault(), id_cargos_Gasto);
                                                    }
                                                    else
                                                    {
                                                        //Hay que insertar este id en la lista.
                                                        dic_Gasto[cargo_gasto.Codigo.GetValueOrDefault()].Add(cargo_gasto.Id.GetValueOrDefault());
                                                    }
                                            }
                                            else if(!cargo_gasto.Facturado.GetValueOrDefault() && cargo_gasto.Facturar.GetValueOrDefault())
                                            {
                                                if (!dic_Gasto.ContainsKey(cargo_gasto.Codigo.GetValueOrDefault()))
                                                {//No existe
                                                    List<int> id_cargos_Gasto = new List<int>();
                                                    id_cargos_Gasto.Add(cargo_gasto.Id.GetValueOrDefault());
                                                    dic_Gasto.Add(cargo_gasto.Codigo.GetValueOrDefault(), id_cargos_Gasto);
                                                }
                                                else
                                                {
                                                    //Hay que insertar este id en la lista.
                                                    dic_Gasto[cargo_gasto.Codigo.GetValueOrDefault()].Add(cargo_gasto.Id.GetValueOrDefault());
                                                }                                                                                          
                                            }

                                        }

                                        // One grouped call per expense code, passing true as the
                                        // keyed-grouping argument.
                                        foreach (KeyValuePair<int, List<int>> _kv in dic_Gasto)
                                        {
                                            GenerarLineasAlbaranObraAgrupada(_kv.Value, TipoCargo.Gasto, id_albaran, datosAlbaran["PrecioGasto"],true, 0, -1);
                                        }

                                    }
                                }
                            }
                        }


                        //Servicios a terceros.
                        if(datosAlbaran["Tercero"] == "1")
                        {
                            // Third-party services use the same filters and grouping modes. When
                            // grouped per key, the key is CodDis.
                            ErpObrCargosTerceroCollection terceros = new ErpObrCargosTerceroCollection();

                            if (datosAlbaran["Apartado"] == "-1")
                                terceros.Query.Where(terceros.Query.Obra == id_obra);
                            else terceros.Query.Where(terceros.Query.Obra == id_obra & terceros.Query.Fase == datosAlbaran["Apartado"]);

                            if (!todasFechas)
                            {
                                terceros.Query.Where(terceros.Query.Fecha.GreaterThanOrEqual(Convert.ToDateTime(datosAlbaran["Fecha_ini"])) & terceros.Query.Fecha.LessThan(Convert.ToDateTime(datosAlbaran["Fecha_fin"])));
                            }

                            if (terceros.Query.Load())
                            {
                                // Both flags "0": one line per qualifying third-party charge, with
                                // PrecioTercero as the price option.
                                if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                {
                                    foreach (ErpObrCargosTercero ter in terceros)
                                    {
                                       if (ter.Facturado.GetValueOrDefault() && volverFacturar && ter.Facturar.GetValueOrDefault()) 
                                        {
                                            GenerarLineasAlbaranObra(ter.Id.Value, TipoCargo.Tercero, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], Decimal.Zero, -1);
                                        }
                                        else if (!ter.Facturado.GetValueOrDefault() && ter.Facturar.GetValueOrDefault())
                                        {
                                            GenerarLineasAlbaranObra(ter.Id.Value, TipoCargo.Tercero, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], Decimal.Zero, -1);
                                        }
                                    }
                                }
                                else
                                {
                                    // AgrupArt drove the grouping, so every qualifying third-party
                                    // charge goes into a single group.
                                    if (datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        List<int> id_cargos_Tercero = new List<int>();

                                        foreach (ErpObrCargosTercero cargo_t in terceros)
                                        {
                                           if (cargo_t.Facturado.GetValueOrDefault() && volverFacturar && cargo_t.Facturar.GetValueOrDefault()) 
                                            {
                                                id_cargos_Tercero.Add(cargo_t.Id.GetValueOrDefault());
                                            }
                                            else if (!cargo_t.Facturado.GetValueOrDefault() && cargo_t.Facturar.GetValueOrDefault())                                            
                                                id_cargos_Tercero.Add(cargo_t.Id.GetValueOrDefault());                                                                                        
                                        }
                                        // A single grouped call, false argument, possibly with an
                                        // empty list.
                                        GenerarLineasAlbaranObraAgrupada(id_cargos_Tercero, TipoCargo.Tercero, id_albaran, datosAlbaran["PrecioTercero"], false, 0, -1);
                                    }
                                    else
                                    {
                                        // Groups third-party charges by CodDis. A null CodDis
                                        // falls under key 0.
                                        Dictionary<int, List<int>> dic_Tercero = new Dictionary<int, List<int>>();
                                        //id de proveedor, para cada proveedor una agrupacion.
                                        foreach (ErpObrCargosTercero cargo_t in terceros)
                                        {
                                            if (cargo_t.Facturado.GetValueOrDefault() && volverFacturar && cargo_t.Facturar.GetValueOrDefault())
                                            {
                                                    // The first charge of a CodDis creates its list.
                                                    // Later ones are appended.
                                                    if (!dic_Tercero.ContainsKey(cargo_t.CodDis.GetValueOrDefault()))
                                                    {//No existe
                                                        List<int> id_cargos_Tercero = new List<int>();
                                                        id_cargos_Tercero.Add(cargo_t.Id.GetValueOrDefault());
                                                        dic_Tercero.Add(cargo_t.CodDis.GetValueOrDefault(), id_cargos_Tercero);
                                                    }
                                                    else
                                                    {
                                                        //Hay que insertar este id en la lista.
                                                        dic_Tercero[cargo_t.CodDis.GetValueOrDefault()].Add(cargo_t.Id.GetValueOrDefault());
                                                    }
                                            }
                                            else if(!cargo_t.Facturado.GetValueOrDefault() && cargo_t.Facturar.GetValueOrDefault())
                                            {
                                                if (!dic_Tercero.ContainsKey(cargo_t.CodDis.GetValueOrDefault()))
                                                {//No existe
                                                    // Same bucketing for third-party charges that were
                                                    // never billed.
                                                    List<int> id_cargos_T = new List<int>();
                                                    id_cargos_T.Add(cargo_t.Id.GetValueOrDefault());
                                                    dic_Tercero.Add(cargo_t.CodDis.GetValueOrDefault(), id_cargos_T);
                                                }
                                                else
                                                {
                                                    //Hay que insertar este id en la lista.
                                                    dic_Tercero[cargo_t.CodDis.GetValueOrDefault()].Add(cargo_t.Id.GetValueOrDefault());
                                                }                                                                                          
                                            }

                                        }

                                        // One grouped call per CodDis value, with true marking the
                                        // keyed grouping.
                                        foreach (KeyValuePair<int, List<int>> _kv in dic_Tercero)
                                        {
                                            GenerarLineasAlbaranObraAgrupada(_kv.Value, TipoCargo.Tercero, id_albaran, datosAlbaran["PrecioTercero"], true, 0, -1);
                                        }

                                    }
                                }                              


                            }
                        }




                    }
                    else
                    {
                        //******************************
                        //Opcion generar albaranes parte.
                        List<int> lista_cargos = new List<int>();
                        // Gets the parte ids that still have something to bill. The entry -1
                        // stands for charges that have no parte at all, which the queries below
                        // match with ParteId IS NULL.
                        lista_cargos = obtener_id_parte_no_facturados(id_obra, datosAlbaran);

                        // Link rows between each parte and the albarán are added in memory during
                        // the loop and written by the single Save after it. An exception inside
                        // the loop therefore leaves none of them saved.
                        ErpParteAlbaranCollection _colPartAlb = new ErpParteAlbaranCollection();

                        // For each parte, a descriptive line comes first and then that parte's
                        // charges by type, so each parte's lines sit together in the albarán.
                        foreach (int idParte in lista_cargos)
                        {
                            // The -1 bucket has no parte row, so no link is created for it.
                            if (idParte != -1)
                            {
                                // AddNew registers the row in _colPartAlb. The keys set here tie
                                // this parte to the albarán being built.
                                ErpParteAlbaran _parteAlbaran = _colPartAlb.AddNew();
                                _parteAlbaran.ParteFk = idParte;
                                _parteAlbaran.AlbaranFk = id_albaran;
                            }

                            // Called for every id, including -1, and before the charge lines, so
                            // the description precedes the parte's charges.
                            GenerarLineaDescriptivaParte(idParte, id_albaran);
                            
                            //conceptos de los partes.
                            if (datosAlbaran["ManoObra"] == "1")
                            {
                                ErpObrCargosManoObraCollection manoObra = new ErpObrCargosManoObraCollection();

                                // Four filter combinations: all phases or one phase, crossed with
                                // a specific parte or charges with a null ParteId. No date range
                                // is applied in this layout, so TodasFechas has no effect here.
                                if (datosAlbaran["Apartado"] == "-1")
                                    if(idParte != -1)
                                        manoObra.Query.Where(manoObra.Query.Obra == id_obra & manoObra.Query.ParteId == idParte);
                                    else
                                        manoObra.Query.Where(manoObra.Query.Obra == id_obra & manoObra.Query.ParteId.IsNull());
                                else if (idParte != -1)
                                    manoObra.Query.Where(manoObra.Query.Obra == id_obra & manoObra.Query.Fase == datosAlbaran["Apartado"] & manoObra.Query.ParteId == idParte);
                                else manoObra.Query.Where(manoObra.Query.Obra == id_obra & manoObra.Query.Fase == datosAlbaran["Apartado"] & manoObra.Query.ParteId.IsNull());

                                // Labour lines for this parte are generated only when Load returns
                                // true.
                                if (manoObra.Query.Load())
                                {
                                    if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosManoObra cargoMO in manoObra)
                                        {
                              
                                            // Comparing a bool? to true is false for null, so this
                                            // matches the GetValueOrDefault test of the type
                                            // layout. The selection rule is therefore the same.
                                            if (cargoMO.Facturado == true && volverFacturar == true && cargoMO.Facturar == true) 
                                            {
                                                GenerarLineasAlbaranObra(cargoMO.Id.Value, TipoCargo.ManoObra, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], Decimal.Zero, -1);
                                            }
                                            else if (!cargoMO.Facturado.GetValueOrDefault() && cargoMO.Facturar == true)
                                            {
                                                GenerarLineasAlbaranObra(cargoMO.Id.Value, TipoCargo.ManoObra, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioManoObra"], Decimal.Zero, -1);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //Agrupacion mano de obra
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            // Single-group mode: every qualifying labour charge of
                                            // this parte goes into one grouped call.
                                            List<int> id_cargos_MO = new List<int>();

                                            foreach (ErpObrCargosManoObra cargo_mo in manoObra)
                                            {
                                                if (cargo_mo.Facturado.GetValueOrDefault() && volverFacturar && cargo_mo.Facturar.GetValueOrDefault()) 
                                                {
                                                    id_cargos_MO.Add(cargo_mo.Id.GetValueOrDefault());
                                                }
                                                else if (!cargo_mo.Facturado.GetValueOrDefault() && cargo_mo.Facturar.GetValueOrDefault())                                            
                                                    id_cargos_MO.Add(cargo_mo.Id.GetValueOrDefault());                                                                                        
                                            }
                                            GenerarLineasAlbaranObraAgrupada(id_cargos_MO, TipoCargo.ManoObra, id_albaran, datosAlbaran["PrecioManoObra"], false, 0, -1);
                                        }
                                        else
                                        {
                                            // Per-employee groups, rebuilt for each parte, so the
                                            // same employee in two partes gives two separate
                                            // groups.
                                            Dictionary<int, List<int>> _dic_MO = new Dictionary<int, List<int>>();
                                            //idMo, para cada codigo de empleado una agrupacion.
                                            foreach (ErpObrCargosManoObra cargo_mo in manoObra)
                                            {
                                                  // The same bucketing by CodEmp as in the type
                                                  // layout, with null codes under key 0.
                                                  if (cargo_mo.Facturado == true && volverFacturar == true && cargo_mo.Facturar == true)
                                                  {                                                
                                                        if (!_dic_MO.ContainsKey(cargo_mo.CodEmp.GetValueOrDefault()))
                                                        {//No existe
                                                            List<int> id_cargos_MO = new List<int>();
                                                            id_cargos_MO.Add(cargo_mo.Id.GetValueOrDefault());
                                                            _dic_MO.Add(cargo_mo.CodEmp.GetValueOrDefault(), id_cargos_MO);
                                                        }
                                                        else
                                                        {
                                                            //Hay que insertar este id en la lista.
                                                            _dic_MO[cargo_mo.CodEmp.GetValueOrDefault()].Add(cargo_mo.Id.GetValueOrDefault());
                                                        }
                                                  }
                                                  else if(!cargo_mo.Facturado.GetValueOrDefault() && cargo_mo.Facturar == true)
                                                  {
                                                        if (!_dic_MO.ContainsKey(cargo_mo.CodEmp.GetValueOrDefault()))
                                                        {//No existe
                                                            List<int> id_cargos_MO = new List<int>();
                                                            id_cargos_MO.Add(cargo_mo.Id.GetValueOrDefault());
                                                            _dic_MO.Add(cargo_mo.CodEmp.GetValueOrDefault(), id_cargos_MO);
                                                        }
                                                        else
                                                        {
                                                            //Hay que insertar este id en la lista.
                                                            _dic_MO[cargo_mo.CodEmp.GetValueOrDefault()].Add(cargo_mo.Id.GetValueOrDefault());
                                                        }                                                                                          
                                                  }

                                            }

                                            foreach (KeyValuePair<int, List<int>> _kv in _dic_MO)
                                            {
                                                // One grouped call per employee within the current
                                                // parte.
                                                GenerarLineasAlbaranObraAgrupada(_kv.Value, TipoCargo.ManoObra, id_albaran, datosAlbaran["PrecioManoObra"],true, 0, -1);
                                            }

                                        }
                                    }
                                }
                            }



                            // Materials for this parte. As before, only AgrupArt controls their
                            // grouping.
                            if (datosAlbaran["Materiales"] == "1")
                            {
                                ErpObrCargosMaterialesCollection materiales = new ErpObrCargosMaterialesCollection();


                                // Same four-way filter as for labour: phase or all phases, and
                                // this parte or no parte.
                                if (datosAlbaran["Apartado"] == "-1")
                                    if (idParte != -1)
                                        materiales.Query.Where(materiales.Query.Obra == id_obra & materiales.Query.ParteId == idParte);
                                    else
                                        materiales.Query.Where(materiales.Query.Obra == id_obra & materiales.Query.ParteId.IsNull());
                                else if (idParte != -1)
                                    materiales.Query.Where(materiales.Query.Obra == id_obra & materiales.Query.Fase == datosAlbaran["Apartado"] & materiales.Query.ParteId == idParte);
                                else materiales.Query.Where(materiales.Query.Obra == id_obra & materiales.Query.Fase == datosAlbaran["Apartado"] & materiales.Query.ParteId.IsNull());

                                if (materiales.Query.Load())
                                {
                                    // AgrupArt "0" gives one line per material charge of this
                                    // parte. Otherwise they are grouped by CodigoArt.
                                    if (datosAlbaran["AgrupArt"] == "0")
                                    {
                                        foreach (ErpObrCargosMateriales cargoM in materiales)
                                        {
                                            if (cargoM.Facturado == true && volverFacturar == true && cargoM.Facturar == true) 
                                            {
                                                GenerarLineasAlbaranObra(cargoM.Id.Value, TipoCargo.Material, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], Decimal.Zero, -1);
                                            }
                                            else if (!cargoM.Facturado.GetValueOrDefault() && cargoM.Facturar == true)
                                            {
                                                GenerarLineasAlbaranObra(cargoM.Id.Value, TipoCargo.Material, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaterial"], Decimal.Zero, -1);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //Agrupacion Material
                                        Dictionary<string, List<int>> _dic_Material = new Dictionary<string, List<int>>();

                                        // Article-code groups are built fresh for each parte, so
                                        // the same article in two partes gives two grouped lines.
                                        foreach (ErpObrCargosMateriales cargoM in materiales)
                                        {
                                            if (cargoM.Facturado == true && volverFacturar == true && cargoM.Facturar == true) 
                                            {
                                                if (!_dic_Material.ContainsKey(cargoM.CodigoArt))
                                                {
                                                    List<int> id_cargos_Material = new List<int>();
                                                    id_cargos_Material.Add(cargoM.Id.GetValueOrDefault());
                                                    _dic_Material.Add(cargoM.CodigoArt, id_cargos_Material);
                                                }
                                                else
                                                {
                                                    //Hay que insertar este id en la lista.
                                                    _dic_Material[cargoM.CodigoArt].Add(cargoM.Id.GetValueOrDefault());
                                                }
                                            }
                                            else if (!cargoM.Facturado.GetValueOrDefault() && cargoM.Facturar == true)
                                            {
                                                if (!_dic_Material.ContainsKey(cargoM.CodigoArt))
                                                {
                                                    List<int> id_cargos_Material = new List<int>();
                                                    id_cargos_Material.Add(cargoM.Id.GetValueOrDefault());
                                                    _dic_Material.Add(cargoM.CodigoArt, id_cargos_Material);
                                                }
                                                else
                                                {
                                                    //Hay que insertar este id en la lista.
                                                    _dic_Material[cargoM.CodigoArt].Add(cargoM.Id.GetValueOrDefault());
                                                }                                    
                                            }
                                        }

                                        // One grouped call per article code, with false as in the
                                        // type layout.
                                        foreach (KeyValuePair<string, List<int>> _kv in _dic_Material)
                                        {
                                            GenerarLineasAlbaranObraAgrupada(_kv.Value, TipoCargo.Material, id_albaran, datosAlbaran["PrecioMaterial"],false, 0, -1);
                                        }

                                    }
                                }
                            }



                            // Machinery for this parte, with the same three grouping modes as
                            // labour.
                            if (datosAlbaran["Maquinaria"] == "1")
                            {
                                ErpObrCargosMaquinariaCollection maquinaria = new ErpObrCargosMaquinariaCollection();

                                if (datosAlbaran["Apartado"] == "-1")
                                    if (idParte != -1)
                                        maquinaria.Query.Where(maquinaria.Query.Obra == id_obra & maquinaria.Query.ParteId == idParte);
                                    else
                                        maquinaria.Query.Where(maquinaria.Query.Obra == id_obra & maquinaria.Query.ParteId.IsNull());
                                else if (idParte != -1)
                                    maquinaria.Query.Where(maquinaria.Query.Obra == id_obra & maquinaria.Query.Fase == datosAlbaran["Apartado"] & maquinaria.Query.ParteId == idParte);
                                else maquinaria.Query.Where(maquinaria.Query.Obra == id_obra & maquinaria.Query.Fase == datosAlbaran["Apartado"] & maquinaria.Query.ParteId.IsNull());

                                if (maquinaria.Query.Load())
                                {
                                    if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosMaquinaria cargoMQ in maquinaria)
                                        {
                                            // Ungrouped: each qualifying machinery charge of this
                                            // parte becomes its own line.
                                            if (cargoMQ.Facturado == true && volverFacturar == true && cargoMQ.Facturar == true) 
                                            {
                                                GenerarLineasAlbaranObra(cargoMQ.Id.Value, TipoCargo.Maquinaria, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], Decimal.Zero, -1);
                                            }
                                            else if (!cargoMQ.Facturado.GetValueOrDefault() && cargoMQ.Facturar == true)
                                            {
                                                GenerarLineasAlbaranObra(cargoMQ.Id.Value, TipoCargo.Maquinaria, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioMaquinaria"], Decimal.Zero, -1);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // AgrupArt drove the grouping, so all of this parte's
                                        // machinery forms one group.
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            List<int> id_cargos_Maquinaria = new List<int>();

                                            foreach (ErpObrCargosMaquinaria cargo_MQ in maquinaria)
                                            {
                                                if (cargo_MQ.Facturado == true && volverFacturar == true && cargo_MQ.Facturar == true) 
                                                {
                                                    id_cargos_Maquinaria.Add(cargo_MQ.Id.GetValueOrDefault());
                                                }
                                                else if (!cargo_MQ.Facturado.GetValueOrDefault() && cargo_MQ.Facturar == true)                                            
                                                    id_cargos_Maquinaria.Add(cargo_MQ.Id.GetValueOrDefault());                                                                                        
                                            }
                                            GenerarLineasAlbaranObraAgrupada(id_cargos_Maquinaria, TipoCargo.Maquinaria, id_albaran, datosAlbaran["PrecioMaquinaria"], false, 0, -1);
                                        }
                                        else
                                        {
                                            // Per-parte grouping by machine Codigo. A null code is
                                            // collected under key 0.
                                            Dictionary<int, List<int>> _dic_MQ = new Dictionary<int, List<int>>();
                                            //id_maquinaria, para cada maquinaria una agrupacion.
                                            foreach (ErpObrCargosMaquinaria cargo_mq in maquinaria)
                                            {
                                                if (cargo_mq.Facturado == true && volverFacturar == true && cargo_mq.Facturar == true)
                                                {
                                                        if (!_dic_MQ.ContainsKey(cargo_mq.Codigo.GetValueOrDefault()))
                                                        {//No existe
                                                            List<int> id_cargos_MQ = new List<int>();
                                                            id_cargos_MQ.Add(cargo_mq.Id.GetValueOrDefault());
                                                            _dic_MQ.Add(cargo_mq.Codigo.GetValueOrDefault(), id_cargos_MQ);
                                                        }
                                                        else
                                                        {
                                                            //Hay que insertar este id en la lista.
                                                            _dic_MQ[cargo_mq.Codigo.GetValueOrDefault()].Add(cargo_mq.Id.GetValueOrDefault());
                                                        }
                                                }
                                                else if(!cargo_mq.Facturado.GetValueOrDefault() && cargo_mq.Facturar == true)
                                                {
                                                    if (!_dic_MQ.ContainsKey(cargo_mq.Codigo.GetValueOrDefault()))
                                                    {//No existe
                                                        List<int> id_cargos_MQ = new List<int>();
                                                        id_cargos_MQ.Add(cargo_mq.Id.GetValueOrDefault());
                                                        _dic_MQ.Add(cargo_mq.Codigo.GetValueOrDefault(), id_cargos_MQ);
                                                    }
                                                    else
                                                    {
                                                        //Hay que insertar este id en la lista.
                                                        _dic_MQ[cargo_mq.Codigo.GetValueOrDefault()].Add(cargo_mq.Id.GetValueOrDefault());
                                                    }                                                                                          
                                                }

                                            }

                                            // One grouped call per machine code within this parte.
                                            foreach (KeyValuePair<int, List<int>> _kv in _dic_MQ)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(_kv.Value, TipoCargo.Maquinaria, id_albaran, datosAlbaran["PrecioMaquinaria"],true, 0, -1);
                                            }

                                        }
                                    }
                                }
                            }



                            // Expenses for this parte, filtered and grouped as in the type layout
                            // but without the date range.
                            if (datosAlbaran["Gastos"] == "1")
                            {
                                ErpObrCargosGastosCollection gastos = new ErpObrCargosGastosCollection();

                                if (datosAlbaran["Apartado"] == "-1")
                                    if (idParte != -1)
                                        gastos.Query.Where(gastos.Query.Obra == id_obra & gastos.Query.ParteId == idParte);
                                    else
                                        gastos.Query.Where(gastos.Query.Obra == id_obra & gastos.Query.ParteId.IsNull());
                                else if (idParte != -1)
                                    gastos.Query.Where(gastos.Query.Obra == id_obra & gastos.Query.Fase == datosAlbaran["Apartado"] & gastos.Query.ParteId == idParte);
                                else gastos.Query.Where(gastos.Query.Obra == id_obra & gastos.Query.Fase == datosAlbaran["Apartado"] & gastos.Query.ParteId.IsNull());
                                
                                if (gastos.Query.Load())
                                {
                                    // Both flags "0": one line per qualifying expense of this
                                    // parte.
                                    if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosGastos gto in gastos)
                                        {
                                            if (gto.Facturado == true && volverFacturar == true && gto.Facturar == true) 
                                            {
                                                GenerarLineasAlbaranObra(gto.Id.Value, TipoCargo.Gasto, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], Decimal.Zero, -1);
                                            }
                                            else if (!gto.Facturado.GetValueOrDefault() && gto.Facturar == true)
                                            {
                                                GenerarLineasAlbaranObra(gto.Id.Value, TipoCargo.Gasto, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioGasto"], Decimal.Zero, -1);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            List<int> id_cargos_Gasto = new List<int>();

                                            foreach (ErpObrCargosGastos cargo_gasto in gastos)
                                            {
                                                if (cargo_gasto.Facturado == true && volverFacturar == true && cargo_gasto.Facturar == true) 
                                                {
                                                    id_cargos_Gasto.Add(cargo_gasto.Id.GetValueOrDefault());
                                                }
                                                else if (!cargo_gasto.Facturado.GetValueOrDefault() && cargo_gasto.Facturar == true)                                            
                                                    id_cargos_Gasto.Add(cargo_gasto.Id.GetValueOrDefault());                                                                                        
                                            }
                                            GenerarLineasAlbaranObraAgrupada(id_cargos_Gasto, TipoCargo.Gasto, id_albaran, datosAlbaran["PrecioGasto"], false, 0, -1);
                                        }
                                        else
                                        {
                                            // Per-parte grouping by expense Codigo, with null
                                            // codes under key 0.
                                            Dictionary<int, List<int>> dic_Gasto = new Dictionary<int, List<int>>();
                                            //codigo de gasto, para cada gasto una agrupacion.
                                            foreach (ErpObrCargosGastos cargo_gasto in gastos)
                                            {
                                                if (cargo_gasto.Facturado == true && volverFacturar == true && cargo_gasto.Facturar == true)
                                                {
                                                        if (!dic_Gasto.ContainsKey(cargo_gasto.Codigo.GetValueOrDefault()))
                                                        {//No existe
                                                            List<int> id_cargos_Gasto = new List<int>();
                                                            id_cargos_Gasto.Add(cargo_gasto.Id.GetValueOrDefault());
                                                            dic_Gasto.Add(cargo_gasto.Codigo.GetValueOrDefault(), id_cargos_Gasto);
                                                        }
                                                        else
                                                        {
                                                            //Hay que insertar este id en la lista.
                                                            dic_Gasto[cargo_gasto.Codigo.GetValueOrDefault()].Add(cargo_gasto.Id.GetValueOrDefault());
                                                        }
                                                }
                                                else if(!cargo_gasto.Facturado.GetValueOrDefault() && cargo_gasto.Facturar == true)
                                                {
                                                    if (!dic_Gasto.ContainsKey(cargo_gasto.Codigo.GetValueOrDefault()))
                                                    {//No existe
                                                        List<int> id_cargos_Gasto = new List<int>();
                                                        id_cargos_Gasto.Add(cargo_gasto.Id.GetValueOrDefault());
                                                        dic_Gasto.Add(cargo_gasto.Codigo.GetValueOrDefault(), id_cargos_Gasto);
                                                    }
                                                    else
                                                    {
                                                        //Hay que insertar este id en la lista.
                                                        dic_Gasto[cargo_gasto.Codigo.GetValueOrDefault()].Add(cargo_gasto.Id.GetValueOrDefault());
                                                    }                                                                                          
                                                }

                                            }

                                            // One grouped call per expense code within this parte,
                                            // with the true argument.
                                            foreach (KeyValuePair<int, List<int>> _kv in dic_Gasto)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(_kv.Value, TipoCargo.Gasto, id_albaran, datosAlbaran["PrecioGasto"],true, 0, -1);
                                            }

                                        }
                                    }
                                }
                            }


                            //Servicios a terceros.
                            if(datosAlbaran["Tercero"] == "1")
                            {
                                // Third-party charges for this parte, keyed by CodDis when grouped
                                // per key.
                                ErpObrCargosTerceroCollection terceros = new ErpObrCargosTerceroCollection();

                                if (datosAlbaran["Apartado"] == "-1")
                                    if (idParte != -1)
                                        terceros.Query.Where(terceros.Query.Obra == id_obra & terceros.Query.ParteId == idParte);
                                    else
                                        terceros.Query.Where(terceros.Query.Obra == id_obra & terceros.Query.ParteId.IsNull());
                                else if (idParte != -1)
                                    terceros.Query.Where(terceros.Query.Obra == id_obra & terceros.Query.Fase == datosAlbaran["Apartado"] & terceros.Query.ParteId == idParte);
                                else terceros.Query.Where(terceros.Query.Obra == id_obra & terceros.Query.Fase == datosAlbaran["Apartado"] & terceros.Query.ParteId.IsNull()); 

                                // Nothing from third parties is added for this parte unless Load
                                // returns true.
                                if (terceros.Query.Load())
                                {
                                    if (datosAlbaran["AgrupArt"] == "0" && datosAlbaran["AgrupNoMaterial"] == "0")
                                    {
                                        foreach (ErpObrCargosTercero ter in terceros)
                                        {
                                            if (ter.Facturado == true && volverFacturar == true && ter.Facturar == true) 
                                            {
                                                GenerarLineasAlbaranObra(ter.Id.Value, TipoCargo.Tercero, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], Decimal.Zero, -1);
                                            }
                                            else if (!ter.Facturado.GetValueOrDefault() && ter.Facturar == true)
                                            {
                                                GenerarLineasAlbaranObra(ter.Id.Value, TipoCargo.Tercero, id_albaran, datosAlbaran["DesCargo"], datosAlbaran["PrecioTercero"], Decimal.Zero, -1);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (datosAlbaran["AgrupNoMaterial"] == "0")
                                        {
                                            List<int> id_cargos_Tercero = new List<int>();

                                            foreach (ErpObrCargosTercero cargo_t in terceros)
                                            {
                                                if (cargo_t.Facturado == true && volverFacturar == true && cargo_t.Facturar == true) 
                                                {
                                                    id_cargos_Tercero.Add(cargo_t.Id.GetValueOrDefault());
                                                }
                                                else if (!cargo_t.Facturado.GetValueOrDefault() && cargo_t.Facturar == true)                                            
                                                    id_cargos_Tercero.Add(cargo_t.Id.GetValueOrDefault());                                                                                        
                                            }
                                            // Single group for all qualifying third-party charges
                                            // of this parte. The list can be empty.
                                            GenerarLineasAlbaranObraAgrupada(id_cargos_Tercero, TipoCargo.Tercero, id_albaran, datosAlbaran["PrecioTercero"], false, 0, -1);
                                        }
                                        else
                                        {
                                            // Per-parte grouping by CodDis, with null values under
                                            // key 0.
                                            Dictionary<int, List<int>> dic_Tercero = new Dictionary<int, List<int>>();
                                            //id de proveedor, para cada proveedor una agrupacion.
                                            foreach (ErpObrCargosTercero cargo_t in terceros)
                                            {
                                                 if (cargo_t.Facturado == true && volverFacturar == true && cargo_t.Facturar == true)
                                                 {
                                                        if (!dic_Tercero.ContainsKey(cargo_t.CodDis.GetValueOrDefault()))
                                                        {//No existe
                                                            List<int> id_cargos_Tercero = new List<int>();
                                                            id_cargos_Tercero.Add(cargo_t.Id.GetValueOrDefault());
                                                            dic_Tercero.Add(cargo_t.CodDis.GetValueOrDefault(), id_cargos_Tercero);
                                                        }
                                                        else
                                                        {
                                                            //Hay que insertar este id en la lista.
                                                            dic_Tercero[cargo_t.CodDis.GetValueOrDefault()].Add(cargo_t.Id.GetValueOrDefault());
                                                        }
                                                 }
                                                 else if(!cargo_t.Facturado.GetValueOrDefault() && cargo_t.Facturar == true)
                                                 {
                                                    if (!dic_Tercero.ContainsKey(cargo_t.CodDis.GetValueOrDefault()))
                                                    {//No existe
                                                        // The first charge of a CodDis in this parte opens
                                                        // its own list.
                                                        List<int> id_cargos_T = new List<int>();
                                                        id_cargos_T.Add(cargo_t.Id.GetValueOrDefault());
                                                        dic_Tercero.Add(cargo_t.CodDis.GetValueOrDefault(), id_cargos_T);
                                                    }
                                                    else
                                                    {
                                                        //Hay que insertar este id en la lista.
                                                        dic_Tercero[cargo_t.CodDis.GetValueOrDefault()].Add(cargo_t.Id.GetValueOrDefault());
                                                    }                                                                                          
                                                }

                                            }

                                            // One grouped call per CodDis within this parte.
                                            foreach (KeyValuePair<int, List<int>> _kv in dic_Tercero)
                                            {
                                                GenerarLineasAlbaranObraAgrupada(_kv.Value, TipoCargo.Tercero, id_albaran, datosAlbaran["PrecioTercero"], true, 0, -1);
                                            }

                                        }
                                    }  
                                
                                
                                }
                            }


                        }
                        // Writes all parte-to-albarán link rows at once, after every parte's lines
                        // have been generated.
                        _colPartAlb.Save();

                    }
                }
                else
                {
                    //Generamos agrupa por apartados.

                    ErpObrasFaseCollection apartados = new ErpObrasFaseCollection();              

                    // Chapter layout: "-1" loads every phase of the obra. Any other value is
                    // parsed with int.Parse and loads just that phase, which throws
                    // FormatException if the text is not a number.
                    if (datosAlbaran["Apartado"] == "-1")
                    {
                        apartados.Query.Where(apartados.Query.ObraFaseObraFk == id_obra);
                    }
                    else  apartados.Query.Where(apartados.Query.ObraFaseId == int.Parse(datosAlbaran["Apartado"]));

                    // When no phase row loads, no phase chapter is made, but the "-1" chapter
                    // check below still runs.
                    if (apartados.Query.Load())
                    {
                        foreach (ErpObrasFase apartado in apartados)
                        {
                            // A phase with nothing pending under the current filters gets no
                            // chapter line at all.
                            if (ExisteNoFacturadosApartado(id_obra, datosAlbaran, apartado.ObraFaseId.GetValueOrDefault()))
                            {

                                // The chapter line is titled with the phase description, and the
                                // id it returns is what the phase's charge lines are attached to.
                                int id_capitulo = GenerarLineaAlbaranCapitulo(apartado.ObraFaseDescripcion, id_albaran);

                                // Fills the chapter with this phase's charges. The false argument
                                // is passed on without being used here.
                                generaLineasDeCapitulo(id_obra, apartado.ObraFaseId.GetValueOrDefault(), id_albaran, false, datosAlbaran, id_capitulo);
                            }
                        }
                    }

                    // Only in the all-phases case is there an extra chapter for charges recorded
                    // under apartado -1. When a single phase is selected, these charges are not
                    // billed.
                    if (datosAlbaran["Apartado"] == "-1")
                    {
                        // The extra chapter is created only if such charges are pending, to avoid
                        // an empty chapter.
                        if(ExisteNoFacturadosApartado(id_obra, datosAlbaran, -1))
                        {
                            // The chapter title is a fixed text, and the id it returns receives
                            // the -1 charges.
                            int id_capitulo = GenerarLineaAlbaranCapitulo("Cargos a Todos los Apartados", id_albaran);
                            generaLineasDeCapitulo(id_obra, -1, id_albaran, false, datosAlbaran, id_capitulo);
                        }
                    }


                    

                }

                // The header is loaded once here, after all lines exist. Its date, series, payment
                // condition and client are then read after the recalculations below, without
                // reloading.
                ErpAlbaranCliente cabecera = new ErpAlbaranCliente();
                // Loads the header created at the start. The fields read later depend on this load
                // having found it.
                cabecera.LoadByPrimaryKey(id_albaran);

                // Any value other than "0" is passed as the discount to apply across the albarán
                // lines.
                if (datosAlbaran["Descuento"] != "0")
                {
                    // The obra is read only to decide whether the discount recalculation works
                    // without VAT.
                    ErpObras _obraDescuento = new ErpObras();
                    // Stays false if the obra row is missing or ObraSinIva is null.
                    bool sinIva = false;

                    // LoadByPrimaryKey returns false when no row exists, which keeps sinIva false.
                    if (_obraDescuento.LoadByPrimaryKey(id_obra))
                        sinIva = _obraDescuento.ObraSinIva.GetValueOrDefault();


                    // The discount text is passed as given. How it is parsed is up to
                    // recalcula_lineas_descuento.
                    AlbaranClienteCN.recalcula_lineas_descuento(id_albaran, datosAlbaran["Descuento"], sinIva);
                }
                
                // Chapter totals are recalculated after the lines and the discount, so chapters
                // reflect the discounted lines.
                CapitulosCN.Recalcula_Capitulos(1, id_albaran, -1, false);
                int idfo = id_albaran;
                // The services recalculation uses the header's AlbaranClienteCliaplicaRE flag,
                // read as false when null.
                AlbaranClienteCN.RecalcularAlbaranServicios(idfo, cabecera.AlbaranClienteCliaplicaRE.GetValueOrDefault());
                // Commissions are updated once the totals are final, because they are computed
                // from the recalculated albarán.
                AlbaranClienteCN.Actualiza_Comisiones_Dependiente(id_albaran,usuario);
                AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(id_albaran);

                // FacturarAlbaranCliente takes an array of albarán ids. Here it holds just the one
                // built above, so the invoice covers only this albarán.
                int[] id_albaranes = new int[1];
                id_albaranes[0] = id_albaran;

                // Starts at 0 and is filled by reference with the number of the invoice created.
                // The invoice lookup and the due dates both use that number.
                int numFac = 0;
                // Starts as the client code and is passed by reference. Its value after the call
                // is not read in this method.
                String serFac = cabecera.AlbaranClienteCodCliente;

                // The obra is loaded again to get its code for matching budgets.
                ErpObras _obra = new ErpObras();
                _obra.LoadByPrimaryKey(id_obra);

                ErpPresupuestoCollection _presupuestos = new ErpPresupuestoCollection();
                // ObraCodigo.Value throws InvalidOperationException when the obra has no code or
                // was not loaded, so this step needs an existing obra with a code.
                _presupuestos.Query.Where(_presupuestos.Query.PresupuestoNumobra == _obra.ObraCodigo.Value);

                // Budgets are matched to the obra through PresupuestoNumobra. With no match, no
                // payments are moved.
                if (_presupuestos.Query.Load())
                {
                    foreach (ErpPresupuesto pres in _presupuestos)
                    {
                        // Runs for each matching budget before invoicing, so the albarán already
                        // holds those payments when it is turned into an invoice.
                        TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(pres.PresupuestoId.GetValueOrDefault(), id_albaran);
                    }
                }

                // Invoices the albarán using the header's date, series and payment condition.
                // numFac and serFac come back by reference.
                FacturasCN.FacturarAlbaranCliente(ref numFac, cabecera.AlbaranClienteFecha.Value, cabecera.AlbaranClienteSerie, ref serFac, cabecera.AlbaranClienteClicondicionPagoFk, -1, id_albaranes);
                //Vencimientos con agrupacion de facturas.        

                ErpFacturasEmitidas _factura = new ErpFacturasEmitidas();

                // The invoice is found by number, the albarán series and the fiscal year as text,
                // taken from the header date's year.
                _factura.Query.Where(_factura.Query.NumeroFactura == numFac & _factura.Query.SerieFactura == cabecera.AlbaranClienteSerie & _factura.Query.EjercicioFactura == cabecera.AlbaranClienteFecha.Value.Year.ToString());
                // When no row matches, id_factura stays -1 even though invoicing ran.
                if (_factura.Query.Load())
                {
                    id_factura = _factura.IdFactura.Value;
                }
                
                // The payment condition decides whether due dates are needed. The "-1" is passed
                // through as given.
                if (AlbaranClienteCN.Debe_Generar_Vencimientos(cabecera.AlbaranClienteClicondicionPagoFk, "-1"))
                {
                    // Due dates are built from the same number, series and year used in the
                    // lookup, with the default bank selection.
                    AlbaranClienteCN.VencimientosEmitidas(numFac, cabecera.AlbaranClienteSerie, cabecera.AlbaranClienteFecha.Value.Year.ToString(), BancoCN.SeleccionBanco.defecto, -1);
                    // Set only here, so the caller learns whether due dates were actually
                    // generated.
                    crea_vencimientos = true;
                }
            }

            // -1 when nothing was pending or the invoice row was not found. Otherwise the id of
            // the newly issued invoice.
            return id_factura;
        }

     
     
    }
}
