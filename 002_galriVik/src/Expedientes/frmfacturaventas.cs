/*
 * Turns a chosen set of expedientes into customer delivery notes (albaranes) and invoices, one set
 * of notes per platform. On load the form reads the series, the selected expedientes, their saldos
 * with TipoMov 1, and every IP-to-platform mapping. From the mappings it builds parallel lists:
 * lips holds the IPs, id_plat_ip holds the platform at the same index, and lista_plat holds one
 * entry per platform and reav flag. Procesar validates the selection, then fills each lista_plat
 * entry's lineas_alb from the saldos that have no FacturaV yet. It hands lista_plat to
 * AlbaranClienteCN and writes each line's factura back onto the saldos that fed it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using static TiendaComun.Enumerados;

namespace galriVik.Expedientes
{
    public partial class frmfacturaventas : ControlFormulario.FormBase
    {
        #region inicializacion

        /// <summary>
        /// Keeps the caller's list as the filter for both queries in Load, so the ids must be set
        /// before the form is shown.
        /// </summary>
        public frmfacturaventas(List<int> _id_expedientes)
        { 
            InitializeComponent();
            // The caller's list object is stored by reference, not copied, so later changes to it
            // are visible in Load.
            id_expedientes = _id_expedientes;
        }

        /// <summary>
        /// Series go first so that cmbseries and Cod_Series are aligned before any Procesar click
        /// reads them by index.
        /// </summary>
        private void frmfacturaventas_Load(object sender, EventArgs e)
        {
            //series
            carga_series();

            //configuramos los datos de salida
            erpExpedientesCollection1.Query.Where(erpExpedientesCollection1.Query.Id.In(id_expedientes.ToArray()));
            // Loads only the expedientes whose Id is in id_expedientes; an empty list loads
            // nothing, and Procesar then does no work.
            erpExpedientesCollection1.Query.Load();
            // Restricts saldos to TipoMov 1 that belong to the selected expedientes, combining
            // both conditions with the query's & operator.
            erpExpedientesSaldosCollection1.Query.Where(erpExpedientesSaldosCollection1.Query.TipoMov == 1 & erpExpedientesSaldosCollection1.Query.IdExpFk.In(id_expedientes.ToArray()));
            // Saldos come back grouped by expediente id, and the single-invoice branch of Procesar
            // walks them in this order.
            erpExpedientesSaldosCollection1.Query.OrderBy(erpExpedientesSaldosCollection1.Query.IdExpFk.Ascending);
            erpExpedientesSaldosCollection1.Query.Load();

            //Ips
            ErpExpedientesIpsPlataformasCollection ErpExpIp = new ErpExpedientesIpsPlataformasCollection();
            // Loads every IP-to-platform row, not only those used by the selected saldos, so any
            // IP in a saldo can be resolved.
            ErpExpIp.LoadAll();
            // One entity is reused for every platform lookup; QueryReset before each
            // LoadByPrimaryKey clears the previous query.
            ErpExpedientesPlataformas Platform = new ErpExpedientesPlataformas(); 

            // lips and id_plat_ip grow together, so index n in lips always pairs with index n in
            // id_plat_ip.
            foreach (ErpExpedientesIpsPlataformas i in ErpExpIp)
            {
                lips.Add(i.DirIp);
                // A null platform id becomes 0 here and is then looked up as platform 0.
                id_plat_ip.Add(i.IdPlataformaFk.GetValueOrDefault());
                bool existe = false;
                // Linear scan that keeps lista_plat free of duplicate platforms when several IPs
                // share one platform.
                foreach (plataformas pla in lista_plat)
                { 
                    if (pla.id ==  i.IdPlataformaFk.GetValueOrDefault())
                    {
                        existe = true;
                        break;
                    }
                }

                // A platform is added only the first time one of its IPs is seen, and only if its
                // row loads.
                if (existe == false)
                {
                    Platform.QueryReset();

                    // If the platform row is not found, no lista_plat entry is created for that
                    // id, though its IP stays in lips.
                    if (Platform.LoadByPrimaryKey(i.IdPlataformaFk.GetValueOrDefault()))
                    {
                        // Each platform gets two entries with the same id and tipo_cobro,
                        // differing only in es_reav, so reav and non-reav saldos land on separate
                        // albaranes.
                        lista_plat.Add(new plataformas
                        { 
                            id = i.IdPlataformaFk.GetValueOrDefault(),
                            lineas_alb = new List<lineaAlbExpediente>(),
                            tipo_cobro = (TiendaComun.Enumerados.tipoCobro)Platform.TipoCobro.GetValueOrDefault(),
                            es_reav = false
                        });
                        // The es_reav = true twin, matched later by busca_plataforma when a
                        // saldo's EsReav is true.
                        lista_plat.Add(new plataformas
                        {
                            id = i.IdPlataformaFk.GetValueOrDefault(),
                            lineas_alb = new List<lineaAlbExpediente>(),
                            tipo_cobro = (TiendaComun.Enumerados.tipoCobro)Platform.TipoCobro.GetValueOrDefault(),
                            es_reav = true
                        });
                    }

                }

            }
        }

        #endregion
        /// <summary>
        /// Runs every check before any write, so an abort leaves the database untouched; the writes
        /// start only after the progress form is opened.
        /// </summary>
        private void btnguarda_Click(object sender, EventArgs e)
        {
            // Cod_Series is indexed by SelectedIndex further down, so -1 must be rejected here.
            if (cmbseries.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar una serie");
                return;
            }

            //primera comprobación, que no estén ya facturados
            foreach (ErpExpedientes expe in erpExpedientesCollection1)
            {
                // One already-invoiced expediente stops the whole run; the user must remove it
                // from the selection and retry.
                if (expe.FacturadoVentas.GetValueOrDefault())
                {
                    MessageBox.Show("El expediente " + expe.Id.ToString() + " : " + expe.Descripcion +" ya está facturado, debe quitarlo de la selección para facturar el resto");
                    return;
                }
            }

            //segunda comprobación las lineas que están repetidas que avisen, que crearan nuevos albaran 
            bool yaAlbataraneados = false;
            // Checks every saldo, including those already on an albarán, before anything is
            // generated.
            foreach (ErpExpedientesSaldos saldo in erpExpedientesSaldosCollection1)
            {
                // IndexOf returns the first match, so an IP that appears twice in the mappings
                // always resolves to its first platform.
                int posPlatform = lips.IndexOf(saldo.IpPlataforma);


                // A saldo whose IP has no mapping would give an index of -1 in id_plat_ip later,
                // so the run stops here with a message.
                if  (posPlatform == -1)
                {
                    MessageBox.Show("La dirección Ip : " + saldo.IpPlataforma + " no está asociada a ninguna plataforma pero si tiene un cobro asociado, revise el excell");
                    return;
                }


                //comprobación de alb. existente
                if (yaAlbataraneados == false)
                {
                    // A non-blank FacturaV marks a saldo already on an albarán; the question is
                    // asked at most once per click.
                    if ((saldo.FacturaV != null) && (saldo.FacturaV.Trim() != ""))
                    {
                        // Yes sets the flag so later saldos are not asked about again; those
                        // saldos are still skipped when lines are built.
                        if (MessageBox.Show("Hay algunas ventas ya albaraneadas entre los expedientes seleccionados, Se crearán albaranes para las líneas sin albarán asignado, ¿Desea Continuar?", "Alb. Expedientes", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            yaAlbataraneados = true;
                        }
                        else
                        {
                            // No cancels the whole run before anything is written.
                            return;
                        }
                    }
                }
            }

            // The progress form is opened through HiloDeCarga and closed by FinalizarHilo(5000)
            // after all the work.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => { return new galriVik.Genericas.frmBarraProgreso("Generando albaranes y facturas."); });

            // radio1 gives one generation call per expediente; otherwise one call covers all
            // expedientes together.
            if (radio1.Checked == true)
            {
               //recorremos el collection
               
               foreach (ErpExpedientes expe in erpExpedientesCollection1)
               {
                   //limpiamos las lineas
                   for (int p = 0; p < lista_plat.Count; p++)
                   {
                       // Lines from the previous expediente are cleared so each call to
                       // Generar_Albaran_desde_expediente sees only this expediente's saldos.
                       lista_plat[p].lineas_alb.Clear();
                   }

                   //filtramos el collection de los saldos por expediente
                   erpExpedientesSaldosCollection1.Filter = "id_exp_fk=" + expe.Id.GetValueOrDefault().ToString();

                    // posIP indexes lips and id_plat_ip; posPlatform indexes lista_plat.
                    int posIP = 0;
                    int posPlatform = 0;

                   // Enumerates the collection with the id_exp_fk filter set just above, so only
                   // this expediente's saldos are visited.
                   foreach (ErpExpedientesSaldos saldo in erpExpedientesSaldosCollection1)
                   {
                       bool Componer = false;

                           // Null and whitespace-only FacturaV both count as not yet on an
                           // albarán; only those saldos become lines.
                           if (saldo.FacturaV == null)
                           {
                               Componer = true;
                           }
                           else if (saldo.FacturaV.Trim() == "")
                           {
                               Componer = true;
                           }

                           if (Componer == true)  
                           {
                               //capturamos el indice  de la plataforma  
                               posIP = lips.IndexOf(saldo.IpPlataforma);
                               // Turns IP into platform id, then platform id plus the EsReav flag
                               // into the lista_plat slot; a null EsReav counts as false.
                               posPlatform = busca_plataforma(id_plat_ip[posIP], saldo.EsReav.GetValueOrDefault());

                               //componemos las líneas
                               if (radio3.Checked == true)
                               {
                                   // With radio3 a platform holds at most one line: the first
                                   // saldo adds it and every later saldo adds to it. For example,
                                   // amounts of 2 and 3 with importes 10 and 15 give cantidad 5,
                                   // importe 25 and id_linea "7|8|".
                                   if (lista_plat[posPlatform].lineas_alb.Count == 1)
                                   {
                                       // The line is read out, changed and written back to slot 0,
                                       // so the list holds the new totals whether
                                       // lineaAlbExpediente is a class or a struct.
                                       lineaAlbExpediente linea = lista_plat[posPlatform].lineas_alb[0];
                                       linea.cantidad = linea.cantidad + saldo.Cantidad.GetValueOrDefault();
                                       // Bruto platforms add ImporteBruto and others add Importe,
                                       // matching the field used when the line was first created.
                                       if (lista_plat[posPlatform].tipo_cobro == TiendaComun.Enumerados.tipoCobro.Bruto)
                                       {
                                           linea.importe = linea.importe + saldo.ImporteBruto.GetValueOrDefault();
                                       }
                                       else
                                       {
                                           linea.importe = linea.importe + saldo.Importe.GetValueOrDefault();
                                       }
                                       // id_linea gathers every contributing saldo id, each
                                       // followed by '|'; the write-back loop below splits on that
                                       // separator.
                                       linea.id_linea = linea.id_linea + saldo.Id.ToString() + "|";
                                       lista_plat[posPlatform].lineas_alb[0] = linea;
                                   }
                                   else
                                   {
                                       // First saldo for this platform: precio and importe come
                                       // from Bruto and ImporteBruto, or from Precio and Importe,
                                       // by tipo_cobro. The merged line keeps this saldo's
                                       // description and price.
                                       if (lista_plat[posPlatform].tipo_cobro == TiendaComun.Enumerados.tipoCobro.Bruto)
                                       {
                                           // Grouped lines carry empty cliente and pago, since one
                                           // line stands for many saldos.
                                           lista_plat[posPlatform].lineas_alb.Add(new lineaAlbExpediente
                                           {
                                               codigo_prod = expe.CodProducto,
                                               descripcion = saldo.Descripcion,
                                               cantidad = saldo.Cantidad.GetValueOrDefault(),
                                               precio = saldo.Bruto.GetValueOrDefault(),
                                               importe = saldo.ImporteBruto.GetValueOrDefault(),
                                               expediente = expe.Id.GetValueOrDefault(),
                                               id_linea = saldo.Id.ToString() + "|",
                                               fecha_exp = expe.Fecha.GetValueOrDefault(),
                                               cliente = "",
                                               pago = ""
                                           });
                                       }
                                       else
                                       {
                                           // Same line built from the net price and amount for
                                           // platforms that are not Bruto.
                                           lista_plat[posPlatform].lineas_alb.Add(new lineaAlbExpediente
                                           {
                                               codigo_prod = expe.CodProducto,
                                               descripcion = saldo.Descripcion,
                                               cantidad = saldo.Cantidad.GetValueOrDefault(),
                                               precio = saldo.Precio.GetValueOrDefault(),
                                               importe = saldo.Importe.GetValueOrDefault(),
                                               expediente = expe.Id.GetValueOrDefault(),
                                               id_linea = saldo.Id.ToString() + "|",
                                               fecha_exp = expe.Fecha.GetValueOrDefault(),
                                               cliente = "",
                                               pago = ""
                                           });
                                       }
                                   }
                               }
                               else
                               {
                                 
                                    // radio4 gives one line per saldo, and each line keeps that
                                    // saldo's cliente and pago.
                                    if (lista_plat[posPlatform].tipo_cobro == TiendaComun.Enumerados.tipoCobro.Bruto) 
                                    {
                                        // The gross-amount line, used when the platform's
                                        // tipo_cobro is Bruto.
                                        lista_plat[posPlatform].lineas_alb.Add(new lineaAlbExpediente
                                        {
                                            codigo_prod = expe.CodProducto,
                                            descripcion = saldo.Descripcion,
                                            cantidad = saldo.Cantidad.GetValueOrDefault(),
                                            precio = saldo.Bruto.GetValueOrDefault(),
                                            importe = saldo.ImporteBruto.GetValueOrDefault(),
                                            expediente = expe.Id.GetValueOrDefault(),
                                            id_linea = saldo.Id.ToString() + "|",
                                            fecha_exp = expe.Fecha.GetValueOrDefault(),
                                            cliente = saldo.Cliente,
                                            pago = saldo.Pago
                                        });
                                    }
                                    else
                                    {
                                        // The net-amount line, used when the platform's tipo_cobro
                                        // is not Bruto.
                                        lista_plat[posPlatform].lineas_alb.Add(new lineaAlbExpediente
                                        {
                                            codigo_prod = expe.CodProducto,
                                            descripcion = saldo.Descripcion,
                                            cantidad = saldo.Cantidad.GetValueOrDefault(),
                                            precio = saldo.Precio.GetValueOrDefault(),
                                            importe = saldo.Importe.GetValueOrDefault(),
                                            expediente = expe.Id.GetValueOrDefault(),
                                            id_linea = saldo.Id.ToString() + "|",
                                            fecha_exp = expe.Fecha.GetValueOrDefault(),
                                            cliente = saldo.Cliente,
                                            pago = saldo.Pago
                                        });
                                    }
                               }
                           }
                   }

                   // The filter is cleared before the next expediente sets its own.
                   erpExpedientesSaldosCollection1.Filter = "";

                   //generamos el albaran por el expediente 

                    AlbaranClienteCN.Generar_Albaran_desde_expediente(Cod_Series[cmbseries.SelectedIndex], lista_plat, galriVik.mainSGI.DependActual, DateTime.Now,galriVik.mainSGI.DependActual);

                   //guardamos el expediente
                   expe.FacturadoVentas = true;
                   // Saves the whole collection after each expediente, so a failure in a later
                   // expediente leaves the earlier ones already marked as invoiced.
                   erpExpedientesCollection1.Save();


                   //actualizamos los saldos del expediente con los números de albaranes asignados
                   ErpExpedientesSaldos exp = new ErpExpedientesSaldos();
                   // Runs after generation, so the factura read from each line is the value set
                   // after that call returned.
                   for (int i = 0; i < lista_plat.Count; i++)
                   {
                       if (lista_plat[i].lineas_alb.Count > 0)
                       { 
                           for(int ii =0;ii <lista_plat[i].lineas_alb.Count;ii++)
                           {
                               // "12|15|" splits into "12", "15" and a trailing empty piece, which
                               // the blank check below skips.
                               string[] cadenas = lista_plat[i].lineas_alb[ii].id_linea.Split('|');
                               foreach(string cad in cadenas)
                               {
                                   if (cad.Trim() != "")
                                   {
                                       exp.QueryReset();
                                       // Each saldo id is loaded again by primary key; an id that
                                       // no longer exists is skipped without a message.
                                       if (exp.LoadByPrimaryKey(int.Parse(cad)))
                                       {
                                           // Every saldo merged into this line receives the same
                                           // factura value.
                                           exp.FacturaV = lista_plat[i].lineas_alb[ii].factura;
                                           exp.Save();
                                       }
                                   }
                               }
                           }
                       }
                   }

               }
            }
            else
            {
                //limpiamos la matriz
                for (int i = 0; i < lista_plat.Count; i++)
                {
                    // Cleared once, since all expedientes share one set of lines in this branch.
                    lista_plat[i].lineas_alb.Clear();
                }

                //marcamos los expedientes generados 
                foreach (ErpExpedientes expe in erpExpedientesCollection1)
                {
                    // Here expedientes are marked and saved before any line is built, unlike the
                    // per-expediente branch, which marks each one after its generation call.
                    expe.FacturadoVentas = true;
                }
                erpExpedientesCollection1.Save();

                int posIP = 0;
                int posPlatform = 0;

                // Runs unfiltered over all selected saldos, ordered by expediente id by the query
                // in Load.
                foreach (ErpExpedientesSaldos saldo in erpExpedientesSaldosCollection1)
                {
                    // Same rule as the per-expediente branch: only saldos whose FacturaV is null
                    // or blank are composed.
                    bool Componer = false;

                    if (saldo.FacturaV == null)
                    {
                        Componer = true;
                    }
                    else if (saldo.FacturaV.Trim() == "")
                    {
                        Componer = true;
                    }

                    if (Componer == true)
                    {
                        //capturamos el indice  de la plataforma  
                        posIP = lips.IndexOf(saldo.IpPlataforma);
                        // Platform slot from IP and reav flag, resolved as in the per-expediente
                        // branch.
                        posPlatform = busca_plataforma(id_plat_ip[posIP], saldo.EsReav.GetValueOrDefault());
                        // Narrows the expedientes collection to this saldo's expediente, so index
                        // [0] below is the expediente that owns the saldo.
                        erpExpedientesCollection1.Filter = "id=" + saldo.IdExpFk.GetValueOrDefault().ToString();
                        //componemos las líneas
                        if (radio3.Checked == true)
                        {
                            // With radio3 every expediente that uses a platform adds to that
                            // platform's one line. The line keeps the product, description and
                            // expediente of the first saldo that created it.
                            if (lista_plat[posPlatform].lineas_alb.Count == 1)
                            {
                                // Read-modify-write of slot 0, as in the per-expediente branch.
                                lineaAlbExpediente linea = lista_plat[posPlatform].lineas_alb[0];
                                linea.cantidad = linea.cantidad + saldo.Cantidad.GetValueOrDefault();
                                // Bruto platforms add ImporteBruto and others add Importe.
                                if (lista_plat[posPlatform].tipo_cobro == TiendaComun.Enumerados.tipoCobro.Bruto)
                                {
                                    linea.importe = linea.importe + saldo.ImporteBruto.GetValueOrDefault();
                                }
                                else
                                {
                                    linea.importe = linea.importe + saldo.Importe.GetValueOrDefault();
                                }
                                // Adds this saldo id to the pipe-separated list used for the
                                // FacturaV write-back.
                                linea.id_linea = linea.id_linea + saldo.Id.ToString() + "|";
                                lista_plat[posPlatform].lineas_alb[0] = linea;
                            }
                            else
                            {
                                // Creates the first line for this platform, named "Ventas : " plus
                                // the expediente description and date.
                                if (lista_plat[posPlatform].tipo_cobro == TiendaComun.Enumerados.tipoCobro.Bruto)
                                {
                                    // Gross price and amount, with empty cliente and pago because
                                    // later saldos merge into this line.
                                    lista_plat[posPlatform].lineas_alb.Add(new lineaAlbExpediente
                                    {
                                        codigo_prod = erpExpedientesCollection1[0].CodProducto,
                                        descripcion = "Ventas : " + erpExpedientesCollection1[0].Descripcion + " Fecha :" + erpExpedientesCollection1[0].Fecha.ToString(),
                                        cantidad = saldo.Cantidad.GetValueOrDefault(),
                                        precio = saldo.Bruto.GetValueOrDefault(),
                                        importe = saldo.ImporteBruto.GetValueOrDefault(),
                                        expediente = erpExpedientesCollection1[0].Id.GetValueOrDefault(),
                                        id_linea = saldo.Id.ToString() + "|",
                                        fecha_exp = erpExpedientesCollection1[0].Fecha.GetValueOrDefault(),
                                        cliente = "",
                                        pago = ""
                                    });
                                }
                                else
                                {
                                    // Net price and amount for platforms that are not Bruto.
                                    lista_plat[posPlatform].lineas_alb.Add(new lineaAlbExpediente
                                    {
                                        codigo_prod = erpExpedientesCollection1[0].CodProducto,
                                        descripcion = "Ventas : " + erpExpedientesCollection1[0].Descripcion + " Fecha :" + erpExpedientesCollection1[0].Fecha.ToString(),
                                        cantidad = saldo.Cantidad.GetValueOrDefault(),
                                        precio = saldo.Precio.GetValueOrDefault(),
                                        importe = saldo.Importe.GetValueOrDefault(),
                                        expediente = erpExpedientesCollection1[0].Id.GetValueOrDefault(),
                                        id_linea = saldo.Id.ToString() + "|",
                                        fecha_exp = erpExpedientesCollection1[0].Fecha.GetValueOrDefault(),
                                        cliente = "",
                                        pago = ""
                                    });
                                }
                            }
                        }
                        else
                        {
                            // radio4: one line per saldo, labelled with its own expediente and
                            // carrying that saldo's cliente and pago.
                            if (lista_plat[posPlatform].tipo_cobro == TiendaComun.Enumerados.tipoCobro.Bruto)
                            {
                                // Gross-amount variant for Bruto platforms.
                                lista_plat[posPlatform].lineas_alb.Add(new lineaAlbExpediente
                                {
                                    codigo_prod = erpExpedientesCollection1[0].CodProducto,
                                    descripcion = "Ventas : " + erpExpedientesCollection1[0].Descripcion + " Fecha :" + erpExpedientesCollection1[0].Fecha.ToString(),
                                    cantidad = saldo.Cantidad.GetValueOrDefault(),
                                    precio = saldo.Bruto.GetValueOrDefault(),
                                    importe = saldo.ImporteBruto.GetValueOrDefault(),
                                    expediente = erpExpedientesCollection1[0].Id.GetValueOrDefault(),
                                    id_linea = saldo.Id.ToString() + "|",
                                    fecha_exp = erpExpedientesCollection1[0].Fecha.GetValueOrDefault(),
                                    cliente = saldo.Cliente,
                                    pago = saldo.Pago
                                });
                            }
                            else
                            {
                                // Net-amount variant for other platforms.
                                lista_plat[posPlatform].lineas_alb.Add(new lineaAlbExpediente
                                {
                                    codigo_prod = erpExpedientesCollection1[0].CodProducto,
                                    descripcion = "Ventas : " + erpExpedientesCollection1[0].Descripcion + " Fecha :" + erpExpedientesCollection1[0].Fecha.ToString(),
                                    cantidad = saldo.Cantidad.GetValueOrDefault(),
                                    precio = saldo.Precio.GetValueOrDefault(),
                                    importe = saldo.Importe.GetValueOrDefault(),
                                    expediente = erpExpedientesCollection1[0].Id.GetValueOrDefault(),
                                    id_linea = saldo.Id.ToString() + "|",
                                    fecha_exp = erpExpedientesCollection1[0].Fecha.GetValueOrDefault(),
                                    cliente = saldo.Cliente,
                                    pago = saldo.Pago
                                });
                            }
                        }
                    }
                }

                //generamos el albaran por el expediente 
                AlbaranClienteCN.Generar_Albaran_desde_expediente(Cod_Series[cmbseries.SelectedIndex], lista_plat, galriVik.mainSGI.DependActual, DateTime.Now, galriVik.mainSGI.DependActual);

                //actualizamos los saldos del expediente con los números de albaranes asignados
                ErpExpedientesSaldos exp1 = new ErpExpedientesSaldos();
                // Same write-back as the per-expediente branch, done once for the combined lines.
                for (int i = 0; i < lista_plat.Count; i++)
                {
                    if (lista_plat[i].lineas_alb.Count > 0)
                    {
                        for (int ii = 0; ii < lista_plat[i].lineas_alb.Count; ii++)
                        {
                            // Splits the pipe-separated saldo ids; the trailing empty piece is
                            // skipped below.
                            string[] cadenas = lista_plat[i].lineas_alb[ii].id_linea.Split('|');
                            foreach (string cad in cadenas)
                            {
                                if (cad.Trim() != "")
                                {
                                    exp1.QueryReset();
                                    // Saldos that no longer load by primary key are skipped.
                                    if (exp1.LoadByPrimaryKey(int.Parse(cad)))
                                    {
                                        // Copies each line's factura onto every saldo listed in
                                        // its id_linea.
                                        exp1.FacturaV = lista_plat[i].lineas_alb[ii].factura;
                                        exp1.Save();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Closes the progress form once all albaranes and saldo updates are done, passing 5000
            // to FinalizarHilo.
            hilo.FinalizarHilo(5000);
            MessageBox.Show("Proceso Finalizado");
            this.Close();
        }

        /// <summary>
        /// Returns the first lista_plat index whose id and es_reav both match, or -1 if none does.
        /// Load adds both flags for every platform it finds, so a hit is expected for any loaded
        /// platform.
        /// </summary>
        private int busca_plataforma(int id, bool es_reav)
        {
            int a = -1;

            for (int i = 0; i < lista_plat.Count; i++)
            {
                if (lista_plat[i].id == id && lista_plat[i].es_reav == es_reav)
                {
                    a = i;
                    break;
                }
            }


            return a;
        }

        /// <summary>
        /// Fills the combo and Cod_Series together, so index n in the combo always selects code n
        /// in Cod_Series.
        /// </summary>
        private void carga_series()
        {
            cmbseries.Items.Clear();
            Cod_Series.Clear();
            ErpSeriesCollection series = new ErpSeriesCollection();
            series.LoadAll();

            foreach (ErpSeries serie in series)
            {
                // The combo shows "code-description", while only the bare code in Cod_Series is
                // passed to the albarán generator.
                cmbseries.Items.Add(serie.SerieCodigo + "-" + serie.SerieDescripcion);
                Cod_Series.Add(serie.SerieCodigo);
            }
        }

        /// <summary>
        /// Closes the form without writing anything.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
