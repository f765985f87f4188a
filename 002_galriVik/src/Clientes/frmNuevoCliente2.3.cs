/*
 * Customer-maintenance form logic: restoring saved grid layouts, building accounting codes,
 * saving, navigating, deleting customers, editing bank accounts and mapping keyboard shortcuts.
 * The toolbar save and guarda_todo end pending edits on eRP_CLIENTEBindingSource and
 * eRP_CLIENTE_BANCOBindingSource, fill a blank accounting code through DameContable and persist
 * clienteDS with ClienteCN.ActualizarDatos. A new customer's id is then read back by its code
 * before Guardar_Datos_Bussines runs. The handlers share the flags modo_nuevo (unsaved new
 * record), bCambioCliente (pending edits) and iniciando (reload in progress, which makes
 * PositionChanged do nothing), plus m_iClienteId. frmNuevoCliente_KeyUp routes keys to these
 * handlers and to the navigator buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using ControlFormulario;
using Infragistics.Win.UltraWinMaskedEdit;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using System.Linq;
using BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Clientes
{
    public partial class frmNuevoCliente2 : FormBase
    {
        #region Implemmentar

        /// <summary>
        /// Restores a saved grid layout chosen from the listaConfiguraciones menu, where each
        /// item's Tag holds the configuration id. A null Tag leaves every check mark as it is. An
        /// empty Tag unchecks every item and checks none.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem opcion = (ToolStripMenuItem)sender;
            if (opcion.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                    item.Checked = false;
                if (opcion.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ta = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usDS = new UsuarioDS();
                    ta.FillByLogin(usDS.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS ConfDS = new ConfiguracionRejillaDS();
                    // int.Parse throws on a Tag that is not numeric. The id is parsed again below
                    // to load the business object for the same configuration.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ConfDS, int.Parse(opcion.Tag.ToString()));
                    // Takes the layout bytes from the first row of the configuration table. An id
                    // with no stored row makes Rows[0] throw before the grid is touched.
                    MemoryStream MyStream = new MemoryStream((byte[]) ConfDS.ERP_CONFIGURACION_REJILLA.Rows[0][ConfDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn.ColumnName]);
                    gridView1.RestoreLayoutFromStream(MyStream);
                    BusinessObjects.ErpConfiguracionRejilla ConfiguracionDo = new BusinessObjects.ErpConfiguracionRejilla();
                    if (ConfiguracionDo.LoadByPrimaryKey(int.Parse(opcion.Tag.ToString())))
                    {
                        // A stored row height is optional. When it is present, the same value sets
                        // both the row height and the footer panel height.
                        if (ConfiguracionDo.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = ConfiguracionDo.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = ConfiguracionDo.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    opcion.Checked = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the accounting code "430" + zeros + customer code, padded to
        /// EmpresaData.LONCODCONTABLE characters. Example: length 10 and code "123" give 10-3-3 = 4
        /// zeros, so "4300000123". A code longer than the room left after the prefix gives "".
        /// </summary>
        private string DameContable(string codcliente)
        {
            // When CuentaContableContado.cfg exists, a customer with a tax id still gets the
            // padded code. A customer without one gets the cash register's cash-sale account
            // instead.
            if (Existe_cfg("CuentaContableContado.cfg"))
            {
                if (Cliente_identificacionFiscalTextBox.Text.Trim() != "")
                {
                    string cucont = "430";
                    // 3 is the length of the "430" prefix.
                    int valor = EmpresaData.LONCODCONTABLE - 3;
                    valor = valor - (codcliente.Length);
                    if (valor >= 0)
                    {
                        for (int i = 0; i < valor; i++)
                        {
                            cucont = cucont + "0";
                        }
                        return cucont + codcliente;
                    }
                    else
                    {
                        return "";
                    }
                }
                {
                    // Only reached when the tax-id box is blank, because both branches above
                    // return. A Caja value that does not convert, or a failing lookup, gives "".
                    try
                    {
                        int cod_caja = Convert.ToInt32(UsuarioData.Caja);

                        return ClienteCN.CuentaContableContado(cod_caja);
                    }
                    catch
                    {
                        return "";
                    }
                }


            }
            string cucon = "430";
            int valor1 = EmpresaData.LONCODCONTABLE - 3;
            valor1 = valor1 - (codcliente.Length);
            if (valor1 >= 0)
            {
                for (int i = 0; i < valor1; i++)
                {
                    cucon = cucon + "0";
                }
                return cucon + codcliente;
            }
            else
            {
                return "";
            }
        }

        #region Eventos
        #region Botones Herramientas

        /// <summary>
        /// Toolbar save. It runs these checks in order, each stopping the save with a message or a
        /// silent return: form validation, company name, code validity or duplication via
        /// ClienteCN.CodigoCorrecto, B2B password, payment condition, and diaPagoCorrecto. It then
        /// persists, refreshes state and closes the form. Any exception inside the try only moves
        /// focus back to the customer code.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Validate())
                    return;
                if (Cliente_razonSocialTextBox.Text.Trim() == "")
                {
                    mbox.msgbox("Debe rellenar el campo razón social.", false);
                    return;
                }

                if (!ClienteCN.CodigoCorrecto(m_iClienteId, Cliente_codigoTextBox.Text))
                {
                    mbox.msgbox("El código de cliente seleccionado es incorrecto o está duplicado, debe cambiarlo", false);
                    return;
                }
                if (chkclienteB2B.Checked)
                {
                    if (edtpassB2B.Text.Trim() == "")
                    {
                        MessageBox.Show("Si marca el cliente para usar la web de mayorista debe especificar una contraseña");
                        return;
                    }
                }


                // A blank accounting code is generated. It is kept only if no other customer code
                // already uses it, or if it is the cash-sale account, which several customers may
                // share.
                if (Cliente_codigoContableTextBox.Text == "")
                {
                   
                    string codigoContable = DameContable(Cliente_codigoTextBox.Text);

                    ErpCliente Clii = new ErpCliente();
                    // Top 1 is enough because the query only needs to know whether any other
                    // customer holds the code.
                    Clii.Query.es.Top = 1;
                    Clii.Query.Where(Clii.Query.ClienteCodigoContable == codigoContable &
                       Clii.Query.ClienteCodigo != Cliente_codigoTextBox.Text);

                    if (!Clii.Query.Load() || ClienteCN.es_cuenta_contable_contado(codigoContable))
                    {
                        Cliente_codigoContableTextBox.Text = codigoContable;
                    }
                }
                ClienteDS.ERP_CLIENTERow cliCurrent1 = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
                // A payment condition of -1 counts as none chosen. The form switches TabControl1
                // to index 1 and focuses editcodpago so the user can pick one.
                if (cliCurrent1.cliente_condicionPago_fk == -1)
                {
                    mbox.msgbox("Debe seleccionar una forma de pago para el cliente", false);
                    TabControl1.SelectedIndex = 1;
                    editcodpago.Focus();
                    return;
                }
                if (!diaPagoCorrecto)
                    return;
                // Every early return happens before this point, so the wait cursor is only set
                // once the save will really be attempted.
                Cursor = Cursors.WaitCursor;

                if (eRP_CLIENTEBindingNavigatorSaveItem.Visible)
                {
                    // EndEdit pushes the values still in the bound controls into clienteDS, so
                    // ActualizarDatos sends the latest edits. The bank binding source is ended too
                    // because its rows are saved with the same dataset.
                    eRP_CLIENTEBindingSource.EndEdit();
                    eRP_CLIENTE_BANCOBindingSource.EndEdit();
                    if (modo_nuevo)
                        cliCurrent1.cliente_codigo = Cliente_codigoTextBox.Text;

                    ClienteCN.ActualizarDatos(clienteDS);

                    onCambioDatosClientes(e);
                    Focus();
                    if (modo_nuevo)
                    {
                        // After inserting, the customer is read back by code so m_iClienteId holds
                        // the stored id before Guardar_Datos_Bussines and the B2B queue entry use
                        // it. ClienteId.Value throws if no row is found.
                        ErpCliente existe = new ErpCliente();
                        existe.Query.Where(existe.Query.ClienteCodigo == Cliente_codigoTextBox.Text);
                        existe.Query.Load();
                        m_iClienteId = existe.ClienteId.Value;
                        clt_selecionado = Cliente_codigoTextBox.Text;
                    }
                    // Clearing bCambioCliente and modo_nuevo marks the form as in step with the
                    // database, and barraMenu refreshes the toolbar for browse mode.
                    bCambioCliente = false;
                    modo_nuevo = false;
                    barraMenu(modo_nuevo);
                    Guardar_Datos_Bussines(m_iClienteId);
                    if (chkclienteB2B.Checked) Genericas.Funciones_Estandar.Inserta_En_Demonio(12, m_iClienteId.ToString());
                    cliente_seleccion = Cliente_codigoTextBox.Text;
                    
                        if (desde_tpv)
                        {
                            codigo_tpv = Cliente_codigoTextBox.Text;
                        }

                    // A successful save closes the form, with cliente_seleccion and, when opened
                    // from the point of sale, codigo_tpv set to the saved code.
                    this.Close();

                }
                else
                {
                    Cliente_codigoTextBox.Focus();
                }
            }
            catch (Exception)
            {
                Cliente_codigoTextBox.Focus();
            }
            // Reached after the try or after the catch, so the wait cursor set above is always
            // reset once it was set.
            Cursor = Cursors.Default;


        }
        #endregion

        #region Enlace de datos
        /// <summary>
        /// Runs when the navigator moves to another customer. It does nothing during a reload
        /// (iniciando) or while a new record is open. Pending edits are either saved or rejected,
        /// and then the current row's related data is loaded.
        /// </summary>
        private void eRP_CLIENTEBindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (iniciando || modo_nuevo)
                return;
            errorVentana.Clear();
            if (bCambioCliente && !modo_nuevo)
            {
                eRP_CLIENTEBindingSource.EndEdit();
                if (mbox.msgbox("Los datos del cliente cambiaron, ¿Desea confirmar los cambios?", "Datos Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    //
                    // Actualizamos la base de datos
                    //
                    ClienteCN.ActualizarDatos(clienteDS);
                    Guardar_Datos_Bussines(m_iClienteId);

                    ClienteDS.ERP_CLIENTERow cliCurrent = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;

                    m_iClienteId = cliCurrent.cliente_id;

                    // After saving, the id is taken from the current row and recarga_clientes
                    // reloads the customers for it.
                    recarga_clientes(m_iClienteId);
                }
                else
                {
                    //
                    // Descartamos los cambios
                    //
                    if (eRP_CLIENTEBindingSource.Current != null)
                    {

                        if (eRP_CLIENTE_BANCOBindingSource.Current != null)
                        {
                            // RejectChanges works on whole tables. Every unsaved change in
                            // ERP_CLIENTE_BANCO and ERP_CLIENTE is dropped, not only the current
                            // row's. Errors from rejecting customer rows are swallowed.
                            clienteDS.ERP_CLIENTE_BANCO.RejectChanges();
                        }
                        try
                        {
                            clienteDS.ERP_CLIENTE.RejectChanges();
                        }
                        catch
                        {
                        }
                    }

                }
            }
            // Loads everything that belongs to the newly current customer: bank data, emails,
            // distributors, routes and business data.
            if (eRP_CLIENTEBindingSource.Current != null)
            {
                ClienteDS.ERP_CLIENTERow cliCurrent = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
                m_iClienteId = cliCurrent.cliente_id;
                Cliente_codigoTextBox.Text = cliCurrent.cliente_codigo;
                cod_cliente = cliCurrent.cliente_codigo;
                ClienteCN.CargarDatosBancariosCliente(clienteDS, cliCurrent.cliente_id);
                carga_emails_cliente(cliCurrent.cliente_codigo);
                recarga_distribuidores(cliCurrent.cliente_codigo);
                recarga_rutas(cliCurrent.cliente_codigo);

                Cargar_Datos_Bussines(m_iClienteId, true);
                // Services are only reloaded when the contracts tab is showing and the services
                // module is enabled.
                if (TabControl1.SelectedTab == TabContratos)
                {
                    if (TiendaComun.KeyData.Mod_servicios)
                    {
                        recarga_servicios();
                    }
                }
                // A row still in the Added state, or the borrado flag, keeps the form in new mode.
                // Only a stored customer triggers recargar.
                if (cliCurrent.RowState != DataRowState.Added && !borrado)
                {
                    
                    Cliente_codigoTextBox.SelectAll();
                    modo_nuevo = false;
                    recargar();
                }
                else
                {
                    modo_nuevo = true;
                }
            }
            // The flags are cleared after the reload, so the newly shown customer starts with no
            // pending change.
            bCambioCliente = false;
            posicionando = false;
            Cliente_codigoTextBox.Focus();
        }
        #endregion

       
        #region Buscar y detectar Agrupaciones
        /// <summary>
        /// An empty group box shows "Sin Grupo" and leaves the code empty. An unknown code cancels
        /// validation, which keeps focus on the box, and clears the text. A known code is written
        /// back trimmed, with its description in the label and tooltip.
        /// </summary>
        private void Cliente_grupo_fkTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            String cod = "";
            String Desc = "Sin Grupo";
                if(cliente_grupo_fkTextBox.Text!="")
                {
                    e.Cancel = !GrupoClienteCN.ExisteCodigo(cliente_grupo_fkTextBox.Text, out Desc);

                    if (!e.Cancel)
                        cod = cliente_grupo_fkTextBox.Text.Trim();
                }
                lblGrupoCliNombre.Text = Desc;
                cliente_grupo_fkTextBox.Text = cod;
                toolTip1.SetToolTip(lblGrupoCliNombre, lblGrupoCliNombre.Text);
        }
        #endregion
        #endregion

        #region Métodos auxiliares

        #region Guardar Cliente en Modo Nuevo

        /// <summary>
        /// Saves a customer that has no id yet (m_iClienteId 0). It then reloads it by its new id
        /// and fills the tariff, agent, payment and related-list controls from the reloaded row. If
        /// the code is rejected or diaPagoCorrecto is false, nothing is saved.
        /// </summary>
        private void Guardar_Modo_Nuevo()
        {
            if (m_iClienteId == 0)
            {
                Validate();

                if (!ClienteCN.CodigoCorrecto(m_iClienteId, Cliente_codigoTextBox.Text))
                {
                    mbox.msgbox("El código de cliente seleccionado es incorrecto o está duplicado, debe cambiarlo", false);
                    return;
                }
                if (!diaPagoCorrecto)
                    return;

                eRP_CLIENTEBindingSource.EndEdit();
                eRP_CLIENTE_BANCOBindingSource.EndEdit();

                ClienteDS.ERP_CLIENTERow cliCurrent = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
                if (modo_nuevo)
                    cliCurrent.cliente_codigo = Cliente_codigoTextBox.Text;

                ClienteCN.ActualizarDatos(clienteDS);
                // The stored customer is looked up by code to learn its id. ClienteId.Value throws
                // if the lookup finds nothing.
                ErpCliente clii = new ErpCliente();
                clii.Query.Where(clii.Query.ClienteCodigo == Cliente_codigoTextBox.Text);
                clii.Query.Load();
                bCambioCliente = false;
                Guardar_Datos_Bussines(m_iClienteId);
                m_iClienteId = clii.ClienteId.Value;


                // A fresh ClienteDS replaces the saved one before recarga_clientes reloads the
                // customer. The current row is then read again from the binding source.
                clienteDS = new ClienteDS();

                recarga_clientes(m_iClienteId);



                cliCurrent = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;

                if (!cliCurrent.Iscliente_Zona_fkNull())
                {
                    string Zona_Cod = "";
                    // The tariff-zone code and name are filled only when the zone exists, taken
                    // from the first loaded zone row.
                    if (TarifasZonasCN.ExisteZonasTarifas(cliCurrent.cliente_Zona_fk, out Zona_Cod))
                    {
                        TarifasZonaDS TZones = new TarifasZonaDS();
                        TarifasZonasCN.CargaZonas(TZones, cliCurrent.cliente_Zona_fk);
                        tCodZonaTarifa.Text = TZones.ERP_TARIFAS_ZONAS[0].tarifa_zona_codigo;
                        lblDescZonaTarifa.Text = TZones.ERP_TARIFAS_ZONAS[0].tarifa_zona_nombre;
                    }
                }

                if (!cliCurrent.Iscliente_agente1_fkNull())
                {
                    CargaAgente(cliCurrent.cliente_agente1_fk);
                    
                }
                if (!cliCurrent.Iscliente_agente2_fkNull())
                {
                    CargaAgente(cliCurrent.cliente_agente2_fk);
                    
                }

                if (!cliCurrent.Iscliente_agente3_fkNull())
                {
                    CargaAgente(cliCurrent.cliente_agente3_fk);

                }
                if (!cliCurrent.Iscliente_GrupoTarifa_fkNull())
                {
                        // The tariff group is stored as text and parsed to int. A value that is
                        // not numeric throws. An empty description means the group was not found,
                        // and the controls are left unchanged.
                        if (cliCurrent.cliente_GrupoTarifa_fk != "")
                        {
                            string desc = "";
                            TarifasGruposCN.ExisteGrupoTarifas(int.Parse(cliCurrent.cliente_GrupoTarifa_fk), ref desc);
                            if (desc != "")
                            {
                                tCodGrupoTarifa.Text = cliCurrent.cliente_GrupoTarifa_fk;
                                lblDescGrupoTarifa.Text = desc;
                            }
                        }
                   
                }
                if (!cliCurrent.Iscliente_Tarifa_fkNull())
                {
                    string desc = "";
                    // An empty description means the tariff does not exist, so the label shows
                    // "Sin Tarifa" and the code box is not filled.
                    TarifaPreciosCN.ExisteTarifa(cliCurrent.cliente_Tarifa_fk, out desc);
                    if (desc != "")
                    {
                        tCodTarifa.Text = cliCurrent.cliente_Tarifa_fk;
                        lblDescTarifa.Text = desc;
                    }
                    else
                    {
                        lblDescTarifa.Text = "Sin Tarifa";
                    }
                }
                if (!cliCurrent.Iscliente_condicionPago_fkNull())
                {
                    tFormaDePagoDescripcion.Text = CondPagoCN.CondicionPagoToString(cliCurrent.cliente_condicionPago_fk);
                    // The payment code shown in editcodpago is read from ERP_CONDICION_PLAZO by
                    // the condition id and cast to string.
                    object forpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(cliCurrent.cliente_condicionPago_fk));
                    editcodpago.Text = (string)forpago;
                }
                else
                {
                    editcodpago.Text = "";
                }
                if (KeyData.Soy_Buque) btndelega.Text = "Buques";

                cod_cliente = cliCurrent.cliente_codigo;
                carga_emails_cliente(cliCurrent.cliente_codigo);
                recarga_distribuidores(cliCurrent.cliente_codigo);
                recarga_rutas(cliCurrent.cliente_codigo);

                recargar();
            }


        }
        #endregion
        #endregion
        #region Eventos Auxiliares

        /// <summary>
        /// Save used by other actions that need a result. It returns false on failed validation, a
        /// missing payment condition or, for a new record, a code already in use, in which case a
        /// new code is proposed. Unlike the toolbar save, it does not check the company name, B2B
        /// password or diaPagoCorrecto, and it does not close the form. It returns true otherwise,
        /// also when the save button is hidden.
        /// </summary>
        private bool  guarda_todo()
        {
            bool guardado = true;
            if (!Validate()) return false;

            if (Cliente_codigoContableTextBox.Text == "")
            {
                string codigoContable = DameContable(Cliente_codigoTextBox.Text);

                ErpCliente Clii = new ErpCliente();
                Clii.Query.es.Top = 1;
                Clii.Query.Where(Clii.Query.ClienteCodigoContable == codigoContable &
                   Clii.Query.ClienteCodigo != Cliente_codigoTextBox.Text);

                if (!Clii.Query.Load() || ClienteCN.es_cuenta_contable_contado(codigoContable))
                {
                    Cliente_codigoContableTextBox.Text = codigoContable;
                }
            }

            ClienteDS.ERP_CLIENTERow cliCurrent1 = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
            if (cliCurrent1.cliente_condicionPago_fk == -1)
            {
                mbox.msgbox("Debe seleccionar una forma de pago para el cliente", false);
                TabControl1.SelectedIndex = 1;
                editcodpago.Focus();
                return false;

            }
            if (eRP_CLIENTEBindingNavigatorSaveItem.Visible)
            {
                eRP_CLIENTEBindingSource.EndEdit();
                eRP_CLIENTE_BANCOBindingSource.EndEdit();
                ClienteDS.ERP_CLIENTERow cliCurrent = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
                if (modo_nuevo)
                {
                    ErpCliente clie = new ErpCliente();
                    clie.Query.Where(clie.Query.ClienteCodigo == Cliente_codigoTextBox.Text);
                    // A new customer whose code already exists is not saved.
                    // Funciones.NuevoCodigoEntidad fills in a new code from
                    // ERP_CLIENTE.cliente_codigo for the user to confirm.
                    if (clie.Query.Load())
                    {
                        mbox.msgbox("Codigo Cliente:" + Cliente_codigoTextBox.Text + " en uso", false);
                        Cliente_codigoTextBox.Text = Funciones.NuevoCodigoEntidad("ERP_CLIENTE", "cliente_codigo");
                        Cliente_codigoTextBox.Focus();
                        return false;
                    }


                    cliCurrent.cliente_codigo = Cliente_codigoTextBox.Text;
                }
                ClienteCN.ActualizarDatos(clienteDS);

                onCambioDatosClientes(new EventArgs());
                if (modo_nuevo)
                {
                    // As in the toolbar save, the new customer's id is read back by code before
                    // Guardar_Datos_Bussines uses it.
                    ErpCliente existe = new ErpCliente();
                    existe.Query.Where(existe.Query.ClienteCodigo == Cliente_codigoTextBox.Text);
                    existe.Query.Load();
                    m_iClienteId = existe.ClienteId.Value;
                    clt_selecionado = Cliente_codigoTextBox.Text;
                    cod_cliente = Cliente_codigoTextBox.Text;

                }
                bCambioCliente = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
                Guardar_Datos_Bussines(m_iClienteId);
            }
            else
            {
                Cliente_codigoTextBox.Focus();
            }
            return guardado;
        }

        /// <summary>
        /// Opens the bank-account editor for the current bank row. RowIndex -1 (the header) is
        /// ignored. The editor receives clienteDS together with the row's customer and bank ids.
        /// </summary>
        private void eRP_CLIENTE_BANCODataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                eRP_CLIENTE_BANCOBindingSource.EndEdit();
                ClienteDS.ERP_CLIENTE_BANCORow Row = (ClienteDS.ERP_CLIENTE_BANCORow)((DataRowView)eRP_CLIENTE_BANCOBindingSource.Current).Row;

                frmBancoCliente miCliente = new frmBancoCliente(clienteDS, Row.bancoCliente_cliente_fk, Row.bancoCliente_id);

           
               
                miCliente.modo_nuevo = false;

                miCliente.StartPosition = FormStartPosition.Manual;
                miCliente.Location = CentroThis(miCliente);

                miCliente.ShowDialog(this);
                miCliente.Dispose();
            }
        }


        /// <summary>
        /// Opens the bank-account editor in new mode for the current customer, sharing clienteDS.
        /// With no current customer, nothing opens.
        /// </summary>
        private void tsbttNuevoBancoCliente_Click(object sender, EventArgs e)
        {
            eRP_CLIENTEBindingSource.EndEdit();
            eRP_CLIENTE_BANCOBindingSource.EndEdit();

            if (eRP_CLIENTEBindingSource.Current != null)
            {
                ClienteDS.ERP_CLIENTERow Row = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;

                
                frmBancoCliente miCliente = new frmBancoCliente(clienteDS, Row.cliente_id);
                miCliente.CambioDatosBancarioCliente += new EventHandler(frmNuevoDatoBanco_CambioDatosBancarioCliente);

                miCliente.modo_nuevo = true;

                miCliente.StartPosition = FormStartPosition.Manual;
                miCliente.Location = CentroThis(miCliente);

                miCliente.ShowDialog(this);
                miCliente.Dispose();
            }
        }

        private void frmNuevoDatoBanco_CambioDatosBancarioCliente(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Removes the current bank row from clienteDS only. The database sees it when a later save
        /// passes clienteDS to ClienteCN.ActualizarDatos.
        /// </summary>
        private void tsbttEliminaBancocliente_Click(object sender, EventArgs e)
        {
            if (eRP_CLIENTE_BANCOBindingSource.Current != null)
            {
                eRP_CLIENTE_BANCOBindingSource.RemoveCurrent();

            }
        }



        #endregion

        /// <summary>
        /// Key handling for the form. The first matching branch wins, so the order decides which
        /// action a key triggers. When Tecla is set, one key-up is swallowed and the flag is
        /// cleared.
        /// </summary>
        private void frmNuevoCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (Tecla)
            {
                Tecla = false;
                e.Handled = true;
                SendKeys.Flush();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            else if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                if (bBuscar.Enabled)
                {
                    bBuscar_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            else if (e.KeyCode == KeyData.ttarifa)
            {
                e.Handled = true;
            }
            else if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            else if (e.KeyData == KeyData.texporta && !modo_nuevo)
            {
                e.Handled = true;
                bindingNavigatorAddNewItem_Click(sender, e);
            }
            else
            {

                if (e.Control && e.KeyCode == Keys.B)
                {
                    e.Handled = true;
                    bBancos_Click(sender, e);
                }
                // Focus moves to the name box first, so the control being left runs its validation
                // before the save handler.
                if ((e.KeyData == KeyData.tguarda) && !e.Control)
                {
                    e.Handled = true;
                    Cliente_nombreTextBox.Focus();
                    eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
                if (e.KeyCode == KeyData.telimina && !modo_nuevo)
                {
                    e.Handled = true;
                    bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                }
                else
                    if (e.KeyCode == KeyData.timprime && !modo_nuevo)
                    {
                        e.Handled = true;
                        bHueco_Click(sender, new EventArgs());
                    }
                    else
                    {
                        // controlPulsado turns the next letter into a document view: F invoices, A
                        // delivery notes, R quotes, T orders, S parts, L supplier orders. Any
                        // other key clears the flag and returns, skipping the remaining shortcuts.
                        // After A, T, S or L, the checks below still run.
                        if (controlPulsado)
                        {
                            if (e.KeyCode == Keys.F && !modo_nuevo)
                            {
                                e.Handled = true;
                                btnVerFacturas_Click(sender, new EventArgs());
                                controlPulsado = false;
                                return;
                            }
                            if (e.KeyCode == Keys.A && !modo_nuevo)
                            {
                                e.Handled = true;
                                tsbttVerAlbaranes_Click(sender, new EventArgs());
                                controlPulsado = false;
                            }
                            else
                            {
                                if (e.KeyCode == Keys.R && !modo_nuevo)
                                {
                                    e.Handled = true;
                                    tsbttPresup_Click(sender, new EventArgs());
                                    controlPulsado = false;
                                    return;
                                }
                                if (e.KeyCode == Keys.T && !modo_nuevo)
                                {
                                    e.Handled = true;
                                    tsbttPedidos_Click(sender, new EventArgs());
                                }
                                else if (e.KeyCode == Keys.S && !modo_nuevo)
                                {
                                    e.Handled = true;
                                    btnpartes_Click(sender, new EventArgs());
                                }
                                else if (e.KeyCode == Keys.L && !modo_nuevo)
                                {
                                    e.Handled = true;
                                    btnpedidosprov_Click(sender, new EventArgs());
                                }
                                else
                                {
                                    controlPulsado = false;
                                    e.Handled = true;
                                    return;
                                }
                                controlPulsado = false;
                            }
                        }

                        if (e.KeyCode == KeyData.tedita && btnsolicitafirma.Enabled)
                        {
                            e.Handled = true;
                            btnsolicitafirma_Click(sender, e);
                        }

                        if (e.KeyCode == KeyData.tnuevo && !modo_nuevo)
                        {
                            e.Handled = true;
                            bindingNavigatorMoveNextItem_Click(sender, new EventArgs());
                        }

                        if (e.KeyCode == KeyData.timporta && !modo_nuevo)
                        {
                            e.Handled = true;
                            bindingNavigatorMovePreviousItem_Click(sender, new EventArgs());
                        }

                        // Refresh reloads either this customer alone (modo_Unico, without bank
                        // data) or all customers. iniciando is set meanwhile so PositionChanged
                        // ignores the moves the reload causes.
                        if (e.KeyData == KeyData.trefrescar && !modo_nuevo)
                        {
                            e.Handled = true;
                            if (eRP_CLIENTEBindingSource.Current != null)
                            {
                                Cursor = Cursors.WaitCursor;
                                int cliente_id = ((ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row).cliente_id;
                                iniciando = true;
                                if (modo_Unico)
                                    ClienteCN.CargarClienteSinBanco(clienteDS, cliente_id);
                                else
                                    ClienteCN.ObtenerTodosClientes(clienteDS);
                                iniciando = false;
                                bCambioCliente = false;

                                //
                                // Posicionamos al registro con su antiguo valor.
                                //
                                if (clienteDS.ERP_CLIENTE.FindBycliente_id(cliente_id) != null)
                                {
                                    // Goes back to the same customer by id. If it no longer
                                    // exists, PositionChanged is called directly to load whatever
                                    // row is now current.
                                    eRP_CLIENTEBindingSource.Position = eRP_CLIENTEBindingSource.Find(clienteDS.ERP_CLIENTE.cliente_idColumn.ColumnName, cliente_id);
                                }
                                else
                                {
                                    eRP_CLIENTEBindingSource_PositionChanged(sender, new EventArgs());
                                }
                                Cursor = Cursors.Default;
                            }
                            e.Handled = true;
                        }

                        else
                        {
                            // F1 and F2 are only checked when the key was not the refresh key.
                            if (e.KeyCode == Keys.F1)
                            {
                                e.Handled = true;

                                btnescaner_Click(sender, new EventArgs());
                            }

                            if (e.KeyCode == Keys.F2)
                            {
                                e.Handled = true;

                                btncarpetapersonal_Click(sender, new EventArgs());
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// In new mode, this discards the unsaved customer. Otherwise it deletes the selected
        /// customer, but only when KeyData.Soy_Syvavo is set and the customer has no documents.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                if (mbox.msgbox("¿Desea cancelar el alta del nuevo cliente?", "Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    bCambioCliente = false;

                    eRP_CLIENTEBindingSource.EndEdit();
                    eRP_CLIENTE_BANCOBindingSource.EndEdit();

                    // The unsaved new row is removed and the dataset is saved, so a row already
                    // written for it is deleted as well.
                    if (eRP_CLIENTEBindingSource.Current != null)
                    {
                        eRP_CLIENTEBindingSource.RemoveCurrent();
                        //
                        // Actualizamos la base de datos
                        //
                        ClienteCN.ActualizarDatos(clienteDS);
                        onCambioDatosClientes(e);
                        eRP_CLIENTEBindingSource_PositionChanged(sender, new EventArgs());
                    }
                    bCambioCliente = false;
                    modo_nuevo = false;
                    barraMenu(modo_nuevo);
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                if (mbox.msgbox("¿Desea eliminar el cliente seleccionado?", "Eliminar Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    if (KeyData.Soy_Syvavo)
                    {
                        int albs = 0, facs = 0, prups = 0, peds = 0;
                        ClienteDS.ERP_CLIENTERow Rows = (ClienteDS.ERP_CLIENTERow)((DataRowView)eRP_CLIENTEBindingSource.Current).Row;
                        // The customer code is converted to int for the document count, so a code
                        // that is not numeric throws here. The four counts come back by ref and
                        // are listed in the message.
                        if (ClienteCN.Hay_Documentos_del_Cliente(Convert.ToInt32(Rows.cliente_codigo), ref albs, ref facs, ref prups, ref peds))
                        {
                           
                            
                                MessageBox.Show("El cliente que desea eliminar tiene documentos, debe eliminarlos antes de eliminar al cliente: \n Presupuestos : " 
                                    + prups.ToString() + "\n Pedidos :" + peds.ToString() + "\n Albaranes :" + albs.ToString() + "\n Facturas :" + facs.ToString());
                            
                            return;
                        }
                        // Bank and email data are removed before the customer itself is deleted
                        // through the business object. The form then closes, and the grid must be
                        // refreshed to show the change.
                        eliminar_bancos_email_Business();
                        ErpCliente Deb = new ErpCliente();
                        Deb.LoadByPrimaryKey(Rows.cliente_id);
                        Deb.MarkAsDeleted();
                        Deb.Save();
                        MessageBox.Show("Cliente Eliminado, refresque la rejilla para ver los cambios");
                        base.Close();
                    }
                    else
                    {
                        mbox.msgbox("Opción no permitida", false);

                    }
                }
            }
        }
    }
}
