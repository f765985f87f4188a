/*
 * Supports a client invoice list form: printing selected invoices without line detail, reloading
 * the grid, rewriting the client data stored on an invoice, and a chain of helpers that turn a
 * delivery note into a sale and recompute its lines. The print handler collects invoice ids and
 * client codes from the selected grid rows, joins the ids into a comma list, loads the matching
 * headers and hands them to a modal report dialog. The client update writes log entries for the
 * header and its lines before overwriting the billing fields, then reuses the refresh handler to
 * reload the grid. crea_devolucion runs the helpers in a fixed order: note processing, re-dating,
 * per-line product calls, line recomputation and commissions, and finally it rereads the stored
 * note to return its invoice link.
 */
using System;
using BusinessObjects;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

using System.Windows.Forms;

using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ControlFormulario;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using Microsoft.Win32;
using ZXing;
using ZXing.QrCode;
using ZXing.Common;



namespace galriVik.Clientes
{
    public partial class frmListadoFacturas : FormBase
    {
        private void btnimprimirsindetalle_Click(object sender, EventArgs e)
        {
            // Row handles and SelectedRowsCount are read separately, so the loop index must stay
            // in step with this array.
            int[] selectedRowHandles = gridView1.GetSelectedRows();
            //Si hay algún registro seleccionado o el tamaño es superior a 0
            //obtenemos la información del registro y se lo añadimos a la lista de impresiones
            List<int> _ids_Docs = new List<int>();
            // Runs parallel to _ids_Docs: position k in both lists comes from the same selected
            // row, and the dialog receives both lists.
            List<string> _Cod_clientes = new List<string>();
            ErpFacturasEmitidasCollection _albaransClienteCollection = new ErpFacturasEmitidasCollection();
            // Example: selected ids 12, 15 and 20 give "12,15,20", because a comma follows every
            // id except the last. With nothing selected the string stays empty.
            string ids = "";
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                // The id is parsed from the cell's display text, so the column must show a plain
                // integer or Convert.ToInt32 throws.
                int idFacturas = Convert.ToInt32(gridView1.GetRowCellDisplayText(selectedRowHandles[i], colIdFactura));
                string cod_cliente = gridView1.GetRowCellDisplayText(selectedRowHandles[i], colCodCliente);
                _ids_Docs.Add(idFacturas);
                _Cod_clientes.Add(cod_cliente);
                if (i != gridView1.SelectedRowsCount - 1)
                    ids = ids + idFacturas.ToString() + ",";
                else
                    ids += idFacturas.ToString();
            }

            // The report is built only when the loader reports success; otherwise the user gets
            // the no-data message.
            if (_albaransClienteCollection.Custom_Carga_Lista_Facturas_Delegaciones_por_id_sin_detalle(ids))
            {
                galriVik.Informes2.FacturaCliente.InformeFacturaCliente informe = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                informe.DataSource = _albaransClienteCollection;


                // The third argument is computed by the business layer for the current company and
                // passed straight to the print dialog.
                galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(informe, "FacturaCliente", TiendaNegocio.FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));

