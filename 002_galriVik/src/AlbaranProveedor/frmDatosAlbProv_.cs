/*
 * Event handlers and helpers for a form that edits one supplier delivery note and the lines under
 * it. Most handlers read the header from the current row of eRP_ALBARAN_PROVEEDORBindingSource or
 * from albaranProvDS.ERP_ALBARAN_PROVEEDOR[0], and the lines from
 * albaranProvDS.ERP_ALB_PROV_LINEAS. Changes are saved in two ways: the whole typed dataset goes
 * through AlbaranProveedorCN.ActualizarDatos, while single records are loaded by primary key as
 * EntitySpaces entities and saved one by one. From here a user can create a customer delivery
 * note, renumber the note into a gap, receive orders, mark stock needs as served, print labels,
 * open the linked invoice or documents, and add accessory lines automatically.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Infragistics.Win;
using TiendaDatos;
using galriVik.Genericas;
using galriVik.Informes;
using EntitySpaces.Interfaces;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using EntitySpaces.Core;
using EntitySpaces.Utilities;
using ControlFormulario;
using System.Globalization;
using TiendaNegocioAlmacen;
namespace galriVik.AlbaranProveedor
{
    public partial class frmDatosAlbProv : FormBase
    {
        private void bGeneraAlbaran_Click(object sender, EventArgs e)
        {
            // Despite its name, true means generation goes ahead; only a No answer to the
            // duplicate question sets it to false.
            bool descontinua_generacion = true;
            // The year falls back to the current one when the date picker text cannot be parsed,
            // so the duplicate check below still gets a complete key.
            string año = System.DateTime.Now.Year.ToString();
            try
            {
                año = DateTime.Parse(albProveedor_FechaDateTimePicker.Text).Year.ToString();

            }
            catch { }


            // The key has the form serie/number/year, for example serie "A", number 15 and year Y
            // give "A/15/Y". A match means a customer delivery note was already generated from
            // this supplier note.
            if (TiendaNegocio.AlbaranClienteCN.ExisteAlbProvObra(albProveedor_SerieTextBox.Text + "/" + albProveedor_NumTextBox.Text + "/" + año))
            {
                Tecla = true;
                if (mbox.msgbox("Ya existe un albarán de cliente generado desde este albarán de proveedor.¿Desea continuar y crear otro albarán de cliente?", "Atención",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                    descontinua_generacion = false;
            }
            if (descontinua_generacion)
            {
                // The current header row provides the supplier note id that the customer note data
                // is built from.
                AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)
                    ((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;

                AlbaranClienteDS dsAlbaranCliente = new AlbaranClienteDS();

                // The new AlbaranClienteDS created on the line above is replaced at once by the
                // dataset returned here.
                dsAlbaranCliente = TiendaNegocio.AlbaranClienteCN.GeneraDatosAlbaranProv(row.AlbProveedor_Id);

                // The customer note is saved under the current department before the supplier note
                // is flagged, so the flag is set only after that save has returned.
                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(dsAlbaranCliente, mainSGI.DependActual);
                row.AlbProveedor_albGenerado = true;
                // EndEdit commits the flag change into the dataset before it is saved.
                eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
                // Both binding sources are suspended while the dataset is saved, so the bound
                // controls do not react to the row changes the save makes, and they are resumed
                // afterwards.
                eRP_ALB_PROV_LINEASBindingSource.SuspendBinding();
                eRP_ALBARAN_PROVEEDORBindingSource.SuspendBinding();
                TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, false);
                eRP_ALBARAN_PROVEEDORBindingSource.ResumeBinding();
                eRP_ALB_PROV_LINEASBindingSource.ResumeBinding();
                Tecla = true;

                mbox.msgbox("Albarán generado correctamente", "", false);
                // Listeners are told the data changed before the form closes.
                onCambioDatos(e);

                Close();

            }
        }

        /// <summary>
        /// Rejects any date whose year is not Funciones.WorkYear by cancelling validation, which
        /// keeps focus on the picker. Text that cannot be parsed as a date is replaced with today's
        /// date and validation is not cancelled.
        /// </summary>
        private void albProveedor_FechaDateTimePicker_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (DateTime.Parse(albProveedor_FechaDateTimePicker.Text).Year.ToString() !=
                    Funciones.WorkYear)
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                albProveedor_FechaDateTimePicker.Text = System.DateTime.Now.ToShortDateString();
            }

        }

        private void bRecepcion_Click(object sender, EventArgs e)
        {
            // The reception dialog works directly on albaranProvDS and receives the supplier code,
            // so any lines it adds or changes are already in the dataset when it closes.
            PedProveedor.frmRecepcionPedidoProveedor frmRP = new PedProveedor.frmRecepcionPedidoProveedor(albaranProvDS, albProveedor_CodProveedorTextBox.Text);
            frmRP.ShowDialog();
            frmRP.Dispose();
            // Discounts are recalculated and the linked orders reloaded from the first header row,
            // so the form reflects whatever the reception changed.
            RecalculaCambioDescuento();
            recarga_pedidos(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
        }
        /// <summary>
        /// Modifica la serie y el numero del albarán para adecuarlo en lo posible a los huecos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bHuecos_Click(object sender, EventArgs e)
        {
            // EndEdit commits pending edits first, so the date passed to the gap dialog is the one
            // currently shown.
            this.eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row = 
                (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)
                ((DataRowView)this.eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;

            frmHuecos huecos = new frmHuecos(albProveedor_SerieTextBox.Text,row.AlbProveedor_Fecha );
            if (huecos.ShowDialog() == DialogResult.OK)
            {
                // Only the number is replaced; the serie is the one in the text box, and
                // guarda_serie runs afterwards.
                row.AlbProveedor_Num = huecos.numero;
                eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
                guarda_serie();
            }
            huecos.Dispose();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER TODOS LOS ALMACENES"))
            {
                if (System.Windows.Forms.MessageBox.Show("Va a marcar como servidas las necesidades de productos asociados a este albarán, solo para el amacén de entrada del albarán, Desea continuar?",
                    "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // A single shipment number is taken once and shared by every need marked in
                    // this run.
                    int num_env = NecesidadesCollection.dameSiguienteNumeroEnvio();
                    foreach (AlbaranProvDS.ERP_ALB_PROV_LINEASRow row in albaranProvDS.ERP_ALB_PROV_LINEAS)
                    {
                        NecesidadesCollection necesidades = new NecesidadesCollection();
                        // Matches the needs for the line's product and warehouse that have no send
                        // date and no shipment yet, oldest first, so needs already served are
                        // never touched again.
                        necesidades.Query.Where(necesidades.Query.Producto.Like(row.APLinea_CodArticulo) &
                        necesidades.Query.Almacen.Like(row.APLinea_CodAlmacen) &
                        necesidades.Query.FechaEnvio.IsNull() & necesidades.Query.Envio.IsNull());
                        necesidades.Query.OrderBy(necesidades.Query.Fecha.Ascending);
                        if (necesidades.Query.Load())
                        {
                            foreach (Necesidades n in necesidades)
                            {
                                // Every matched need gets the whole line quantity as its sent
                                // amount; the quantity is not split among them.
                                n.CantidadEnviada = row.APLinea_Cantidad;
                                n.Envio = num_env;
                                n.EnvioAlmacen = row.APLinea_CodAlmacen;
                                n.Estado = "COMPRA DIRECTA";
                                n.FechaEnvio = albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Fecha;
                                // The movement text joins number, serie and exercise with no
                                // separators, for example number 15 and serie "A" give
                                // "ALBPROVEEDOR 15A" followed by the exercise.
                                n.MovimientoStock = "ALBPROVEEDOR " + albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Num +
                                    albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Serie + albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Ejercicio;
                            }
                            // Each line's collection is saved on its own, so needs for lines
                            // handled before a failure stay saved.
                            necesidades.Save();
                        }
                    }
                    System.Windows.Forms.MessageBox.Show("Proceso finalizado");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No tiene permiso para realizar esta acción");
            }
        }
      
        private void imprimirEtiquetasDeProductosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds an in-memory label dataset, one row per lot or one row per line, and hands it
            // to the label form.
            EtiquetasDS ds = new EtiquetasDS();
            EtiquetasDS.ERP_ETIQUETASRow rowE;
            foreach (AlbaranProvDS.ERP_ALB_PROV_LINEASRow rowL in albaranProvDS.ERP_ALB_PROV_LINEAS)
            {
                    
                // Ojo 29/09/2022 ahora vamos a poner lo del lote como linea aunque sólo control series pueda tener lote
                ErpAlbProvLineaLotesCollection lotes = new ErpAlbProvLineaLotesCollection();
                // Lots are looked up by line id, so a line with at least one lot produces one
                // label row per lot instead of one for the whole line.
                lotes.Query.Where(lotes.Query.LineaLoteIdLinea == rowL.APLinea_Id);
                if (lotes.Query.Load())
                {
                    foreach (ErpAlbProvLineaLotes lote in lotes)
                    {
                        rowE = ds.ERP_ETIQUETAS.NewERP_ETIQUETASRow();
                        rowE.etiqueta_ventana = 9999;
                        rowE.etiquetas_codproducto = rowL.APLinea_CodArticulo;
                        rowE.etiquetas_descripcion = rowL.APLinea_ArticuloDescripcion;
                        
                            // Barcode and VAT-inclusive sale price are read from the product, not
                            // from the delivery line; the price is rounded to two decimals.
                            rowE.etiquetas_codbarra = TiendaNegocio.ProductoCN.ProductoCodBarras(rowL.APLinea_CodArticulo);
                          rowE.etiquetas_precio = Math.Round(TiendaNegocio.ProductoCN.ProductoPVP1IVAIncl(rowL.APLinea_CodArticulo), 2);
                        rowE.etiquetas_usuario = -1;
                            // decimal.ToInt32 drops the fraction, so a lot quantity of 2.7 prints
                            // 2 labels, and a null quantity gives 0.
                            rowE.etiquetas_cantidad = decimal.ToInt32(lote.LineaLoteCantidad.GetValueOrDefault());
                            rowE.etiquetas_campo1 = "";
                            rowE.etiquetas_campo2 = "";
                            rowE.etiquetas_campo3 = "";
                            // A lot with no expiry date prints the short form of DateTime's
                            // default value.
                            rowE.etiquetas_campo4 = lote.LineaLoteFechaCaducidad.GetValueOrDefault().ToShortDateString();
                            rowE.etiquetas_campo5 = lote.LineaLoteNumLote;
                            ds.ERP_ETIQUETAS.AddERP_ETIQUETASRow(rowE);
                        
                    }

                }
                else
                {
                    rowE = ds.ERP_ETIQUETAS.NewERP_ETIQUETASRow();
                    rowE.etiqueta_ventana = 9999;
                    rowE.etiquetas_codproducto = rowL.APLinea_CodArticulo;
                    rowE.etiquetas_descripcion = rowL.APLinea_ArticuloDescripcion;
                    
                        rowE.etiquetas_codbarra = TiendaNegocio.ProductoCN.ProductoCodBarras(rowL.APLinea_CodArticulo);
                      rowE.etiquetas_precio = Math.Round(TiendaNegocio.ProductoCN.ProductoPVP1IVAIncl(rowL.APLinea_CodArticulo), 2);
                    rowE.etiquetas_usuario = -1;
                        // The cast also truncates, so a line quantity of 3.9 gives 3.
                        rowE.etiquetas_cantidad =( int)rowL.APLinea_Cantidad;
                        rowE.etiquetas_campo1 = "";
                        rowE.etiquetas_campo2 = "";
                        rowE.etiquetas_campo3 = "";
                        rowE.etiquetas_campo4 = "";
                        rowE.etiquetas_campo5 = "";
                        ds.ERP_ETIQUETAS.AddERP_ETIQUETASRow(rowE);
                    
                }
            }

            // The supplier code is set on the label form before it is shown, and the form is
            // disposed after the modal dialog closes.
            frmEtiquetas frmEti = new frmEtiquetas(-1, -1, ds);
            frmEti.cod_proveedor = albProveedor_CodProveedorTextBox.Text.Trim();
            frmEti.ShowDialog(this);
            frmEti.Dispose();
        }

        private void ConfirCabecera_Click(object sender, EventArgs e)
        {
            // Runs the binding navigator's save handler, passing that button as the sender, so
            // this button saves exactly as the navigator does.
            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem, new EventArgs());
        }

        private void Edtabrirfactura_Click(object sender, EventArgs e)
        {
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row =
                (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)
                ((DataRowView)this.eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;

            // The linked invoice reference must hold at least three parts separated by '/': serie,
            // then two numbers that must fit in a short. A reference with fewer parts or with text
            // that is not numeric throws here.
            string[] datos = row.AlbProveedor_FactProveedor.Split('/');

            FacturasProv.frmNuevaFacturaProveedor frmFactPro = new galriVik.FacturasProv.frmNuevaFacturaProveedor(datos[0],
                Convert.ToInt16(datos[1]), Convert.ToInt16(datos[2]));
            frmFactPro.ShowDialog();
            frmFactPro.Dispose();
        }

        private void frmDatosAlbProv_Shown(object sender, EventArgs e)
        {
            // TopMost is cleared once the form is visible so other windows can go in front of it.
            if (this.TopMost) this.TopMost = false;
            // The line CurrentChanged handler is called by hand so controls that depend on the
            // current line are set up for the first line before the user works with it.
            eRP_ALB_PROV_LINEASBindingSource_CurrentChanged(sender, new EventArgs());
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);
        }
        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)
                ((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;

            // The title shows serie-number/exercise, and documents are stored under the "ALBAPROV"
            // key with the note id.
            galriVik.Genericas.frmGestionDocumental frmG = new galriVik.Genericas.frmGestionDocumental(
                "Documentos del Albarán :" + row.AlbProveedor_Serie + "-" + row.AlbProveedor_Num.ToString() + "/" + row.AlbProveedor_Ejercicio.ToString(),
                "ALBAPROV", row.AlbProveedor_Id);
            frmG.ShowDialog();
            frmG.Dispose();
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        #region presentacion_business
        /// <summary>
        /// Writes the header fields edited on the form onto the stored supplier note and, when the
        /// department changes, the department of every line. If nothing is found for the id,
        /// nothing happens. Any exception shows a message and skips the header save, but line
        /// changes already saved above it stay saved.
        /// </summary>
        private void actualiza_datos_Bussines(int id_albaran)
        {
            ErpAlbaranProveedor Ealbaran = new ErpAlbaranProveedor();
            if (Ealbaran.LoadByPrimaryKey(id_albaran))
            {
                try
                {

                    // A department code of "0" or blank is stored as null; any other text must
                    // parse as an int or the outer catch is reached.
                    if (this.edtdep.Text.Trim() != "0" & this.edtdep.Text.Trim() != "")
                        Ealbaran.AlbProveedorCodDep = int.Parse(this.edtdep.Text);
                    else Ealbaran.AlbProveedorCodDep = null;
                    Ealbaran.AlbProveedorNombreDep = this.nomdep.Text;
                    Ealbaran.AlbProveedorGastosGestion = Convert.ToDecimal(this.edtporc.Text);
                    try
                    {
                        // Currency style accepts symbols and thousands separators; text that still
                        // fails to parse stores zero instead of aborting.
                        Ealbaran.AlbProveedorImpGastos = decimal.Parse(this.edtimp.Text, NumberStyles.Currency);
                    }
                    catch
                    {
                        Ealbaran.AlbProveedorImpGastos = new decimal();
                    }
                    // Unlike the amount above, the percentage fields have no fallback, so bad text
                    // aborts the whole save.
                    Ealbaran.AlbProveedorPorcDcto = Convert.ToDecimal(this.edtdesc.Text);
                    Ealbaran.AlbProveedorNotaInterna = this.richTextBoxobservacion.Text;

                    // Both 0 and -1 in id_departamento mean no department is selected.
                    if (this.id_departamento != 0 & this.id_departamento != -1)
                    {
                        //se ha modificado, se cargan todos los hijos y se actualiza
                        Ealbaran.AlbProveedorIdDepartamento = this.id_departamento;
                        ErpAlbProvLineasCollection hijas = new ErpAlbProvLineasCollection();
                        hijas.Query.Where(hijas.Query.APLineaAlbProveedorFk.Equal(Ealbaran.AlbProveedorId.GetValueOrDefault()));
                        if (hijas.Query.Load())
                        {
                            foreach (BusinessObjects.ErpAlbProvLineas hija in hijas)
                            {
                                // Each line gets a department derived from the header department
                                // and its article; a result of -1 clears the line's department.
                                int id_dep = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(Ealbaran.AlbProveedorIdDepartamento.GetValueOrDefault(), hija.APLineaCodArticulo,
                                    true, 21);
                                if (id_dep != -1) hija.APLineaDepartamentoFk = id_dep;
                                else hija.APLineaDepartamentoFk = null;
                            }
                            hijas.Save();
                        }
                    }
                    else
                    {
                        //si tenía un valor anterior
                        if (Ealbaran.AlbProveedorIdDepartamento != null)
                        {
                            ErpAlbProvLineasCollection hijas = new ErpAlbProvLineasCollection();
                            hijas.Query.Where(hijas.Query.APLineaAlbProveedorFk.Equal(Ealbaran.AlbProveedorId.GetValueOrDefault()));
                            if (hijas.Query.Load())
                            {
                                foreach (BusinessObjects.ErpAlbProvLineas hija in hijas)
                                {
                                    // With no header department, each line's department is
                                    // recalculated from -1, and the header department is then
                                    // cleared.
                                    int id_dep = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, hija.APLineaCodArticulo,
                                        true, 21);
                                    if (id_dep != -1) hija.APLineaDepartamentoFk = id_dep;
                                    else hija.APLineaDepartamentoFk = null;
                                }
                                hijas.Save();
                            }

                        }
                        Ealbaran.AlbProveedorIdDepartamento = null;
                    }
                    //vemos lo de los apartados o fases de obra
                    if (Ealbaran.AlbProveedorNumObra.GetValueOrDefault() != 0)
                    {
                        // The apartado is read only when the note has a work number; otherwise it
                        // is cleared. The combo's SelectedValue must then hold an int or the cast
                        // throws.
                        Ealbaran.AlbproveedorApartadoFk = (int)this.cmbapartados.SelectedValue;
                    }
                    else { Ealbaran.AlbproveedorApartadoFk = null; }
                    //veamos el contrato
                    int i = (int)this.comboBoxContrato.SelectedValue;
                    // -1 in the contract combo stores no contract.
                    if (i != -1)
                        Ealbaran.AlbproveedorContrato = i;
                    else Ealbaran.AlbproveedorContrato = null;
                    //tabla de iva
                    if ((int)this.cmbTablaIVA.SelectedValue > 0)
                        Ealbaran.AlbProveedorTablaIvaFk = (int)this.cmbTablaIVA.SelectedValue;
                    else
                        Ealbaran.AlbProveedorTablaIvaFk = null;

                    // The header is saved last, after any line department changes were saved.
                    Ealbaran.Save();

                }
                catch (Exception eX)
                {
                    MessageBox.Show("error inexperado" + eX.Message);
                }
            }

        }
        #endregion
        /// <summary>
        /// Adds automatic lines for the accessories of the article codigo, each tied to the line
        /// id_linea. For every accessory with its apply flag set, it builds a line, saves the whole
        /// dataset to get the new line id, links that line to the work charge of the original line
        /// and reloads the lines. Articulo_Con_Accesorios returns -1 when there is nothing to do.
        /// </summary>
        private void Procesa_Accesorios(string codigo, decimal cantidad, int orden, int id_linea)
        {
            int id_articulo = TiendaNegocio.ProductoCN.Articulo_Con_Accesorios(codigo);
            if (id_articulo != -1)
            {
                ErpProducto EAccesorio = new ErpProducto();
                ErpProductoAccesoriosCollection Accesorios = new ErpProductoAccesoriosCollection();
                Accesorios.Query.Where(Accesorios.Query.ProdAccesorioIdArticulo == id_articulo);

                if (Accesorios.Query.Load())
                {
                    AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)
                      ((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;

                    foreach (BusinessObjects.ErpProductoAccesorios Eproacs in Accesorios)
                    {

                        // Accessories with the apply flag unset or null are skipped.
                        if (Eproacs.ProdAccesorioAplicacion.GetValueOrDefault())
                        {
                            //lo insertamos! maldita sea!!
                            EAccesorio.QueryReset();
                            // QueryReset clears the previous accessory's state, because the same
                            // entity instance is reused for every accessory.
                            EAccesorio.LoadByPrimaryKey(Eproacs.ProdAccesorioIdAccesorio.Value);
                            AlbaranProvDS.ERP_ALB_PROV_LINEASRow rowL = albaranProvDS.ERP_ALB_PROV_LINEAS.NewERP_ALB_PROV_LINEASRow();
                            rowL.APLinea_AlbProveedor_fk = row.AlbProveedor_Id;
                            // Accessory lines go to the user's warehouse, not to the warehouse of
                            // the original line.
                            rowL.APLinea_CodAlmacen = UsuarioData.Almacen;
                            rowL.APLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(UsuarioData.Almacen);
                            //lote
                            rowL.APLinea_LoteProducto = "";
                            //num series
                            rowL.APLinea_prodNumSerie = EAccesorio.ProductoControlaSerie.GetValueOrDefault();
                            rowL.NumSerieInsertados = false;
                            rowL.APLinea_ProdtallaColor = false;
                            rowL.APLinea_CodArticulo = Eproacs.ProdAccesorioCodAccesorio;
                            rowL.APLinea_ArticuloDescripcion = Eproacs.ProdAccesorioNomAccesorio;
                            // Quantity is the main quantity times the accessory's per-unit
                            // quantity, for example 3 units with an accessory quantity of 2 give
                            // 6.
                            rowL.APLinea_Cantidad = cantidad * (decimal)Eproacs.ProdAccesorioCantidad.Value;
                            rowL.APLinea_Caracteristica2 = "2";//que es sistema automático
                            rowL.APLinea_Caracteristica1 = id_linea.ToString();//el nº del cargo
                            // Every accessory of one call gets the same order, one past the
                            // original line.
                            rowL.APLinea_orden = orden + 1;
                            //la tarifa que usamos
                            switch (Eproacs.ProdAccesorioTarifa)
                            {
                                // A tariff outside 1 to 6 sets no price, so the line keeps
                                // whatever default the new row has.
                                default:
                                    break;
                                case 1:
                                    rowL.APLinea_PrecioIva = EAccesorio.ProductoPrecioVenta1.GetValueOrDefault();
                                    rowL.APLinea_Precio = EAccesorio.ProductoPrecioVenta1SinIva.GetValueOrDefault();
                                    break;
                                case 2:
                                    rowL.APLinea_PrecioIva = EAccesorio.ProductoPrecioVenta2.GetValueOrDefault();
                                    rowL.APLinea_Precio = EAccesorio.ProductoPrecioVenta2SinIva.GetValueOrDefault();
                                    break;
                                case 3:
                                    rowL.APLinea_PrecioIva = EAccesorio.ProductoPrecioVenta3.GetValueOrDefault();
                                    rowL.APLinea_Precio = (decimal)EAccesorio.ProductoPrecioVenta3SinIva.GetValueOrDefault();
                                    break;
                                case 4:
                                    rowL.APLinea_PrecioIva = EAccesorio.ProductoPrecioVenta4.GetValueOrDefault();
                                    rowL.APLinea_Precio = (decimal)EAccesorio.ProductoPrecioVenta4SinIva.GetValueOrDefault();
                                    break;
                                case 5:
                                    rowL.APLinea_PrecioIva = EAccesorio.ProductoPrecioVenta5.GetValueOrDefault();
                                    rowL.APLinea_Precio = (decimal)EAccesorio.ProductoPrecioVenta5SinIva.GetValueOrDefault();
                                    break;
                                case 6:
                                    rowL.APLinea_PrecioIva = EAccesorio.ProductoPrecioVenta6.GetValueOrDefault();
                                    rowL.APLinea_Precio = (decimal)EAccesorio.ProductoPrecioVenta6SinIva.GetValueOrDefault();
                                    break;
                            }

                            rowL.APLinea_DctoLineal = decimal.Zero;
                            rowL.APLinea_PorcDto = 0.00M;
                            //vemos si es exento de iva o no
                            BusinessObjects.ErpAlbaranProveedor albaran = new BusinessObjects.ErpAlbaranProveedor();
                            // The header is reloaded from the database to check whether the
                            // supplier is exempt from VAT or the serie is hidden; in either case
                            // the rate is zero.
                            albaran.LoadByPrimaryKey(rowL.APLinea_AlbProveedor_fk);
                            if (TiendaNegocio.ProveedorCN.Proveedor_Exento_Iva(albaran.AlbProveedorCodProveedor)
                                || TiendaNegocio.SeriesCN.EsSerieOculta(albaran.AlbProveedorSerie))
                                rowL.APLinea_PorcIVA = decimal.Zero;
                            else
                                rowL.APLinea_PorcIVA = (decimal)EAccesorio.ProductoPorcIvaVenta.Value;
                            // Worked example: price 10, VAT 21 and quantity 6 give a total of 60,
                            // a unit VAT of 2.10, total VAT of 12.60 and 72.60 with VAT, before
                            // RecalculaLinea runs.
                            rowL.APLinea_Total = rowL.APLinea_Precio * rowL.APLinea_Cantidad;
                            rowL.APLinea_CuotaIva = rowL.APLinea_Precio * (rowL.APLinea_PorcIVA / 100);
                            rowL.APLinea_CuotaIvaTotal = rowL.APLinea_CuotaIva * rowL.APLinea_Cantidad;
                            rowL.APLinea_TotalIva = rowL.APLinea_Total + rowL.APLinea_CuotaIvaTotal;
                            rowL.RecalculaLinea();
                            albaranProvDS.ERP_ALB_PROV_LINEAS.AddERP_ALB_PROV_LINEASRow(rowL);
                            EstablecePrecios(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0]);
                            // The dataset is saved here so that the new row holds its database id,
                            // which is read on the next line; each accessory causes a full save.
                            TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, true);

                            int id_linea_accesorio = rowL.APLinea_Id;
                            //ahora rescatamos la linea y la ponemos en el cargo de obra
                            ErpAlbProvLineas Ealprovhj = new ErpAlbProvLineas();
                            Ealprovhj.LoadByPrimaryKey(id_linea);
                            ErpObrCargosMateriales Ecargomat = new ErpObrCargosMateriales();
                            // The original line is reloaded to find its work charge; only when
                            // that charge exists is the accessory line added to the same charge
                            // and department.
                            if (Ecargomat.LoadByPrimaryKey(Ealprovhj.APLineaCargoFk.GetValueOrDefault()))
                            {
                                TiendaNegocio.CargoObraCN.inserta_cargo_de_proveedor(id_linea_accesorio, Ecargomat.DepartamentoFk.GetValueOrDefault(), Ecargomat.Id.GetValueOrDefault());
                            }
                            //así si tiene los decimales a 0
                            ErpAlbProvLineas alprovl = new ErpAlbProvLineas();
                            if (alprovl.LoadByPrimaryKey(id_linea_accesorio))
                            {
                                // The nested discount text is set to "0,00" straight in the
                                // database, after the dataset save.
                                alprovl.APLineaDescAnidados = "0,00";
                                alprovl.Save();
                            }
                            // The lines are reloaded from the database and the grid refreshed, so
                            // the next pass and the user see the stored rows.
                            TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, this.albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Id);
                            eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                        }
                    }
                }
                EAccesorio = null;
                Accesorios = null;
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
    }

}
