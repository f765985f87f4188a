/*
 * Loads and stores a company's settings through a data-entry form. Two methods bind the client and
 * supplier payment-condition combo boxes to the same condition table. One method lists the stored
 * affiliation numbers. GuardaConf copies the bound company row into static settings on EmpresaData
 * and SeriesData, and cargaConf writes those static values back into the controls. The combo boxes
 * need their data sources before cargaConf sets SelectedValue, or those selections find nothing to
 * match. The country and province handlers load the dependent province and locality lists.
 */
namespace galriVik.Administracion
{
    using BusinessObjects;
    using ControlFormulario;
    using EntitySpaces.Core;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TiendaComun;
    using TiendaDatos;
    using TiendaNegocio;

    public partial class frmDatosEmpresa : FormBase
    {
        /// <summary>
        /// Fills the supplier payment-condition combo from a new dataset that is not shared with
        /// the client combo, so moving the selection in one combo does not move the other.
        /// DisplayMember and ValueMember are set before DataSource so the binding uses the name
        /// column for text and the id column for SelectedValue from the start.
        /// </summary>
        private void cargaConfiguracionesprov()
        {
            CondPagoDS dS = new CondPagoDS();
            CondPagoCN.ObtenerCondicionesPago(dS);
            this.cmbcondicionespagoproveedor.DisplayMember = dS.ERP_CONDICION_PLAZO.condicion_nombreColumn.ColumnName;
            this.cmbcondicionespagoproveedor.ValueMember = dS.ERP_CONDICION_PLAZO.condicion_idColumn.ColumnName;
            this.cmbcondicionespagoproveedor.DataSource = dS.ERP_CONDICION_PLAZO;
        }

        private void recarga_numero_afiliacion()
        {
            // Clearing first keeps repeated calls from adding the same numbers again.
            this.listBoxSeguridadsocial.Items.Clear();
            ErpEmpresaAfiliacionSsCollection erpEmpresaAfiliacionSsCollection = new ErpEmpresaAfiliacionSsCollection();
            // When LoadAll loads no rows it returns false and the list stays empty.
            if (erpEmpresaAfiliacionSsCollection.LoadAll())
            {
                foreach (ErpEmpresaAfiliacionSs erpEmpresaAfiliacionSs in erpEmpresaAfiliacionSsCollection)
                    this.listBoxSeguridadsocial.Items.Add((object)erpEmpresaAfiliacionSs.NumeroAfiliacion);
            }
        }

        /// <summary>
        /// Same binding as the supplier combo, on its own dataset, for the client payment
        /// condition.
        /// </summary>
        private void cargaConfiguracionesPago()
        {
            CondPagoDS dS = new CondPagoDS();
            CondPagoCN.ObtenerCondicionesPago(dS);
            this.cmbcondicionespagocliente.DisplayMember = dS.ERP_CONDICION_PLAZO.condicion_nombreColumn.ColumnName;
            this.cmbcondicionespagocliente.ValueMember = dS.ERP_CONDICION_PLAZO.condicion_idColumn.ColumnName;
            this.cmbcondicionespagocliente.DataSource = dS.ERP_CONDICION_PLAZO;
        }

