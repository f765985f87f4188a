/*
 * Keeps the data hanging off a client albarán in step after it changes. It links work parts from a
 * budget, recomputes each linked distributor's commission line by line, and assigns a default
 * third party. It also works out the guarantee retention and the net amount, checks for albaranes
 * that point to a rental, and stores rectification data. Each public static method takes ids,
 * loads records through the business-object entities, sets fields and saves them one by one. The
 * commission and third-party methods both read the company flag empresa_comision_auto, and it
 * works in opposite ways: commissions run only when it is true, third-party assignment only when
 * it is false.
 */
using System;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Collections.Generic;
using System.Windows.Forms;

using BusinessObjects;

using TiendaComun;
using TiendaDatos;
using TiendaNegocioAlmacen;

namespace TiendaNegocio
{
    public partial class AlbaranClienteCN
    {
        #region actualiza_partes_de_presupuesto

        /// <summary>
        /// Loads every ErpPartesAviso whose PartePresupFk equals id_pre and inserts one
        /// ErpParteAlbaran row per part, pointing at id_alb; if the budget has no parts, Load
        /// returns false and nothing is written.
        /// </summary>
        public static void Actualiza_Partes_de_Presupuesto(Int32 id_alb, Int32 id_pre)
        {
            ErpPartesAvisoCollection partesColl = new ErpPartesAvisoCollection();
            partesColl.Query.Where(partesColl.Query.PartePresupFk.Equal((id_pre)));
            if (partesColl.Query.Load())
            {
                foreach (ErpPartesAviso sp in partesColl)
                {
                    // insertamos el parte en el albarán
                    ErpParteAlbaran apa = new ErpParteAlbaran();
                    // A part with a null ParteId is linked as 0 because of GetValueOrDefault.
                    apa.ParteFk = sp.ParteId.GetValueOrDefault();
                    apa.AlbaranFk = id_alb;
                    apa.Save();
                }
            }
        }

        #endregion

        #region Comisiones
        /// <summary>
        /// Rebuilds the commission of every distributor tied to the albarán's client, as one
        /// ErpDistribuidoresComisiones row per albarán and distributor, but only when the company
        /// has automatic commissions switched on.
        /// </summary>
        public static void Actualiza_Comisiones_Distribuidores(Int32 id_albaran)
        {
            bool comision_auto = false;
            // Any value that is not a bool, such as null or a database null, leaves comision_auto
            // false, so no commission is computed.
            object comision_da = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_comision_auto",
                         ("empresa_id=" + (EmpresaData.Empresa).ToString()));
            if (comision_da is bool)
                comision_auto = (Boolean)comision_da;
            else
                comision_auto = false;

