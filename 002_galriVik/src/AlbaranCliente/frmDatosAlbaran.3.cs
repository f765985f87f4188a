/*
 * Prepares the albarán form for display and editing. On load it reads company, user,
 * configuration-file and series settings to choose which tabs, panels and buttons are visible,
 * fills the default series, agent, department and date for a new albarán, and recalculates the
 * totals shown. añadir_panel_serie and quitar_panel_serie set tipo_alq and es_alquiler, which
 * change_panel_alquiler turns into one of four layouts. recargar_albaran rebuilds the dataset for
 * an id and re-runs the price, grid and permission steps. RecalculaTotalCobrar derives the total
 * and the net amount from the totals text boxes. Many steps read header row 0, so that row must
 * exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;


using TiendaComun;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaDatos;
using DevExpress.XtraGrid.Views.Base;
using CrystalDecisions.CrystalReports.Engine;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid.Views.Layout;

using EntitySpaces.Interfaces;
using ControlFormulario;
using DevExpress.Utils;
using BusinessObjects;
using KeyData = TiendaComun.KeyData;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.AlbaranCliente
{
    using Departamentos = TiendaNegocio.Departamentos;
    public partial class frmDatosAlbaran : FormBase
    {


        #region inicial

        /// <summary>
        /// Refills the trailer combo with the trailers of the given transporter and preselects the
        /// truck's default trailer. If no trailer loads, the combo is left empty with no data
        /// source.
        /// </summary>
        private void Inicializar_Combo_remolque(Int32 trasportista, Int32 camion)
        {
            // inicializar ComboBox
            comboBoxremolque.DataSource = null;
            // The data source is cleared first because Items cannot be modified while the combo is
            // bound to a data source.
            comboBoxremolque.Items.Clear();
            // cargar data en el ComboBox
            ErpTransRemolqueCollection remolques = new ErpTransRemolqueCollection();
            remolques.Query.Where(remolques.Query.TrasportistaFk.Equal(trasportista));
            if (remolques.Query.Load())
            {
                Int32 remdefecto = 0;
                ErpTransCamiones camcollect = new ErpTransCamiones();
                // A truck that does not load leaves remdefecto at 0, so the first trailer is
                // selected instead.
                if (camcollect.LoadByPrimaryKey(camion))
                {
                    remdefecto = camcollect.Remolquedef.GetValueOrDefault();
                }
                comboBoxremolque.DataSource = remolques;
                comboBoxremolque.DisplayMember = "MatriculaRemolque";
                comboBoxremolque.ValueMember = "IdRemolque";
                // A value of 0 means there is no default trailer, and the first row of the loaded
                // list is selected.
                if (remdefecto!= 0) comboBoxremolque.SelectedValue = remdefecto;
                else comboBoxremolque.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Applies numeric and currency format strings to the line and cost columns from the
        /// company's sale and purchase decimal settings. For example, with DECIMALES 3 the price
        /// column gets "N3" and the line total gets "C3".
        /// </summary>
        private void muestra_decimales()
        {
            string strDec2 = "N2";
            string strDec = "N" + EmpresaData.DECIMALES.ToString();
            string strMoney2 = "C2";
            string strMoney = "C" + EmpresaData.DECIMALES.ToString();
            string strMoney2Difer = "";
            string strMoneyCompras = "C" + EmpresaData.DECIMALESCOMPRAS.ToString();
            string strDecCompras = "N" + EmpresaData.DECIMALESCOMPRAS.ToString();

            // strMoney2Difer takes the larger of the two decimal counts. With 2 sale decimals and
            // 4 purchase decimals, the margin columns use "C4".
            if (EmpresaData.DECIMALES > EmpresaData.DECIMALESCOMPRAS)
            {
                strMoney2Difer = "C" + EmpresaData.DECIMALES.ToString();
            }
            else strMoney2Difer = "C" + EmpresaData.DECIMALESCOMPRAS.ToString(); ;
            
            
            colAlbcliLineaTotal.Format.FormatType = FormatType.Numeric;
            colAlbcliLineaPrecio.Format.FormatType = FormatType.Numeric;
            colAlbcliLineaPorcDto.Format.FormatType = FormatType.Numeric;
            colAlbcliLineaPorcIVA.Format.FormatType = FormatType.Numeric;
            colAlbcliLineaUndesAlquiler.Format.FormatType = FormatType.Numeric;
            colAlbCliLineaCantidad.Format.FormatType = FormatType.Numeric;
            colAlbcliLineaDctoLineal.Format.FormatType = FormatType.Numeric;

            COLPresLinea_CostoMedio.Format.FormatType = FormatType.Numeric;
            colpreslineacosto.Format.FormatType = FormatType.Numeric;
            colBenecosto.Format.FormatType = FormatType.Numeric;
            colBenecostomedio.Format.FormatType = FormatType.Numeric;
            colTotalcostomedio.Format.FormatType = FormatType.Numeric;
            colTotalcosto.Format.FormatType = FormatType.Numeric;

            // Cost columns use the purchase precision. Percentages stay at two decimals and
            // quantity is fixed at four, whatever the company settings are.
            colTotalcostomedio.Format.FormatString = strDecCompras;
            colTotalcosto.Format.FormatString = strDecCompras;
            COLPresLinea_CostoMedio.Format.FormatString = strDecCompras;
            colpreslineacosto.Format.FormatString = strDecCompras;
            colBenecosto.Format.FormatString = strMoney2Difer;
            colBenecostomedio.Format.FormatString = strMoney2Difer;
            colAlbcliLineaTotal.Format.FormatString = strMoney;
            colAlbcliLineaPrecio.Format.FormatString = strDec;
            colAlbcliLineaPorcDto.Format.FormatString = strDec2;
            colAlbcliLineaPorcIVA.Format.FormatString = strDec2;
            colAlbcliLineaUndesAlquiler.Format.FormatString = strDec;
            colAlbCliLineaCantidad.Format.FormatString = "N4";
            colAlbcliLineaDctoLineal.Format.FormatString = strDec;
            
            // The total-with-IVA column only receives its format string here; its FormatType is
            // not set in this method.
            this.colAlbCliLineaTotalIva.Format.FormatString = strMoney; 
            
        }

        /// <summary>
        /// Applies the default tree layout for the lines. It hides purchase columns for users
        /// without that permission, snapshots the layout, loads the saved configurations, formats
        /// decimals, and then refreshes the dependent controls through the current-changed handler.
        /// </summary>
        private void recarga_vista_defecto()
        {

            // Purchase columns are removed before the snapshot below, so the stored layout never
            // contains them for this user.
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA"))                // evaluamos el permiso de mostrar costes!!!
                elimina_colunmnas_compra();


            // The layout is written into the shared stream str and rewound, so a later read starts
            // from its first byte.
            treeList1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, treeList1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));
            Funciones_Estandar.Establece_Configuracion_Rejilla_Tree(treeList1);
            muestra_decimales();
            // The handler is called directly with empty arguments to refresh whatever depends on
            // the current line, without waiting for a position change.
            this.bindingSourceAlbaranLineas_CurrentChanged(this, new System.EventArgs());
        }


        /// <summary>
        /// Discards the current dataset and reloads the header and lines for id_alb. It then
        /// recomputes the collected amount, price panel, grid, permissions and bindings. The header
        /// must exist, because row 0 is read right after loading.
        /// </summary>
        private void recargar_albaran(int id_alb)
        {
            this.albaranClienteDS = new AlbaranClienteDS();
            AlbaranClienteCN.CargarAlbaran(this.albaranClienteDS, id_alb);    //cargar la cabecera del albaran
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0];
            this.cargar_lineas_en_tree(-1);
            AlbaranClienteCN.CargarLineasAlbaran(this.albaranClienteDS, id_alb);     //cargar las lineas de albaran
            
            this.lblDescCliente.Text = row.albaranCliente_clirazonSocial;
            // The collected amount is the total to collect, rounded to two decimals, minus the
            // pending amount. A total of 121.00 with 21.00 pending gives 100.00.
            cobrado = Math.Round(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar, 2) - albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente; //calculamos el cobrado en caso de que tenga
            
            this.EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);                         //establece el valor de campos del el panel de precios
            this.RefrescaGrid();                                                                    //refresca el grid

            this.carga_bussines(row.albaranCliente_Id);                                             //cargar el contenido de los permisos

            string stre = row.albaranCliente_Serie;                                                 //cargamos el valor de la serie para los controles que tengan que ocultarse/mostrarse con esta

            // The binding source is pointed at the new dataset instance. ResetBindings(false)
            // makes bound controls reread their values, since only the values changed and not the
            // schema.
            this.eRP_ALBARAN_CLIENTEBindingSource.DataSource = this.albaranClienteDS;               //establecemos perfil de los combobox limitandolos a lo que se muestra en pantalla
            this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);

            // With the rental module on and an ordinary rental albarán (tipo_alq 1), the billing
            // start date stays editable only while sin_alquiler returns true for this albarán.
            if (TiendaComun.KeyData.Mod_Alquiler && tipo_alq == 1) this.edit_fechainifac.Enabled = AlbaranClienteCN.sin_alquiler(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
        }

        /// <summary>
        /// Load handler that configures the form in a fixed order: configuration-file features,
        /// commissions, decimal formats, the branch for an existing or new albarán, totals, header
        /// lock, column fields, preset customer and documents. on_load is cleared only at the end.
        /// </summary>
        private void frmDatosAlbaran_Load(object sender, EventArgs e)
        {
            // The three contract menu items are shown only when coche.cfg exists.
            verContratoToolStripMenuItem.Visible = FormBase.Existe_cfg("coche.cfg");
            crearContratoToolStripMenuItem.Visible = FormBase.Existe_cfg("coche.cfg");
            imprimirContratoToolStripMenuItem.Visible = FormBase.Existe_cfg("coche.cfg");

            // The energy surcharge flag stays on only when the cfg file exists and an active
            // product of energy type 3 loads, or failing that one of type 4. Otherwise the flag is
            // turned off.
            this.energetico = FormBase.Existe_cfg("RecargoEnergetico.cfg");  //cargar variables para que se busquen los productos de los recargos energeticos //09/09/2022
            if (energetico)
            {
                energetico = false;
                ErpProducto p3 = new ErpProducto();
                p3.Query.Where(p3.Query.ProductoTipoEnergetico.Equal(3));
                if (p3.Query.Load())
                {
                    if (!p3.ProductoDesactivado.GetValueOrDefault()) energetico = true;
                }
                if (!energetico) {
                    p3 = new ErpProducto();
                    p3.Query.Where(p3.Query.ProductoTipoEnergetico.Equal(4));
                    if (p3.Query.Load())
                    {
                        if (!p3.ProductoDesactivado.GetValueOrDefault()) energetico = true;
                    }
                }
                
            
            }

            this.retal= FormBase.Existe_cfg("retal.cfg");
     
            
            // Both wood-related buttons follow the madera field.
            this.BtnImportapaquete.Visible = madera;
            this.Btnmecanizado.Visible = madera;

            #region comisiones                               
            // establecer si la empresa gestiona las comisiones de forma automática
            bool empresa_comision_automatica = false;
            // The setting is read as an object. Anything that is not a bool, such as a null or a
            // database null, counts as not automatic.
            object temp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_comision_auto", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (temp is bool)
                empresa_comision_automatica = (bool)temp;
            else
                empresa_comision_automatica = false;


            // When commissions are automatic, the third-party assignment panel is locked.
            this.panelasigtercero.Enabled = !empresa_comision_automatica;

            #endregion

            #region aspecto de formulario
            btnExpedicion.Visible = TiendaComun.KeyData.Soy_Buque;

            labelnumserie.Visible = false;
            labeldesserie.Visible = false;
            linkdesglose.Visible = false;

            this.ctrlBultosEnvio1.Enabled = false;

            #endregion

            idEmpresa = EmpresaData.Empresa;
            string nDecimales = "2";
            // A company with 0 decimals still shows two. DECIMALES 0 gives "{0:N2}", and DECIMALES
            // 3 gives "{0:N3}".
            if (EmpresaData.DECIMALES.ToString() != "0") nDecimales = EmpresaData.DECIMALES.ToString();
            strDec = "{0:N" + nDecimales + "}";
            strDecMoney = "{0:C" + nDecimales + "}";

            // Null printed or sent flags are shown as unchecked.
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_ListadoNull())
            {
                chImprimido.Checked = false;
            }
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_EnviadoNull())
            {
                chEnviado.Checked = false;
            }

            // For an existing albarán, the series, year and number are locked. The price, margin,
            // tariff, packaging and payment panels are filled from the saved header, and the
            // customer's observation decides whether the note tab stays.
            if (!bNuevo)
            {
                this.albaranCliente_SerieTextBox.Enabled = false;
                this.albaranCliente_EjercicioTextBox.Enabled = false;
                this.albaranCliente_NumTextBox.Enabled = false;
                this.albaranCliente_CodClienteTextBox.Focus();

                EstablecePrecios(albaranClienteDS.ERP_ALBARAN_CLIENTE[0]);
                EstableceBeneficioMedio(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                this.muestratarifas(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                this.inicializabultosenvio();

                this.actualizar_forma_pago_web(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                this.CargaNomObra();
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo.Equal(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente));
                cli.Query.Load();

                // The internal note tab is removed when the customer's observation is null or
                // blank; otherwise its text is shown.
                if (cli.ClienteObservacion == null || cli.ClienteObservacion.Trim()=="")
                {
                    if (this.tabControl1.TabPages.Contains(tabPageNota)) this.tabControl1.TabPages.Remove(tabPageNota);
                }
                else this.textNotaInterna.Text = cli.ClienteObservacion;
               

                //evaluar si el albaran es de alquiler para desactivar modificacion 
                //y ocultar paneles y columnas features con alquileres
                if (!SeriesCN.estado_serie_alquiler(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie.Trim(), albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id)) //serie sin alquiler 
                {
                  
                    // The series is not a rental series for this albarán, so the rental tab and
                    // state are removed. With retal, the normal layout is applied here explicitly,
                    // because quitar_panel_serie skips change_panel_alquiler in that case.
                    this.quitar_panel_serie();

                    if (this.retal)
                    {
                        change_panel_alquiler(true);
                    }
                }
                else
                {
                    añadir_panel_serie(); //serie de alquiler
                }

               

                // The rectifying tab is shown only for series that ClienteCN reports as
                // rectifying.
                if (ClienteCN.Es_Serie_Rectificada(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie.Trim()))
                {
                    añadir_panel_rectificativa();
                } else
                    this.quitar_panel_Rectificativa();
            }
            else
            {
                // A new albarán always starts without the note tab, as a non-rental and
                // non-rectifying document, before any series is chosen.
                if (this.tabControl1.TabPages.Contains(tabPageNota)) this.tabControl1.TabPages.Remove(tabPageNota);


                this.quitar_panel_serie();        //siempre empezamos el albaran como si fuera no de alquiler
                this.quitar_panel_Rectificativa(); //y como sin rectificatividad

                if (this.retal)
                {
                    change_panel_alquiler(true);
                }


                // comprobar si el usuario esta en las series de departamento de albaron de cliente, 
                // si está en esta serie en el usuario y tiene otras series asociadas, establece esta serie asociada como predeterminada
                //si esta ya partimos de albaran de alquiler o seguiremos con albaran normal

                if (SeriesData.SERIEALBCLI != "")
                {
                    // The series for a new albarán is overwritten in order: first the user's
                    // default series, then the dependiente's own series, then the first rental
                    // series in rental mode. The last one that applies wins.
                    albaranCliente_SerieTextBox.Text = SeriesData.SERIEALBCLI;
                    bHuecos.Visible = true;
                }

                //asignar codigo agente y serie si el USUARIO ES  TIPO Dependiente 

                if (comprueba_usuario_es_dependiente(mainSGI.DependActual))
                {
                    // The agent code is taken from the current user when that code matches a
                    // dependiente record.
                    this.tCodAgente.Text = mainSGI.DependActual.ToString();
                   
                    ErpDependientes dep = new ErpDependientes();
                    dep.Query.Where(dep.Query.Codigo.Equal(mainSGI.DependActual));
                    if (dep.Query.Load())
                    {
                        if (dep.CodSerie != null && dep.CodSerie.Trim() != "")
                        {
                            //marca la serie
                            albaranCliente_SerieTextBox.Text = dep.CodSerie;
                            bHuecos.Visible = true;
                        }
                    }
                }


                // In rental mode, only one series with SerieAlquiler set is loaded (Top 1).
                if (modo_alquiler) {

                    ErpSeries sp = new ErpSeries();
                    sp.Query.es.Top = 1;
                    sp.Query.Where(sp.Query.SerieAlquiler.Equal(true));
                    if (sp.Query.Load()) {

                        albaranCliente_SerieTextBox.Text = sp.SerieCodigo;
                        bHuecos.Visible = true;
                    
                    }
                }

                // Once a series is set, the rental and rectifying tabs are added to match it. An
                // id of 0 is passed because the albarán has no id yet.
                if (albaranCliente_SerieTextBox.Text.Trim() != "")      //si la serie que hay es de alquiler o tiene documento rectificativo, tengo que habilitar los paneles y cargar los datos
                {
                      if (TiendaNegocio.SeriesCN.estado_serie_alquiler(albaranCliente_SerieTextBox.Text.Trim(), 0))
                    {
                        this.añadir_panel_serie();
                     }
                
                    if (ClienteCN.Es_Serie_Rectificada(albaranCliente_SerieTextBox.Text.Trim()))
                    {
                        this.añadir_panel_rectificativa();
                    }

                }

                // The department is derived from the final series and agent text, after all the
                // series overrides above.
                this.inicializa_departamento(albaranCliente_SerieTextBox.Text, tCodAgente.Text, ref this.id_departamento);
            }

            this.CargaAgente();
            this.RefrescaGrid();
            // The return value is ignored; the call is made for its effect on the total, net and
            // retention boxes.
            this.RecalculaTotalCobrar(albaranCliente_BaseImpTextBox.Text, albaranCliente_IVATextBox.Text, albaranCliente_RETextBox.Text);
            // guarda el importe inicial
            
            if (!bNuevo)
                this.impInicial = albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar;
            else {
                // For a new albarán, if the working year differs from the current year, the date
                // becomes 31 December of the working year; otherwise it is today. WorkYear must
                // parse as an integer.
                if (DateTime.Now.Year.ToString() != TiendaComun.Funciones.WorkYear)
                    albaranCliente_FechaDateTimePicker.Text = new DateTime(int.Parse(TiendaComun.Funciones.WorkYear), 12, 31).ToShortDateString(); //estoy en ejercicio pasado lo pongo en 31 de diciembre del año             
                else albaranCliente_FechaDateTimePicker.Text = System.DateTime.Now.ToShortDateString();

                // For a rental albarán, the billing start date copies the albarán date.
                if (es_alquiler)
                {
                    edit_fechainifac.Text = albaranCliente_FechaDateTimePicker.Text;
                }
            }

            // With the header-lock permission, every control in groupBox1 is disabled, and
            // controls whose type is exactly TextBox are bolded. Subclasses do not match because
            // the full type name is compared. Exceptions are swallowed per control, so one failure
            // does not stop the loop.
            if (editando && ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "NO MODIFICAR CABECERA ALBARAN"))
            {
                foreach (Control ct in this.groupBox1.Controls)
                {
                    try
                    {
                        ct.Enabled = false;
                        if (ct.GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            ct.Font = new Font(ct.Font, FontStyle.Bold);
                        }
                    }
                    catch { }
                }

            }

            this.ConfirCabecera.Visible = KeyData.Soy_Syvavo;

            if (TiendaComun.KeyData.Mod_Alquiler && tipo_alq ==1) this.edit_fechainifac.Enabled = AlbaranClienteCN.sin_alquiler(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

            recarga_vista_defecto();
            // The price and total columns are rebound to IVA-included fields after the default
            // layout has been loaded.
            if (TiendaComun.KeyData.Iva_Inc_Precios)
            {
                colAlbcliLineaPrecio.FieldName = "AlbCliLineaPrecioIva";
                colAlbcliLineaTotal.FieldName = "AlbCliLineaTotalIva";
            }
            
          

            // A customer code passed in for a new albarán is committed and run through the same
            // validating and validated handlers as typed input, then the box is locked.
            if (bNuevo && codigo_desde_clt != "")
            {
                this.albaranCliente_CodClienteTextBox.Text = codigo_desde_clt;
                this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                this.albaranCliente_CodClienteTextBox_Validating(sender,new System.ComponentModel.CancelEventArgs());
                this.albaranCliente_CodClienteTextBox_Validated(sender, new System.EventArgs());
                this.albaranCliente_CodClienteTextBox.Enabled = false;
                
            }

            this.btnsolicitafirma.Visible = FormBase.Existe_cfg("firma.cfg");

            recarga_documentos();

            // on_load is cleared only after every step above has run.
            on_load = false;

            // Read-only and certification albaranes cannot change the IVA table.
            if (this.soloLectura || this.es_certificacion) this.cmbTablaIVA.Enabled = false;

            
        }

        /// <summary>
        /// For a new albarán, asks Departamentos for the revenue business unit of series s and
        /// agent depen. The unit's id is written into id_depar, and its code and name are shown. An
        /// empty code leaves the text boxes unchanged. For an existing albarán nothing is changed,
        /// including id_depar.
        /// </summary>
        private void inicializa_departamento(string s, string depen,ref int id_depar)
        {
            string nomb = default;
            if (this.bNuevo)
            {
                string codunegot = "";
               
                codunegot = Departamentos.devuelve_unidad_negocio_ingreso(s, depen, out nomb,out id_depar);
                if (codunegot!="") {
                    this.edtdepar.Text = codunegot;
                    this.edtnombredep.Text = nomb;                   
                }
                
            }

        }

        /// <summary>
        /// Returns true when a dependiente with this code loads from the database, and false
        /// otherwise.
        /// </summary>
        private bool comprueba_usuario_es_dependiente(int codigo)
        {
            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo.Equal(codigo));
            if (dep.Query.Load())
            {
                return true;
            } else return false;
        }

        /// <summary>
        /// Returns the form to the non-rental state: it removes the rental tab, sets es_alquiler to
        /// false and tipo_alq to 0, and re-evaluates the rental toolbar. With retal the layout is
        /// not changed here, so callers apply it themselves.
        /// </summary>
        private void quitar_panel_serie()
        {
            if (this.tabControl1.TabPages.Contains(tabPageAlquiler)) this.tabControl1.TabPages.Remove(tabPageAlquiler);
            this.es_alquiler = false;
            this.tipo_alq = 0;
            if (!this.retal)
            {
                change_panel_alquiler(this.es_alquiler);
            }//change a normal 

            evalua_albaran_alquiler();   //tengo que evaluar si la serie es de alquiler para activar toolbar de alquilar   

        }
        /// <summary>
        /// Clears the rectifying-invoice reference. It sets the id to -1, empties the series,
        /// number and year, selects the first radio option, unchecks the box, and removes the tab
        /// if it is present.
        /// </summary>
        private void quitar_panel_Rectificativa()
        {
            this.id_fac_rec = -1;
            this.edtserie.Text = "";
            this.edtnumero.Text = "";
            this.edtejercicio.Text = "";
            this.radioButton1.Checked = true;
            this.checkBoxrec.Checked = false;
            if (this.tabControl1.TabPages.Contains(tabPageRectificativa)) this.tabControl1.TabPages.Remove(tabPageRectificativa);
           
        }



        /// <summary>
        /// Marks the albarán as rental. tipo_alq moves from 0 to 1 but keeps a value of 2 or 3, so
        /// the return and periodic billing types are preserved. For a new albarán, it also seeds
        /// the billing start date and the delivery date and time from the albarán date and the
        /// clock.
        /// </summary>
        private void añadir_panel_serie()
        {
            if (!this.tabControl1.TabPages.Contains(tabPageAlquiler))
                this.tabControl1.TabPages.Add(tabPageAlquiler);
            this.es_alquiler = true;
            if (this.tipo_alq == 0) this.tipo_alq = 1;

            //set fecha si nuevo
            if (this.bNuevo)
            {
                this.edit_fechainifac.Text = this.albaranCliente_FechaDateTimePicker.Text;
                String stre = DateTime.Now.ToShortTimeString();
                // A short time such as "9:05" is padded to "09:05" so it fills five characters.
                if (stre.Length < 5) stre= "0" + stre;
                this.dateEditFechaEntrega.Text = DateTime.Now.ToShortDateString();
                this.timeEditEntrega.Text = stre;
                this.fechaentregaalquiler.Text = this.dateEditFechaEntrega.Text;
                this.horaentregaalquiler.Text = this.timeEditEntrega.Text;
            }
            change_panel_alquiler(this.es_alquiler);
            evalua_albaran_alquiler();   //tengo que evaluar si la serie es de alquiler para activar toolbar de alquilar         

        }
        /// <summary>
        /// Adds the rectifying tab only if it is missing, so repeated calls do not duplicate it.
        /// </summary>
        private void añadir_panel_rectificativa()
        {
            if (!this.tabControl1.TabPages.Contains(tabPageRectificativa)) this.tabControl1.TabPages.Add(tabPageRectificativa);
        }

        /// <summary>
        /// The switch reads tipo_alq, so the layout follows that field whatever bool is passed: 0
        /// is normal, 1 rental, 2 rental return and 3 periodic rental billing. Any other value
        /// leaves all controls as they are. The binding source's current item must be a DataRowView
        /// of the header row, or the cast fails.
        /// </summary>
        private void change_panel_alquiler(bool es_alquiler)
        {

            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow a = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

            switch (this.tipo_alq)
            {

                case 0:
                    this.labelentregada.Visible = true;
                    this.edtcodterentr.Visible = true;
                    this.linkLabel1.Visible = true;
                    this.edtnomterentr.Visible = true;
                    this.dateEditFechaEntrega.Visible = true;
                    this.labelfentrega.Visible = true;
                    this.timeEditEntrega.Visible = true;
                    this.paneltotales.Visible = true;
                    this.textBoxtipoalb.Text="Normal"; //normal
                    this.colAlbcliLineaUndesAlquiler.Visible = false;
                    this.colpendiente.Visible = false;

                    this.btnHistorial.Text = "Historial Certificación";
                    this.btnHistorial.Enabled = true;

                    // Billing and collection buttons appear only for a saved albarán (id above 0)
                    // in an editable form; new or read-only albaranes hide them.
                    if (!this.soloLectura && a.albaranCliente_Id > 0)
                    {
                        this.bFacturar.Visible = true;
                        this.bcobro.Visible = true;
                    }
                    else
                    {
                        this.bFacturar.Visible = false;
                        this.bcobro.Visible = false;

                    }
                    this.BtnGeneraDevolucion.Visible = false;
                    this.BtnCobroAcuenta.Visible = false;
                    this.btnalbaranperiodico.Visible = false;

                    this.labelinifac.Visible = false;
                    this.edit_fechainifac.Visible = false;
                    

                    break;
                // Ordinary rental: the delivery fields and totals panel are hidden, while the
                // rental delivery date and time stay editable. The pending column is placed right
                // after quantity, and the return, periodic and on-account buttons replace billing
                // and collection.
                case 1:
                    this.labelentregada.Visible = false;
                    this.edtcodterentr.Visible = false;
                    this.linkLabel1.Visible = false;
                    this.edtnomterentr.Visible = false;
                    this.dateEditFechaEntrega.Visible = false;
                    this.labelfentrega.Visible = false;
                    this.timeEditEntrega.Visible = false;
                    this.paneltotales.Visible = false;
                    this.textBoxtipoalb.Text = "Alquiler"; //alquiler
                    this.fechaentregaalquiler.Enabled = true;
                    this.horaentregaalquiler.Enabled = true;
                    this.maskedTextBoxeditperiodoinicial.Enabled = false;
                    this.maskedTextBoxperiodofinal.Enabled = false;
                    this.dateEditFechaSalida.Enabled = false;
                    this.timeEditSalida.Enabled = false;
                    this.linkLabel3.Enabled = true;
                    this.linkLabel2.Enabled = false;
                    this.colAlbcliLineaUndesAlquiler.Visible = false;                    
                    this.colpendiente.Visible = true;
                    // Positioning by the quantity column's VisibleIndex plus one keeps this column
                    // next to quantity, whatever the saved layout.
                    this.colpendiente.VisibleIndex = this.colAlbCliLineaCantidad.VisibleIndex+1;
                    this.bFacturar.Visible = false;
                    this.bcobro.Visible = false;

                    this.btnHistorial.Visible = false;
                    this.btnHistorial.Enabled = false;
                    
                    if (!this.soloLectura && a.albaranCliente_Id > 0)
                    {
                        this.BtnGeneraDevolucion.Visible = true;
                        this.btnalbaranperiodico.Visible = true;
                        this.BtnCobroAcuenta.Visible = true;
                        
                    }
                    else
                    {
                        this.BtnGeneraDevolucion.Visible = false;
                        this.btnalbaranperiodico.Visible = false;
                        this.BtnCobroAcuenta.Visible = false;

                    }

                    this.labelinifac.Visible = true;
                    this.edit_fechainifac.Visible = true;
                    break;

                // Rental return: the exit date and time and the period boxes are editable, and the
                // rental units column appears after quantity instead of the pending column.
                case 2:
                    this.labelentregada.Visible = false;
                    this.edtcodterentr.Visible = false;
                    this.linkLabel1.Visible = false;
                    this.edtnomterentr.Visible = false;
                    this.dateEditFechaEntrega.Visible = false;
                    this.labelfentrega.Visible = false;
                    this.timeEditEntrega.Visible = false;
                    this.paneltotales.Visible = true;
                    btnHistorial.Enabled = false;
                    this.textBoxtipoalb.Text = "Devolución Alquiler"; // de devolucion de alquiler
                    this.fechaentregaalquiler.Enabled = false;
                    this.horaentregaalquiler.Enabled = false;
                    this.dateEditFechaSalida.Enabled = true;
                    this.timeEditSalida.Enabled = true;
                    this.linkLabel3.Enabled = false;
                    this.linkLabel2.Enabled = true;
                    this.colAlbcliLineaUndesAlquiler.Visible = true;                  
                    this.colpendiente.Visible = false;
                    this.colAlbcliLineaUndesAlquiler.VisibleIndex = this.colAlbCliLineaCantidad.VisibleIndex + 1;
                    this.maskedTextBoxeditperiodoinicial.Enabled = true;
                    this.maskedTextBoxperiodofinal.Enabled = true;
                    if (!this.soloLectura && a.albaranCliente_Id > 0)
                    {
                        this.bFacturar.Visible = true;
                        this.bcobro.Visible = true;
                    }
                    else
                    {
                        this.bFacturar.Visible = false;
                        this.bcobro.Visible = false;

                    }
                    this.BtnGeneraDevolucion.Visible = false;
                    this.BtnCobroAcuenta.Visible = false;
                    this.btnalbaranperiodico.Visible = false;

                    this.labelinifac.Visible = false;
                    this.edit_fechainifac.Visible = false;
                    break;

                // Periodic billing: among the rental dates, only the period boxes are editable,
                // and the rental units column appears after quantity.
                case 3:
                    this.labelentregada.Visible = false;
                    this.edtcodterentr.Visible = false;
                    this.linkLabel1.Visible = false;
                    this.edtnomterentr.Visible = false;
                    this.dateEditFechaEntrega.Visible = false;
                    this.labelfentrega.Visible = false;
                    this.timeEditEntrega.Visible = false;
                    btnHistorial.Enabled = false;
                    this.paneltotales.Visible = true;
                    this.textBoxtipoalb.Text = "Facturación Periodica Alquiler"; //de facturacion periodica alquiler
                    this.maskedTextBoxeditperiodoinicial.Enabled = true;
                    this.maskedTextBoxperiodofinal.Enabled = true;
                    this.fechaentregaalquiler.Enabled = false;
                    this.horaentregaalquiler.Enabled = false;
                    this.dateEditFechaSalida.Enabled = false;
                    this.timeEditSalida.Enabled = false;
                    this.linkLabel3.Enabled = false;
                    this.linkLabel2.Enabled = false;
                    this.colAlbcliLineaUndesAlquiler.Visible = true;
                    this.colpendiente.Visible = false;
                    this.colAlbcliLineaUndesAlquiler.VisibleIndex = this.colAlbCliLineaCantidad.VisibleIndex + 1;
                    if (!this.soloLectura && a.albaranCliente_Id > 0)
                    {
                        this.bFacturar.Visible = true;
                        this.bcobro.Visible = true;
                    }
                    else
                    {
                        this.bFacturar.Visible = false;
                        this.bcobro.Visible = false;
                    }
                    this.BtnGeneraDevolucion.Visible = false;
                    this.BtnCobroAcuenta.Visible = false;
                    this.btnalbaranperiodico.Visible = false;

                    this.labelinifac.Visible = false;
                    this.edit_fechainifac.Visible = false;
                    break;

            }

        }

        /// <summary>
        /// Parses base, IVA, surcharge and retention from the form's text boxes as currency and
        /// passes them to the decimal overload. Any parse or calculation failure returns zero.
        /// </summary>
        private decimal RecalculaTotalCobrar(string dbBaseImponible, string dbCuotaIva, string dbCuotaRE) // establece el peso y el total a cobrar 
        {
            decimal dbBaseImponibles = decimal.Zero;
            decimal dbCuotaIvas = decimal.Zero;
            decimal dbCuotaRE2=  decimal.Zero;
            decimal cuotaretencion = decimal.Zero;
            try
            {
                dbBaseImponibles= decimal.Parse(this.albaranCliente_BaseImpTextBox.Text, System.Globalization.NumberStyles.Currency);
                dbCuotaIvas=decimal.Parse(this.albaranCliente_IVATextBox.Text, System.Globalization.NumberStyles.Currency);
                dbCuotaRE2=decimal.Parse(this.albaranCliente_RETextBox.Text, System.Globalization.NumberStyles.Currency);
                cuotaretencion = decimal.Parse(this.tImporteRetencion.Text, System.Globalization.NumberStyles.Currency);
                return RecalculaTotalCobrar(dbBaseImponibles, dbCuotaIvas, dbCuotaRE2, cuotaretencion);
            }
            catch
            {
                return decimal.Zero;
            }
            
        }

        /// <summary>
        /// The total to collect is base plus IVA plus surcharge, minus retention, plus the extra
        /// concept, rounded to two decimals. The net amount also subtracts the guarantee
        /// percentage. With base 100, IVA 21, surcharge 0, retention 15 and concept 0, the total is
        /// 106.00. A 5% guarantee then gives 100.70 when applied to the total and 101.00 when
        /// applied to the base.
        /// </summary>
        private decimal RecalculaTotalCobrar(decimal dbBaseImponible, decimal dbCuotaIva, decimal dbCuotaRE, decimal Cuotaretencion)
        {
            this.tImporteRetencion.Text = Cuotaretencion.ToString("C2");
            decimal conceptoimporte = decimal.Zero;
            // An empty concept box counts as zero; a non-numeric one throws to the caller.
            if (this.tConceptoImporte.Text != "")
            {
                conceptoimporte = decimal.Parse(this.tConceptoImporte.Text);
            }

            decimal retgarantia = decimal.Zero;
            decimal liquido;

            decimal totallinea = decimal.Zero;  
            
            
            
            // An unparseable guarantee counts as zero, which hides the net amount below.
            try
            {
                retgarantia = decimal.Parse(this.editgarantia.Text);
            }
            catch
            { }


            totallinea = Math.Round(dbBaseImponible + dbCuotaIva + dbCuotaRE - Cuotaretencion + conceptoimporte, 2);
            liquido = totallinea;

            bool es_cert_sin_garan = false;

            if (retgarantia != decimal.Zero)    //aplicar retención de garantía sobre total cobrar
            {
                //calcular la retención de garantia evaluando si en el cliente esta establecido que aplicar la garantia es con el total o con la base imponible
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo.Equal(this.albaranCliente_CodClienteTextBox.Text));
                // If the customer code matches nothing, the net amount stays equal to the total
                // but is still shown.
                if (cli.Query.Load())
                {
                    
                    // For a certification that is not the last one, when the customer has
                    // ClienteGarantiaBase set, the net amount stays equal to the total and is
                    // hidden.
                    if (((this.es_certificacion && cli.ClienteGarantiaBase.GetValueOrDefault()))&&(!this.ultima_certificacion ) ) es_cert_sin_garan = true;
                    else { 
                            // The guarantee is rounded away from zero, so 2.345 becomes 2.35
                            // rather than the banker's-rounding 2.34.
                            if (cli.ClienteAplicaGarantiaTotal.GetValueOrDefault()) liquido = totallinea - Math.Round(totallinea * (retgarantia / 100), 2, MidpointRounding.AwayFromZero);
                            else liquido = totallinea - Math.Round(dbBaseImponible * (retgarantia / 100), 2, MidpointRounding.AwayFromZero);
                    }
                   
                }
            }

            this.edtliquido.Text = liquido.ToString("C2");
            
            
            
            
            // The net box and its label switch together. The net amount is shown under " Total
            // Líquido:" only when a guarantee applies; otherwise the label reads as the total to
            // collect.
            if (retgarantia!=decimal.Zero)
            {
                if (es_cert_sin_garan)
                {
                    this.edtliquido.Visible = false;
                    this.label13.Text = "Total a Cobrar:";
                }
                else {

                    this.edtliquido.Visible = true;
                    this.label13.Text = " Total Líquido:";
                } 
                
            }
            else
            {
                this.edtliquido.Visible = false;
                this.label13.Text = "Total a Cobrar:";
            }

            this.tTotalCobrar.Text = totallinea.ToString("C2");
            return totallinea;

        }

        /// <summary>
        /// Applies the user's permissions to the cost panels and packaging. It closes the form for
        /// users without the new-albarán permission, locks editing for a closed period after a
        /// warning, and disables line actions while the albarán is new.
        /// </summary>
        private void Permisos()
        {
            this.bCosto.Visible = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA");

            this.ctrlBultosEnvio1.Visible = !ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "NO MOSTRAR EMBALAJES");           // evaluamos el permiso de mostrar los embalajes

            bool verprecompra = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA");

            this.groupBoxcoste.Visible = verprecompra;
            this.label39.Visible = verprecompra;
            this.grpCosteUltimo.Visible = verprecompra;

            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VENTAS NUEVO ALBARAN"))
            {
                // The remaining checks still run after Close is requested.
                base.Close();
            }

            // The period state is looked up from the header's period and year. A closed period
            // disables saving, line edits, billing, collection and signature requests, and shows
            // button1 and button2.
            if (EstadoPeriodoCN.ObtenerEstadoPeriodo(EmpresaData.Empresa, this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Periodo,
                this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio) == Enumerados.EstadoPeriodo.Cerrado)
            {
                mbox.msgbox("Este albarán pertenece a un periodo ya cerrado y no podrá realizar modificaciones", false);

                this.bNuevoDetalle.Enabled = false;
                this.bEliminarDetalle.Enabled = false;
                this.btnmodifampli.Enabled = false;//16/07/2021
                this.bModificarDetalle.Enabled = false;
                this.bGuardar.Enabled = false;
                this.button1.Visible = true;
                this.button2.Visible = true;
                this.bFacturar.Enabled = false;
                this.bcobro.Enabled = false;
                this.btnsolicitafirma.Enabled = false;
            }
            if (bNuevo)
            {
                this.bNuevoDetalle.Enabled = false;
                this.bEliminarDetalle.Enabled = false;
                this.btnmodifampli.Enabled = false;
                this.bModificarDetalle.Enabled = false;
                this.bPlantilla.Enabled = false;
            }

        }

        #endregion

        #region eventos

        /// <summary>
        /// Raised through onCambioDatos, with this form as the sender.
        /// </summary>
        public event EventHandler CambioDatos;
        protected virtual void onCambioDatos(EventArgs e)
        {
            // The null check skips raising the event when no handler is attached.
            if (CambioDatos != null)
            {
                CambioDatos(this, e);
            }
        }

        /// <summary>
        /// Adding from the navigator runs the same code as the menu item handler.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e) //evento añadir nuevo le liga el menu 
        {
            this.ctrlAAñadirToolStripMenuItem_Click(sender, new EventArgs());

        }

       

        #endregion


    }
}