        public void GuardaConf()
        {
            // Requires the binding source to be positioned on a row, because Current is cast
            // straight to a DataRowView and then to the typed company row.
            EmpresaDS.ERP_EMPRESASRow current = (EmpresaDS.ERP_EMPRESASRow)((DataRowView)this.eRP_EMPRESASBindingSource.Current).Row;
            EmpresaData.Empresa = current.empresa_id;
            EmpresaData.almacenRMA = current.empresa_almacen_rma;
            EmpresaData.CodigoAlmacen = current.empresa_almacen;
            // Typed-row getters throw StrongTypingException on DBNull, so each nullable column is
            // read only after its Is...Null check. When the column is null, the static setting
            // keeps whatever value it already had.
            if (!current.Isempresa_cli_creditoinicialNull())
                EmpresaData.CREDITOINICIALCLIENTE = current.empresa_cli_creditoinicial;
            if(!current.Isempresa_prov_creditoinicialNull())
                EmpresaData.CREDITOINICIALPROVEEDOR = current.empresa_prov_creditoinicial;
            EmpresaData.DECIMALES = current.empresa_decimales;
            if (!current.Isempresa_estadorecibosNull())
                EmpresaData.ESTADORECIBODEFECTO = current.empresa_estadorecibos;
            if (!current.Isempresa_cli_formapagoNull())
                EmpresaData.FORMAPAGOCLIENTE = current.empresa_cli_formapago;
            if (!current.Isempresa_prov_formapagoNull())
                EmpresaData.FORMAPAGOPROVEEDOR = current.empresa_prov_formapago;
            if (!current.Isempresa_gananciaNull())
                EmpresaData.GANANCIA = current.empresa_ganancia;
            if (!current.Isempresa_ganancia_seguncompraNull())
                EmpresaData.TIPOGANACIA = current.empresa_ganancia_seguncompra;
            if (!current.Isempresa_cli_grupoNull())
                EmpresaData.GRUPOCLIENTE = current.empresa_cli_grupo;
            if (!current.Isempresa_cli_grupoivaNull())
                EmpresaData.GRUPOIVACLIENTE = current.empresa_cli_grupoiva;
            if (!current.Isempresa_prov_grupoivaNull())
                EmpresaData.GRUPOIVAROVEEDOR = current.empresa_prov_grupoiva;
            // These columns are read without a null check, so the row must hold values for them.
            EmpresaData.PORCRETOBRA = current.empresa_porcRetObra;
            EmpresaData.CODFAMGASTOS = "";
            EmpresaData.CODIGOCAPITULO = current.empresa_codcapitulo;
            EmpresaData.CODIGOVARIOS = current.empresa_codvarios;
            EmpresaData.CODFAMOPERARIOS = current.empresa_CodFamOperarios;
            EmpresaData.CODTARIFAALBARAN = current.empresa_codtarifaalbaran;
            EmpresaData.LONCODCONTABLE = current.empresa_longCodContable;
            EmpresaData.LONCODPRODUCTO = current.empresa_productoslongitudcodigo;
            // The document series codes go to SeriesData, separate from the company values in
            // EmpresaData.
            SeriesData.SERIEALBCLI = current.empresa_cli_serieAlbaran;
            SeriesData.SERIEALBPROV = current.empresa_prov_serieAlbaran;
            SeriesData.SERIEFACTCLI = current.empresa_cli_serieFactura;
            SeriesData.SERIEOBRACLI = current.empresa_cli_serieObra;
            SeriesData.SERIEPEDIDOCLI = current.empresa_cli_seriePedido;
            SeriesData.SERIEPEDIDOPROV = current.empresa_prov_seriePedido;
            SeriesData.SERIEPRESUPCLI = current.empresa_cli_seriePresupuesto;
            // This check returns early, so it must stay the last step. When the credit-note series
            // is null, SERIEALBCREDITO keeps its previous value.
            if (current.Isempresa_cli_seriealbcreditoNull())
                return;
            SeriesData.SERIEALBCREDITO = current.empresa_cli_seriealbcredito;
        }