            if (comision_auto)
            {
                
                    // Every exception in the calculation is caught and discarded, so the caller
                    // never sees an error, and rows saved before the failure stay saved.
                    try
                    {
                        #region ordena calcula comisiones del distribuidor

                        ErpAlbaranCliente alc = new ErpAlbaranCliente();
                        // If the albarán is not found, nothing happens. After this, the method
                        // stops early when the albarán has no lines, when it has no client code,
                        // or when DistribuidoresCN.Eliminar_comisiones returns false.
                        if (alc.LoadByPrimaryKey(id_albaran))
                        {
                            //no contiene líneas
                            if (albaran_con_lineas(id_albaran) == false)
                                return;

                            //es un cliente no teminal
                            if (alc.AlbaranClienteCodCliente == null)
                                return;

                            //elimina la comisión por cambios
                            if (DistribuidoresCN.Eliminar_comisiones(id_albaran) == false)
                                return;

                            ErpCliente cli = new ErpCliente();
                            // The result of this load is not checked; the client code read from it
                            // drives the distributor query below.
                            cli.Query.Where(cli.Query.ClienteCodigo.Equal(alc.AlbaranClienteCodCliente));
                            cli.Query.Load();

                            // Each distributor-client row yields its own commission total,
                            // computed independently over all lines of the albarán.
                            ErpDistribuidoresClientesCollection difClicColl = new ErpDistribuidoresClientesCollection();
                            difClicColl.Query.Where(difClicColl.Query.CodigoClt.Equal(cli.ClienteCodigo));
                            if (difClicColl.Query.Load())
                            {
                                foreach (ErpDistribuidoresClientes dc in difClicColl)
                                {
                                    ErpDistribuidores dis = new ErpDistribuidores();
                                    // A null TerceroFk is looked up as key 0, which normally loads
                                    // nothing, so that row is skipped.
                                    if (dis.LoadByPrimaryKey(dc.TerceroFk.GetValueOrDefault()))
                                    {
                                        ErpAlbaranClienteLineasCollection lalcColl = new ErpAlbaranClienteLineasCollection();
                                        lalcColl.Query.Where(lalcColl.Query.AlbCliLineaAlbaranFk.Equal(id_albaran));
                                        if (lalcColl.Query.Load())
                                        {
                                            // Accumulates, across all lines, the commission this
                                            // distributor earns on this albarán.
                                            decimal totComSubtotal = 0;
                                            foreach (ErpAlbaranClienteLineas lalc in lalcColl)
                                            {
                                                ErpDistribuidoresFamilias dfaCole = new ErpDistribuidoresFamilias();
                                                // The rate is chosen per line. A line with a family
                                                // and a distributor-family row uses that row's
                                                // percentage, or its fixed amount per unit when the
                                                // percentage is 0. Otherwise the distributor's
                                                // general percentage applies.
                                                if (lalc.AlbCliLineaProdcodFamilia != null)
                                                {
                                                    dfaCole.Query.Where(dfaCole.Query.IdDistribuidor.Equal(dis.DistribuidorId.Value)
                                                    && dfaCole.Query.CodFamilia.Equal(lalc.AlbCliLineaProdcodFamilia));
                                                    if (dfaCole.Query.Load())
                                                    {
                                                        if (dfaCole.ComisionVenta != 0)
                                                        {
                                                            // "V" applies the percentage to the line total; any
                                                            // other type applies it to the margin, total minus
                                                            // cost times quantity. Example: total 200, cost 12,
                                                            // quantity 10, rate 5 gives 10 with "V" and (200 −
                                                            // 120) × 5 / 100 = 4 otherwise.
                                                            if (dis.DistribuidorTipoComisionVenta == "V")
                                                                totComSubtotal += lalc.AlbCliLineaTotal.GetValueOrDefault() * dfaCole.ComisionVenta.GetValueOrDefault() / 100;
                                                            else
                                                                totComSubtotal += (lalc.AlbCliLineaTotal.GetValueOrDefault() - ((decimal)lalc.AlbCliLineaPrecioCosto * (decimal)lalc.AlbCliLineaCantidad.GetValueOrDefault())) * (decimal)dfaCole.ComisionVenta / 100;
                                                        }
                                                        else
                                                        {
                                                            // A fixed amount per unit sold: 0.50 per unit on a
                                                            // line of 8 units adds 4.00.
                                                            if (dfaCole.CantComisionVenta.GetValueOrDefault() != 0)
                                                                totComSubtotal += (dfaCole.CantComisionVenta.GetValueOrDefault()) * (decimal)lalc.AlbCliLineaCantidad;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The line's family has no specific row for this
                                                        // distributor, so the distributor's general
                                                        // percentage is used; a general rate of 0 adds
                                                        // nothing.
                                                        if (dis.DistribuidorComisionVenta.GetValueOrDefault() != 0)
                                                        {
                                                            if (dis.DistribuidorTipoComisionVenta == "V")
                                                                totComSubtotal += lalc.AlbCliLineaTotal.GetValueOrDefault() * dis.DistribuidorComisionVenta.GetValueOrDefault() / 100;
                                                            else
                                                                totComSubtotal += (lalc.AlbCliLineaTotal.GetValueOrDefault() - ((decimal)lalc.AlbCliLineaPrecioCosto * (decimal)lalc.AlbCliLineaCantidad.GetValueOrDefault())) * (decimal)dis.DistribuidorComisionVenta.GetValueOrDefault() / 100;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // A line without a family always falls back to the
                                                    // distributor's general percentage.
                                                    if (dis.DistribuidorComisionVenta.GetValueOrDefault() != 0)
                                                    {
                                                        if (dis.DistribuidorTipoComisionVenta == "V")
                                                            totComSubtotal += lalc.AlbCliLineaTotal.GetValueOrDefault() * dis.DistribuidorComisionVenta.GetValueOrDefault() / 100;
                                                        else
                                                            totComSubtotal += (lalc.AlbCliLineaTotal.GetValueOrDefault() - ((decimal)lalc.AlbCliLineaPrecioCosto * (decimal)lalc.AlbCliLineaCantidad.GetValueOrDefault())) * (decimal)dis.DistribuidorComisionVenta.GetValueOrDefault() / 100;
                                                    }
                                                }
                                            }
                                            // A zero total neither creates nor updates a
                                            // commission row, so a distributor who earns nothing
                                            // keeps no record once the earlier deletion has run.
                                            if (totComSubtotal != 0)
                                            {
                                                // The same collection is reused for an aggregate
                                                // query: the sum of cost × quantity over the
                                                // albarán's lines, grouped by albarán, comes back as
                                                // one row whose Total_Costo column is read below.
                                                lalcColl.QueryReset();
                                                lalcColl.Query.Select((lalcColl.Query.AlbCliLineaPrecioCosto * lalcColl.Query.AlbCliLineaCantidad).As("Total_Costo").Sum());
                                                lalcColl.Query.Where(lalcColl.Query.AlbCliLineaAlbaranFk.Equal(id_albaran));
                                                lalcColl.Query.GroupBy(lalcColl.Query.AlbCliLineaAlbaranFk);
                                                lalcColl.Query.Load();

                                                ErpDistribuidoresComisiones colCom = new ErpDistribuidoresComisiones();
                                                // Looks for an existing commission row for this
                                                // albarán and this distributor; it is updated in
                                                // place rather than duplicated.
                                                colCom.Query.Where(colCom.Query.IdAlb.Equal(id_albaran) &&
                                                ((colCom.Query.IdDis).Equal(dis.DistribuidorId)));
                                                if (colCom.Query.Load())
                                                {
                                                    // Only a row not yet settled (Liquidado 0) is
                                                    // recalculated; a settled commission keeps its
                                                    // stored figures.
                                                    if (colCom.Liquidado == 0)
                                                    {
                                                        colCom.TotalAlbaran = alc.AlbaranClienteTotalCobrar;
                                                        colCom.BaseImponible = alc.AlbaranClienteBaseImp;
                                                        colCom.TotalCosto = Convert.ToDecimal(lalcColl[0].GetColumn("Total_Costo").ToString());
                                                        // Profit is the albarán's taxable base minus the
                                                        // summed line cost, e.g. 500 − 320 = 180.
                                                        colCom.Beneficio = alc.AlbaranClienteBaseImp - colCom.TotalCosto;
                                                        colCom.ComisionSobre = dis.DistribuidorTipoComisionVenta;
                                                        colCom.TipoComision = "Tercero";
                                                        // Rounds to cents with halves going away from zero:
                                                        // 12.345 becomes 12.35.
                                                        colCom.Comision = Math.Round(totComSubtotal, 2, MidpointRounding.AwayFromZero);
                                                        colCom.Save();
                                                    }
                                                }
                                                else
                                                {
                                                    // A new row is created only when none exists;
                                                    // FechaAlbaran and NumAlbaran are set only here and
                                                    // not on later updates.
                                                    ErpDistribuidoresComisionesCollection colComCol = new ErpDistribuidoresComisionesCollection();
                                                    ErpDistribuidoresComisiones dcom = colComCol.AddNew();
                                                    dcom.IdDis = dis.DistribuidorId;
                                                    dcom.IdAlb = id_albaran;
                                                    dcom.ComisionSobre = dis.DistribuidorTipoComisionVenta;
                                                    dcom.TipoComision = "Tercero";
                                                    dcom.FechaAlbaran = alc.AlbaranClienteFecha;
                                                    dcom.TotalAlbaran = alc.AlbaranClienteTotalCobrar;
                                                    dcom.BaseImponible = alc.AlbaranClienteBaseImp;
                                                    dcom.TotalCosto = Convert.ToDecimal(lalcColl[0].GetColumn("Total_Costo").ToString());
                                                    dcom.Beneficio = alc.AlbaranClienteBaseImp - dcom.TotalCosto;
                                                    // Builds the readable number as serie, a hyphen, the
                                                    // number, a slash and the exercise.
                                                    dcom.NumAlbaran = (alc.AlbaranClienteSerie + "-" + (alc.AlbaranClienteNum).ToString() + "/" + (alc.AlbaranClienteEjercicio));
                                                    dcom.Liquidado = 0;
                                                    dcom.Comision = Math.Round(totComSubtotal, 2, MidpointRounding.AwayFromZero);
                                                    colComCol.Save();
                                                }
                                            }

                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    catch
                    {
                    }
               
            }

        }

        //comprueba que el albarán tiene líneas
        static bool albaran_con_lineas(int id_albaran)
        {
            // Loads all lines of the albarán and reports whether at least one exists.
            ErpAlbaranClienteLineasCollection alcLineas = new ErpAlbaranClienteLineasCollection();
            alcLineas.Query.Where(alcLineas.Query.AlbCliLineaAlbaranFk.Equal(id_albaran));
            alcLineas.Query.Load();
            return alcLineas.Count > 0;
        }
        #endregion

        #region actualiza_tercero
        /// <summary>
        /// Copies the client's default third party onto the albarán, only when automatic
        /// commissions are off. The albarán's current third-party value is not read; a found
        /// default overwrites it.
        /// </summary>
        public static void Actualiza_tercero(Int32 id_alb)
        {
            //si el tercero no está asignado manualmente en el albarán
            //toma el tercero que haya en el cliente

            bool comision_auto = false;
            // A missing or non-boolean flag counts as false, so the assignment runs.
            object comision_da = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_comision_auto",
                         ("empresa_id=" + (EmpresaData.Empresa).ToString()));
            if (comision_da is bool)
                comision_auto = (Boolean)comision_da;
            else
                comision_auto = false;


            if (comision_auto == false)
            {
                ErpAlbaranCliente alb = new ErpAlbaranCliente();
                // The load result is not checked; the client code read from this entity filters
                // the query below.
                alb.LoadByPrimaryKey(id_alb);

                ErpDistribuidoresClientes cliDis = new ErpDistribuidoresClientes();
                // Only one default row is read, and no ordering is set, so which one is used is
                // left to the database when several are marked.
                cliDis.Query.es.Top = 1;
                cliDis.Query.Where(cliDis.Query.CodigoClt.Equal(alb.AlbaranClienteCodCliente)
                    & (cliDis.Query.PorDefecto.Equal(true)));
                if (cliDis.Query.Load())
                {
                    //comprobamos que el tercero no esté desactivado
                    ErpDistribuidores ter = new ErpDistribuidores();
                    ter.LoadByPrimaryKey(cliDis.TerceroFk.GetValueOrDefault());
                    // A null DistribuidorDesactivado counts as active. A deactivated one leaves
                    // the albarán's third party unchanged, but the albarán is still saved.
                    if (!ter.DistribuidorDesactivado.GetValueOrDefault())
                        alb.AlbaranclienteTeceroFk = (ter.DistribuidorId.GetValueOrDefault());
                    alb.Save();
                }
            }
        }
        #endregion

        #region actualiza_garantía
        /// <summary>
        /// Sets the guarantee percentage and the net amount to collect. It starts from net = total
        /// and percentage 0, and only an albarán with a valid obra overrides them.
        /// </summary>
        public static void Actualiza_garantia(Int32 id_alb)
        {
            ErpAlbaranCliente alb = new ErpAlbaranCliente();
            alb.LoadByPrimaryKey(id_alb);
            alb.AlbaranclienteTotalLiquido = alb.AlbaranClienteTotalCobrar.GetValueOrDefault();
            alb.AlbaranclientePorcGarantia = 0;

            // si hay obra, obtenemos el porcentaje de garantía
            // y calcula la cantidad líquida
            if (alb.AlbaranClienteNumObra.HasValue &&
                (alb.AlbaranClienteNumObra.GetValueOrDefault() != 0) && (alb.AlbaranClienteNumObra.GetValueOrDefault() != -1))
            {
                ErpObras o = new ErpObras();
                o.Query.Where(o.Query.ObraCodigo.Equal(alb.AlbaranClienteNumObra.GetValueOrDefault()));
                if (o.Query.Load())
                {
                    // The percentage is stored even if the client lookup below fails. In that case
                    // the net stays equal to the total.
                    alb.AlbaranclientePorcGarantia = o.ObraPorcGarantia.GetValueOrDefault();
                    if (alb.AlbaranclientePorcGarantia.GetValueOrDefault() != 0)
                    {
                        ErpCliente cli = new ErpCliente();
                        cli.Query.Where(cli.Query.ClienteCodigo.Equal(alb.AlbaranClienteCodCliente));
                        if (cli.Query.Load())
                        {
                            // Guarantee clients have the retention taken from the total to
                            // collect; otherwise it is taken from the taxable base. Example: total
                            // 1210, base 1000, 5% gives 1210 − 60.50 = 1149.50 or 1210 − 50.00 =
                            // 1160.00.
                            if (cli.ClienteAplicaGarantiaTotal.GetValueOrDefault())
                                alb.AlbaranclienteTotalLiquido = alb.AlbaranClienteTotalCobrar.GetValueOrDefault() - Math.Round(alb.AlbaranClienteTotalCobrar.GetValueOrDefault() * (alb.AlbaranclientePorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
                            else
                                alb.AlbaranclienteTotalLiquido = alb.AlbaranClienteTotalCobrar.GetValueOrDefault() - Math.Round(alb.AlbaranClienteBaseImp.GetValueOrDefault() * (alb.AlbaranclientePorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
            }

            // The save always happens, so an albarán without an obra is reset to percentage 0 and
            // net equal to total.
            alb.Save();
        }

        #endregion

        #region sin_alquiler
        /// <summary>
        /// Returns false when any albarán has id in AlbaranclienteAlquilerFk, true when none does.
        /// </summary>
        public static bool sin_alquiler(int id)
        {
            //comprobamos que que no se pueda modificar los albaranes alquilados
            ErpAlbaranClienteCollection da = new ErpAlbaranClienteCollection();
            da.Query.Where(da.Query.AlbaranclienteAlquilerFk.Equal(id));
            if (da.Query.Load())
                return false;
            else
                return true;
        }
        #endregion

        /// <summary>
        /// Writes the rectified albarán id, the rectification type and the full-rectification flag
        /// onto the albarán and saves it. The load result is not checked before the save.
        /// </summary>
        public static void Actualiza_rectificativa(Int32 id_Albaran, Int32 rectifica, int tipo, bool completo)
        {
            ErpAlbaranCliente alc = new ErpAlbaranCliente();
            alc.LoadByPrimaryKey(id_Albaran);

            alc.AlbaranclienteRectificaFk = rectifica;
            alc.AlbaranclienteTipoRectifica = tipo;
            alc.AlbaranclienteTotalRectifica = completo;
            alc.Save();


        }
    }
}
