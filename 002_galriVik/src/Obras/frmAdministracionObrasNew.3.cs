/*
 * Loads the work-order (obra) editing form and fills its controls from a single ErpObras record.
 * In new mode, unless the order comes from a budget, the load first builds and saves a fresh
 * record with default values, and its id becomes id_obra. The load then reloads
 * erpObrasCollection1 for id_obra, reads BsObras.Current, and fills the lookup labels for staff,
 * payment terms, client, department, business and apartado. Last, it refreshes the labour,
 * machinery, expense, material and third-party grids, all filtered by the apartado selected in
 * comboBoxApartados. The iniciando flag is raised around programmatic rebinding and validation so
 * that handlers can tell those changes from user edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using ControlFormulario;
using System.Data.Odbc; 
using BusinessObjects;


namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        private void frmAdministracionObrasNew_Load(object sender, EventArgs e)
        {

            // Original panel widths are captured only while panelesInfoMartiales is still empty,
            // so later loads keep the widths recorded on the first load instead of whatever
            // reinicia_paneles leaves behind.
            if (panelesInfoMartiales.Count == 0)
            {
                panelmaterialsize = panelMateriales.Width;
                panelmanosize = panelBotoneraManoObra.Width;
                panelmaquinariasize = panelmaquinaria.Width;
                panelgastosize = panelGasto.Width;
                paneltercerosize = panelTercero.Width;
            }


            reinicia_paneles(panelMateriales, panelesInfoMartiales);
            reinicia_paneles(panelBotoneraManoObra, panelesInfoMano);
            reinicia_paneles(panelmaquinaria, panelesInfoMaquinaria);
            reinicia_paneles(panelGasto, panelesInfoGastos);
            reinicia_paneles(panelTercero, panelesInfoTercero);

            // The jalvevex.cfg configuration file only renames this label; nothing else in the load
            // depends on it.
            if (TiendaComun.KeyData.Existe_cfg("jalvevex.cfg"))
            {
                labelControl48.Text = "Tratamiento";
            }
            // Both menu items depend on the same configuration file and are shown or hidden on
            // every load.
            quitarMarcaDeFinalizadoToolStripMenuItem.Visible = Existe_cfg("fabricacion.cfg");
            quitarAsociaciónConPresupuestoToolStripMenuItem.Visible = Existe_cfg("fabricacion.cfg");


            // This block only ever turns the collection and payment buttons on; without the file
            // they keep whatever visibility they already had.
            if (TiendaComun.KeyData.Existe_cfg("botoncobropagosobra.cfg"))
            {
                btncobros.Visible = true;
                btnpagoobra.Visible = true;
            }
            if (modoNueva)
            {
                // When the order is created from a budget, no record is made here, so id_obra must
                // already point at an existing obra before the query further down runs.
                if (!crea_desde_presupuesto)
                {
                    ErpObras objObra = new ErpObras();
                    objObra.AddNew();
                    ErpObras objUltimaObra = new ErpObras();
                    objUltimaObra.Query.es.Top = 1;
                    // Taking the top row ordered by ObraCodigo descending gives the highest
                    // existing code, and the new code is one more. For example, a highest code of
                    // 41 gives 42, and an empty table gives 1.
                    objUltimaObra.Query.OrderBy(objUltimaObra.Query.ObraCodigo.Descending);
                    if (objUltimaObra.Query.Load())
                        objObra.ObraCodigo = objUltimaObra.ObraCodigo.Value + 1;
                    else
                        objObra.ObraCodigo = 1;
                    // Award, creation and both forecast dates start as now, while the actual start
                    // and end dates stay null until the work really starts or ends.
                    objObra.ObraFechaAdjudicacion = DateTime.Now;
                    objObra.ObraFechaCreacion = DateTime.Now;
                    objObra.ObraFechafin = null;
                    objObra.ObraFechainicio = null;
                    objObra.ObraFechaprevistafin = DateTime.Now;
                    objObra.ObraFechaPrevistaInicio = DateTime.Now;
                    objObra.ObraActStockCargo = true;
                    objObra.ObraActStockPasoDoc = false;
                    objObra.ObraCliaplicaRE = false;
                    objObra.ObraCodUsuario = mainSGI.UsuarioActual.ToString();
                    // All five invoicing flags follow the same Soy_Extintor setting, so they are
                    // either all on or all off for a new order.
                    objObra.ObraFacturarGasto = TiendaComun.KeyData.Soy_Extintor;
                    objObra.ObraFacturarManoObra = TiendaComun.KeyData.Soy_Extintor;
                    objObra.ObraFacturarTercero = TiendaComun.KeyData.Soy_Extintor;
                    objObra.ObraFacturarMaquinaria = TiendaComun.KeyData.Soy_Extintor;
                    objObra.ObraFacturarMaterial = TiendaComun.KeyData.Soy_Extintor;
                    objObra.ObraTipoAcumularCargo = "T";
                    objObra.ObraTipoAcumularPrecio = "P";
                    objObra.ObraFormaPagoGarantia = 0;

                    objObra.ObraTotalGastoPrevisto = 0;
                    objObra.ObraTotalGastoRealizado = 0;
                    objObra.ObraTotalManoObraPrevisto = 0;
                    objObra.ObraTotalManoObraRealizado = 0;
                    objObra.ObraTotalMaquinariaPrevisto = 0;
                    objObra.ObraTotalMaquinariaRealizado = 0;
                    objObra.ObraTotalMaterialesPrevisto = 0;
                    objObra.ObraTotalMaterialesRealizado = 0;
                    objObra.ObraCreaServicio = false;
                    // Only the first configuration row is read; if there is none, the else branch
                    // applies the same price types as the switch's default case and turns off
                    // breakdown, departmental control and charge classification.
                    ErpConfiguracionObras objConf = new ErpConfiguracionObras();
                    objConf.Query.es.Top = 1;
                    if (objConf.Query.Load())
                    {
                        objObra.ObraTipoDesglose = objConf.Tipodesglosecomponentes.GetValueOrDefault();
                        // TipoValoracion picks the price type codes. "C" sets C everywhere; "P"
                        // sets P but T for materials; "M" sets C but M for materials; any other
                        // value sets P with "1" for materials.
                        switch (objConf.TipoValoracion)
                        {
                            case "C":
                                objObra.ObraTipoPrecioManoObraFac = "C";
                                objObra.ObraTipoPrecioManoObraNoFac = "C";
                                objObra.ObraTipoPrecioMaquinariaFac = "C";
                                objObra.ObraTipoPrecioMaquinariaNoFac = "C";
                                objObra.ObraTipoPrecioTerceroNoFac = "C";
                                objObra.ObraTipoPrecioTerceroFac = "C";
                                objObra.ObraTipoPrecioMaterialFac = "C";
                                objObra.ObraTipoPrecioMaterialNoFac = "C";
                                break;

                            case "P":
                                objObra.ObraTipoPrecioManoObraFac = "P";
                                objObra.ObraTipoPrecioManoObraNoFac = "P";
                                objObra.ObraTipoPrecioMaquinariaFac = "P";
                                objObra.ObraTipoPrecioMaquinariaNoFac = "P";
                                objObra.ObraTipoPrecioTerceroNoFac = "P";
                                objObra.ObraTipoPrecioTerceroFac = "P";
                                objObra.ObraTipoPrecioMaterialFac = "T";
                                objObra.ObraTipoPrecioMaterialNoFac = "T";
                                break;
                            case "M":
                                objObra.ObraTipoPrecioManoObraFac = "C";
                                objObra.ObraTipoPrecioManoObraNoFac = "C";
                                objObra.ObraTipoPrecioMaquinariaFac = "C";
                                objObra.ObraTipoPrecioMaquinariaNoFac = "C";
                                objObra.ObraTipoPrecioTerceroNoFac = "C";
                                objObra.ObraTipoPrecioTerceroFac = "C";
                                objObra.ObraTipoPrecioMaterialFac = "M";
                                objObra.ObraTipoPrecioMaterialNoFac = "M";
                                break;

                            default:
                                objObra.ObraTipoPrecioManoObraFac = "P";
                                objObra.ObraTipoPrecioManoObraNoFac = "P";
                                objObra.ObraTipoPrecioMaquinariaFac = "P";
                                objObra.ObraTipoPrecioMaquinariaNoFac = "P";
                                objObra.ObraTipoPrecioTerceroNoFac = "P";
                                objObra.ObraTipoPrecioTerceroFac = "P";
                                objObra.ObraTipoPrecioMaterialFac = "1";
                                objObra.ObraTipoPrecioMaterialNoFac = "1";
                                break;

                        }
                        objObra.ObraControlDepar = objConf.VerificacionDepartamental.GetValueOrDefault();
                        objObra.ObraClasificaCargos = objConf.ClasificaCargos.GetValueOrDefault();
                    }
                    else
                    {
                        objObra.ObraTipoPrecioManoObraFac = "P";
                        objObra.ObraTipoPrecioManoObraNoFac = "P";
                        objObra.ObraTipoPrecioMaquinariaFac = "P";
                        objObra.ObraTipoPrecioMaquinariaNoFac = "P";
                        objObra.ObraTipoPrecioTerceroNoFac = "P";
                        objObra.ObraTipoPrecioTerceroFac = "P";
                        objObra.ObraTipoPrecioMaterialFac = "1";
                        objObra.ObraTipoPrecioMaterialNoFac = "1";
                        objObra.ObraTipoDesglose = false;
                        objObra.ObraControlDepar = false;
                        objObra.ObraClasificaCargos = false;
                    }
                    objObra.ObraServicioEspecial = false;
                    // -1 marks "no contract type" and "no work type"; the work-type check at the
                    // end of the load treats -1 the same as no value.
                    objObra.ObraTipoContratoFk = -1;
                    objObra.ObraPlanningAutomatico = true;
                    objObra.ObraTrabajadoresMontaje = 0;
                    objObra.ObraTipoObra = -1;
                    objObra.ObraEjercicio = DateTime.Now.Year.ToString();
                    // The state marked EstadoObraDefecto becomes the initial state; if no state is
                    // marked, ObraEstadoFk is left unset.
                    ErpEstadosObra objUno = new ErpEstadosObra();
                    objUno.Query.Where(objUno.Query.EstadoObraDefecto.Equal(true));
                    if (objUno.Query.Load())
                        objObra.ObraEstadoFk = objUno.EstadoObraId.GetValueOrDefault();

                    // ObraId is read only after Save, so id_obra comes from the persisted row and
                    // the reload below can find it.
                    objObra.Save();

                    id_obra = (int)objObra.ObraId;
                }
                // A new order has no neighbours to browse, so new, previous and next stay
                // disabled; for an existing order the code field is locked instead.
                btnnuevo.Enabled = false;
                bAnterior.Enabled = false;
                bSiguiente.Enabled = false;
            }
            else
            {
                btnnuevo.Enabled = true;
                bAnterior.Enabled = true;
                bSiguiente.Enabled = true;
                editcodobra.Properties.ReadOnly = true;
            }
            // The collection is reset and reloaded with only the order for id_obra, so
            // BsObras.Current below is that order.
            erpObrasCollection1.QueryReset();
            erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId.Equal(id_obra));
            erpObrasCollection1.Query.Load();


            // iniciando is raised only for the rebind so that handlers reacting to the bound
            // controls can see the change comes from loading.
            iniciando = true;
            BsObras.ResetBindings(false);
            iniciando = false;

            ErpObras objObrax = (ErpObras)BsObras.Current;

            ErpDependientes objDependiente = new ErpDependientes();
            // The technical manager code and name are both cleared when the key is null or no
            // dependent matches it, so stale text from a previous order never stays.
            if (objObrax.ResTecnicoFk.HasValue)
            {
                if (objDependiente.LoadByPrimaryKey(objObrax.ResTecnicoFk.Value))
                {
                    editcodtec.Text = Convert.ToString(objDependiente.Codigo.Value);
                    editnomtec.Text = objDependiente.Nombre;
                }
                else
                {
                    editcodtec.Text = "";
                    editnomtec.Text = "";
                }
            }
            else
            {
                editcodtec.Text = "";
                editnomtec.Text = "";
            }

            // Payment terms are looked up twice in ERP_CONDICION_PLAZO by condicion_id, first for
            // the code and then for the name. An empty code clears both fields.
            // Recarga_datos_cliente repeats the same lookup.
            if (objObrax.ObraFormaPagoGarantia.HasValue)
            {
                object z;
                z = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + objObrax.ObraFormaPagoGarantia.GetValueOrDefault().ToString());
                if ((string)z != "")
                {
                    editcodfpago.Text = (string)z;
                    z = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + objObrax.ObraFormaPagoGarantia.GetValueOrDefault().ToString());
                    editdesfpago.Text = (string)z;
                }
                else
                {
                    editdesfpago.Text = "";
                    editcodfpago.Text = "";
                }
            }
            else
            {
                editdesfpago.Text = "";
                editcodfpago.Text = "";
            }
            // The dependent object is reset before it is reused for the sales manager, so nothing
            // from the technical manager lookup carries over.
            objDependiente.QueryReset();
            if (objObrax.ResComercialFk.HasValue)
            {

                if (objDependiente.LoadByPrimaryKey(objObrax.ResComercialFk.Value))
                {
                    edtcodcomer.Text = Convert.ToString(objDependiente.Codigo.Value);

                    edtnomcomer.Text = objDependiente.Nombre;
                }
                else
                {
                    edtcodcomer.Text = "";
                    edtnomcomer.Text = "";
                }
            }
            else
            {
                edtcodcomer.Text = "";
                edtnomcomer.Text = "";
            }

            // A new order with a preset client code runs the client validation handler with
            // iniciando raised, so the client data is filled as if the code had been typed;
            // otherwise the stored client descriptions and the navigation buttons are refreshed.
            if (modoNueva && Codclt_nueva_obra != "")
            {
                Cliente_codigoTextBox.Text = Codclt_nueva_obra;
                iniciando = true;
                Cliente_codigoTextBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
                iniciando = false;
            }
            else
            {
                Recarga_datos_cliente();
                posiciona_navegacion();
            }
            // Null department or classification keys become 0 through GetValueOrDefault before the
            // labels are filled.
            id_departamento = objObrax.ObraIddepartamento.GetValueOrDefault();
            id_clasifica = objObrax.ObraClasificacionFk.GetValueOrDefault();
            rellena_datos_departamento(id_departamento);
            rellena_datos_clasificacion(id_clasifica);

            if (objObrax.ObraNegocioFk.HasValue)
            {
                CrmNegocios objCrm = new CrmNegocios();
                objCrm.LoadByPrimaryKey(objObrax.ObraNegocioFk.GetValueOrDefault());
                if (objCrm != null)
                {
                    edfnombrenegocio.Text = objCrm.Descripcion;
                    edtnegocio.Text = objCrm.Codigo.GetValueOrDefault().ToString();

                }
            }
            // Carga_Apartados runs before the Recarga_* calls below because they unbox
            // comboBoxApartados.SelectedValue to int, and a null value there would throw.
            Carga_Apartados();
            // A parte_id other than -1 means the form was opened for a specific parte: its
            // apartado is preselected, and the apartado, number, client and navigation controls
            // are locked so the order cannot be switched.
            if (parte_id != -1)
            {
                ErpPartesAviso objPartexx = new ErpPartesAviso();
                objPartexx.LoadByPrimaryKey(parte_id);
                if (objPartexx.ParteApartado.HasValue)
                    comboBoxApartados.SelectedValue = objPartexx.ParteApartado.Value;
                comboBoxApartados.Enabled = false;
                edtnumobra.Enabled = false;
                Cliente_codigoTextBox.Enabled = false;
                btnnuevo.Enabled = false;
                bAnterior.Enabled = false;
                bSiguiente.Enabled = false;
                button1.Enabled = false;
                button3.Enabled = false;

            }

            // The five cost grids are reloaded with inicio true where a parameter exists, so each
            // one starts on its first row before the summary, documents and economics are
            // recomputed.
            Recarga_ManoObra(true);
            Recarga_Maquinaria();
            Recarga_Gastos(true);
            Recarga_Materiales(true);
            Recarga_Terceros(true);
            refrescar_resumen();
            refresca_documentos();
            refresca_economia();
            // When the work type has a detail whose TipoTareaFinal is true, the two date editors
            // are disabled. They are enabled when no such detail exists or no work type is set
            // (null or -1).
            if (objObrax.ObraTipoObra.HasValue && objObrax.ObraTipoObra.GetValueOrDefault() != -1)
            {
                ErpVistaDetalleTipoObraCollection objCol = new ErpVistaDetalleTipoObraCollection();
                objCol.Query.Where(objCol.Query.DetalleTipoObraFk.Equal(objObrax.ObraTipoObra.GetValueOrDefault()) & objCol.Query.TipoTareaFinal.Equal(true));
                if (objCol.Query.Load())
                {
                    dateEdit4.Enabled = false;
                    dateEdit5.Enabled = false;
                }
                else
                {
                    dateEdit4.Enabled = true;
                    dateEdit5.Enabled = true;
                }

            }
            else
            {
                dateEdit4.Enabled = true;
                dateEdit5.Enabled = true;
            }
        }

        /// <summary>
        /// Enables previous or next depending on where the current order sits among the same
        /// client's orders ordered by ObraNumero. For example, with numbers 1, 2 and 3, order 1
        /// disables previous, order 3 disables next, and a single order disables both. Any
        /// exception is swallowed and leaves the buttons as they were.
        /// </summary>
        private void posiciona_navegacion()
        {
            try
            {
                ErpObras objObraTmp = (ErpObras)BsObras.Current;
                ErpObras objUltimaObra = new ErpObras();
                objUltimaObra.Query.es.Top = 1;
                objUltimaObra.Query.Where(objUltimaObra.Query.ObraCodCliente.Equal(objObraTmp.ObraCodCliente));
                objUltimaObra.Query.OrderBy(objUltimaObra.Query.ObraNumero.Descending);
                objUltimaObra.Query.Load();

                ErpObras objPrimeraObra = new ErpObras();
                objPrimeraObra.Query.es.Top = 1;
                objPrimeraObra.Query.Where(objPrimeraObra.Query.ObraCodCliente.Equal(objObraTmp.ObraCodCliente));
                objPrimeraObra.Query.OrderBy(objPrimeraObra.Query.ObraNumero.Ascending);
                objPrimeraObra.Query.Load();


                if (objPrimeraObra.ObraId == objObraTmp.ObraId)
                    bAnterior.Enabled = false;
                else
                    bAnterior.Enabled = true;

                if (objUltimaObra.ObraId == objObraTmp.ObraId)
                    bSiguiente.Enabled = false;
                else
                    bSiguiente.Enabled = true;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the description labels for the client fields stored on the current order, then the
        /// business name and the payment terms. Each lookup has its own try, so a null nullable
        /// (.Value throws InvalidOperationException) or a missing code affects only its own label.
        /// </summary>
        private void Recarga_datos_cliente()
        {
            ErpObras objObradum = (ErpObras)BsObras.Current;
            // stxx is shared by every lookup, so a label set from it after a failed lookup can
            // show the text left by an earlier call.
            string stxx = "";
            try
            {
                TiendaNegocio.TipoCalleCN.ExisteCodigo(objObradum.ObraClitipoCalleEnv.Value, out stxx);
                tDescTipoCalleEnv.Text = stxx;


            }
            catch
            {
                tDescTipoCalleEnv.Text = "";
            }
            try
            {
                TiendaNegocio.TipoCalleCN.ExisteCodigo(objObradum.ObraClitipoCalleFact.Value, out stxx);
                tDescTipoCalleFact.Text = stxx;
            }
            catch
            {

                tDescTipoCalleFact.Text = "";
            }
            try
            {
                TiendaNegocio.PaisCN.ExisteCodigo(objObradum.ObraClipaisEnvio.Value, out stxx);
                tDescPaisEnv.Text = stxx;
            }
            catch
            {
                tDescPaisEnv.Text = stxx;
            }
            try
            {
                TiendaNegocio.PaisCN.ExisteCodigo(objObradum.ObraClipaisFact.Value, out stxx);
                tDescPaisFact.Text = stxx;
            }
            catch
            {
                tDescPaisFact.Text = stxx;
            }
            try
            {
                TiendaNegocio.LocalidadCN.ExisteCodigo(objObradum.ObraClilocalidadEnv, out stxx);
                tDescLocEnv.Text = stxx;
            }
            catch
            {
                tDescLocEnv.Text = "";
            }

            try
            {
                TiendaNegocio.LocalidadCN.ExisteCodigo(objObradum.ObraClilocalidadFact, out stxx);
                tDescLocFact.Text = stxx;
            }
            catch
            {
                tDescLocFact.Text = "";
            }
            try
            {
                TiendaNegocio.ProvinciaCN.ExisteCodigo(objObradum.ObraCliprovEnvio, out stxx);
                tDescProvEnv.Text = stxx;
            }
            catch
            {
                tDescProvEnv.Text = "";
            }
            try
            {
                TiendaNegocio.ProvinciaCN.ExisteCodigo(objObradum.ObraCliprovinciaFact, out stxx);
                tDescProvFact.Text = stxx;
            }
            catch
            {
                tDescProvFact.Text = "";
            }
            try
            {
                TiendaNegocio.TipoIdentificacionCN.ExisteCodigo(objObradum.ObraClitipoIdentificacionFk.Value, out stxx);
                tDescTipoIdent.Text = stxx;
            }
            catch
            {
                tDescTipoIdent.Text = "";
            }
            try
            {
                TiendaNegocio.GrupoClienteCN.ExisteCodigo(objObradum.ObraCligrupoFk, out stxx);
                lblGrupoCliNombre.Text = stxx;
            }
            catch
            {
                lblGrupoCliNombre.Text = "";
            }
            // The business name is updated only when a client with the trimmed code is found;
            // otherwise razon keeps its previous text.
            if (Cliente_codigoTextBox.Text.Trim() != "")
            {
                ErpCliente objCliente = new ErpCliente();
                objCliente.Query.Where(objCliente.Query.ClienteCodigo.Equal(Cliente_codigoTextBox.Text.Trim()));
                if (objCliente.Query.Load())
                {
                    razon.Text = objCliente.ClienteRazonSocial;
                }
            }
            // The whole payment-terms block sits in a try with an empty catch, so a failure leaves
            // the two fields as they were.
            try
            {
                if (objObradum.ObraFormaPagoGarantia.HasValue)
                {
                    object z;
                    z = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + objObradum.ObraFormaPagoGarantia.GetValueOrDefault().ToString());
                    if ((string)z != "")
                    {
                        editcodfpago.Text = (string)z;
                        z = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + objObradum.ObraFormaPagoGarantia.GetValueOrDefault().ToString());
                        editdesfpago.Text = (string)z;
                    }
                    else
                    {
                        editdesfpago.Text = "";
                        editcodfpago.Text = "";
                    }
                }
                else
                {
                    editdesfpago.Text = "";
                    editcodfpago.Text = "";
                }
            }
            catch { };
        }





        /// <summary>
        /// Reloads labour charges for id_obra and the selected apartado through
        /// CustomCargarManoObra. The collection is attached to bs_ManoObra only the first time it
        /// has rows and the source is unbound; later calls just reset the bindings. inicio true
        /// moves to the first row.
        /// </summary>
        private void Recarga_ManoObra(bool inicio = true)
        {
            erpObrCargosManoObraCollection1.QueryReset();
            erpObrCargosManoObraCollection1.CustomCargarManoObra(id_obra, (int)comboBoxApartados.SelectedValue);
            if (erpObrCargosManoObraCollection1.Count > 0 && bs_ManoObra.DataSource == null)
            {
                bs_ManoObra.DataSource = erpObrCargosManoObraCollection1;
            }
            limpia_datos_Mano_Obra();
            bs_ManoObra.ResetBindings(false);
            if (inicio)
                bs_ManoObra.MoveFirst();

        }

        /// <summary>
        /// Loads third-party charges directly: an apartado of -1 loads every phase of the obra, any
        /// other value filters Fase by it. bs_Terceros is never bound here, so it must already use
        /// this collection.
        /// </summary>
        private void Recarga_Terceros(bool inicio = true)
        {
            erpObrCargosTerceroCollection1.QueryReset();
            if ((int)comboBoxApartados.SelectedValue == -1)
            {
                erpObrCargosTerceroCollection1.Query.Where(erpObrCargosTerceroCollection1.Query.Obra.Equal(id_obra));
            }
            else
            {
                erpObrCargosTerceroCollection1.Query.Where(erpObrCargosTerceroCollection1.Query.Obra.Equal(id_obra) & erpObrCargosTerceroCollection1.Query.Fase.Equal((int)comboBoxApartados.SelectedValue));
            }
            erpObrCargosTerceroCollection1.Query.Load();
            limpia_datos_Tercero();
            bs_Terceros.ResetBindings(false);
            if (inicio)
                bs_Terceros.MoveFirst();
        }

        /// <summary>
        /// Same pattern as Recarga_ManoObra for materials: filtered load, bind once when rows
        /// exist, clear the detail fields, reset, then go to the first row if inicio.
        /// </summary>
        private void Recarga_Materiales(bool inicio = true)
        {
            erpObrCargosMaterialesCollection1.QueryReset();
            erpObrCargosMaterialesCollection1.CustomCargarMateriales(id_obra, (int)comboBoxApartados.SelectedValue);
            if (erpObrCargosMaterialesCollection1.Count > 0 && bs_Materiales.DataSource == null)
            {
                bs_Materiales.DataSource = erpObrCargosMaterialesCollection1;
            }
            limpia_datos_Materiales();
            bs_Materiales.ResetBindings(false);
            if (inicio)
                bs_Materiales.MoveFirst();
        }

        /// <summary>
        /// Same pattern for expenses: CustomCargarGastos filters by id_obra and apartado, and
        /// bs_Gastos is bound only on the first non-empty load.
        /// </summary>
        private void Recarga_Gastos(bool inicio = true)
        {
            erpObrCargosGastosCollection1.QueryReset();
            erpObrCargosGastosCollection1.CustomCargarGastos(id_obra, (int)comboBoxApartados.SelectedValue);
            if (erpObrCargosGastosCollection1.Count > 0 && bs_Gastos.DataSource == null)
            {
                bs_Gastos.DataSource = erpObrCargosGastosCollection1;
            }
            limpia_datos_Gastos();
            bs_Gastos.ResetBindings(false);
            if (inicio)
                bs_Gastos.MoveFirst();
        }



    }
}