        private void cargaConf()
        {
            this.txtalmacen.Text = EmpresaData.almacenRMA;
            // Simulates an Enter key press so the key handler runs its refresh of lblalmacen from
            // the loaded code.
            this.txtalmacen_KeyUp((object)this, new KeyEventArgs(Keys.Return));
            this.lblalmacen.Text = AlmacenCN.AlmacenToString(this.txtalmacen.Text);
            this.tDecimales.Text = EmpresaData.DECIMALES.ToString();
            this.txtalmacenempresa.Text = EmpresaData.CodigoAlmacen;
            this.lblalmacenempresa.Text = AlmacenCN.AlmacenToString(this.txtalmacenempresa.Text);
            this.tCodTarifa.Text = EmpresaData.CODTARIFAALBARAN;
            // Runs the validation handler on the loaded code as if the user had left the field.
            // The Cancel flag it might set is not read here.
            this.tCodTarifa_Validating((object)this, new CancelEventArgs());
            this.txtgrupoIva.Text = EmpresaData.GRUPOIVACLIENTE;
            this.lblgrupoiva.Text = TipoIvaCN.TipoIvaToString(this.txtgrupoIva.Text);
            this.txtcreditoInicial.Text = EmpresaData.CREDITOINICIALCLIENTE.ToString();
            this.txtgrupocliente.Text = EmpresaData.GRUPOCLIENTE;
            this.lblgrupocliente.Text = GrupoClienteCN.GrupoClienteToString(this.txtgrupocliente.Text);
            // Matches against condition_id, so cargaConfiguracionesPago must have bound the combo
            // first.
            this.cmbcondicionespagocliente.SelectedValue = (object)EmpresaData.FORMAPAGOCLIENTE;
            this.txtgrupoivaprov.Text = EmpresaData.GRUPOIVAROVEEDOR.ToString();
            this.lblgrupoivaprov.Text = TipoIvaCN.TipoIvaToString(this.txtgrupoivaprov.Text);
            this.txtcreditoinicialprov.Text = EmpresaData.CREDITOINICIALPROVEEDOR.ToString();
            this.cmbcondicionespagoproveedor.SelectedValue = (object)EmpresaData.FORMAPAGOPROVEEDOR;
            this.txtseriepresupuesto.Text = SeriesData.SERIEPRESUPCLI;
            this.txtseriealbaran.Text = SeriesData.SERIEALBCLI;
            this.txtseriepedido.Text = SeriesData.SERIEPEDIDOCLI;
            this.txtseriefactura.Text = SeriesData.SERIEFACTCLI;
            this.tSerieObra.Text = SeriesData.SERIEOBRACLI;
            this.txtSerieAlbCredito.Text = SeriesData.SERIEALBCREDITO;
            this.tPorcRetencionObra.Text = EmpresaData.PORCRETOBRA.ToString();
            this.tCodFam.Text = EmpresaData.CODFAMGASTOS;
            this.tCodFamOperarios.Text = EmpresaData.CODFAMOPERARIOS;
            this.tCodFam_Validating((object)this, new CancelEventArgs());
            this.tCodFamOperarios_Validating((object)this, new CancelEventArgs());
            this.txtseriealbaranproveedor.Text = SeriesData.SERIEALBPROV;
            this.txtseriepedidoproveedor.Text = SeriesData.SERIEPEDIDOPROV;
            // Each radio pair is set to complementary values so exactly one button in the pair
            // ends up checked.
            this.rbautonumerico.Checked = EmpresaData.AUTONUMERICO;
            this.rbalfanumerico.Checked = !EmpresaData.AUTONUMERICO;
            this.txtganancia.Text = EmpresaData.GANANCIA.ToString();
            this.rbcompra.Checked = EmpresaData.TIPOGANACIA;
            this.rbVenta.Checked = !EmpresaData.TIPOGANACIA;
            this.recibo_estadoComboBox.SelectedValue = (object)EmpresaData.ESTADORECIBODEFECTO;
            this.tLongCodContable.Text = EmpresaData.LONCODCONTABLE.ToString();
            // If the stored length falls outside the control's Minimum..Maximum range, the
            // NumericUpDown setter throws ArgumentOutOfRangeException.
            this.numericUpDown1.Value = (Decimal)EmpresaData.LONCODPRODUCTO;
        }

        /// <summary>
        /// Only the Enter key refreshes the warehouse label; every other key returns without
        /// changes. Marking the event handled stops further processing of that key.
        /// </summary>
        private void txtalmacen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.lblalmacen.Text = AlmacenCN.AlmacenToString(this.txtalmacen.Text);
            e.Handled = true;
        }

        private void empresa_paisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the combo is binding or has no selection, so no
            // province load is attempted then.
            if (this.empresa_paisComboBox.SelectedValue == null)
                return;
            // The country id is converted to an int, whereas the province handler below passes its
            // id as a string.
            CMBHelper.CargarProvincias(Convert.ToInt32(this.empresa_paisComboBox.SelectedValue), this.empresa_provinciaComboBox);
        }

        private void empresa_provinciaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.empresa_provinciaComboBox.SelectedValue == null)
                return;
            // Loads the localities for the chosen province into the locality combo.
            CMBHelper.CargarLocalidades(this.empresa_provinciaComboBox.SelectedValue.ToString(), this.empresa_localidadComboBox);
        }
    }
}
