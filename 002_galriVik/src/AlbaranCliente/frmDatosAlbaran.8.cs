/*
 * Fills in the customer, location, rate and bank-account parts of the current ERP_ALBARAN_CLIENTE
 * row, which is reached through eRP_ALBARAN_CLIENTEBindingSource, and recomputes that row's
 * totals. When a customer code is picked with the search button or validated in its text box, the
 * row is filled from ClienteCN with the customer's data and default bank. EstablecerComboCliente
 * then replays the country, province and locality KeyUp handlers so those fields follow the row.
 * EstablecePrecios writes base, tax, RE and retention amounts taken from ObtenerDesgloseIva and
 * retention lookups, then ends with RecalculaPendiente. The bank boxes move focus forward as each
 * part fills and check the whole account once all four parts have their full length.
 */
using System;
using System.Windows.Forms;
using ControlFormulario;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Data;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosAlbaran : FormBase
    {
        #region Funciones y Acciones
        /// <summary>
        /// Refreshes the group label and the address fields by calling the KeyUp handlers directly
        /// with a synthetic Enter key, as if the user had typed each code and pressed Enter. The
        /// province and locality codes are read from the row into locals before any handler runs.
        /// </summary>
        private void EstablecerComboCliente(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow nuevoAlbaran)
        {

            EventArgs e = new EventArgs();
            
            // The group label only changes when the foreign key is non-empty. With an empty key
            // the label keeps whatever text it had before.
            if (nuevoAlbaran.albaranCliente_cligrupo_fk != "")
                lbldescripcionGrupo.Text = TiendaNegocio.GrupoClienteCN.GrupoClienteToString(nuevoAlbaran.albaranCliente_cligrupo_fk);

            String codProvFact = "";
            String codProvEnvio = "";
            String codLocFact  = "";
            String codLocEnv   = "";
            // A locality is only taken when its province is present. A row with a locality but a
            // null province leaves both locals empty, so neither the province field nor the
            // locality field is set below.
            if (!nuevoAlbaran.IsalbaranCliente_cliprovinciaFactNull())
            {
                codProvFact = nuevoAlbaran.albaranCliente_cliprovinciaFact;
                if (!nuevoAlbaran.IsalbaranCliente_clilocalidadFactNull())
                    codLocFact = nuevoAlbaran.albaranCliente_clilocalidadFact;
            }
            
            if (!nuevoAlbaran.IsalbaranCliente_cliprovEnvioNull())
            {
                codProvEnvio = nuevoAlbaran.albaranCliente_cliprovEnvio;
                if (!nuevoAlbaran.IsalbaranCliente_clilocalidadEnvNull())
                    codLocEnv = nuevoAlbaran.albaranCliente_clilocalidadEnv;
            }


            // The country handlers run with whatever tCodPaisEnv and tCodPaisFact already hold,
            // because this method never writes those boxes. The shipping country runs before the
            // billing country.
            tCodPaisEnv_KeyUp(this, new KeyEventArgs(Keys.Enter));
            tCodPaisFact_KeyUp(this, new KeyEventArgs(Keys.Enter));
            
            // The province handler runs before the locality is written. A locality is only applied
            // when its province was applied first.
            if (codProvFact != "")            
            {
                tCodProvFact.Text = codProvFact ;
                tCodProvFact_KeyUp(this, new KeyEventArgs(Keys.Enter));
                if (codLocFact != "")
                {
                    tCodLocFact.Text = codLocFact ;
                    tCodLocFact_KeyUp(this, new KeyEventArgs(Keys.Enter));
                
                }

            }
            
            if (codProvEnvio != "")            
            {
                tCodProvEnv.Text = codProvEnvio ;
                tCodProvEnv_KeyUp(this, new KeyEventArgs(Keys.Enter));
                if (codLocEnv != "")
                {
                    tCodLocEnv.Text = codLocEnv ;
                    tCodLocEnv_KeyUp(this, new KeyEventArgs(Keys.Enter));
                }
            }

            // Commits the pending binding edits into the row, so the values the handlers set end
            // up in the data row.
            this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
        }
        private void eRP_ALBARAN_CLIENTE_LINEASDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {            
        }

        /// <summary>
        /// Pendiente is totalCobrar rounded to 2 decimals minus the form field cobrado. For
        /// example, 121.456 with cobrado 50 gives 121.46 - 50 = 71.46. The value is shown through
        /// strDecMoney and also stored in the row. Math.Round uses banker's rounding by default, so
        /// 0.125 becomes 0.12.
        /// </summary>
        private void RecalculaPendiente(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran)
        {
            //Y recalculo el pendiente de cobro.
            this.tPendiente.Text = string.Format(strDecMoney, Math.Round(albaran.albaranCliente_totalCobrar, 2) - cobrado);
            albaran.albaranCliente_Pendiente = Math.Round(albaran.albaranCliente_totalCobrar, 2) - cobrado;
            this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();            

        }

        /// <summary>
        /// Rebuilds the tax breakdown grid and the amount columns of the row, but only for a
        /// non-null row that is not Detached. RecalculaPendiente is called in every case, so for a
        /// skipped row the pending amount comes from the totalCobrar the row already had.
        /// </summary>
        private void EstablecePrecios(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran)
        {
            decimal BaseImponible;
            BaseImponible = 0;


            if (albaran != null && albaran.RowState != DataRowState.Detached)
                {
                    decimal BaseImp, IVA, RE, materiales, manoObra, totGastos;
                    BaseImp = 0;
                    IVA     = 0;
                    RE      = 0;

                    materiales = 0;
                    manoObra   = 0;
                    totGastos  = 0;
                    // importe_max stays 0 unless the document is a certification that is not the
                    // last one.
                    decimal importe_max = 0;
                    // For a non-final certification, the limit is 0 when the customer loads and
                    // its ClienteGarantiaBase is false or null (GetValueOrDefault gives false).
                    // When the customer is not found, or the flag is true, the limit is parsed
                    // from editgarantia. If that parse fails, the empty catch leaves the limit at
                    // 0.
                    if (this.es_certificacion && !this.ultima_certificacion)
                    {
                        BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
                        cliente.Query.Where(cliente.Query.ClienteCodigo == albaran.albaranCliente_CodCliente);
                        if (cliente.Query.Load() && !cliente.ClienteGarantiaBase.GetValueOrDefault())
                        {
                            importe_max = 0;
                        }
                        else
                        {
                            try
                            {
                                importe_max = (decimal.Parse(this.editgarantia.Text));
                            }
                            catch { }
                        }
                    }

                    // Sends the line table, the row's RE flag and importe_max. BaseImp, IVA and RE
                    // come back as out values, and the returned DataSet holds the breakdown
                    // tables.
                    DataSet totales = TiendaNegocio.AlbaranClienteCN.ObtenerDesgloseIva(this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS, albaran.albaranCliente_cliaplicaRE,
                                                                                        out BaseImp, out IVA, out RE, true, importe_max);


                    // Only the first table is bound to dataGridView1.
                    // DataColumnCollection.Remove(string) throws ArgumentException if that table
                    // has no "bruto" column.
                    if (totales.Tables.Count > 0)
                    {
                        // Quitamos la columna "Importe Bruto" de los desgloses por IVA
                        totales.Tables[0].Columns.Remove("bruto");

                        dataGridView1.DataSource = totales.Tables[0];
                    }
                    

                   
                    albaran.albaranCliente_BaseImp        = BaseImp;                    
                    albaran.albaranCliente_IVA            = IVA;
                    albaran.albaranCliente_RE             = RE;
                    // Importe is the plain sum of the three returned amounts. For example, 100 +
                    // 21 + 5.2 gives 126.2.
                    albaran.albaranCliente_Importe        = BaseImp + IVA + RE;
                    // totGastos, manoObra and materiales are written as 0, the value they were
                    // given at declaration.
                    albaran.albaranCliente_totgastos      = totGastos;
                    albaran.albaranCliente_totmanoobra    = manoObra;
                    albaran.albaranCliente_totmaterial    = materiales;
                    this.tPorcRetencion.Text              = Convert.ToString(TiendaNegocio.AlbaranClienteCN.Devuelve_porcent_ret_Albaran(albaran.albaranCliente_Id));
                    // Overwrites the previous assignment, so the field ends up with the percentage
                    // in N2 format: two decimals with the current culture's group separator.
                    this.tPorcRetencion.Text = TiendaNegocio.AlbaranClienteCN.Devuelve_porcent_ret_Albaran(albaran.albaranCliente_Id).ToString("N2");

                    decimal importe_ret = 0;
                    // The retention amount is looked up by the row id. It is combined with the
                    // base, IVA and RE by RecalculaTotalCobrar, and totalCobrar must be stored
                    // before RecalculaPendiente reads it below.
                    importe_ret = TiendaNegocio.AlbaranClienteCN.Devuelve_Importe_Retencion(albaran.albaranCliente_Id);
                    albaran.albaranCliente_totalCobrar    = RecalculaTotalCobrar(BaseImp, IVA, RE, importe_ret);
                    albaran.albaranCliente_importeRetencion = importe_ret;


                }


                RecalculaPendiente(albaran);
        }
        #endregion

        #region Controladores de Eventos
        /// <summary>
        /// Opens the customer selector. An empty return means nothing was chosen and the row is
        /// left untouched. The tooltip is refreshed in both cases from the label's current text.
        /// </summary>
        private void bttBusqCliente_Click(object sender, EventArgs e)
        {
            String sCodigo = "";

            sCodigo = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
            
            if (sCodigo != "")
            {
                this.albaranCliente_CodClienteTextBox.Text = sCodigo;
                this.lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(this.albaranCliente_CodClienteTextBox.Text);

                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran;
                // The binding source's current item is a DataRowView, and its Row is the typed
                // header row being edited.
                albaran = ((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row);
                albaran.albaranCliente_CodCliente = sCodigo;
                // The order matters here. The code is set first, then the customer data is copied
                // into the row, then the default bank is copied only when the lookup returns
                // something other than -1. EstablecerComboCliente runs last so the address fields
                // are read from the updated row.
                TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(albaran.albaranCliente_CodCliente, albaran);

                int id_banco_cliente = TiendaNegocio.ClienteCN.devuelve_banco_defecto_cliente(albaran.albaranCliente_CodCliente);
                if (id_banco_cliente != -1)
                {
                    TiendaNegocio.ClienteCN.InsertarDatosBancariosClienteAlbaran(id_banco_cliente, albaran);
                }
                EstablecerComboCliente(albaran);

            }
            toolTip1.SetToolTip(this.lblDescCliente, this.lblDescCliente.Text);
        }
        private void albaranCliente_CodClienteTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Loads the row by primary key and shows its rate code, a description and the rate mode in
        /// comboBoxTarifa. iniciaTarifa is true while these controls are being set and is reset at
        /// the end.
        /// </summary>
        private void muestratarifas(int id)
        {
            BusinessObjects.ErpAlbaranCliente alb = new BusinessObjects.ErpAlbaranCliente();

            alb.LoadByPrimaryKey(id);
            iniciaTarifa = true;

            // A null mode counts as 2. The three cases differ only in the combo index they select,
            // and a mode outside 0–2 leaves every control unchanged.
            int modotarifa = 2;

            if (alb.AlbaranclienteModoTarifa.HasValue)
            {
                modotarifa = alb.AlbaranclienteModoTarifa.Value;
            }

            String err = "";
            switch (modotarifa)
            {

                case 0:

                    this.tCodTarifa.Text = alb.AlbaranClienteCodTarifa == null ? "" : alb.AlbaranClienteCodTarifa;
                    err = "";
                    TiendaNegocio.TarifaPreciosCN.ExisteTarifa(this.tCodTarifa.Text, out err);
                    // The label shows the message ExisteTarifa returns in err. When err is empty
                    // it shows "Sin Tarifa" instead.
                    if (err != "")
                    {
                        lblDescTarifa.Text = err;
                    }
                    else
                    {
                        lblDescTarifa.Text = "Sin Tarifa";
                    }
                    comboBoxTarifa.SelectedIndex = 0;
                    break;

                case 1:
                    
                    this.tCodTarifa.Text = alb.AlbaranClienteCodTarifa == null ? "" : alb.AlbaranClienteCodTarifa;
                    err = "";
                    TiendaNegocio.TarifaPreciosCN.ExisteTarifa(this.tCodTarifa.Text, out err);
                    if (err != "")
                    {
                        lblDescTarifa.Text = err;
                    }
                    else
                    {
                        lblDescTarifa.Text = "Sin Tarifa";
                    }
                    comboBoxTarifa.SelectedIndex = 1;
                    break;

                case 2:
                    
                    this.tCodTarifa.Text = alb.AlbaranClienteCodTarifa == null ? "" : alb.AlbaranClienteCodTarifa;
                    err = "";
                    TiendaNegocio.TarifaPreciosCN.ExisteTarifa(this.tCodTarifa.Text, out err);
                    if (err != "")
                    {
                        lblDescTarifa.Text = err;
                    }
                    else
                    {
                        lblDescTarifa.Text = "Sin Tarifa";
                    }
                    comboBoxTarifa.SelectedIndex = 2;
                    break;

            }

            iniciaTarifa = false;

        }

        /// <summary>
        /// Returns the work and delegation fields to their empty defaults: "0" for the numbers,
        /// "Sin Obra" and "Sin Delegación" for the descriptions.
        /// </summary>
        private void reinicia_delega_obra()
        {
            this.tNumObra.Text = "0";
            this.edtnumobra.Text = "0";
            this.tEjercicioObra.Text = "";
            this.tDescObra.Text = "Sin Obra";
            this.internodelega.Text = "";
            this.coddelega.Text = "0";
            this.nomdelega.Text = "Sin Delegación";

        }

        /// <summary>
        /// Checks the customer code before focus leaves the box. An invoiced row (statusFacturado
        /// == 1) has all of its row changes rejected, not just the code. An empty, unknown or
        /// sales-blocked code clears the work and delegation fields and cancels validation, so
        /// focus stays in the box.
        /// </summary>
        private void albaranCliente_CodClienteTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {


            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran;
            albaran = ((TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row);
            if (albaran.albaranCliente_statusFacturado == 1)
            {
                mbox.msgbox("No puede cambiar el cliente ya que el albarán está facturado", false);
                ((DataRow)albaran).RejectChanges();
                e.Cancel = true;
                return;
            }

            if (this.albaranCliente_CodClienteTextBox.Text != "")
            {
                bool existeCliente = TiendaNegocio.ClienteCN.ExisteCodigo(this.albaranCliente_CodClienteTextBox.Text);
                bool bloqueo = TiendaNegocio.ClienteCN.BloqueoVentas(this.albaranCliente_CodClienteTextBox.Text);
                if (existeCliente && !bloqueo)
                {   
                    this.lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(this.albaranCliente_CodClienteTextBox.Text);
                    TiendaDatos.ClienteDS clientes = new TiendaDatos.ClienteDS();
                    TiendaNegocio.ClienteCN.CargarCliente(clientes, albaranCliente_CodClienteTextBox.Text);

                    if (clientes.ERP_CLIENTE.Count > 0)
                    {
                        // The agent is copied from the customer's agente1 only when that value is
                        // set and Vendedor.cfg does not exist. EndEdit runs before CargaAgente.
                        if (!clientes.ERP_CLIENTE[0].Iscliente_agente1_fkNull()
                            && !TiendaComun.KeyData.Existe_cfg("Vendedor.cfg"))
                        {
                            this.tCodAgente.Text = clientes.ERP_CLIENTE[0].cliente_agente1_fk.ToString();
                            this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                            CargaAgente();
                        }
                    }
                    // A row with no Original version has never been accepted. Its customer data,
                    // bank and default series are then filled without asking, and the series is
                    // skipped in modo_alquiler.
                    if (!albaran.HasVersion(DataRowVersion.Original))
                    {
                        albaran.albaranCliente_CodCliente = this.albaranCliente_CodClienteTextBox.Text;
                        TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(this.albaranCliente_CodClienteTextBox.Text, albaran);

                        int id_banco_cliente = TiendaNegocio.ClienteCN.devuelve_banco_defecto_cliente(albaran.albaranCliente_CodCliente);
                        if (id_banco_cliente != -1)
                        {
                            TiendaNegocio.ClienteCN.InsertarDatosBancariosClienteAlbaran(id_banco_cliente, albaran);
                        }
                        if (TiendaNegocio.ClienteCN.SeriePorDefecto(this.albaranCliente_CodClienteTextBox.Text) != "")
                        {
                            if (!this.modo_alquiler)
                                this.albaranCliente_SerieTextBox.Text = TiendaNegocio.ClienteCN.SeriePorDefecto(this.albaranCliente_CodClienteTextBox.Text);
                     
                        }
                        this.EstablecerComboCliente(albaran);
                    }
                    else
                    {
                        // On an existing row, a code that differs from cliente_ant refills the
                        // customer data silently. When the code is the same, the data is only
                        // refilled if the user answers Yes.
                        if (this.cliente_ant != this.albaranCliente_CodClienteTextBox.Text )
                        {
                            albaran.albaranCliente_CodCliente = this.albaranCliente_CodClienteTextBox.Text;
                            TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(this.albaranCliente_CodClienteTextBox.Text, albaran);
                            
                            int id_banco_cliente = TiendaNegocio.ClienteCN.devuelve_banco_defecto_cliente(albaran.albaranCliente_CodCliente);
                            if (id_banco_cliente != -1)
                            {
                                TiendaNegocio.ClienteCN.InsertarDatosBancariosClienteAlbaran(id_banco_cliente, albaran);
                            }
                            this.EstablecerComboCliente(albaran);
                        }
                        else if (mbox.msgbox("¿Desea actualizar los datos del cliente?", "Atención",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            albaran.albaranCliente_CodCliente = this.albaranCliente_CodClienteTextBox.Text;

                            TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(this.albaranCliente_CodClienteTextBox.Text, albaran);

                            int id_banco_cliente = TiendaNegocio.ClienteCN.devuelve_banco_defecto_cliente(albaran.albaranCliente_CodCliente);
                            if (id_banco_cliente != -1)
                            {
                                TiendaNegocio.ClienteCN.InsertarDatosBancariosClienteAlbaran(id_banco_cliente, albaran);
                            }

                            this.EstablecerComboCliente(albaran);

                        }
                    }
                }
                else
                {
                    this.reinicia_delega_obra();

                    this.albaranCliente_CodClienteTextBox.Focus();
                    e.Cancel = true;
                    // The message tells apart a code that does not exist from a customer whose
                    // sales are blocked.
                    if (!existeCliente)
                    {
                        mbox.msgbox("Imposible Realizar la operación, El Código de Cliente no Existe", true);
                    }
                    else
                        mbox.msgbox("Imposible Realizar la operación, El Cliente tiene bloqueadas las Ventas", true);
                }
            }
            else
            {
                this.reinicia_delega_obra();

                this.albaranCliente_CodClienteTextBox.Focus();
                e.Cancel = true;
            }
        }      
        private void RecalculaTarifasLinea()
        {
        }

        private void Recalcula_lineas_cliente_sin_Iva()
        {
        }

        /// <summary>
        /// An empty branch box passes validation. Any length other than 4 shows an error and
        /// cancels. Base.Tecla is set true before the message box is shown.
        /// </summary>
        private void albaranCliente_clibancoOficinaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.albaranCliente_clibancoOficinaTextBox.Text != "")
            {
                if (this.albaranCliente_clibancoOficinaTextBox.Text.Length != 4)
                {
                    base.Tecla = true;
                    mbox.msgbox("El código de la oficina debe de tener 4 digitos",
                             "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Hand, false);
                    e.Cancel = true;
                }
                else
                {
                    this.ValidaCuentaBanco();
                }
        
            }
        }

        /// <summary>
        /// Same rule as the branch box, but the control digits must have exactly 2 characters.
        /// </summary>
        private void albaranCliente_clibancoDCTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.albaranCliente_clibancoDCTextBox.Text != "")
            {
                if (this.albaranCliente_clibancoDCTextBox.Text.Length != 2)
                {
                    base.Tecla = true;
                    mbox.msgbox("El código de control debe de tener 2 digitos",
                             "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Hand, false);
                    e.Cancel = true;
                }
                else
                {
                    this.ValidaCuentaBanco();
                }
            }
        }

        /// <summary>
        /// Same rule again, but the account number must have exactly 10 characters.
        /// </summary>
        private void albaranCliente_clibancoCuentaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.albaranCliente_clibancoCuentaTextBox.Text != "")
            {
                if (this.albaranCliente_clibancoCuentaTextBox.Text.Length != 10)
                {
                    base.Tecla = true;
                    mbox.msgbox("El código de la cuenta debe de tener 10 digitos",
                             "Error validación de datos", MessageBoxButtons.OK, MessageBoxIcon.Hand, false);
                    e.Cancel = true;
                }
                else
                {
                    this.ValidaCuentaBanco();
                }
            
            }
        }

        /// <summary>
        /// Checks the account only when all four parts have their full lengths (4, 4, 2, 10).
        /// Otherwise errorVentana is left as it was. Clear removes every error on errorVentana, not
        /// only the one on the account box.
        /// </summary>
        private void ValidaCuentaBanco()
        { 
            if (this.albaranCliente_clibancoCodigoTextBox.Text.Length == 4
                && this.albaranCliente_clibancoOficinaTextBox.Text.Length == 4
                && this.albaranCliente_clibancoDCTextBox.Text.Length == 2
                && this.albaranCliente_clibancoCuentaTextBox.Text.Length == 10)
            {
                if (!TiendaComun.Funciones.ValidaCodigoCuentaCliente(this.albaranCliente_clibancoCodigoTextBox.Text,
                    this.albaranCliente_clibancoOficinaTextBox.Text,
                    this.albaranCliente_clibancoDCTextBox.Text, 
                    this.albaranCliente_clibancoCuentaTextBox.Text))
                {

                    errorVentana.SetError(this.albaranCliente_clibancoCuentaTextBox, "La cuenta introducida no es correcta");
                }
                else
                {
                    errorVentana.Clear();
                }
            }
                       

        }

        /// <summary>
        /// Moves focus to the branch box once 4 characters are typed, and selects its text so the
        /// next keys overwrite it.
        /// </summary>
        private void albaranCliente_clibancoCodigoTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.albaranCliente_clibancoCodigoTextBox.Text.Length == 4)
            {
                this.albaranCliente_clibancoOficinaTextBox.Focus();
                this.albaranCliente_clibancoOficinaTextBox.SelectAll();
            }
        }

        /// <summary>
        /// Moves focus to the control-digit box once the branch reaches 4 characters.
        /// </summary>
        private void albaranCliente_clibancoOficinaTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.albaranCliente_clibancoOficinaTextBox.Text.Length == 4)
            {
                this.albaranCliente_clibancoDCTextBox.Focus();
                this.albaranCliente_clibancoDCTextBox.SelectAll();
            }
        }

        /// <summary>
        /// Moves focus to the account box once the 2 control digits are filled.
        /// </summary>
        private void albaranCliente_clibancoDCTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.albaranCliente_clibancoDCTextBox.Text.Length == 2)
            {
                this.albaranCliente_clibancoCuentaTextBox.Focus();
                this.albaranCliente_clibancoCuentaTextBox.SelectAll();
            }
        }

        /// <summary>
        /// Needs a customer code first. The customer's ClienteId limits the bank selector, and the
        /// selected code is parsed as the ErpClienteBanco primary key. Writing the four boxes
        /// raises their TextChanged handlers, which move focus along the boxes.
        /// </summary>
        private void bttBusqBanco_Click(object sender, EventArgs e)
        {
            if (albaranCliente_CodClienteTextBox.Text != "")
            {
                String sCodigo = "";
                BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text);
                cliente.Query.Load();
                sCodigo = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.BancosCliente, Convert.ToString(cliente.ClienteId.Value), false, false, false);
                if (sCodigo != "")
                {
                    BusinessObjects.ErpClienteBanco banco = new BusinessObjects.ErpClienteBanco();
                    banco.LoadByPrimaryKey(int.Parse(sCodigo));
                    lblDescBanco.Text = banco.BancoclienteNombre;
                    this.albaranCliente_clibancoCodigoTextBox.Text = banco.BancoclienteCodigo;
                    this.albaranCliente_clibancoOficinaTextBox.Text = banco.BancoClienteOficina;
                    this.albaranCliente_clibancoDCTextBox.Text = banco.BancoClienteDC;
                    this.albaranCliente_clibancoCuentaTextBox.Text = banco.BancoClienteCuenta;
                }
            }
            else
            {
                base.Tecla = true;
                mbox.msgbox("Indique primero el código del cliente", false);
                albaranCliente_CodClienteTextBox.Focus();
            }
        }

        /// <summary>
        /// Calls Imprime with the argument 0.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            Imprime(0);
        }
        #endregion

    }
}