                frm.ids_Docs = _ids_Docs;
                frm.Cod_clientes = _Cod_clientes;
                // Tells the dialog that this job prints headers only, matching the loader used
                // above.
                frm.sin_detalle = true;
                frm.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly.
                frm.Dispose();
            }
            else
            {
                MessageBox.Show("No hay datos que listar");

            }
            
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // The previous query is reset before reloading all invoices for the client code held
            // by the form; RefreshData then redraws the grid from the reloaded collection.
            erpFacturasEmitidasCollection1.QueryReset();
            erpFacturasEmitidasCollection1.Custom_Carga_Todas_Facturas_Con_Delegaciones_listado(_sCodCliente);
            gridView1.RefreshData();
        }

        private void btnActualizaDatosCliente_Click(object sender, EventArgs e)
        {
            // At least one selected row is required, but the invoice actually edited is the
            // focused row read below.
            if (gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Desea actualizar los datos del cliente en la factura seleccionada?. Si continua el Sistema Registrará la operación de edición.", "Actualizar Datos de Factura", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    ErpFacturasEmitidas _factura = (ErpFacturasEmitidas)(gridView1.GetFocusedRow());

                    // Invoices with a recorded delivery date are refused; only undelivered
                    // invoices can have their client data rewritten.
                    if (_factura.FechaEnvioCliente.HasValue)
                    {
                        mbox.msgbox("Imposible  actualizar los datos del cliente de una Factura con fecha de entrega registrada. Proceda a Generar una Devolución desde la opción 'Devolver Factura', Y facturando un nuevo albarán  para los datos fiscales correctos", false);

                    }
                    else
                    {
                        int idlogcabeceraalbaran;
                        // The header is logged first and its returned log id is passed to every
                        // line entry, linking the line records to the header; the header call
                        // passes -1 in that position.
                        idlogcabeceraalbaran = galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("cabfacturascli", "Editar", _factura, -1);
                        foreach (ErpFacturasEmitidasLineas l in _factura.ErpFacturasEmitidasLineasCollectionByIdCabeceraFk)
                        {
                            galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("linfacturascli", "", l, idlogcabeceraalbaran);

                        }
                        
                        // The client is found by the invoice's numeric client code turned into
                        // text; a null code becomes "0".
                        ErpCliente cliente = new ErpCliente();
                        cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(_factura.CodCliente.GetValueOrDefault().ToString()));

                        cliente.Query.Load();


                        _factura.CliNombre = cliente.ClienteNombre;

                        _factura.CliRazonSocial = cliente.ClienteRazonSocial;

                        _factura.CliIdentificacionFiscal = cliente.ClienteIdentificacionFiscal;

                        // The payment condition id is stored as text; a client without one yields
                        // "0".
                        _factura.FormaPagoFk = cliente.ClienteCondicionPagoFk.GetValueOrDefault().ToString();
                        _factura.CliCalleFac = cliente.ClienteCalleFact;

                        _factura.CliLocalidadFac = cliente.ClienteLocalidadFact;

                        _factura.CliProvinciaFac = cliente.ClienteProvinciaFact;

                        _factura.CliPaisFac = cliente.ClientePaisFact;
                        // Province and locality names are resolved from the codes just copied, so
                        // the invoice keeps both code and name.
                        _factura.CliNombreProvincia = DBHelperBusiness.ObtenerProvincia(cliente.ClienteProvinciaFact);
                        _factura.CLiNombreLocalidad = DBHelperBusiness.ObtenerLocalidad(cliente.ClienteLocalidadFact);
                        _factura.CliCodPostalFac = cliente.ClienteCodPostalFact;

                        _factura.CliTipoCalleFac = cliente.ClienteTipoCalleFact;

                        _factura.CliOLocalidadFac = cliente.ClienteOLocalidadFact;
                        // The edited invoice is the focused object of this bound collection, so
                        // saving the collection persists the new client fields.
                        erpFacturasEmitidasCollection1.Save();
                        MessageBox.Show("Proceso completado correctamente");
                        // Reuses the refresh handler so the grid shows the data as reloaded from
                        // the database.
                        bRefrescar_Click(sender, new EventArgs());





                    }
                }

            }
            else
            {
                // Reached only when no row is selected.
                MessageBox.Show("Imposible Realizar la Operación");
            }

        }

        /// <summary>
        /// Marks the note as sale type 1 and type 1 with its whole total pending, processes it,
        /// runs the follow-up helpers by note id, and returns the invoice id found on the stored
        /// note, or 0 when the note is not found or has no invoice link. The caja value ends up in
        /// the note's caja field.
        /// </summary>
        int crea_devolucion(ErpAlbaranCliente _albaran, ErpAlbaranClienteCollection albaranes, int caja)
        {
            int factura = 0;

                _albaran.AlbaranClienteTipoVenta = 1;
                // The full amount to collect is left pending; a null total becomes 0.
                _albaran.AlbaranClientePendiente = _albaran.AlbaranClienteTotalCobrar.GetValueOrDefault();
                _albaran.AlbaranClienteTipo = 1;

                ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();

                // The movement collection is created empty here and not read again in this method.
                TiendaNegocio.MovimientoCajaCN.ProcesarEntregaFactura(_albaran, col, TiendaComun.EmpresaData.Empresa, albaranes, true);
                
                

                // This helper loads its own copy by id and saves it, so it works on whatever the
                // processing step stored.
                Actualiza_datos_Albaran(_albaran.AlbaranClienteId.GetValueOrDefault(), caja);

                foreach (ErpAlbaranClienteLineas linea in _albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                {

                    // Called once per line with false and the note's date; a null date becomes
                    // DateTime.MinValue.
                    TiendaNegocio.ProductoCN.CompraVenta(linea.AlbCliLineaCodArticulo, false, _albaran.AlbaranClienteFecha.GetValueOrDefault());
                }
                Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(_albaran.AlbaranClienteId.GetValueOrDefault());
                TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(_albaran.AlbaranClienteId.GetValueOrDefault(), mainSGI.DependActual);
                TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(_albaran.AlbaranClienteId.GetValueOrDefault());

                // A fresh entity is loaded instead of reading _albaran, because the invoice link
                // is taken from the row as stored after all the steps above.
                ErpAlbaranCliente tempAlbaran = new ErpAlbaranCliente();
                if (tempAlbaran.LoadByPrimaryKey(_albaran.AlbaranClienteId.GetValueOrDefault()))
                {
                    factura = tempAlbaran.AlbaranClienteFacturaFk.GetValueOrDefault();


                }

            return factura;

        }

        /// <summary>
        /// Loads the note by id, clears its header discount, renumbers its lines in id order,
        /// rebuilds each line's discount chain and departments, clears the tariff, copies the
        /// client's prefixes, and saves lines before the header. Nothing happens if the note is not
        /// found.
        /// </summary>
        private void Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(int idalbaran)
        {


            // Config flags are read once before the loop; the madera flag widens the condition for
            // assigning an expense department.
            bool es_madera = Existe_cfg("madera.cfg");

            ErpAlbaranCliente a = new ErpAlbaranCliente();
            //Comprobamos el Descuento total de artículos
            ListBox items = new ListBox();

            if (a.LoadByPrimaryKey(idalbaran))
            {
                // The header percentage is zeroed here, so the first item of every chain is a zero
                // formatted with two decimals.
                a.AlbaranClientePorcDto = 0;
                a.AlbaranClienteCantDto = 0;
                int departamento = a.AlbaranclienteIdDepartamento.GetValueOrDefault();
                if (departamento != -1)
                    a.AlbaranclienteIdDepartamento = departamento;
                decimal orden = 0;

                bool retal = Existe_cfg("retal.cfg");

                ErpAlbaranClienteLineasCollection l = new ErpAlbaranClienteLineasCollection();
                l.Query.Where(l.Query.AlbCliLineaAlbaranFk == idalbaran);
                // Ascending id order fixes the numbering: the earliest line gets order 1, the next
                // 2, and so on.
                l.Query.OrderBy(l.Query.AlbCliLineaId.Ascending);

                if (l.Query.Load())
                {
                    foreach (ErpAlbaranClienteLineas linea in l)
                    {
                        orden = orden + 1;
                        linea.AlbCliLineaOrden = orden;

                        items.Items.Clear();
                        items.Items.Add(a.AlbaranClientePorcDto.GetValueOrDefault().ToString("N2"));

                        // The header percentage is read back from its two-decimal text; formatting
                        // and parsing both use the current culture.
                        decimal _desc = Convert.ToDecimal(items.Items[0]);
                        // The line discount is combined with the header discount and rounded to
                        // two decimals away from zero (12.345 becomes 12.35); the result is added
                        // to the chain only when it is not zero.
                        decimal dto = Math.Round(Genericas.Funciones_Estandar.obtener_descuento_lineal(linea.AlbCliLineaPorcDto.GetValueOrDefault(), _desc), 2, MidpointRounding.AwayFromZero);
                        if (dto!= 0) items.Items.Add(dto.ToString("N2"));

                        // With retal.cfg present, rental units are set to the line quantity; a
                        // null quantity gives 0.
                        if (retal) linea.AlbcliLineaUndesAlquiler = linea.AlbCliLineaCantidad.GetValueOrDefault();

                        linea.AlbCliLineaProdCodBarras = null;



                        // With a header department, the income department is derived from it, the
                        // article and the VAT rate; a lookup result of -1 is stored as null.
                        if (a.AlbaranclienteIdDepartamento != null)
                        {
                            int _id = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(a.AlbaranclienteIdDepartamento.GetValueOrDefault(), linea.AlbCliLineaCodArticulo, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (_id != -1)
                                linea.AlbclilineaDepartamentoFk = _id;
                            else
                                linea.AlbclilineaDepartamentoFk = null;
                            // The expense department is only recomputed for lines with a movement
                            // other than -1, or for madera articles when madera.cfg exists; other
                            // lines keep their current value.
                            if ((linea.AlbCliLineaMovimientoFk != null && linea.AlbCliLineaMovimientoFk != -1) || (es_madera && TiendaNegocio.OrdenCN.articulo_madera(linea.AlbCliLineaCodArticulo)))
                            {
                                int _idg = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(a.AlbaranclienteIdDepartamento.GetValueOrDefault(), linea.AlbCliLineaCodArticulo, false, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                                if (_idg != -1)
                                    linea.AlbclilineaDepartamentoGastoFk = _idg;
                                else
                                    linea.AlbclilineaDepartamentoGastoFk = null;
                            }

                        }
                        else
                        {
                            // Without a header department, the same lookups run with -1 as the
                            // department.
                            int _id = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, linea.AlbCliLineaCodArticulo, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (_id != -1)
                                linea.AlbclilineaDepartamentoFk = _id;
                            else
                                linea.AlbclilineaDepartamentoFk = null;
                            if ((linea.AlbCliLineaMovimientoFk != null && linea.AlbCliLineaMovimientoFk != -1) || (es_madera && TiendaNegocio.OrdenCN.articulo_madera(linea.AlbCliLineaCodArticulo)))
                            {
                                int _idg = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, linea.AlbCliLineaCodArticulo, false, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                                if (_idg != -1)
                                    linea.AlbclilineaDepartamentoGastoFk = _idg;
                                else
                                    linea.AlbclilineaDepartamentoGastoFk = null;
                            }
                        }




                        //Descuentos anidados
                        string descuentos = "";
                        // Example: items "0.00" and "5.00" give "0.00|5.00|", and the trailing
                        // separator is cut below to leave "0.00|5.00".
                        foreach (string _d in items.Items)
                        {
                            descuentos = descuentos + _d + "|";
                        }

                        // The first item is always added, so the string is never empty here and
                        // the cut always removes the final separator.
                        if (descuentos.Trim() != "")
                        {
                            descuentos = descuentos.Substring(0, descuentos.Length - 1);
                        }

                        //fin descuentos anidados

                        linea.AlbCliLineaDescAnidados = descuentos;
                        // Chapter order follows the new line order, and every line is marked as a
                        // plain line, not a chapter.
                        linea.AlbcliLineaOrdenCapitulo = linea.AlbCliLineaOrden.GetValueOrDefault();
                        linea.AlbcliLineaEsCapitulo = false;
                        linea.Seleccionado = false;
                        // The average cost is fetched for the line's article and warehouse.
                        linea.AlbCliLineaCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(linea.AlbCliLineaCodArticulo, linea.AlbCliLineaCodAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.COSTO_MEDIO, "");
                        linea.AlbcliLineaTasa = linea.AlbCliLineaCaracteristica2;
                        linea.AlbCliLineaCaracteristica2 = null;
                        linea.AlbcliLineaTasa = null;
                        linea.AlbcliLineaIdPadre = null;



                    }

                    // Lines are saved before the header changes below.
                    l.Save();



                }

                // The tariff code is cleared and the tariff mode set to 2.
                a.AlbaranClienteCodTarifa = "";
                a.AlbaranclienteModoTarifa = 2;

                ErpCliente cli = new ErpCliente();
                // Prefixes are copied only when the client code finds a client.
                cli.Query.Where(cli.Query.ClienteCodigo.Equal(a.AlbaranClienteCodCliente));

                if (cli.Query.Load())
                {
                    a.AlbaranclientePrefijoEnv = cli.ClientePrefijoEnv;
                    a.AlbaranclientePrefijoFac = cli.ClientePrefijoFac;
                }

                // The header is saved even when the note has no lines.
                a.Save();
            }


        }


        /// <summary>
        /// Applies the same department rules as the line recomputation, except that the expense
        /// department is computed for every line without the movement or madera condition. The
        /// collection is saved even when no lines load.
        /// </summary>
        private void refresca_departamentos(int idalbaran)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            a.LoadByPrimaryKey(idalbaran);
            ErpAlbaranClienteLineasCollection l = new ErpAlbaranClienteLineasCollection();
            l.Query.Where(l.Query.AlbCliLineaAlbaranFk == idalbaran);
            l.Query.OrderBy(l.Query.AlbCliLineaId.Ascending);

            if (l.Query.Load())
            {

                foreach (ErpAlbaranClienteLineas linea in l)
                {

                    if (a.AlbaranclienteIdDepartamento != null)
                    {
                        int _id = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(a.AlbaranclienteIdDepartamento.GetValueOrDefault(), linea.AlbCliLineaCodArticulo, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (_id != -1)
                            linea.AlbclilineaDepartamentoFk = _id;
                        else
                            linea.AlbclilineaDepartamentoFk = null;
                        int _idg = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(a.AlbaranclienteIdDepartamento.GetValueOrDefault(), linea.AlbCliLineaCodArticulo, false, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (_idg != -1)
                            linea.AlbclilineaDepartamentoGastoFk = _idg;
                        else
                            linea.AlbclilineaDepartamentoGastoFk = null;

                    }
                    else
                    {
                        int _id = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, linea.AlbCliLineaCodArticulo, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (_id != -1)
                            linea.AlbclilineaDepartamentoFk = _id;
                        else
                            linea.AlbclilineaDepartamentoFk = null;
                        int _idg = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, linea.AlbCliLineaCodArticulo, false, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (_idg != -1)
                            linea.AlbclilineaDepartamentoGastoFk = _idg;
                        else
                            linea.AlbclilineaDepartamentoGastoFk = null;
                    }




                }

            }

            l.Save();

        }

        /// <summary>
        /// Sets the note's date to today with the time dropped, stores the caja, clears the
        /// transferred flag and takes the agent from the creating cashier field. int.Parse throws
        /// if that field is null or not numeric text, and a note that fails to load is left
        /// untouched.
        /// </summary>
        private void Actualiza_datos_Albaran(int idalbaran, int caja)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (a.LoadByPrimaryKey(idalbaran))
            {
                a.AlbaranClienteFecha = System.DateTime.Now.Date;
                a.AlbaranClienteCaja = caja;
                a.AlbaranClienteTraspasado = false;
                a.AlbaranClienteAgenteFk = int.Parse(a.AlbaranClienteCajeroAlta);
                a.Save();
            }
        }


    }
}
