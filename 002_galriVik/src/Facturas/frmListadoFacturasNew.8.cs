/*
 * Finishes a customer delivery note (albarán) as a sale or return and reports the invoice it ends
 * up linked to. crea_devolucion sets the sale fields on the note it is given and hands it to
 * MovimientoCajaCN.ProcesarEntregaFactura. It then calls helpers that each reload the note by
 * primary key, change it and save it themselves, so they act on the stored record rather than on
 * the caller's in-memory object. Order matters: the final reload reads AlbaranClienteFacturaFk
 * only after processing and every helper has saved. refresca_departamentos is a standalone helper
 * that recomputes just the income and expense departments of each line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Facturas
{
    public partial class frmListadoFacturasNew : FormBase
    {
        /// <summary>
        /// Returns AlbaranClienteFacturaFk as stored after all updates, or 0 when the note cannot
        /// be reloaded or has no invoice link; caja is written to the note and TPV is passed on to
        /// the cash processing.
        /// </summary>
        private int crea_devolucion(ErpAlbaranCliente _albaran, ErpAlbaranClienteCollection albaranes, int caja, bool TPV)
        {

            int id;
            id = 0;

            // These in-memory values reach ProcesarEntregaFactura; the amount pending is the full
            // total to collect, or 0 when that total is null.
            _albaran.AlbaranClienteTipoVenta = 1;
            _albaran.AlbaranClientePendiente = _albaran.AlbaranClienteTotalCobrar.GetValueOrDefault();
            _albaran.AlbaranClienteTipo = 1;

            ErpMovimientoCajaCollection movimientos;
            movimientos = new ErpMovimientoCajaCollection();

            MovimientoCajaCN.ProcesarEntregaFactura(_albaran, movimientos, EmpresaData.Empresa, albaranes, TPV);
            // Stamps date, till and agent on the stored note; the helpers after it reload the note
            // by id and do not see changes made only to _albaran.
            Actualiza_datos_Albaran(_albaran.AlbaranClienteId.GetValueOrDefault(), caja);

            //actualiza costo
            foreach (ErpAlbaranClienteLineas l in _albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                // Runs once per line of the in-memory note with false and the note's date (or
                // DateTime default when null); a line repeating an item code triggers the call
                // again.
                ProductoCN.CompraVenta(l.AlbCliLineaCodArticulo, false, _albaran.AlbaranClienteFecha.GetValueOrDefault());
            }
            Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(_albaran.AlbaranClienteId.GetValueOrDefault());
            // Commissions are refreshed after the line and discount rewrite so they are based on
            // the saved lines; the current clerk from mainSGI is passed for the dependant
            // commission.
            AlbaranClienteCN.Actualiza_Comisiones_Dependiente(_albaran.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
            AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(_albaran.AlbaranClienteId.GetValueOrDefault());

            ErpAlbaranCliente _albaran2;
            _albaran2 = new ErpAlbaranCliente();
            // A fresh instance is used so the invoice foreign key is read from the database, not
            // from the object that was passed in.
            if (_albaran2.LoadByPrimaryKey(_albaran.AlbaranClienteId.GetValueOrDefault()))
            {
                id = _albaran2.AlbaranClienteFacturaFk.GetValueOrDefault();
            }
            
            return id;
        }
        /// <summary>
        /// Reloads the note, clears its header discount and rewrites every line: order number,
        /// nested discount string, income and expense departments, average cost, plus several
        /// cleared fields. It saves the lines first and then the header with tariff and prefix
        /// data; nothing happens if the note is not found.
        /// </summary>
        private void Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(int idalbaran)
        {
            bool cfg_madera = Existe_cfg("madera.cfg");

            ErpAlbaranCliente albaran;
            albaran = new ErpAlbaranCliente();

            // The ListBox is never shown; it only holds the discount texts of one line and is
            // cleared at the start of each line.
            ListBox l = new ListBox();
            if (albaran.LoadByPrimaryKey(idalbaran))
            {
                // The header discount is zeroed here, so the header value that later goes into
                // each line's discount list is the zeroed one.
                albaran.AlbaranClientePorcDto = 0;
                albaran.AlbaranClienteCantDto = 0;
                Int32 iddepart;
                iddepart = albaran.AlbaranclienteIdDepartamento.GetValueOrDefault();
                if (iddepart != -1) albaran.AlbaranclienteIdDepartamento = iddepart;
                decimal orden;
                orden = 0;
                bool cfg_retal = Existe_cfg("retal.cfg");

                ErpAlbaranClienteLineasCollection lineas;
                lineas = new ErpAlbaranClienteLineasCollection();
                lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == idalbaran);
                lineas.Query.OrderBy(lineas.Query.AlbCliLineaId.Ascending);

                if (lineas.Query.Load())
                {
                    foreach (ErpAlbaranClienteLineas li in lineas)
                    {
                        // Lines are numbered 1, 2, 3… in ascending id order; the same number is
                        // copied to the chapter order below.
                        orden ++;
                        li.AlbCliLineaOrden = orden;

                        l.Items.Clear();
                        // The header percent is formatted with N2 and parsed back through the
                        // current culture, so both steps use the same separators.
                        l.Items.Add(albaran.AlbaranClientePorcDto.GetValueOrDefault().ToString("N2"));
                        //1º descuento
                        decimal porc = Convert.ToDecimal(l.Items[0].ToString());

                        decimal _poranidado;
                        _poranidado = Math.Round(Genericas.Funciones_Estandar.obtener_descuento_lineal(li.AlbCliLineaPorcDto.GetValueOrDefault(), porc), 2, MidpointRounding.AwayFromZero);

                        // A second entry is added only when the rounded combined discount is
                        // non-zero.
                        if (_poranidado != 0) l.Items.Add(_poranidado.ToString("N2"));                        

                        // With retal.cfg present, rental units are overwritten with the line
                        // quantity, or 0 when it is null.
                        if (cfg_retal) li.AlbcliLineaUndesAlquiler = li.AlbCliLineaCantidad.GetValueOrDefault();

                        li.AlbCliLineaProdCodBarras = null;
                        //dependiendo de si la albaran es un tique de tpv o no se ha de mirar de un departamento o otro
                        if (albaran.AlbaranclienteIdDepartamento != null)
                        {
                            iddepart = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(albaran.AlbaranclienteIdDepartamento.GetValueOrDefault(), li.AlbCliLineaCodArticulo, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                            // A lookup result of -1 means no department, so the link is stored as
                            // null instead of -1.
                            if (iddepart != -1) li.AlbclilineaDepartamentoFk = iddepart; else li.AlbclilineaDepartamentoFk = null;

                            // The expense department is recomputed only for lines with a stock
                            // movement (not null and not -1), or for wood items when madera.cfg
                            // exists; any other line keeps its previous expense department.
                            if ((li.AlbCliLineaMovimientoFk != null && li.AlbCliLineaMovimientoFk != -1) || (cfg_madera && TiendaNegocio.OrdenCN.articulo_madera(li.AlbCliLineaCodArticulo)))//si esta actualizando el stock de las lineas entoces tb hace los departamentos de gasto
                            {
                                iddepart = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(albaran.AlbaranclienteIdDepartamento.GetValueOrDefault(), li.AlbCliLineaCodArticulo, false, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                                if (iddepart != -1) li.AlbclilineaDepartamentoGastoFk = iddepart; else li.AlbclilineaDepartamentoGastoFk = null;
                            }
                        }
                        else
                        {
                            // With no department on the note, -1 is passed so the lookup works
                            // from the item and VAT rate alone.
                            iddepart = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, li.AlbCliLineaCodArticulo, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (iddepart != -1) li.AlbclilineaDepartamentoFk = iddepart; else li.AlbclilineaDepartamentoFk = null;

                            if ((li.AlbCliLineaMovimientoFk != null && li.AlbCliLineaMovimientoFk != -1) || (cfg_madera && TiendaNegocio.OrdenCN.articulo_madera(li.AlbCliLineaCodArticulo)))//si esta actualizando el stock de las lineas entoces tb hace los departamentos de gasto
                            {
                                iddepart = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, li.AlbCliLineaCodArticulo, false, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                                if (iddepart != -1) li.AlbclilineaDepartamentoGastoFk = iddepart; else li.AlbclilineaDepartamentoGastoFk = null;
                            }
                        }

                        //formateo la linea al string que va en la linea de albaran
                        string linea_descuentos;
                        linea_descuentos = "";
                        // Items are joined with "|"; for example, the entries "0,00" and "12,50"
                        // become "0,00|12,50" once the trailing bar is cut below.
                        foreach (string s in l.Items)
                        {
                            linea_descuentos += s + "|";
                        }
                        // The list always holds at least the header entry, so the string always
                        // ends in "|" at this point.
                        if (linea_descuentos.Trim() != "")
                        {
                            linea_descuentos = linea_descuentos.Substring(0, linea_descuentos.Length - 1);
                        }
                        li.AlbCliLineaDescAnidados = linea_descuentos;
                        li.AlbcliLineaOrdenCapitulo = li.AlbCliLineaOrden;

                        li.AlbcliLineaEsCapitulo = false;
                        li.Seleccionado = false;
                        // Average cost is looked up by item and warehouse at the time this runs,
                        // not at the original sale date.
                        li.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(li.AlbCliLineaCodArticulo, li.AlbCliLineaCodAlmacen, Enumerados.TiposPrecioMvto.Medio, "");

                        li.AlbcliLineaTasa = li.AlbCliLineaCaracteristica2;
                        li.AlbCliLineaCaracteristica2 = null;
                        li.AlbcliLineaTasa = null;
                        li.AlbcliLineaIdPadre = null;
                    }
                    // Lines are saved in one batch before the header; a failure here leaves the
                    // header unsaved.
                    lineas.Save();
                }
                //ahora calculo la tarifa y destino fijo
                albaran.AlbaranClienteCodTarifa = "";
                // The tariff code is cleared and tariff mode set to 2 on every call.
                albaran.AlbaranclienteModoTarifa = 2;

                ErpCliente cliente;
                cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == albaran.AlbaranClienteCodCliente);
                // Prefixes are copied only when a customer with this code exists; otherwise the
                // note keeps its current prefixes.
                if (cliente.Query.Load())
                {
                    albaran.AlbaranclientePrefijoEnv = cliente.ClientePrefijoEnv;
                    albaran.AlbaranclientePrefijoFac = cliente.ClientePrefijoFac;
                }
                albaran.Save();
            }
        }
        /// <summary>
        /// Recomputes both income and expense departments on every line, with no stock or wood
        /// condition, and saves the lines even when the note or its lines fail to load.
        /// </summary>
        private void refresca_departamentos(int idalbaran)
        {
            ErpAlbaranCliente albaran;
            albaran = new ErpAlbaranCliente();
            albaran.LoadByPrimaryKey(idalbaran);

            ErpAlbaranClienteLineasCollection lineas;
            lineas = new ErpAlbaranClienteLineasCollection();
            lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == idalbaran);
            lineas.Query.OrderBy(lineas.Query.AlbCliLineaId.Ascending);
            int iddepart;
            if (lineas.Query.Load())
            {
                foreach (ErpAlbaranClienteLineas li in lineas)
                {
                    //dependiendo de si la albaran es un tique de tpv o no se ha de mirar de un departamento o otro
                    if (albaran.AlbaranclienteIdDepartamento != null)
                    {
                        iddepart = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(albaran.AlbaranclienteIdDepartamento.GetValueOrDefault(), li.AlbCliLineaCodArticulo, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (iddepart != -1) li.AlbclilineaDepartamentoFk = iddepart; else li.AlbclilineaDepartamentoFk = null;
                        iddepart = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(albaran.AlbaranclienteIdDepartamento.GetValueOrDefault(), li.AlbCliLineaCodArticulo, false, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (iddepart != -1) li.AlbclilineaDepartamentoGastoFk = iddepart; else li.AlbclilineaDepartamentoGastoFk = null;

                    }
                    else
                    {
                        iddepart = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, li.AlbCliLineaCodArticulo, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (iddepart != -1) li.AlbclilineaDepartamentoFk = iddepart; else li.AlbclilineaDepartamentoFk = null;

                        iddepart = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, li.AlbCliLineaCodArticulo, false, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (iddepart != -1) li.AlbclilineaDepartamentoGastoFk = iddepart; else li.AlbclilineaDepartamentoGastoFk = null;
                    }
                }
            }
            // Save runs outside the load check, so it also runs when no lines were loaded.
            lineas.Save();
        }
        /// <summary>
        /// Sets today's date with no time part, the given till, marks the note as not transferred
        /// and copies the creating cashier as agent; nothing happens if the note is missing.
        /// </summary>
        private void Actualiza_datos_Albaran(int idalbaran, int caja)
        {
            ErpAlbaranCliente albaran;
            albaran = new ErpAlbaranCliente();
            if (albaran.LoadByPrimaryKey(idalbaran))
            {
                albaran.AlbaranClienteFecha = DateTime.Now.Date;
                albaran.AlbaranClienteCaja = caja;
                albaran.AlbaranClienteTraspasado = false;
                // int.Parse throws on a cashier value that is null or not numeric, so the save
                // below is skipped and the record is left unchanged.
                albaran.AlbaranClienteAgenteFk = int.Parse(albaran.AlbaranClienteCajeroAlta);
                albaran.Save();
            }
        }
        private void toolStripButton9_Click(object sender, EventArgs e)
        {

        }
    }
}
