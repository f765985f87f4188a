/*
 * Recalculates, persists and reloads the discount, tariff and client data of a point-of-sale
 * ticket, which is held as a customer delivery note. The prices of the lines in the in-memory
 * AlbaranClienteDS are reworked with an extra percentage, and the header prices are then reset
 * through EstablecePrecios. Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables reloads the
 * stored note by id. It writes the header discount that Importa_Datos_Descuento left in the label
 * Tags, rebuilds derived fields on every line and saves the lines, then the linked invoice and
 * then the header. Smaller helpers save the date and the pre-ticket fields. The NIF validation
 * handler guards against duplicate fiscal ids, switching the form to the existing client when the
 * user accepts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using TiendaComun;
using TiendaDatos;
using Infragistics.Win.UltraWinGrid;
using TiendaNegocio;
using galriVik.Genericas;
using Infragistics.Win.UltraWinEditors;
using ControlFormulario;
using BusinessObjects;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {
        /// <summary>
        /// Applies porc_aplica on top of each article line's own discount. The line's earlier
        /// discount is kept after a '|' in AlbCliLinea_ProdCaracteristica2Nombre. After the loop,
        /// the header prices are reset from imp_final through EstablecePrecios.
        /// </summary>
        private void Recalcula_Precios_Linea(decimal porc_aplica, decimal imp_final)
        {


            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow Row in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                // Deleted rows are skipped because reading their columns would throw. Lines with
                // no article code, such as text lines, are left untouched.
                if (Row.RowState != DataRowState.Deleted)
                {
                    if (Row.IsAlbCliLinea_CodArticuloNull() == false && Row.AlbCliLinea_CodArticulo.Trim() != "")
                    {

                        // The text before '|' holds the last applied extra percentage and the text
                        // after it holds the line's own discount. For example, "10|5" gives an own
                        // discount of 5, which is parsed with the current culture. With no '|',
                        // the own discount is taken as 0.
                        string[] aplicaciones = Row.AlbCliLinea_ProdCaracteristica2Nombre.Split('|');
                        if (aplicaciones.Length > 1)
                            Row.AlbCliLinea_PorcDto = decimal.Parse(aplicaciones[1]);
                        else
                            Row.AlbCliLinea_PorcDto = 0;

                        // The combined percentage comes from the line's own discount and
                        // porc_aplica. It is computed before AlbCliLinea_PorcDto is overwritten,
                        // so the original own discount is the one combined.
                        decimal porcentaje_aplica = Genericas.Funciones_Estandar.Add_Descuento_Anidado(Row.AlbCliLinea_PorcDto, porc_aplica);
                        // The new extra percentage is stored first and the own discount is
                        // appended back when it existed. With porc_aplica 20 and "10|5", the
                        // result is "20|5", so calling again with a different percentage starts
                        // from 5 and not from the previous combination.
                        Row.AlbCliLinea_ProdCaracteristica2Nombre = porc_aplica.ToString();
                        if (aplicaciones.Length > 1)
                            Row.AlbCliLinea_ProdCaracteristica2Nombre = porc_aplica.ToString() + "|" + aplicaciones[1];
                        Row.AlbCliLinea_PorcDto = porcentaje_aplica;
                        // AcceptChanges leaves the row in the Unchanged state, so these edits are
                        // not reported as pending changes by the DataSet. RecalculaLinea then
                        // recomputes the line amounts from the new discount.
                        Row.AcceptChanges();
                        Row.RecalculaLinea(0, false, 0);
                    }
                }
            }

            // The header row is the current item of the binding source, which must be a
            // DataRowView over ERP_ALBARAN_CLIENTE.
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow Alb = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((System.Data.DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;





            EstablecePrecios(Alb, imp_final);
        }


        private void button7_Click(object sender, EventArgs e)
        {
            

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
          
     
        }

        /// <summary>
        /// Works on the stored copy of the note identified by idalbaran. If that id does not load,
        /// nothing is written. A delega of -1 keeps the stored delegation.
        /// </summary>
        private void Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(int idalbaran,int delega)
        {
            System.Windows.Forms.ListBox listaDtos = new ListBox();

            // The presence of the config file "madera.cfg" switches on the expense-department
            // lookup for articles that OrdenCN.articulo_madera reports as madera.
            bool eKordenCAMadera = Existe_cfg("madera.cfg");

            BusinessObjects.ErpAlbaranCliente Cuenca = new ErpAlbaranCliente();
            if (Cuenca.LoadByPrimaryKey(idalbaran))
            {

                // The Tags hold the decimals written by Importa_Datos_Descuento. They round-trip
                // through ToString and decimal.Parse under the same culture, and a null Tag would
                // throw here.
                decimal porcdto = decimal.Parse(lblporcdto.Tag.ToString());

                decimal cantdto = decimal.Parse(lblcantdto.Tag.ToString());

        

                // The header keeps one kind of discount only, and a nonzero percentage wins. For
                // example, porcdto 10 with cantdto 5 stores 10% and an amount of 0. The amount is
                // used only when the percentage is 0.
                if (porcdto != 0)
                {
                    Cuenca.AlbaranClientePorcDto = porcdto;
                    Cuenca.AlbaranClienteCantDto = 0;

                }
                else
                {
                    Cuenca.AlbaranClientePorcDto = 0;

                    Cuenca.AlbaranClienteCantDto = cantdto;
                }

                Cuenca.AlbaranclientePorcGarantia = 0;

                if(!(delega==-1))
                     Cuenca.AlbaranClienteIdDelegacion=delega;
                // The liquid total copies the total to collect, and becomes 0 when that total is
                // null.
                Cuenca.AlbaranclienteTotalLiquido = Cuenca.AlbaranClienteTotalCobrar.GetValueOrDefault();


                // A department is derived from the series. A result of -1 keeps whatever
                // department was already stored, and that department then selects the lookup
                // branch used for every line below.
                int idserie = TiendaNegocio.Departamentos.devuelve_unidad_negocio_Serie(Cuenca.AlbaranClienteSerie);
                if (!(idserie == -1))
                    Cuenca.AlbaranclienteIdDepartamento = idserie;

                bool eKordenCAretal = Existe_cfg("retal.cfg");
                bool eKordenCATintoreria = Existe_cfg("tintoreria.cfg");
                // Lines load in ascending line order, so the chapter order copied below follows
                // the same sequence.
                BusinessObjects.ErpAlbaranClienteLineasCollection CuencaCol = new ErpAlbaranClienteLineasCollection();
                CuencaCol.Query.Where(CuencaCol.Query.AlbCliLineaAlbaranFk == idalbaran);
                CuencaCol.Query.OrderBy(CuencaCol.Query.AlbCliLineaOrden.Ascending);
                if (CuencaCol.Query.Load())
                {
                    foreach (BusinessObjects.ErpAlbaranClienteLineas cuencaLinea in CuencaCol)
                    {
                        // The ListBox is only a scratch list of strings. Its first item is the
                        // header percentage formatted with two decimals and read back, so 12.3456
                        // becomes 12.35 before it is used for the line.
                        listaDtos.Items.Clear();
                        listaDtos.Items.Add(Cuenca.AlbaranClientePorcDto.GetValueOrDefault().ToString("N2"));

                        decimal dcPorcDto = System.Convert.ToDecimal((string)listaDtos.Items[0]);

                        // The line's discount amount is derived from the line percentage and the
                        // header percentage, then rounded to two decimals with midpoints away from
                        // zero.
                        decimal cantdto_linea = Math.Round(Funciones_Estandar.obtener_descuento_lineal(cuencaLinea.AlbCliLineaPorcDto.GetValueOrDefault(), dcPorcDto),2,MidpointRounding.AwayFromZero);

                        // The line amount is appended only when it is nonzero, so the
                        // nested-discount string is either "header" or "header|amount", for
                        // example "10.00|3.50".
                        if (cantdto_linea != 0)
                            listaDtos.Items.Add(cantdto_linea.ToString("N2"));


                        // With "retal.cfg" present, the rental units are set to the line quantity,
                        // or 0 when the quantity is null.
                        if (eKordenCAretal)
                            cuencaLinea.AlbcliLineaUndesAlquiler = cuencaLinea.AlbCliLineaCantidad.GetValueOrDefault();

                        cuencaLinea.AlbCliLineaProdCodBarras = null;



                        // The income department is resolved from the header department, the
                        // article and the VAT rate. Without a header department, -1 is passed to
                        // the same lookups. A -1 result clears the foreign key instead of storing
                        // -1.
                        if (Cuenca.AlbaranclienteIdDepartamento != null)
                        {
                            int idLinea = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(Cuenca.AlbaranclienteIdDepartamento.GetValueOrDefault(), cuencaLinea.AlbCliLineaCodArticulo, cuencaLinea.AlbCliLineaPorcIVA.GetValueOrDefault());

                            if (!(idLinea == -1))
                                cuencaLinea.AlbclilineaDepartamentoFk = idLinea;
                            else
                                cuencaLinea.AlbclilineaDepartamentoFk = null;

                            // An expense department is looked up only for lines tied to a stock
                            // movement other than -1, or for madera articles when madera.cfg
                            // exists. Otherwise AlbclilineaDepartamentoGastoFk keeps its stored
                            // value.
                            if ((cuencaLinea.AlbCliLineaMovimientoFk != null && cuencaLinea.AlbCliLineaMovimientoFk.GetValueOrDefault() != -1) || (eKordenCAMadera && TiendaNegocio.OrdenCN.articulo_madera(cuencaLinea.AlbCliLineaCodArticulo) == true))
                            {
                                int idLineaGasto = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(Cuenca.AlbaranclienteIdDepartamento.GetValueOrDefault(), cuencaLinea.AlbCliLineaCodArticulo, false, cuencaLinea.AlbCliLineaPorcIVA.GetValueOrDefault());
                                 
                                if (!(idLineaGasto == -1))
                                    cuencaLinea.AlbclilineaDepartamentoGastoFk = idLineaGasto;
                                else
                                    cuencaLinea.AlbclilineaDepartamentoGastoFk = null;

                            }

                        }
                        else
                        {
                            int idLinea = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, cuencaLinea.AlbCliLineaCodArticulo, cuencaLinea.AlbCliLineaPorcIVA.GetValueOrDefault());

                            if (!(idLinea == -1))
                                cuencaLinea.AlbclilineaDepartamentoFk = idLinea;
                            else
                                cuencaLinea.AlbclilineaDepartamentoFk = null;


                            // This is the same expense rule as the branch with a department, but
                            // -1 is passed in place of the header department.
                            if ((cuencaLinea.AlbCliLineaMovimientoFk != null && cuencaLinea.AlbCliLineaMovimientoFk.GetValueOrDefault() != -1) || (eKordenCAMadera && TiendaNegocio.OrdenCN.articulo_madera(cuencaLinea.AlbCliLineaCodArticulo) == true))
                            {
                                int idLineaGasto = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, cuencaLinea.AlbCliLineaCodArticulo, false, cuencaLinea.AlbCliLineaPorcIVA.GetValueOrDefault());
                                 
                                if (!(idLineaGasto == -1))
                                    cuencaLinea.AlbclilineaDepartamentoGastoFk = idLineaGasto;
                                else
                                    cuencaLinea.AlbclilineaDepartamentoGastoFk = null;

                            }
                        }


                        // The list items are joined with '|' and the trailing separator is
                        // removed, giving "10.00|3.50" from two items.
                        string res = "";
                        foreach (string cadena in listaDtos.Items)
                        {
                            res += cadena + "|";
                        }
                        if (res.Trim() != "")
                        {
                            res = res.Substring(0, res.Length - 1);
                        }
                        cuencaLinea.AlbCliLineaDescAnidados = res;

                        // Each line becomes a plain line, not a chapter, whose chapter order
                        // equals its own line order, and its selection flag is cleared.
                        cuencaLinea.AlbcliLineaOrdenCapitulo = cuencaLinea.AlbCliLineaOrden.GetValueOrDefault();
                        cuencaLinea.AlbcliLineaEsCapitulo = false;
                        cuencaLinea.Seleccionado = false;

                        // The cost is refreshed with the article's ACTUAL price type in the line's
                        // warehouse.
                        cuencaLinea.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(cuencaLinea.AlbCliLineaCodArticulo, cuencaLinea.AlbCliLineaCodAlmacen, Enumerados.TiposPrecioMvto.ACTUAL, "");

                        // The long description is copied from the first product with the same
                        // code. If no product matches, the stored description stays.
                        BusinessObjects.ErpProducto detallesProducto = new BusinessObjects.ErpProducto();
                        detallesProducto.Query.es.Top = 1;
                        detallesProducto.Query.Where(detallesProducto.Query.ProductoCodigo == cuencaLinea.AlbCliLineaCodArticulo  );
                        if(detallesProducto.Query.Load())
                            cuencaLinea.AlbCliLineaDescLarga = detallesProducto.ProductoDescLarga;

                        cuencaLinea.AlbcliLineaTasa = cuencaLinea.AlbCliLineaCaracteristica2;

                        // AlbCliLineaCaracteristica2 doubles as the line's rate. When it is 0 or
                        // null, the rate, the characteristic and AlbcliLineaIdPadre are all
                        // cleared.
                        if (cuencaLinea.AlbCliLineaCaracteristica2.GetValueOrDefault() == 0)
                        {
                            cuencaLinea.AlbCliLineaCaracteristica2 = null;
                            cuencaLinea.AlbcliLineaTasa = null;
                            cuencaLinea.AlbcliLineaIdPadre = null;
                        }
                        else
                        {
                            cuencaLinea.AlbcliLineaTasa = cuencaLinea.AlbCliLineaCaracteristica2;

                            // A rated line is linked to the line of the same note whose
                            // ProdCaracteristica1Nombre matches and whose Caracteristica2 equals
                            // 1, and that line's id becomes AlbcliLineaIdPadreTasa. A line whose
                            // own value is 1 can match itself. Any exception from this lookup is
                            // swallowed and the line keeps its previous parent.
                            if (cuencaLinea.AlbCliLineaProdCaracteristica1Nombre != null)
                            {

                                try
                                {
                                    BusinessObjects.ErpAlbaranClienteLineas cuencaLineaPadre = new BusinessObjects.ErpAlbaranClienteLineas();
                                    cuencaLineaPadre.Query.Where(cuencaLineaPadre.Query.AlbCliLineaProdCaracteristica1Nombre == cuencaLinea.AlbCliLineaProdCaracteristica1Nombre & cuencaLineaPadre.Query.AlbCliLineaAlbaranFk == idalbaran & cuencaLineaPadre.Query.AlbCliLineaCaracteristica2 == 1);
                                    if (cuencaLineaPadre.Query.Load())
                                    {
                                        cuencaLinea.AlbcliLineaIdPadreTasa = cuencaLineaPadre.AlbCliLineaId;
                                        cuencaLinea.AlbcliLineaTasa = cuencaLinea.AlbCliLineaCaracteristica2;
                                    }
                                }
                                catch
                                {
                                }

                            }
                        }
                    }

                    // All lines are saved together, before the linked invoice and the header.
                    CuencaCol.Save();
                }

                // The tariff code and mode come from the form. The mode is the combo's selected
                // index, which is -1 when nothing is selected.
                Cuenca.AlbaranClienteCodTarifa = tCodTarifa.Text.Trim();
                Cuenca.AlbaranclienteModoTarifa = comboBoxTarifa.SelectedIndex;

                BusinessObjects.ErpCliente drCli = new ErpCliente();
                drCli.Query.Where(drCli.Query.ClienteCodigo == Cuenca.AlbaranClienteCodCliente);
                // The operation type and the shipping and invoice prefixes come from the note's
                // client. The client's first agent replaces the note's agent only when no_vendedor
                // is set and that agent exists.
                if (drCli.Query.Load())
                {
                    Cuenca.AlbaranclienteTipoOpera = drCli.ClienteTipoOpera.GetValueOrDefault();
                    Cuenca.AlbaranclientePrefijoEnv = drCli.ClientePrefijoEnv;
                    Cuenca.AlbaranclientePrefijoFac = drCli.ClientePrefijoFac;

                    if (no_vendedor)
                    {
                        if (drCli.ClienteAgente1Fk != null)
                            Cuenca.AlbaranClienteAgenteFk = drCli.ClienteAgente1Fk;


                    }
                }

                // A representative code that matches no distributor leaves AlbaranclienteTeceroFk
                // unchanged.
                if (edtrepresentante.Text.Trim() != "")
                {
                    BusinessObjects.ErpDistribuidores distr = new BusinessObjects.ErpDistribuidores();
                    distr.Query.Where(distr.Query.DistribuidorCodigo == edtrepresentante.Text.Trim());
                    if (distr.Query.Load())
                        Cuenca.AlbaranclienteTeceroFk = distr.DistribuidorId;

                }

                // The rectification id, whether the whole invoice is rectified, and the operation
                // type are copied only when rectifica_factura is not -1.
                if (rectifica_factura != -1)
                {
                    Cuenca.AlbaranclienteRectificaFk = rectifica_factura;
                    Cuenca.AlbaranclienteTotalRectifica = completo_retifica;
                    Cuenca.AlbaranclienteTipoRectifica = tipo_operacion_retifica;
                }

                // An invoice already linked to the note gets the same delegation, operation type
                // and rectified invoice, and today's date as its date of sending to the client. It
                // also gets the agent under the same no_vendedor rule, and it is saved before the
                // header.
                if (Cuenca.AlbaranClienteFacturaFk != null)
                {
                    BusinessObjects.ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                    if (factura.LoadByPrimaryKey(Cuenca.AlbaranClienteFacturaFk.GetValueOrDefault()))
                    {
                        factura.IdDelegacion = Cuenca.AlbaranClienteIdDelegacion;
                        factura.TipoOpera = Cuenca.AlbaranclienteTipoOpera;
                        factura.RectificaFk = Cuenca.AlbaranclienteRectificaFk;
                        factura.FechaEnvioCliente = System.DateTime.Now.Date;

                        if (no_vendedor)
                        {
                            if (drCli.ClienteAgente1Fk != null)
                                factura.Agente = drCli.ClienteAgente1Fk;
                        }

                        factura.Save();
                    }
                }

                Cuenca.Save();
            }



        }

        /// <summary>
        /// Stamps the current date and time on the stored note and mirrors it into the first header
        /// row of the dataset, which must hold a row.
        /// </summary>
        private void Actualiza_Fecha_Albaran(int idalbaran)
        {
            ErpAlbaranCliente Delfin = new ErpAlbaranCliente();
            if (Delfin.LoadByPrimaryKey(idalbaran))
            {
                Delfin.AlbaranClienteFecha = DateTime.Now;

                albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha = Delfin.AlbaranClienteFecha.GetValueOrDefault();

                Delfin.Save();
            }

        }

        /// <summary>
        /// Copies the sale type, the till and the till-detail link from the in-memory header row to
        /// the stored note.
        /// </summary>
        private void Actualiza_Datos_Preticket(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow Alb)
        {
            ErpAlbaranCliente Delfin = new ErpAlbaranCliente();
            if (Delfin.LoadByPrimaryKey(Alb.albaranCliente_Id))
            {

                Delfin.AlbaranClienteTipoVenta = Alb.albaranCliente_TipoVenta;
                Delfin.AlbaranClienteCaja = Alb.albaranCliente_Caja;
                Delfin.AlbaranClienteDetallecajaFk = Alb.albaranCliente_detallecaja_fk;

                Delfin.Save();
            }
        }

        /// <summary>
        /// Loads the stored header discount into the labels. The Tag keeps the decimal rounded to
        /// four places, which Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables later parses.
        /// The Text adds "%" or "€" for display.
        /// </summary>
        private void Importa_Datos_Descuento(int idalbaran)
        {
            ErpAlbaranCliente Cuenca = new ErpAlbaranCliente();
            if (Cuenca.LoadByPrimaryKey(idalbaran))
            {

                lblporcdto.Tag = Math.Round(Cuenca.AlbaranClientePorcDto.GetValueOrDefault(),4,MidpointRounding.AwayFromZero);

                lblporcdto.Text = Math.Round(Cuenca.AlbaranClientePorcDto.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero).ToString() + "%";

                lblcantdto.Tag = Math.Round(Cuenca.AlbaranClienteCantDto.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero);

                lblcantdto.Text = Math.Round(Cuenca.AlbaranClienteCantDto.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero).ToString() + "€";

                // The labels for the no-discount state and for the total without discount are
                // hidden once the stored discount is shown.
                lblnodto.Visible = false;
                lbltotsindto.Visible = false;

            }
        }


        private void saldoClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens without a client code. Without a till selected, the user is asked to
            // choose one.
            if (albaranCliente_CodClienteTextBox.Text != "")
            {
                if (UsuarioData.Caja != null)
                {
                    // The till id goes through Convert.ToInt16, so a value outside the short range
                    // or not numeric throws.
                    int Caja = System.Convert.ToInt16(UsuarioData.Caja);
                    Clientes.frmSaldoCliente Cuenca = new Clientes.frmSaldoCliente(albaranCliente_CodClienteTextBox.Text, albaranCliente_cajeroAltaTextBox.Text, Caja);
                    Cuenca.ShowDialog();
                    Cuenca.Dispose();

                    // Risk data is reloaded only after the modal balance dialog closes and is
                    // disposed, so payments made there are reflected.
                    reinicia_datos_riesgo();
                }
                else
                {
                    mbox.msgbox("Seleccione una Caja", "Cobro múltiple", false);


                }
            }

        }

        private void edtcif_Validating(object sender, CancelEventArgs e)
        {
            // Leaving the CIF box adds a new line through NuevaLinea.
            NuevaLinea();
        }

        /// <summary>
        /// An empty NIF is accepted as it is. A NIF already used by another client either cancels
        /// validation or switches the form to that client, reactivating it on request.
        /// </summary>
        private void Cliente_identificacionFiscalTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (Cliente_identificacionFiscalTextBox.Text.Trim() != "")
            {



                if (ClienteCN.ExisteNIF(Cliente_identificacionFiscalTextBox.Text.Trim(), albaranCliente_CodClienteTextBox.Text) > 0)
                {
                    Tecla = true;
                    // Answering No clears the box, cancels the Validating event and refocuses, so
                    // the user cannot leave the field with a duplicate NIF.
                    if (mbox.msgbox("Ya existe un cliente con esa identificación fiscal. Si Continua con este  Nif se refrescaran los datos del cliente ¿Desea continuar con este NIF?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Error, true) == DialogResult.No)
                    {
                        Cliente_identificacionFiscalTextBox.Text = "";
                        e.Cancel = true;
                        Cliente_identificacionFiscalTextBox.Focus();

                    }
                    else
                    {

                        // The first client with this fiscal id is loaded, matched against the
                        // trimmed text.
                        BusinessObjects.ErpCliente devuclienteX = new BusinessObjects.ErpCliente();
                        devuclienteX.Query.es.Top = 1;
                        devuclienteX.Query.Where(devuclienteX.Query.ClienteIdentificacionFiscal == Cliente_identificacionFiscalTextBox.Text.Trim());
                        if (devuclienteX.Query.Load())
                        {
                            // An inactive client must be reactivated and saved before it can be
                            // used. Refusing cancels validation and returns without changing the
                            // client code.
                            if (devuclienteX.ClienteActivo.GetValueOrDefault() == false)
                            {
                                if (mbox.msgbox("El Cliente Esta Inactivo ¿ Desea Activarlo ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Error, true) == DialogResult.No)
                                {
                                    Cliente_identificacionFiscalTextBox.Text = "";
                                    e.Cancel = true;
                                    Cliente_identificacionFiscalTextBox.Focus();
                                    return;

                                }
                                else
                                {
                                    devuclienteX.ClienteActivo = true;
                                    devuclienteX.Save();
                                }

                            }



                            // The client code is replaced and its handlers are invoked directly,
                            // so the form loads that client as if the code had been typed. Their
                            // fresh CancelEventArgs means a cancel inside them does not reach this
                            // event.
                            albaranCliente_CodClienteTextBox.Text = devuclienteX.ClienteCodigo;

                            albaranCliente_CodClienteTextBox_Validating(sender, new CancelEventArgs());
                            albaranCliente_CodClienteTextBox_Validated(sender, new EventArgs());

                        }
                    }
                }
                else
                {
                    int uu;
                    string cadena = Cliente_identificacionFiscalTextBox.Text;

                    // Auto-completion applies only to exactly eight characters when dni_anterior
                    // is empty and int.TryParse accepts the text. For example, "12345678" gets the
                    // letter from Devuelve_Letra_Cif appended. Any failure in that step is
                    // swallowed and the text stays as typed.
                    if (cadena.Length == 8 && dni_anterior == "")
                    {


                        bool eCodigoNumerico = int.TryParse(cadena, out uu);

                        if (eCodigoNumerico == true)
                        {

                            try
                            {
                                System.Convert.ToInt32(cadena);


                                cadena = cadena + Devuelve_Letra_Cif(cadena).ToString();
                            }
                            catch
                            {
                            }
                        }
                    }


                    // The text, possibly completed with its letter, is written back. The duplicate
                    // check is then repeated, since the added letter can make it match an existing
                    // client.
                    Cliente_identificacionFiscalTextBox.Text = cadena;



                    // This second check passes the text untrimmed, unlike the first one. Otherwise
                    // it follows the same cancel, reactivate and switch-client steps as above.
                    if (ClienteCN.ExisteNIF(Cliente_identificacionFiscalTextBox.Text, albaranCliente_CodClienteTextBox.Text) > 0)
                    {
                        Tecla = true;
                        if (mbox.msgbox("Ya existe un cliente con esa identificación fiscal. ¿Desea continuar con este CIF/NIF?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Error, true) == DialogResult.No)
                        {
                            Cliente_identificacionFiscalTextBox.Text = "";
                            e.Cancel = true;
                            Cliente_identificacionFiscalTextBox.Focus();

                        }
                        else
                        {

                            BusinessObjects.ErpCliente devuclienteX = new BusinessObjects.ErpCliente();
                            devuclienteX.Query.es.Top = 1;
                            devuclienteX.Query.Where(devuclienteX.Query.ClienteIdentificacionFiscal == Cliente_identificacionFiscalTextBox.Text.Trim());
                            if (devuclienteX.Query.Load())
                            {
                                if (devuclienteX.ClienteActivo.GetValueOrDefault() == false)
                                {
                                    if (mbox.msgbox("El Cliente Esta Inactivo ¿ Desea Activarlo ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Error, true) == DialogResult.No)
                                    {
                                        Cliente_identificacionFiscalTextBox.Text = "";
                                        e.Cancel = true;
                                        Cliente_identificacionFiscalTextBox.Focus();
                                        return;

                                    }
                                    else
                                    {
                                        devuclienteX.ClienteActivo = true;
                                        devuclienteX.Save();
                                    }

                                }



                                albaranCliente_CodClienteTextBox.Text = devuclienteX.ClienteCodigo;

                                albaranCliente_CodClienteTextBox_Validating(sender, new CancelEventArgs());
                                albaranCliente_CodClienteTextBox_Validated(sender, new EventArgs());

                            }
                        }
                    }
                }
            }




        }
    }
}
