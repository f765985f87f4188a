/*
 * Windows Forms form for one customer record, bound to ClienteDS.ERP_CLIENTE through
 * eRP_CLIENTEBindingSource. A constructor stores the requested customer id and fills the period
 * and state combos. The Load handler then reads configuration flags, reloads the dataset and takes
 * one of two paths. If a row with that id exists, it fills the tariff, zone, agent and
 * payment-term fields and runs the sales summary in CalcularDatosVenta. Otherwise it adds a new
 * row and fills it with defaults in Cargar_defecto. The flags modo_nuevo and bCambioCliente carry
 * that outcome to the toolbar logic in barraMenu and to the column-change handler, which marks the
 * record as changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Data;
using TiendaNegocio;
using Infragistics.Win.UltraWinGrid;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using System.Collections;
using System.Drawing.Printing;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;
namespace galriVik.Clientes
{
    public partial class frmNuevoCliente2 : FormBase
    {
        /// <summary>
        /// Customer id given to the constructor. Load looks this id up in clienteDS, and when no
        /// row matches it builds a new customer instead.
        /// </summary>
        int m_iClienteId = 0;
        int m_idProvisional = 0;

        /// <summary>
        /// Set in Load to the code of the customer that was found. It stays empty for a new
        /// customer.
        /// </summary>
        string cod_cliente = "";

        /// <summary>
        /// Unsaved-changes flag. Load sets it to false for an existing customer and to true for a
        /// new one. ERP_CLIENTE_ColumnChanged sets it to true on any real edit.
        /// </summary>
        bool bCambioCliente = false;
        /// <summary>
        /// Set only by the two-argument constructor.
        /// </summary>
        bool viendedeficha = false;

        /// <summary>
        /// Id of the newest invoice found by CalcularDatosVenta. The value -1 means no invoice was
        /// found, or the sales summary was not computed.
        /// </summary>
        int id_ultima_fac = -1;

        Boolean iniciando = false;
        /// <summary>
        /// While this is true, ERP_CLIENTE_ColumnChanged does not mark column changes as user
        /// edits.
        /// </summary>
        Boolean posicionando = false;
        Boolean crea_nuevo = false;

        string cod_postal_env_ant = "";
        string cod_postal_fac_ant = "";
        
        public string codigo_tpv = "";

        /// <summary>
        /// Read once in Load from ReciboCN.Tiene_Saldo_Devolucion. When true, CalcularDatosVenta
        /// adds a possible refund balance to the outstanding balance.
        /// </summary>
        bool saldo_devolucion = false;

        /// <summary>
        /// Customer code used for a new record. Load loads the email, distributor and route lists
        /// with it, and writes it into the code box when KeyData.Soy_Syvavo is set.
        /// </summary>
        public string codigo_nuevo = "";
        /// <summary>
        /// When true, Cargar_defecto copies the address, name and fiscal id of a new customer from
        /// AlbaranTpv instead of using only the company defaults.
        /// </summary>
        public bool desde_tpv = false;
        public string serie_tpv = "";

        /// <summary>
        /// Every constructor adds the stop bitmap under the key "Elimina". Adding the same key
        /// twice to a Hashtable throws, so the entry is added exactly once per instance.
        /// </summary>
        Hashtable Images = new Hashtable();
        Bitmap Img_Elimina = null;

       
        public string clt_selecionado = "";
        public string cliente_seleccion = "";

        byte[] firma_temporal = null;
        string dni_anterior = "";
        public bool borrado = false;
        /// <summary>
        /// True when clienteunico.cfg exists. Load then hides every record-navigation control on
        /// the binding navigator.
        /// </summary>
        bool modo_Unico = false;
        /// <summary>
        /// True unless NoSaldoRiesgo.cfg exists. It shows or hides the sales group and decides
        /// whether CalcularDatosVenta queries anything at all.
        /// </summary>
        bool saldo = true;
        /// <summary>
        /// Public, so a caller can set it before the form loads. Load overwrites it once it knows
        /// whether the customer exists.
        /// </summary>
        public bool modo_nuevo = false;
        bool controlPulsado = false;
        bool diaPagoCorrecto = true;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Called with true for a new customer. In that case navigation and the links that need a
        /// saved customer are disabled, and the accounting group is locked only when
        /// KeyData.Soy_Syvavo is set.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                toolStripSeparator4.Visible = false;
                btncontrato.Visible = false;
                btnaddobra.Visible = false;
                btndetallesaldo.Visible = false;
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true ;
                bindingNavigatorMoveFirstItem.Enabled =false;
                bindingNavigatorMovePreviousItem.Enabled = false;
                bindingNavigatorMoveNextItem.Enabled = false;
                bindingNavigatorMoveLastItem.Enabled = false;
                bHueco.Visible = true;
                bindingNavigatorDeleteItem.Visible = false;
                if (TiendaComun.KeyData.Soy_Syvavo)
                    gbContabilidad.Enabled =false;
                else
                    gbContabilidad.Enabled = true;
                bindingNavigatorAddNewItem.Visible = false;
            }
            else
            {
                toolStripSeparator4.Visible = true;
                btndelega.Visible = true;
                // The works button is shown only when KeyData.Soy_Obras is set. The other buttons
                // here are always shown for a saved customer.
                btnaddobra.Visible = TiendaComun.KeyData.Soy_Obras;
                btncontrato.Visible = true;
                btndetallesaldo.Visible = true;
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                bHueco.Visible = false;
                gbContabilidad.Enabled = true;
                bindingNavigatorAddNewItem.Visible = true;
                tsbttPresup.Visible = true;
                tsbttVerAlbaranes.Visible = true;
                btnVerFacturas.Visible = true;
                bindingNavigatorMoveFirstItem.Enabled = true;
                bindingNavigatorMovePreviousItem.Enabled = true;
                bindingNavigatorMoveNextItem.Enabled = true;
                bindingNavigatorMoveLastItem.Enabled = true;
            }
        }

        /// <summary>
        /// Leaves m_iClienteId at 0, so Load looks up id 0 like any other id. In the usual case no
        /// row matches, and Load goes down the new-customer path.
        /// </summary>
        public frmNuevoCliente2()
        {
            InitializeComponent();

            defecto = panelobservaciones.ForeColor;
            r = TiendaComun.Funciones.r;
            // Both combos are bound here, before Load runs, so the bound row values can select an
            // entry once the data is loaded.
            Inicializar_Combo_periodo();
            Inicializar_Combo_estado();

            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);
        }

        /// <summary>
        /// Opens the form on the customer with the given id. Load falls back to a new record if no
        /// such id is found.
        /// </summary>
        public frmNuevoCliente2(Int32 iClienteId)
        {
            InitializeComponent();

            defecto = panelobservaciones.ForeColor;
            m_iClienteId = iClienteId;
            r = TiendaComun.Funciones.r;
            Inicializar_Combo_periodo();
            Inicializar_Combo_estado();

            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);
        }

        /// <summary>
        /// Same as the id constructor, but it also stores the ficha flag in viendedeficha.
        /// </summary>
        public frmNuevoCliente2(Int32 iClienteId, bool ficha)
        {
            InitializeComponent();

            defecto = panelobservaciones.ForeColor;
            viendedeficha = ficha;
            m_iClienteId = iClienteId;
            r = TiendaComun.Funciones.r;
            Inicializar_Combo_periodo();
            Inicializar_Combo_estado();

            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);
        }

        /// <summary>
        /// Event handler that selects all of a TextBox's text when it is not empty. The sender must
        /// be a TextBox, or the cast throws.
        /// </summary>
        private void SeleccionTexto(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }

        /// <summary>
        /// Returns true unless the fiscal id fails the checks below. Cash customers always pass.
        /// For billing country 6 with a 9-character id that starts with a digit, the first 8
        /// characters must be numeric, and the id must equal those 8 digits plus the letter from
        /// Devuelve_Letra_Cif. For example, "12345678X" passes only if
        /// Devuelve_Letra_Cif("12345678") returns "X". An id that starts with a letter, or whose
        /// first 8 characters are not all digits, passes without a check.
        /// </summary>
        public Boolean Dni_Correcto(ErpCliente cliente)
        {
            Boolean bRetorno = true;

            // A null fiscal id becomes "", which takes the else branch with length 0 and passes.
            string strdni = cliente.ClienteIdentificacionFiscal ?? "";

            {
                // A null ClienteContado counts as not cash, so the check applies.
                if (!cliente.ClienteContado.GetValueOrDefault(false))
                {
                    if (cliente.ClientePaisFact.GetValueOrDefault(0) == 6 && strdni.Length == 9)
                    {
                        string prim = strdni[0].ToString();
                        int pr;
                        if (int.TryParse(prim, out pr))
                        {
                            // comprobamos si es un CIF
                            int iCif = 0;

                            // Eight decimal digits are at most 99999999, so int.TryParse never
                            // overflows here.
                            String cif = strdni.Substring(0, 8);
                            bool solonumeros = int.TryParse(cif, out iCif);

                            if (solonumeros == true)
                            {
                                try
                                {
                                    String strtemp = strdni;
                                    strtemp = strtemp.Substring(0, 8);
                                    Convert.ToInt32(strtemp);
                                    // Any exception while building the expected id, including one
                                    // from Devuelve_Letra_Cif, lands in the catch below and makes
                                    // the id invalid.
                                    strtemp += Devuelve_Letra_Cif(strtemp);
                                    if (strdni != strtemp)
                                    {
                                        // no es un CIF
                                        bRetorno = false;
                                    }
                                }
                                catch
                                {
                                    // no es
                                    bRetorno = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (strdni.Length > 0) //No compruebo identificador fiscal para paises distintos a España
                        {
                            string prim = strdni[0].ToString();
                            int pr;
                            // For billing country 6, any id that starts with a digit but is not 9
                            // characters long is rejected. For other countries, this check does
                            // not reject anything.
                            if (int.TryParse(prim, out pr) && cliente.ClientePaisFact.GetValueOrDefault(0) == 6) 
                                bRetorno = false;
                        }
                    }
                }
            }

            return bRetorno;
        }

        /// <summary>
        /// Loads every service state and adds an in-memory "Ninguno" entry with Id -1 to the same
        /// collection before binding. SelectedIndex -1 leaves the combo with no selection until
        /// data binding sets one.
        /// </summary>
        private void Inicializar_Combo_estado()
        {
            ErpEstadoServiciosCollection cc = new ErpEstadoServiciosCollection();
            cc.LoadAll();
            var ccd = cc.AddNew();
            ccd.Id = -1;
            ccd.Nombre = "Ninguno";

            comboBoxEstado.DataSource = cc;
            comboBoxEstado.DisplayMember = "nombre";
            comboBoxEstado.ValueMember = "id";
            comboBoxEstado.SelectedIndex = -1;
        }

        /// <summary>
        /// Fills the sales summary: the last invoice, the last payment date, the outstanding
        /// balance and that balance as a percentage of the credit limit. It works only for a
        /// loaded, saved customer (saldo on, id not 0, not modo_nuevo). Otherwise it clears every
        /// field and sets id_ultima_fac to -1. All queries are keyed by the text currently in the
        /// code box, not by m_iClienteId.
        /// </summary>
        private void CalcularDatosVenta()
        {
            if (saldo && m_iClienteId != 0 && !modo_nuevo)
            {
                ErpFacturasEmitidas albaran = new ErpFacturasEmitidas();
                // Top 1 ordered by invoice date and then by invoice id, both descending. When two
                // invoices share the newest date, the one with the higher id is taken.
                albaran.Query.es.Top = 1;
                albaran.Query.Where(albaran.Query.CodCliente.Equal(Cliente_codigoTextBox.Text));
                albaran.Query.OrderBy(albaran.Query.FechaFactura.Descending, albaran.Query.IdFactura.Descending);

                if (albaran.Query.Load())
                {
                    // The label reads series, a dash, the number, a backslash and the fiscal year.
                    // For example, series "A", number 15 and year E give "A-15\E".
                    linkLabelfac.Text = albaran.SerieFactura + "-" + albaran.NumeroFactura.ToString() + "\\" + albaran.EjercicioFactura.ToString();
                    id_ultima_fac = albaran.IdFactura.Value;
                    edtfechaultfac.Text = albaran.FechaFactura.Value.ToShortDateString();
                }
                else
                {
                    linkLabelfac.Text = "";
                    id_ultima_fac = -1;
                    edtfechaultfac.Text = "";
                }

                ErpMovimientoCaja recibo = new ErpMovimientoCaja();
                // Any failure to read or cast the Fecha column leaves the last-payment box empty
                // instead of throwing.
                if (recibo.CustomUltimoCobro(Cliente_codigoTextBox.Text))
                {
                    try
                    {
                        Object obj2 = recibo.GetColumn("Fecha");
                        DateTime fecha = (DateTime)obj2;

                        edtfechaUltimoCobro.Text = fecha.ToShortDateString();
                    }
                    catch
                    {
                        edtfechaUltimoCobro.Text = "";
                    }
                }
                else
                {
                    edtfechaUltimoCobro.Text = "";
                }

                ErpVistaSaldoclientes saldos = new ErpVistaSaldoclientes();
                Decimal devolucion = 0;

                if (saldo_devolucion)
                {
                    ErpClienteCollection clientes = new ErpClienteCollection();
                    // When more than one customer row comes back, only the first row's
                    // ClienteSaldo is used. A null balance counts as 0.
                    if (clientes.CustomCargarPosibleDevolucion(Cliente_codigoTextBox.Text))
                    {
                        devolucion = clientes[0].ClienteSaldo.GetValueOrDefault(0);
                    }
                }

                // The summary is shown when a balance row loads, or when only a refund amount is
                // non-zero.
                if (saldos.CustomCargarSaldoCliente(Cliente_codigoTextBox.Text) || devolucion != 0)
                {
                    // A null SaldoPendiente counts as 0. For example, pending 1200 plus refund
                    // -200 gives a total of 1000.
                    Decimal saldototal = saldos.SaldoPendiente.GetValueOrDefault(0) + devolucion ;
                    edtsaldoriesgo.Text = saldototal.ToString("c2");

                    Decimal porcent;
                    porcent = 0;

                    // An empty credit-limit box is rewritten as "0", so the parse below never sees
                    // an empty string.
                    if (clienteRiesgo.Text.Trim() == "")
                    {
                        clienteRiesgo.Text = "0";
                    }

                    Decimal riesgo = Decimal.Parse(clienteRiesgo.Text.Trim(), System.Globalization.NumberStyles.Currency);
                    // The percentage is computed from the balance text just formatted with "c2",
                    // parsed back with NumberStyles.Currency in the same culture. With a balance
                    // of 1500 and a limit of 1000, the result is 150.00% in red. With 500 and
                    // 1000, it is 50.00% in green. A limit of 0 always shows 100% in red.
                    if (riesgo != 0)
                        porcent = Decimal.Parse(edtsaldoriesgo.Text, System.Globalization.NumberStyles.Currency) * 100 / riesgo;
                    else
                        porcent = 100;

                    edtprocenriesgo.Text = porcent.ToString("n2") + "%";
                    if (porcent >= 100)
                        edtprocenriesgo.Appearance.ForeColor = mainSGI.Color_Rojo;
                    else
                        edtprocenriesgo.Appearance.ForeColor = Color.Green;

                    // A pending balance of zero or less overrides the percentage to "0,00%" in
                    // green, whatever the credit limit is.
                    if (saldos.SaldoPendiente.Value <= 0)
                    {
                        edtprocenriesgo.Appearance.ForeColor = Color.Green;
                        edtprocenriesgo.Text = "0,00%";
                    }

                }
                else
                {
                    edtsaldoriesgo.Text = "";
                    edtprocenriesgo.Text = "";
                    edtprocenriesgo.Appearance.ForeColor = Color.Green;
                }
            }
            else
            {
                linkLabelfac.Text = "";
                id_ultima_fac = -1;
                edtfechaultfac.Text = "";
                edtsaldoriesgo.Text = "";
                edtprocenriesgo.Text = "";
                // This branch sets the ForeColor of the control itself, while the branches above
                // set Appearance.ForeColor.
                edtprocenriesgo.ForeColor = Color.Green;
                edtfechaUltimoCobro.Text = "";
            }
        }

        /// <summary>
        /// Raises CambioDatosClientes with this form as the sender, and does nothing when there are
        /// no subscribers.
        /// </summary>
        protected virtual void onCambioDatosClientes(EventArgs e)
        {
            if (CambioDatosClientes != null)
            {
                CambioDatosClientes(this, e);
            }
        }

        /// <summary>
        /// Always centres the form on the screen. The centrado argument is not read, and formu must
        /// be a Form, or the cast throws.
        /// </summary>
        private void posicionForm(object formu, Boolean centrado)
        {
           
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
            

        }

        /// <summary>
        /// Same pattern as the state combo: it loads all periods, adds a "Ninguno" entry with Id
        /// -1, binds, and leaves nothing selected.
        /// </summary>
        private void Inicializar_Combo_periodo()
        {
            BusinessObjects.ErpPeriodoCollection periodo = new BusinessObjects.ErpPeriodoCollection();
            periodo.LoadAll();

            BusinessObjects.ErpPeriodo nuevo = periodo.AddNew();
            nuevo.Id = -1;
            nuevo.Periodo = "Ninguno";

            comboBoxPeriodo.DataSource = periodo;
            comboBoxPeriodo.DisplayMember = "periodo";
            comboBoxPeriodo.ValueMember = "id";
            comboBoxPeriodo.SelectedIndex = -1;
        }

        /// <summary>
        /// The order matters here. Configuration flags are read first, the dataset is reloaded, and
        /// the row lookup then chooses between the existing-customer path and the new-customer
        /// path. barraMenu runs after modo_nuevo is settled, and Cargar_Datos_Bussines runs last
        /// for both paths.
        /// </summary>
        private void frmNuevoCliente2_Load(object sender, EventArgs e)
        {

            modo_Unico = Existe_cfg("clienteunico.cfg");
            saldo_devolucion = TiendaNegocio.ReciboCN.Tiene_Saldo_Devolucion();
            saldo = !Existe_cfg("NoSaldoRiesgo.cfg");
        
            if (saldo)
                grupoventas.Visible = true;
            else
                grupoventas.Visible = false;


            // The data-protection signature button is enabled only when firmaprotecciondatos.cfg
            // exists.
            btnsolicitafirma.Enabled = Existe_cfg("firmaprotecciondatos.cfg");

            if (modo_Unico)
            {
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
                bindingNavigatorSeparator.Visible = false;
                bindingNavigatorPositionItem.Visible = false;
                bindingNavigatorCountItem.Visible = false;
                bindingNavigatorMoveNextItem.Visible = false;
                bindingNavigatorMoveLastItem.Visible = false;
                bindingNavigatorSeparator1.Visible = false;
                toolStripSeparator4.Visible = false;
            }

            Cliente_codigoContableTextBox.MaxLength =  TiendaComun.EmpresaData.LONCODCONTABLE;

            Boolean bAutoComision;
            

            bool bAutoS = false;
            // Any value that is not a Boolean, such as a null or DBNull result, counts as
            // commission not automatic. When it is automatic, the default-commission checkbox is
            // locked.
            Object objGenerico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_comision_auto", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (objGenerico is Boolean)
                bAutoS = (Boolean)objGenerico;
            else
                bAutoS = false;

            bAutoComision = bAutoS;

            if (bAutoComision)
            {
                checkBoxdefecto.Enabled = false;
            }
            else
            {
                checkBoxdefecto.Enabled = true;
            }


            cmbTipoOperacion.DataSource = TiendaNegocio.FacturasCN.Tipos_Operacion;

            edtcnae.MaxLength = 4;

            // These tabs are removed first and added back only when their conditions hold further
            // down. The arms tab is added back when armory.cfg exists, and the contracts tab for
            // an existing customer when Mod_servicios is set.
            if (TabControl1.TabPages.Contains(tabarmas))
                TabControl1.TabPages.Remove(tabarmas);

            if (TabControl1.TabPages.Contains(TabContratos))
                TabControl1.TabPages.Remove(TabContratos);
            
             if (TabControl1.TabPages.Contains(TabPage2))
                TabControl1.TabPages.Remove(TabPage2);

               

             btncontrato.Enabled = TiendaComun.KeyData.Mod_servicios;

            this.Cursor = Cursors.WaitCursor;

            botonbusqueda = bBuscar;

            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");

            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));

                // Reloads clienteDS. The FindBycliente_id call below depends on this data being
                // current.
                recarga_clientes(m_iClienteId);

                Boolean bNuevo = false;
                if (clienteDS.ERP_CLIENTE.FindBycliente_id(m_iClienteId) != null)
                {

                    if (!TabControl1.TabPages.Contains(TabContratos) && TiendaComun.KeyData.Mod_servicios)
                        TabControl1.TabPages.Add(TabContratos);

                    // Moves the binding source to the loaded row, so that Current below is that
                    // customer.
                    eRP_CLIENTEBindingSource.Position = eRP_CLIENTEBindingSource.Find(clienteDS.ERP_CLIENTE.cliente_idColumn.ColumnName, m_iClienteId);

                    ClienteDS.ERP_CLIENTERow dr = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;

                    Cliente_codigoTextBox.Text = dr.cliente_codigo;


                    // The zone code and name are shown only when ExisteZonasTarifas confirms the
                    // zone, and they are taken from the first zone row loaded.
                    if (!dr.Iscliente_Zona_fkNull())
                    {
                        string sDescripcionTarifaZona = "";
                        if (TarifasZonasCN.ExisteZonasTarifas(dr.cliente_Zona_fk, out sDescripcionTarifaZona))
                        {
                            TarifasZonaDS tarifaZonaDS = new TarifasZonaDS();
                            TarifasZonasCN.CargaZonas(tarifaZonaDS, dr.cliente_Zona_fk);
                            tCodZonaTarifa.Text = tarifaZonaDS.ERP_TARIFAS_ZONAS[0].tarifa_zona_codigo;
                            lblDescZonaTarifa.Text = tarifaZonaDS.ERP_TARIFAS_ZONAS[0].tarifa_zona_nombre;

                        }

                    }
                    
                           
                    

                    // Each of the three agent keys that is not null is loaded with the same
                    // CargaAgente call.
                    if (!dr.Iscliente_agente1_fkNull())
                    {
                        CargaAgente(dr.cliente_agente1_fk);
                    }

                    if (!dr.Iscliente_agente2_fkNull())
                    {
                        CargaAgente(dr.cliente_agente2_fk);
                    }

                    if (!dr.Iscliente_agente3_fkNull())
                    {
                        CargaAgente(dr.cliente_agente3_fk);
                    }

                    // The group key is stored as a string and parsed with int.Parse, so a
                    // non-numeric value throws. The code and description are shown only when a
                    // description comes back.
                    if (!dr.Iscliente_GrupoTarifa_fkNull() && dr.cliente_GrupoTarifa_fk != "")
                    {
                        string sDescripcionGrupoTarifa = "";
                        TiendaNegocio.TarifasGruposCN.ExisteGrupoTarifas(int.Parse(dr.cliente_GrupoTarifa_fk), ref sDescripcionGrupoTarifa);
                        if (sDescripcionGrupoTarifa != "")
                        {
                            tCodGrupoTarifa.Text = dr.cliente_GrupoTarifa_fk;
                            lblDescGrupoTarifa.Text = sDescripcionGrupoTarifa;
                        }
                        
                    }

                    if (!dr.Iscliente_Tarifa_fkNull())
                    {
                        string sDescripcionTarifa;
                        // An empty description leaves the tariff code box unchanged and shows "Sin
                        // Tarifa".
                        TiendaNegocio.TarifaPreciosCN.ExisteTarifa(dr.cliente_Tarifa_fk, out sDescripcionTarifa);
                        if (sDescripcionTarifa != "")
                        {
                            tCodTarifa.Text = dr.cliente_Tarifa_fk;
                            lblDescTarifa.Text = sDescripcionTarifa;
                        }
                        else
                        {
                            lblDescTarifa.Text = "Sin Tarifa";
                        }

                    }

                    if (!dr.Iscliente_condicionPago_fkNull())
                    {
                        tFormaDePagoDescripcion.Text = CondPagoCN.CondicionPagoToString(dr.cliente_condicionPago_fk);
                        // Looks up the payment-term code in ERP_CONDICION_PLAZO by id. With no
                        // condition on the row, the code box is cleared.
                        objGenerico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(dr.cliente_condicionPago_fk));
                        editcodpago.Text = (string)objGenerico;
                    }
                    else
                    {
                        editcodpago.Text = "";
                    }


                    if (KeyData.Soy_Buque)
                        btndelega.Text = "Buques";

                    cod_cliente = dr.cliente_codigo;

                    // The email, distributor and route lists are keyed by the customer code, not
                    // by the id.
                    carga_emails_cliente(dr.cliente_codigo);
                    recarga_distribuidores(dr.cliente_codigo);
                    recarga_rutas(dr.cliente_codigo);
                    
                    // Bank data is loaded into the same dataset before recargar and the sales
                    // summary run.
                    TiendaNegocio.ClienteCN.CargarDatosBancariosCliente(clienteDS, m_iClienteId);
                    recargar();
                    // CalcularDatosVenta runs before modo_nuevo is reset on the next line. It sees
                    // the value the field had on entry, which is false unless a caller set it.
                    CalcularDatosVenta();
                    modo_nuevo = false;
                    bCambioCliente = false;

                }
                else
                {
                    // The new row is added to the table before the binding source is positioned on
                    // it by its cliente_id.
                    ClienteDS.ERP_CLIENTERow nuevoCliente = clienteDS.ERP_CLIENTE.NewERP_CLIENTERow();
                    clienteDS.ERP_CLIENTE.AddERP_CLIENTERow(nuevoCliente);
                    eRP_CLIENTEBindingSource.Position = eRP_CLIENTEBindingSource.Find(clienteDS.ERP_CLIENTE.cliente_idColumn.ColumnName, nuevoCliente.cliente_id);

                    // Default values are written into the new row here. The lists below use
                    // codigo_nuevo, because the new row has no saved code yet.
                    Cargar_defecto(nuevoCliente);

                    carga_emails_cliente(codigo_nuevo);

                    recarga_distribuidores(codigo_nuevo);
                    recarga_rutas(codigo_nuevo);

                    modo_nuevo = true;
                    // A new record starts as changed, so the form treats it as unsaved from the
                    // start.
                    bCambioCliente = true;
                    bNuevo = true;
                }

                // Runs after both branches, so the toolbar always matches the final modo_nuevo.
                barraMenu(modo_nuevo);
                Cliente_codigoTextBox.Focus();

                this.Cursor = Cursors.Default;

                // When KeyData.Soy_Syvavo is set, the new code is filled in and the code
                // validation runs at once, moving focus on to the company name.
                if (bNuevo && KeyData.Soy_Syvavo)
                {
                    Cliente_codigoTextBox.Text = codigo_nuevo;
                    // Commits the code text to the bound row before the code-validation handler
                    // runs on it.
                    eRP_CLIENTEBindingSource.EndEdit();
                    this.Cliente_codigoTextBox_Validating(sender, new CancelEventArgs());
                    Cliente_razonSocialTextBox.Focus();
                }

                // pestaña de armas en caso de existir el cfg necesario
                if (!TabControl1.TabPages.Contains(tabarmas))
                {
                    // This check uses KeyData's config lookup rather than the form's Existe_cfg
                    // used at the start of Load.
                    if(TiendaComun.KeyData.Existe_cfg("armory.cfg"))
                    TabControl1.TabPages.Add(tabarmas);
                }

                // Called for both existing and new customers, with the id given to the
                // constructor.
                Cargar_Datos_Bussines(m_iClienteId, true);
              
                Cliente_codigoTextBox.Focus();

        }


        /// <summary>
        /// Fills a new customer row. Outside the TPV, the company's country, province and locality
        /// go to both the shipping and billing address. From the TPV, the same company defaults
        /// apply unless Simplificada.cfg exists. Non-blank address values from AlbaranTpv then
        /// override them, and its name and fiscal id are copied. The payment term starts as the
        /// first one from CondPagoCN and is replaced by the company's default when that default is
        /// an int. Both paths end by refreshing the bindings and running the address validation
        /// handlers.
        /// </summary>
        private void Cargar_defecto(ClienteDS.ERP_CLIENTERow nuevoCliente)
        {
            if (!desde_tpv)
            {
                nuevoCliente.cliente_esempresa = true;
                nuevoCliente.cliente_bloqueoPedido = false;
                nuevoCliente.cliente_bloqueoAlbaran = false;

                nuevoCliente.cliente_aplicaRe = false;

                // Company values are used only when the query returns a string. The country string
                // goes through int.Parse, so a non-numeric value throws.
                Object objGenerico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_pais", "empresa_id=" + EmpresaData.Empresa.ToString());
                if (objGenerico is string)
                {
                    string stringpais2 = (string)objGenerico;
                    int intpais2 = int.Parse(stringpais2);
                    nuevoCliente.cliente_paisEnvio = intpais2;
                    nuevoCliente.cliente_paisFact = intpais2;
                }

                objGenerico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_provincia", "empresa_id=" + EmpresaData.Empresa.ToString());
                if (objGenerico is string)
                {
                    nuevoCliente.cliente_provEnvio = (string)objGenerico;
                    nuevoCliente.cliente_provinciaFact = (string)objGenerico;
                }

                objGenerico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_localidad", "empresa_id=" + EmpresaData.Empresa.ToString());
                if (objGenerico is string)
                {
                    nuevoCliente.cliente_localidadEnv = (string)objGenerico;
                    nuevoCliente.cliente_localidadFact = (string)objGenerico;
                }

                // Formatting the current time as a short date and parsing it back gives today's
                // date at midnight.
                nuevoCliente.cliente_fechaAlta = Convert.ToDateTime(System.DateTime.Now.ToShortDateString());

                int condpago = CondPagoCN.Devuelve_Primera_F_Pago();

                try
                {
                    // If this value is null, DBNull or not an int, the cast throws, and the catch
                    // keeps the first payment term.
                    objGenerico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cli_formapago", "empresa_id=" + EmpresaData.Empresa.ToString());
                    condpago = (int)objGenerico;
                }
                catch
                { }

                nuevoCliente.cliente_condicionPago_fk = condpago;
                objGenerico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(condpago));
                // The payment-term code and description shown match the condpago stored in the
                // row.
                editcodpago.Text = (string)objGenerico;

                tFormaDePagoDescripcion.Text = CondPagoCN.CondicionPagoToString(condpago);

                nuevoCliente.cliente_envioPorAgencia = false;
                nuevoCliente.cliente_albaranSinValorar = false;


            }
            else
            {
                if (galriVik.Genericas.Funciones_Estandar.existe_cfg("Simplificada.cfg") == false)
                {
                    Object objGenerico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_pais", "empresa_id=" + EmpresaData.Empresa.ToString());
                    if (objGenerico is string)
                    {
                        string stringpais2 = (string)objGenerico;
                        int intpais2 = int.Parse(stringpais2);
                        nuevoCliente.cliente_paisEnvio = intpais2;
                        nuevoCliente.cliente_paisFact = intpais2;
                    }

                    objGenerico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_localidad", "empresa_id=" + EmpresaData.Empresa.ToString());
                    if (objGenerico is string)
                    {
                        nuevoCliente.cliente_localidadEnv = (string)objGenerico;
                        nuevoCliente.cliente_localidadFact = (string)objGenerico;
                    }

                    objGenerico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_provincia", "empresa_id=" + EmpresaData.Empresa.ToString());
                    if (objGenerico is string)
                    {
                        nuevoCliente.cliente_provEnvio = (string)objGenerico;
                        nuevoCliente.cliente_provinciaFact = (string)objGenerico;
                    }

                }

                nuevoCliente.cliente_esempresa = true;
                nuevoCliente.cliente_bloqueoPedido = false;
                nuevoCliente.cliente_bloqueoAlbaran = false;
                
                nuevoCliente.cliente_aplicaRe = false;

                // Country, province and locality are taken from AlbaranTpv only when they are
                // non-null. Province and locality must also be non-blank, otherwise the company
                // defaults set above stay.
                if (!AlbaranTpv.IsalbaranCliente_clipaisEnvioNull())
                {
                    nuevoCliente.cliente_paisEnvio = AlbaranTpv.albaranCliente_clipaisEnvio;
                }
                if (!AlbaranTpv.IsalbaranCliente_clipaisFactNull())
                {
                    nuevoCliente.cliente_paisFact = AlbaranTpv.albaranCliente_clipaisFact;
                }

                // Street, postal codes and the oLocalidad fields are copied as they are, without a
                // null check.
                nuevoCliente.cliente_calleEnv = AlbaranTpv.albaranCliente_clicalleEnv;
                nuevoCliente.cliente_calleFact = AlbaranTpv.albaranCliente_clicalleFact;
 
                if (!AlbaranTpv.IsalbaranCliente_cliprovEnvioNull() && AlbaranTpv.albaranCliente_cliprovEnvio.Trim() != "")
                {
                    nuevoCliente.cliente_provEnvio = AlbaranTpv.albaranCliente_cliprovEnvio;
                }
                if (!AlbaranTpv.IsalbaranCliente_cliprovinciaFactNull() && AlbaranTpv.albaranCliente_cliprovinciaFact.Trim() != "")
                {
                    nuevoCliente.cliente_provinciaFact = AlbaranTpv.albaranCliente_cliprovinciaFact;
                }

                if (!AlbaranTpv.IsalbaranCliente_clilocalidadEnvNull() && AlbaranTpv.albaranCliente_clilocalidadEnv.Trim() != "")
                {
                    nuevoCliente.cliente_localidadEnv = AlbaranTpv.albaranCliente_clilocalidadEnv;
                }
                if (!AlbaranTpv.IsalbaranCliente_clilocalidadFactNull() && AlbaranTpv.albaranCliente_clilocalidadFact.Trim() != "")
                {
                    nuevoCliente.cliente_localidadFact = AlbaranTpv.albaranCliente_clilocalidadFact;
                }

                nuevoCliente.cliente_codPostalEnvio = AlbaranTpv.albaranCliente_clicodPostalEnvio;
                nuevoCliente.cliente_codPostalFact =  AlbaranTpv.albaranCliente_clicodPostalFact;

                nuevoCliente.cliente_oLocalidadEnv = AlbaranTpv.albaranCliente_clioLocalidadEnv;
                nuevoCliente.cliente_oLocalidadFact = AlbaranTpv.albaranCliente_clioLocalidadFact;

                nuevoCliente.cliente_fechaAlta = Convert.ToDateTime(System.DateTime.Now.ToShortDateString());

                int condpago = CondPagoCN.Devuelve_Primera_F_Pago();

                try
                {
                    Object objGenerico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cli_formapago", "empresa_id=" + EmpresaData.Empresa.ToString());
                    condpago = (int)objGenerico;
                }
                catch
                { }

                nuevoCliente.cliente_condicionPago_fk = condpago;
                Object objGenerico2 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(condpago));
                editcodpago.Text = (string)objGenerico2;

                tFormaDePagoDescripcion.Text = CondPagoCN.CondicionPagoToString(condpago);

                nuevoCliente.cliente_envioPorAgencia = false;
                nuevoCliente.cliente_albaranSinValorar = false;

                nuevoCliente.cliente_razonSocial = AlbaranTpv.albaranCliente_clirazonSocial;
                // Both the company name and the contact name are set from the TPV razonSocial.
                nuevoCliente.cliente_nombre = AlbaranTpv.albaranCliente_clirazonSocial;
                nuevoCliente.cliente_identificacionFiscal = AlbaranTpv.albaranCliente_cliidentificacionFiscal;


            }
            // Refreshes both binding sources so the controls show the values just written into the
            // rows.
            eRP_CLIENTEBindingSource.ResetBindings(false);
            eRP_CLIENTE_BANCOBindingSource.ResetBindings(false);

            // Runs the handlers the code boxes use when edited, in country, province, locality
            // order, for shipping and then billing. The defaults thus get the same processing as
            // typed values.
            tCodPaisEnv_Validating(this, new CancelEventArgs());
            tCodProvEnv_Validating(this, new CancelEventArgs());
            tCodLocEnv_Validating(this, new CancelEventArgs());

            tCodPaisFact_Validating(this, new CancelEventArgs());
            tCodProvFact_Validating(this, new CancelEventArgs());
            tCodLocFact_Validating(this, new CancelEventArgs());

            tCodTipoCalleEnv_Validating(this, new CancelEventArgs());
            tCodTipoCalleFact_Validating(this, new CancelEventArgs());

        }

        /// <summary>
        /// Called for every column change. The row edit is ended at once, and the record is marked
        /// as changed only when the new value differs from the row's original value and
        /// posicionando is false. The flag is only ever set here. Setting a value back to its
        /// original does not clear it.
        /// </summary>
        private void ERP_CLIENTE_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();

                // Compares against the original DataRow version, not the previous value. An edit
                // that changes a value and then restores it does not set the flag again, but it
                // does not clear it either.
                if (!TiendaComun.Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {

                    if (!posicionando)
                    {
                        bCambioCliente = true;

                    }
                }


            }

        }



    }
}
