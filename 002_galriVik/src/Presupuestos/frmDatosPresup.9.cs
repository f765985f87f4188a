/*
 * Drives the ERP_PRESUPUESTO editing form: it creates a linked parte from the record, generates an
 * albarán after checking line series and the client's risk, sets the grid's number formats from
 * company decimal settings, fills the substate combo, and initialises the form on load. Most
 * actions read the current row through eRP_PRESUPUESTOBindingSource, save first, and then reload
 * data and bindings so the screen matches the database. On load, an existing record and a new one
 * take separate paths that end in shared setup. Several .cfg flag files and KeyData switches
 * decide which buttons and fields are shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

using TiendaDatos;
using TiendaDatos.PresupuestoDSTableAdapters;
using TiendaNegocio;
using ControlFormulario;
using TiendaComun;
using BusinessObjects;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using galriVik.PartesAviso;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Casts the argument to Form and always sets CenterScreen. StartPosition only takes effect
        /// when the form is first shown, so this must run before ShowDialog.
        /// </summary>
        void posicionForm(Object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Saves without validation and returns if that fails. It then asks PartesAvisoCN to build
        /// a parte from the current record and opens that parte modally. Afterwards it reloads this
        /// form's data whether or not a parte was created.
        /// </summary>
        void crea_parte()
        {
            if (!guarda_todo_sin_validate())
                return;

            // Takes the typed row behind the binding source's current item; this assumes the
            // binding source has a current DataRowView.
            PresupuestoDS.ERP_PRESUPUESTORow lineapres = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
            int id_parte = TiendaNegocio.PartesAvisoCN.CraPartesdePresupuesto(lineapres.presupuesto_Id, mainSGI.DependActual);             
            // A return value of -1 means no parte id came back, so no dialog opens, but the reload
            // below still runs.
            if (id_parte != -1)
            {
                galriVik.PartesAviso.frmFichaParteAviso ficha = new galriVik.PartesAviso.frmFichaParteAviso(id_parte, -1);
                // The parte already exists because CraPartesdePresupuesto created it, so the
                // detail form opens in edit mode rather than as new.
                ficha.bNuevo = false;
                this.posicionForm(ficha, true);
                ficha.ShowDialog(this);
                // Forms shown with ShowDialog are not disposed when closed, so the form is
                // disposed here explicitly.
                ficha.Dispose();
            }

            // Reload business data, pedido/albarán state, tree, lines and bindings in this order,
            // so later steps work on the refreshed record.
            carga_bussines(lineapres.presupuesto_Id);
            evalua_pedido_y_albaran();


            cargar_lineas_en_tree(-1);
            PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, lineapres.presupuesto_Id);
            // Passing false tells bound controls to reread values only; the schema of the bound
            // list is unchanged.
            eRP_PRESUPUESTOBindingSource.ResetBindings(false);

        }

        /// <summary>
        /// Saves with validation first. When coche.cfg exists, it checks every line's serie before
        /// any albarán is generated. It then checks the client's credit risk and calls
        /// genera_albaran directly or after confirmation.
        /// </summary>
        private void bAlbaran_Click(object sender, EventArgs e)
        {
            if (!guarda_todo())
                return;

            if (Existe_cfg("coche.cfg"))
            {
                // Maps each serie number (ProdSerieNumSerie) to the labels of other open budgets
                // whose lines use the same serie.
                Dictionary<string, List<string>> otros_presupuestos = new Dictionary<string, List<string>>();

                PresupuestoDS.ERP_PRESUPUESTORow lineapres = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                ErpPresupuestoLineasCollection ppLineas = new ErpPresupuestoLineasCollection();
                ppLineas.Query.Where(ppLineas.Query.PresLineaPresupuestoFk.Equal(lineapres.presupuesto_Id));
                if (ppLineas.Query.Load())
                {
                    foreach (ErpPresupuestoLineas ppLinea in ppLineas)
                    {
                        // A line with no serie only blocks the albarán when its product is found
                        // and has ProductoControlaSerie set. If the product code is not found, the
                        // loop goes on to the next line.
                        if (!ppLinea.PreslineaProdSerie.HasValue)
                        {
                            ErpProducto producto = new ErpProducto();
                            producto.Query.Where(producto.Query.ProductoCodigo == ppLinea.PresLineaCodArticulo);
                            if (producto.Query.Load())
                            {
                                if (producto.ProductoControlaSerie.GetValueOrDefault())
                                {
                                    mbox.msgbox("El Codigo de Producto, " + producto.ProductoCodigo + ". No Tiene seleccionada ninguna Serie", false);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            ErpProductoSerie serie = new ErpProductoSerie();
                            if (serie.LoadByPrimaryKey(ppLinea.PreslineaProdSerie.GetValueOrDefault()))
                            {
                                // A serie state of 0 (or null, read through GetValueOrDefault)
                                // stops the albarán with a message naming the serie, but again
                                // only when the product record loads.
                                if (serie.ProdSerieEstado.GetValueOrDefault() == 0)
                                {
                                    ErpProducto producto = new ErpProducto();
                                    producto.Query.Where(producto.Query.ProductoCodigo == ppLinea.PresLineaCodArticulo);
                                    if (producto.Query.Load())
                                    {
                                        mbox.msgbox("El Codigo de Producto, " + producto.ProductoCodigo + ". Tiene seleccionada una Matrícula que ya no está dispobible: " + serie.ProdSerieNumSerie, false);
                                        return;

                                    }
                                }
                                else
                                {
                                    ErpPresupuestoLineasCollection coleccion_prespales = new ErpPresupuestoLineasCollection();
                                    // Finds every other line, in any budget, that points to the
                                    // same serie. Only this line is excluded, by PresLineaId, so
                                    // another line of this same budget with that serie also
                                    // matches.
                                    coleccion_prespales.Query.Where(coleccion_prespales.Query.PreslineaProdSerie == serie.ProdSerieId.GetValueOrDefault() && coleccion_prespales.Query.PresLineaId != ppLinea.PresLineaId.GetValueOrDefault());
                                    if (coleccion_prespales.Query.Load())
                                    {

                                        foreach (ErpPresupuestoLineas col_ppp_linea in coleccion_prespales)
                                        {
                                            // The first time a serie number is met, a new list is
                                            // built. If that budget is cancelled or finished,
                                            // nothing is stored, so the key stays absent and the
                                            // next match comes through this branch again.
                                            if (!otros_presupuestos.ContainsKey(serie.ProdSerieNumSerie))
                                            {
                                                List<string> datosPresupuesto = new List<string>();
                                                ErpPresupuesto presupuesto = new ErpPresupuesto();
                                                presupuesto.LoadByPrimaryKey(col_ppp_linea.PresLineaPresupuestoFk.GetValueOrDefault());
                                                // A budget is listed only when both DameCancelado
                                                // and DameFinalizado return -1 for its state.
                                                if (TiendaNegocio.EstadoPresupuestoCN.DameCancelado(presupuesto.PresupuestoEstado.GetValueOrDefault()) == -1 && TiendaNegocio.EstadoPresupuestoCN.DameFinalizado(presupuesto.PresupuestoEstado.GetValueOrDefault()) == -1)                                              
                                                {
                                                    // The label has the form Serie-Num/Ejercicio; for
                                                    // example, serie A and number 15 give "A-15/"
                                                    // followed by the ejercicio.
                                                    datosPresupuesto.Add(presupuesto.PresupuestoSerie + "-" + presupuesto.PresupuestoNum.GetValueOrDefault().ToString() + "/" + presupuesto.PresupuestoEjercicio);
                                                    otros_presupuestos.Add(serie.ProdSerieNumSerie, datosPresupuesto);
                                                }
                                            }
                                            else
                                            {
                                                ErpPresupuesto presupuesto = new ErpPresupuesto();
                                                presupuesto.LoadByPrimaryKey(col_ppp_linea.PresLineaPresupuestoFk.GetValueOrDefault());
                                                if (TiendaNegocio.EstadoPresupuestoCN.DameCancelado(presupuesto.PresupuestoEstado.GetValueOrDefault()) == -1 && TiendaNegocio.EstadoPresupuestoCN.DameFinalizado(presupuesto.PresupuestoEstado.GetValueOrDefault()) == -1)
                                                {
                                                    otros_presupuestos[serie.ProdSerieNumSerie].Add(presupuesto.PresupuestoSerie + "-" + presupuesto.PresupuestoNum.GetValueOrDefault().ToString() + "/" + presupuesto.PresupuestoEjercicio);
                                                }
                                            }


                                        }

                                    }
                                }

                            }
                            else
                            {
                                // The line points to a serie id that no longer loads. This blocks
                                // the albarán when the product is found.
                                ErpProducto producto = new ErpProducto();
                                producto.Query.Where(producto.Query.ProductoCodigo == ppLinea.PresLineaCodArticulo);
                                if (producto.Query.Load())
                                {
                                    mbox.msgbox("El Codigo de Producto, " + producto.ProductoCodigo + ". No Tiene seleccionada ninguna Serie Válida", false);
                                    return;
                                }
                            }
                        }
                    }
                }

                // Builds one block per serie: the serie number and a colon, then one budget label
                // per line. Example: serie M1 with two budgets gives "M1:", "A-15/…", "A-16/…" on
                // separate lines. A No answer cancels the whole action.
                if (otros_presupuestos.Count > 0)
                {

                    string mensaje_otros_presupuestos = "";

                    foreach (KeyValuePair<string, List<string>> otros_ppp in otros_presupuestos)
                    {
                        mensaje_otros_presupuestos = mensaje_otros_presupuestos + otros_ppp.Key + ":" + Environment.NewLine;
                        foreach (string nom_pres in otros_ppp.Value)
                        {
                            mensaje_otros_presupuestos = mensaje_otros_presupuestos + nom_pres + Environment.NewLine;
                        }
                    }
                    if (mbox.msgbox("Existen Otros Presupuestos Relacionados con las siguientes Matrículas." + Environment.NewLine + mensaje_otros_presupuestos + ", ¿ Deseas Continuar con la Generación de la Venta ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                    {
                        return;
                    }


                }
            }

            // The client is looked up by the code typed in the form. ClienteId is then read with
            // .Value, so the code must match an existing client.
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo == presupuesto_CodClienteTextBox.Text);
            cliente.Query.Load();

            decimal limite, superacion, porc;
            bool advertencia;

            // The budget total is parsed from the label text with NumberStyles.Currency, so a
            // currency symbol and group separators in the current culture are accepted. When
            // SuperaRiesgo returns true, the albarán is only generated on Yes; No ends the method
            // with nothing generated.
            if (TiendaNegocio.ClienteCN.SuperaRiesgo( cliente.ClienteId.Value , out limite , out superacion, out porc, out advertencia, decimal.Parse(presupuesto_ImporteLabel1.Text, System.Globalization.NumberStyles.Currency)))
            {
                // superacion is shown as currency with two decimals and porc with two decimals, so
                // a porc of 85.333 displays as 85.33.
                if(mbox.msgbox("Si continua el riesgo máximo del cliente puede verse superado en " + superacion.ToString("C2") + ", el porcentaje de riesgo actual es: " + porc.ToString("n2") + "%" + "¿Desea continuar con la generación del albarán?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false )== DialogResult.Yes)
                {
                    genera_albaran(sender, e);
                }
            }                  
            else
                genera_albaran(sender, e);

        }

        /// <summary>
        /// Derives grid format strings from EmpresaData. Sale prices use N plus DECIMALES, line
        /// totals use C plus DECIMALES, and cost columns use N plus DECIMALESCOMPRAS. Percentages
        /// use N2, and quantity is fixed at N4.
        /// </summary>
        private void muestra_decimales()
        {

            string decUnidades = "N2";
            string decPrecio = "N" + EmpresaData.DECIMALES.ToString();

            string decMonedaVentas = "C2";
            string decImporte = "C" + EmpresaData.DECIMALES.ToString();

            string decImporteCompras = "C" + EmpresaData.DECIMALESCOMPRAS.ToString();

            string decCompras = "N" + EmpresaData.DECIMALESCOMPRAS.ToString();
            
            string formatoBenecosto = "";
            // Benefit columns mix sale and cost values, so they take the larger precision. With
            // DECIMALES 2 and DECIMALESCOMPRAS 4, formatoBenecosto becomes "C4"; a tie gives the
            // same value either way.
            if (EmpresaData.DECIMALES > EmpresaData.DECIMALESCOMPRAS)
            {
                formatoBenecosto = "C" + EmpresaData.DECIMALES.ToString();
            }
            else
                formatoBenecosto = "C" + EmpresaData.DECIMALESCOMPRAS.ToString();


            // FormatType is set to Numeric so each FormatString below is applied as a numeric
            // format.
            this.colPresLineaTotal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresLineaPrecio.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colprecioiva.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresLineaPorcDto.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresLineaPorcIVA.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresLineaCantidad.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresLineaDctoLineal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresLineaEjecutado.Format.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.COLPresLinea_CostoMedio.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpreslineacosto.Format.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.colBenecosto.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBenecostomedio.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalcostomedio.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalcosto.Format.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.colTotalcostomedio.Format.FormatString = decCompras;
            this.colTotalcosto.Format.FormatString = decCompras;
            this.COLPresLinea_CostoMedio.Format.FormatString = decCompras;
            this.colpreslineacosto.Format.FormatString = decCompras;
            this.colBenecosto.Format.FormatString = formatoBenecosto;
            this.colBenecostomedio.Format.FormatString = formatoBenecosto;



            this.colPresLineaTotal.Format.FormatString = decImporte;
            this.colPresLineaPrecio.Format.FormatString = decPrecio;
            this.colprecioiva.Format.FormatString = decPrecio;

            this.colPresLineaPorcDto.Format.FormatString = decUnidades;
            this.colPresLineaPorcIVA.Format.FormatString = decUnidades;

            this.colPresLineaCantidad.Format.FormatString = "N4";

            this.colPresLineaDctoLineal.Format.FormatString = decPrecio;
            this.colPresLineaEjecutado.Format.FormatString = decPrecio;



        }

        /// <summary>
        /// Rebuilds the substate combo for the state in tCodEstadoPresup. It preselects the
        /// substate saved in the database for the first ERP_PRESUPUESTO row. Any exception, such as
        /// a non-numeric state code or an empty table, is swallowed and can leave the combo
        /// cleared.
        /// </summary>
        void RefrescaSubEstado()
        {
            try
            {
                int subestado = -1;
                ErpPresupuesto presupuesto = new ErpPresupuesto();
                // Reads the id from row 0 of the dataset, so it assumes the dataset holds the
                // record being edited.
                int id_presu = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;
                if (presupuesto.LoadByPrimaryKey(id_presu))
                {
                    if (presupuesto.PresupuestoSubestado.HasValue)
                    {
                        subestado = presupuesto.PresupuestoSubestado.GetValueOrDefault();
                    }
                }

                // The DataSource is cleared before Items.Clear because WinForms does not allow
                // editing Items while a data source is bound.
                comboBoxSubestado.DataSource = null;
                comboBoxSubestado.Items.Clear();

                ErpSubEstadosPresupuestosCollection subestados_presupuesto = new ErpSubEstadosPresupuestosCollection();
                // int.Parse throws on empty or non-numeric text, which sends control to the empty
                // catch with the combo already cleared.
                subestados_presupuesto.Query.Where(subestados_presupuesto.Query.SubestadoEstadoFk == int.Parse(tCodEstadoPresup.Text));
                if (subestados_presupuesto.Query.Load())
                {
                    bool cargado = false;
                    comboBoxSubestado.DataSource = subestados_presupuesto;
                    comboBoxSubestado.DisplayMember = "SubestadoNombre";
                    comboBoxSubestado.ValueMember = "SubestadoId";

                    foreach (ErpSubEstadosPresupuestos estado in subestados_presupuesto)
                    {
                        // The saved substate is selected only if it belongs to the current state's
                        // list; otherwise cargado stays false.
                        if (estado.SubestadoId.GetValueOrDefault() == subestado)
                        {
                            comboBoxSubestado.SelectedValue = subestado;
                            cargado = true;
                        }
                    }

                    if (!cargado)
                    {
                        // Index 0 is selected first, so a list with no default-flagged entry still
                        // shows something. The loop does not break, so when several entries are
                        // flagged, the last one wins.
                        comboBoxSubestado.SelectedIndex = 0;
                        foreach (ErpSubEstadosPresupuestos estado in subestados_presupuesto)
                        {
                            if (estado.SubestadoDefecto.GetValueOrDefault())
                            {
                                comboBoxSubestado.SelectedValue = estado.SubestadoId.GetValueOrDefault();
                            }
                        }
                    }

                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Works like RefrescaSubEstado, but keeps the substate currently selected on screen when
        /// there is one. The database value is read only when the combo has no usable int value.
        /// After a state change, the choice survives if the new list contains it; otherwise the
        /// default is applied.
        /// </summary>
        void cargar_sub_estados()
        {
            try
            {
                int subestado = -1;

                try
                {
                    // Unboxing a null SelectedValue or a non-int value throws; the inner catch
                    // turns that into the fallback to the stored substate.
                    subestado = (int)comboBoxSubestado.SelectedValue;
                }
                catch
                {
                    ErpPresupuesto presupuesto = new ErpPresupuesto();
                    int id_presu = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;                    
                    if (presupuesto.LoadByPrimaryKey(id_presu))
                    {
                        if (presupuesto.PresupuestoSubestado.HasValue)
                        {
                            subestado = presupuesto.PresupuestoSubestado.GetValueOrDefault();
                        }
                    }
                }

                comboBoxSubestado.DataSource = null;
                comboBoxSubestado.Items.Clear();

                ErpSubEstadosPresupuestosCollection subestados_presupuesto = new ErpSubEstadosPresupuestosCollection();
                subestados_presupuesto.Query.Where(subestados_presupuesto.Query.SubestadoEstadoFk == int.Parse(tCodEstadoPresup.Text));
                if (subestados_presupuesto.Query.Load())
                {
                    bool cargado = false;
                    comboBoxSubestado.DataSource = subestados_presupuesto;
                    comboBoxSubestado.DisplayMember = "SubestadoNombre";
                    comboBoxSubestado.ValueMember = "SubestadoId";

                    foreach (ErpSubEstadosPresupuestos estado in subestados_presupuesto)
                    {
                        if (estado.SubestadoId.GetValueOrDefault() == subestado)
                        {
                            comboBoxSubestado.SelectedValue = subestado;
                            cargado = true;
                        }
                    }

                    // Same fallback as RefrescaSubEstado: first item, then the last entry with
                    // SubestadoDefecto set.
                    if (!cargado)
                    {
                        comboBoxSubestado.SelectedIndex = 0;
                        foreach (ErpSubEstadosPresupuestos estado in subestados_presupuesto)
                        {
                            if (estado.SubestadoDefecto.GetValueOrDefault())
                            {
                                comboBoxSubestado.SelectedValue = estado.SubestadoId.GetValueOrDefault();
                            }
                        }                   
                    }

                }

            }
            catch
            {

            }
        }
        
        /// <summary>
        /// Reads configuration flags, then runs one of two setup paths: one for an existing record
        /// (bNuevo false) and one for a new record. Shared setup follows at the end. iniciando is
        /// true from the payment-condition load until just before EndEdit at the end.
        /// </summary>
        private void frmDatosPresup_Load(object sender, EventArgs e)
        {

            madera = Existe_cfg("madera.cfg");
            energetico = Existe_cfg("RecargoEnergetico.cfg");
            
            BtnImportapaquete.Visible = madera;
            Btnmecanizado.Visible = madera;

            btncertificaciones.Visible = !madera;
            btnHistorial.Visible = !madera;  


            // The energy option stays on only if an active product of ProductoTipoEnergetico 3
            // exists, or failing that, one of type 4. The flag is reset first so that finding
            // neither turns it off.
            if (energetico)
            {
                energetico = false;
                ErpProducto producto = new ErpProducto();
                producto.Query.Where(producto.Query.ProductoTipoEnergetico.Equal(3));
                if (producto.Query.Load())
                {
                    if ( ! producto.ProductoDesactivado.GetValueOrDefault() )
                        energetico = true;
                }

                if (!energetico)
                {
                    producto = new ErpProducto();
                    producto.Query.Where(producto.Query.ProductoTipoEnergetico.Equal(4));
                    if (producto.Query.Load())
                    {
                        if (!producto.ProductoDesactivado.GetValueOrDefault())
                            energetico = true;
                    }
                }
            }
            

            CondPagoDS condpagoDS = new CondPagoDS();
            CondPagoCN.ObtenerCondicionesPago(condpagoDS);
            eRPCONDICIONPLAZOBindingSource.DataSource = condpagoDS ;


            iniciando = true;
            

            retal = Existe_cfg("retal.cfg");

            linkdesglose.Visible = false;

            // Grid editing and the related controls below follow the KeyData.Soy_Buque switch.
            edicion_en_rejilla = KeyData.Soy_Buque;

            label8.Visible = KeyData.Soy_Buque;
            buttonEdit1.Visible = KeyData.Soy_Buque;
            textEdit2.Visible = KeyData.Soy_Buque;
            button5.Visible = KeyData.Soy_Buque;
            button3.Visible = KeyData.Soy_Buque;

            btnrecalcular.Visible = KeyData.Soy_Buque;
            if (KeyData.Soy_Syvavo)
                presupuesto_EjercicioTextBox.Enabled = false;

            idEmpresa = EmpresaData.Empresa;

            if (!this.bNuevo)
            {
                this.bModulo.Visible = false;

                // The existing-record setup reads row 0 of ERP_PRESUPUESTO, so the dataset must
                // already be loaded before the form loads.
                muestratarifas(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                
                // Validating handlers are called directly with a fresh CancelEventArgs to fill
                // dependent fields; their Cancel result is not checked.
                presupuesto_FechaDateTimePicker_Validating(sender, new System.ComponentModel.CancelEventArgs());

                tCodEstadoPresup_Validating(sender, new System.ComponentModel.CancelEventArgs());

                // Pending window messages are processed before focus is set on the client code
                // box.
                Application.DoEvents();
                presupuesto_CodClienteTextBox.Focus();

                EstablecePrecios(this.presupuestoDS.ERP_PRESUPUESTO[0]);
                EstableceBeneficioMedio(this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_CodCliente);
                cliente.Query.Load();
                // The note tab is removed when the client has no observation text, or only blanks;
                // otherwise the text is shown.
                if (cliente.ClienteObservacion == null || cliente.ClienteObservacion.Trim() == "")
                {
                    if (tabControl1.TabPages.Contains(tabPageNota))
                        tabControl1.TabPages.Remove(tabPageNota);
                }
                else
                    textNotaInterna.Text = cliente.ClienteObservacion;

               
                // A record tied to a parte keeps its client code locked.
                if (id_parte != -1)
                {                    
                    presupuesto_CodClienteTextBox.Enabled = false;                    
                }
                serie_ant = presupuesto_SerieTextBox.Text; 
                

            }
            else
            {
                               
                // Serie priority for a new record: SERIEPRESUPCLI if set, then the current
                // dependiente's CodSerie if not blank, then the first serie with SerieAlquiler in
                // modo_alquiler. Each later source overwrites the earlier one.
                if (SeriesData.SERIEPRESUPCLI != "")
                    presupuesto_SerieTextBox.Text = SeriesData.SERIEPRESUPCLI;                
                // si el comercial entro con dependiente, entonces obtenemos serie del dependiente
                if (comprueba_usuario_es_dependiente(mainSGI.DependActual))
                {
                    edtdep.Text = mainSGI.DependActual.ToString();
                    // The handler is called with null sender and args, so edtdep_Validating must
                    // accept nulls.
                    edtdep_Validating(null, null);
                    ErpDependientes dependiente = new ErpDependientes();
                    dependiente.Query.Where(dependiente.Query.Codigo.Equal(mainSGI.DependActual));
                    if (dependiente.Query.Load())
                    {
                        if (dependiente.CodSerie != null && dependiente.CodSerie.Trim() != "")
                        {
                            presupuesto_SerieTextBox.Text = dependiente.CodSerie;
                        }
                    }

                }

                if (modo_alquiler)
                {                    
                        ErpSeries serie = new ErpSeries();
                        serie.Query.es.Top = 1;
                        serie.Query.Where(serie.Query.SerieAlquiler.Equal(true));
                        if (serie.Query.Load())
                        {
                            presupuesto_SerieTextBox.Text = serie.SerieCodigo;
                        }
                }

                // Runs after the serie is final, because the departamento is derived from the
                // chosen serie and edtdep.
                inicializa_departamento(presupuesto_SerieTextBox.Text, edtdep.Text, ref id_departamento);


                presupuesto_EjercicioTextBox.Text = Funciones.WorkYear;
                // When the working year differs from the current year, the date is set to 31
                // December of Funciones.WorkYear; otherwise it is now. int.Parse requires WorkYear
                // to be numeric.
                if (DateTime.Now.Year.ToString() != Funciones.WorkYear)
                    presupuesto_FechaDateTimePicker.Text = new DateTime(int.Parse(Funciones.WorkYear), 12, 31).ToString();

                else
                    presupuesto_FechaDateTimePicker.Text = DateTime.Now.ToString();

                hora_presu = DateTime.Now.TimeOfDay;

                if (tabControl1.TabPages.Contains(tabPageNota))
                        tabControl1.TabPages.Remove(tabPageNota);
                    


                // iniciaTarifa is held true while the tarifa combo and code are reset to index 2
                // with "Sin Tarifa", then cleared again.
                iniciaTarifa = true;
                comboBoxTarifa.SelectedIndex = 2;
                tCodTarifa.Text = "";
                lblDescTarifa.Text = "Sin Tarifa";
                iniciaTarifa = false;

                bHuecos.Visible = true;


                // A client code already present on a new record is validated and then locked.
                if (presupuesto_CodClienteTextBox.Text.Trim() != "")
                {
                    presupuesto_CodClienteTextBox_Validating_1(sender, new System.ComponentModel.CancelEventArgs());
                    presupuesto_CodClienteTextBox_Validated(sender, new System.EventArgs());
                    presupuesto_CodClienteTextBox.Enabled = false;
                }
                if (!(id_parte == -1))
                {
                    ErpPartesAviso parteAviso = new ErpPartesAviso();
                    if (parteAviso.LoadByPrimaryKey(id_parte))
                    {
                        presupuesto_CodClienteTextBox.Text = parteAviso.ParteClienteCodigo.ToString();
                        // EndEdit pushes the typed text into the bound row before the validation
                        // handlers read it. The same pattern repeats for obra, estado and the
                        // fallback client code.
                        eRP_PRESUPUESTOBindingSource.EndEdit();
                        presupuesto_CodClienteTextBox_Validating_1(sender, new System.ComponentModel.CancelEventArgs());
                        presupuesto_CodClienteTextBox_Validated(sender, new System.EventArgs());

                        if (parteAviso.ParteObraId.HasValue)
                        {
                            ErpObras obra = new ErpObras();
                            obra.LoadByPrimaryKey(parteAviso.ParteObraId.GetValueOrDefault());
                            edtnumobra.Text = obra.ObraNumero.ToString();
                            eRP_PRESUPUESTOBindingSource.EndEdit();
                            edtnumobra_Validating(sender, new System.ComponentModel.CancelEventArgs());
                            edtnumobra.Enabled = false;
                        }
                    }
                    else
                    {
                        // If the parte id does not load, the client code comes from
                        // parte_codcliente instead.
                        presupuesto_CodClienteTextBox.Text = parte_codcliente.ToString();
                        eRP_PRESUPUESTOBindingSource.EndEdit();
                        presupuesto_CodClienteTextBox_Validating_1(sender, new System.ComponentModel.CancelEventArgs());
                        presupuesto_CodClienteTextBox_Validated(sender, new System.EventArgs());
                    }
                    presupuesto_CodClienteTextBox.Enabled = false;
                }


                // The default estado (EstadoPresDefecto true) is used unless both modo_alquiler
                // and vela.cfg apply. In that case, the first estado with EstadoPresAceptado true
                // and a non-null EstadoPresDefecto is chosen.
                if (!modo_alquiler || !Existe_cfg("vela.cfg"))
                {
                    ErpEstadoPresupuesto estadopres = new ErpEstadoPresupuesto();
                    estadopres.Query.es.Top = 1;
                    estadopres.Query.Where(estadopres.Query.EstadoPresDefecto.IsNotNull() && estadopres.Query.EstadoPresDefecto == true);
                    if (estadopres.Query.Load())
                    {
                        tCodEstadoPresup.Text = estadopres.EstadoPresId.ToString();
                        eRP_PRESUPUESTOBindingSource.EndEdit();
                        tCodEstadoPresup_Validating(sender, new System.ComponentModel.CancelEventArgs());
                    }

                }
                else
                {
                    ErpEstadoPresupuesto estadopres = new ErpEstadoPresupuesto();
                    estadopres.Query.es.Top = 1;
                    estadopres.Query.Where(estadopres.Query.EstadoPresDefecto.IsNotNull() && estadopres.Query.EstadoPresAceptado == true);
                    if (estadopres.Query.Load())
                    {
                        tCodEstadoPresup.Text = estadopres.EstadoPresId.ToString();
                        eRP_PRESUPUESTOBindingSource.EndEdit();
                        tCodEstadoPresup_Validating(sender, new System.ComponentModel.CancelEventArgs());
                    }
                }

                // Actions that need a saved record start disabled on a new record.
                BtnGeneraPedido.Enabled = false;
                BtnGeneraObra.Enabled = false;
                bAlbaran.Enabled = false;
                btncertificaciones.Enabled = false;
                tsbttDuplicar.Enabled = false;
                btnimprimir.Enabled = false;
                btncobrartpv.Enabled = false;
                btnacuenta.Enabled = false;

            }

            Permisos();
            RefrescaGrid();
            ConfirCabecera.Visible = KeyData.Soy_Syvavo;
            Opciones_Edicion_Rejilla();
            iniciando = false;
            eRP_PRESUPUESTOBindingSource.EndEdit();
            recarga_vista_defecto();

            // When prices include IVA, the price and total columns are bound to their
            // IVA-including fields instead.
            if (TiendaComun.KeyData.Iva_Inc_Precios)
            {                
                this.colPresLineaPrecio.FieldName = "PresLineaPrecioIva";
                this.colPresLineaTotal.FieldName = "PresLineaTotalIva";
            }
            // iniciando_subestados is held true only while the substate combo is filled.
            iniciando_subestados = true;
            cargar_sub_estados();
            iniciando_subestados = false;

            btnsolicitafirma.Visible = Existe_cfg("firma.cfg");
            
            // Uses row 0's id, which on the new-record path is whatever row the dataset holds at
            // this point.
            comprueba_dto_global(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            
        }


    }


}
