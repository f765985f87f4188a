/*
 * Fills the company settings form when it loads. It reads the company list into empresaDS and
 * moves the binding source to the company being edited, or to a new row. It then takes that row's
 * empresa_id as Id_empresa_alma. Each setting after that is fetched one column at a time from
 * ERP_EMPRESAS through DBHelperBusiness.Obtener_Campo_ERP_COMUN, and the result is type-tested so
 * that a missing, null or differently typed value puts a fixed default into the control. Some
 * CheckedChanged handlers are called by hand once their checkbox is set, and some controls or tabs
 * are hidden depending on KeyData.Soy_Extintor and on which .cfg files exist. The handler ends by
 * loading the Verifactu series configuration and calling comprobar_version_verifactu.
 */
using BusinessObjects;
using ControlFormulario;
using CrystalDecisions;
using CrystalDecisions.Shared;
using DevExpress.Utils;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Facturas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Administracion
{
    public partial class frmDatosEmpresa : FormBase
    {
	
	    /// <summary>
	    /// Order matters here. empresaDS has to be filled and the binding source positioned before
	    /// the current row is cast. Id_empresa_alma has to be set from that row before any
	    /// per-column read, because every filter string below is built from it.
	    /// </summary>
	    private void frmDatosEmpresa_Load(object sender, EventArgs e)
        {                                 
            // The contract code box, its description and its label are visible only when
            // KeyData.Soy_Extintor is true. Their text is still filled later in this handler
            // whatever the visibility.
            tCodContrato.Visible = KeyData.Soy_Extintor;
            TdescContrato.Visible = KeyData.Soy_Extintor;
            label51.Visible = KeyData.Soy_Extintor;
            // The wait cursor covers only the dataset and combo loads. It is set back to the
            // default before the long run of per-column reads, so those reads run under the normal
            // cursor.
            this.Cursor = Cursors.WaitCursor;
            CMBHelper.CargarPaises(this.empresa_paisComboBox);
            // empresaDS must already hold the companies before FindByempresa_id can tell whether
            // m_iEmpresaId exists.
            EmpresaCN.ObtenerEmpresas(empresaDS);
            cargarEstados();
            cargaConfiguracionesprov();
            cargaConfiguracionesPago();
            // FindByempresa_id searches the typed table by primary key. A null result means the id
            // is not in the loaded companies, so the form works on a new row instead.
            if (empresaDS.ERP_EMPRESAS.FindByempresa_id(this.m_iEmpresaId) != null)
            {
                // Find returns the index of the row whose empresa_id column equals m_iEmpresaId in
                // the binding source's list. Setting Position makes that row Current for the bound
                // controls and for the cast below.
                this.eRP_EMPRESASBindingSource.Position = this.eRP_EMPRESASBindingSource.Find(this.empresaDS.ERP_EMPRESAS.empresa_idColumn.ColumnName, this.m_iEmpresaId);
            }
            else
            {
                // AddNew appends a row and makes it Current. The cast below therefore reads that
                // new row, and Id_empresa_alma takes whatever empresa_id the new row carries, not
                // m_iEmpresaId.
                this.eRP_EMPRESASBindingSource.AddNew();
            }
            // cargaConf runs only when the company shown is EmpresaData.Empresa. For any other
            // company, outside new mode, the save button is disabled. A new row whose id differs
            // from EmpresaData.Empresa gets neither branch.
            if (EmpresaData.Empresa == this.m_iEmpresaId)
                cargaConf();
            else if (!this.modo_nuevo)
                this.eRP_EMPRESASBindingNavigatorSaveItem.Enabled = false;
            // Current is a DataRowView because the binding source sits on a DataTable. Its Row is
            // cast to the typed row so empresa_id can be read directly.
            EmpresaDS.ERP_EMPRESASRow eRP_EMPRESASRow = (EmpresaDS.ERP_EMPRESASRow)((DataRowView)this.eRP_EMPRESASBindingSource.Current).Row;
            // Every read from here on filters by Id_empresa_alma. When the row was found above, it
            // equals m_iEmpresaId.
            Id_empresa_alma = eRP_EMPRESASRow.empresa_id;


            barraMenu(modo_nuevo);
                   
            this.Cursor = Cursors.Default;
            empresa_codigoTextBox.Focus();
            // The list of all warehouses is filled first. Then the company's discarded warehouses,
            // fetched by Id_empresa_alma, are passed to rellena_almacenes_descartados.
            rellena_lista_todos_almacenes();
            rellena_almacenes_descartados(DBHelperBusiness.devuelve_almacenes_descartados(Id_empresa_alma));

            // All reads below follow one pattern: table, column, and a filter "empresa_id=" plus
            // the id. The `is` test is false for null, for DBNull and for any other boxed type, so
            // a column that comes back as a short or a double instead of int or decimal falls to
            // the default just like an empty one. Each control in this pattern ends with either
            // the stored value or its default.
            object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_tarjeta_fidelidad", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkfidelidad.Checked = (bool)valor;
            else
                chkfidelidad.Checked = false;

            // decimal.ToString() formats with the current culture. For example, a stored 2.5 shows
            // as "2,5" under a culture that uses a comma separator. A missing value shows "0".
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_euros_1_puntos", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is decimal)
                edtpuntos.Text = ((decimal)valor).ToString();
            else
                edtpuntos.Text = "0";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ResumenPorEjercicioSaldo", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkejerciciosaldo.Checked = (bool)valor;
            else
                checkejerciciosaldo.Checked = false;

            // This flag is not read through Obtener_Campo_ERP_COMUN with Id_empresa_alma. It comes
            // from TiendaComun.Funciones.Permite_Saltos_Factura.
            checkBoxmodificafechafac.Checked = TiendaComun.Funciones.Permite_Saltos_Factura();

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_pedir_desglose", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkBoxdesglose.Checked = (bool)valor;
            else
                checkBoxdesglose.Checked = false;


            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_comision_auto", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkBoxautotercero.Checked = (bool)valor;
            else
                checkBoxautotercero.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_presupuesto_rapido", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkBoxpresrapido.Checked = (bool)valor;
            else
                checkBoxpresrapido.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_riesgo_estricto", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                edtriesgo.Checked = (bool)valor;
            else
                edtriesgo.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_salto_linea_doc", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkBoxsaltolineadoc.Checked = (bool)valor;
            else
                checkBoxsaltolineadoc.Checked = false;

            // Stored 1 unchecks rbcostemedio, any other int such as 0 or 2 checks it, and null or
            // a non-int leaves it unchecked. The line after this if/else gives rbultimocosto the
            // opposite value, so exactly one of the two ends checked. Traced: 1 gives
            // rbultimocosto, 0 gives rbcostemedio, null gives rbultimocosto.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_benef_costo_linea", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
            {
                if ((int)valor == 1)
                   rbcostemedio.Checked = false;
                else
                    rbcostemedio.Checked = true;
            }
            else
                rbcostemedio.Checked = false;
            rbultimocosto.Checked=!rbcostemedio.Checked;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ajuste_rejilla_documento", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkBoxAjusteRejilla.Checked = (bool)valor;
            else
                checkBoxAjusteRejilla.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_fidelidad_puntos_euros", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is decimal)
                edteurosdto.Text = ((decimal)valor).ToString();
            else
                edteurosdto.Text = "0";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_muestra_cambio", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkpantallacambio.Checked = (bool)valor;
            else
                chkpantallacambio.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_dtomarcas", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkdtoprov.Checked = (bool)valor;
            else
                chkdtoprov.Checked = false;

            // Stored as an int column, so the text box gets the integer without decimals. A
            // missing value shows "0".
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puntos_nueva_tarjeta", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                edtpuntosnueva.Text = ((int)valor).ToString();
            else
                edtpuntosnueva.Text = "0";


            // chkretencion gets its value here. Its CheckedChanged handler is called by hand only
            // further down, after edtporcret is also loaded.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkretencion.Checked = (bool)valor;
            else
                chkretencion.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ivainc", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkivaincluido.Checked = (bool)valor;
            else
                chkivaincluido.Checked = false;

            // The authentication and SSL flags are both set before the authentication handler is
            // called by hand just below.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkautentifica.Checked = (bool)valor;
            else
                chkautentifica.Checked = false;
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkssl.Checked = (bool)valor;
            else
                chkssl.Checked = false;

            // The handler is called directly, with chkautentifica as sender. Whatever it derives
            // from the authentication checkbox then reflects the stored value, not the designer's
            // initial state.
            this.chkautentifica_CheckedChanged(this.chkautentifica, new EventArgs());

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
            {
                chkautentifica.Checked = (bool)valor;
            }
            else chkautentifica.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cltr_dep", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
            {
                checkBoxCtrolDep.Checked = (bool)valor;
            }
            else
            {
                checkBoxCtrolDep.Checked = false;
            }

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_aplicar_pacto", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)                
                checkBoxPacto.Checked = (bool)valor;            
            else            
                checkBoxPacto.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkBoxVirtual.Checked = (bool)valor;
            else
                checkBoxVirtual.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cesta_compartida", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkBoxcesta.Checked = (bool)valor;
            else
                checkBoxcesta.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_modo_historial", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkBoxhistorial.Checked = (bool)valor;
            else
                checkBoxhistorial.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_venta_rapida", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chVentaRapida.Checked = (bool)valor;
            else
                chVentaRapida.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_pregunta_cajero", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chsolicitacajero.Checked = (bool)valor;
            else
                chsolicitacajero.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_modifica_ticket", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chmodificaticket.Checked = (bool)valor;
            else
                chmodificaticket.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_precio_iva_ticket", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chpreciosiva.Checked = (bool)valor;
            else
                chpreciosiva.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_debajo_stock", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chStock.Checked = (bool)valor;
            else
                chStock.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_venta_rapida_tactil", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chVRapidaTactil.Checked = (bool)valor;
            else
                chVRapidaTactil.Checked = false;


            // The scale digits are read as a string, not an int. If the column came back as a
            // number, the `is string` test would fail and tDigitosCB would stay empty.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_digitos_balanza", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                tDigitosCB.Text = (string)valor;
            else
                tDigitosCB.Text = "";

            // The protection text is stored as HTML and assigned to HtmlText, so the rich edit
            // control shows its formatting. A missing value clears the editor.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_texto_proteccion", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                richEditControl2.HtmlText = (string)valor;
            else
                richEditControl2.HtmlText = "";

            // Unlike most numeric settings here, the fallback is "2", not "0".
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cantidad_tpv", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                edtcanttpv.Text = ((int)valor).ToString();
            else
                edtcanttpv.Text = "2";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_dias_validez", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                editvalidez.Text = ((int)valor).ToString();
            else
                editvalidez.Text = "0";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_dias_devol_recibo", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                editdiarecibo.Text = ((int)valor).ToString();
            else
                editdiarecibo.Text = "0";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_dias_devol_pagare", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                editdiapagare.Text = ((int)valor).ToString();
            else
                editdiapagare.Text = "0";
            
            // The returns balance flag and the two purchase-price flags follow the plain bool
            // pattern, so an empty column means unchecked.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_saldo_devolucion", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkBoxsaldodevol.Checked = (bool)valor;
            else
                checkBoxsaldodevol.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_aplicar_precio_compra_generico", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkBoxPrecioGenerico.Checked = (bool)valor;
            else
                checkBoxPrecioGenerico.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_SeleccionPrecioCompraFijo", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                checkBoxPrecioFijo.Checked = (bool)valor;
            else
                checkBoxPrecioFijo.Checked = false;


            // The ticket text and the supplier, rental, rectifying and dry-cleaning series below
            // are strings. A missing value clears the box rather than leaving the previous
            // company's text.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_texto_ticket", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                edttextoticket.Text = (string)valor;
            else
                edttextoticket.Text = "";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_prov_serieFactura", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                txtseriefacturaproveedor.Text = (string)valor;
            else
                txtseriefacturaproveedor.Text = "";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_serie_alquiler", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                editseriealq.Text = (string)valor;
            else
                editseriealq.Text = "";

            // The retention percent is loaded here so that both the checkbox and the percent hold
            // stored values before the retention handler runs.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_porcentRet", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is decimal)
                this.edtporcret.Text = ((decimal)valor).ToString();
            else
                this.edtporcret.Text = "0";
            
            // When a breakdown code is stored, its description comes from
            // ProductoCN.ProductoToString. When none is stored, only tcoddesglose is cleared, and
            // lblDescDesglose keeps whatever text it already had.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_desglose_varios", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
            {
                this.tcoddesglose.Text = ((string)valor).ToString();
                lblDescDesglose.Text = ProductoCN.ProductoToString(tcoddesglose.Text);
            } else this.tcoddesglose.Text = "";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_serie_rectificada", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
            {                
                this.editserierecti.Text = ((string)valor).ToString();
            } else this.editserierecti.Text = "";

            // empresa_perchero and empresa_dias_recogida are int columns shown as text, with "0"
            // as the fallback.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_perchero", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                this.editperchero.Text = ((int)valor).ToString();
            else
                this.editperchero.Text = "0";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_dias_recogida", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                this.edtdiasrecogida.Text = ((int)valor).ToString();
            else
                this.edtdiasrecogida.Text = "0";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_serie_tintoreria", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
            {                
                this.edtserietinto.Text = ((string)valor).ToString();
            } else this.edtserietinto.Text = "";


            // Both limits are decimals shown with the current culture's format. A missing limit
            // shows "0".
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_simpli", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is decimal)
                this.edtsimpli.Text = ((decimal)valor).ToString();
            else
                this.edtsimpli.Text = "0";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is decimal)
                this.edtefec.Text = ((decimal)valor).ToString();
            else
                this.edtefec.Text = "0";

            // Any exception thrown by the read or by ProductoToString is caught and ignored, so
            // this block cannot stop the load. In that case tCodContrato and TdescContrato keep
            // their previous text. A blank or whitespace-only code skips the product lookup and
            // clears the description.
            try
            {
                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_codigo_contrato", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is string)
                {
                    this.tCodContrato.Text = (string)valor;
                    if (tCodContrato.Text.Trim()!="")
                        this.TdescContrato.Text = ProductoCN.ProductoToString(tCodContrato.Text);
                    else
                        this.TdescContrato.Text = "";
                } else
                {
                    this.tCodContrato.Text = "";
                    this.TdescContrato.Text = "";
                }
            } catch
            {

            }

            // The stored int is used directly as the list position, so it must fall within
            // cmbtipocosto's items. A missing value selects the first item.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_tipoCostoMedio", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                cmbtipocosto.SelectedIndex = (int)valor;
            else
                cmbtipocosto.SelectedIndex = 0;

            // The retention handler is called by hand now that chkretencion and edtporcret hold
            // their stored values, so whatever it derives from the checkbox matches them.
            chkretencion_CheckedChanged(this.chkretencion, new EventArgs());

            // The agenda server and the local web-service IP are plain strings, cleared when
            // absent.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_server_agenda", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                edtserveragenda.Text = (string)valor;
            else
                edtserveragenda.Text = "";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ip_webservice", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                edtiplocal.Text = (string)valor;
            else
                edtiplocal.Text = "";

            // The four print-selection combos use the stored int as SelectedIndex, with the same
            // rule that it must be a valid position. A missing value selects position 0.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_tpv_seleccion_alb", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                comboBoxSeleccImprAlb.SelectedIndex = (int)valor;
            else
                comboBoxSeleccImprAlb.SelectedIndex = 0;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_tpv_seleccion_fac", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                comboBoxSeleccFac.SelectedIndex = (int)valor;
            else
                comboBoxSeleccFac.SelectedIndex = 0;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_tpv_seleccion_fac_simp", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                comboBoxselecfacturasimplificada.SelectedIndex = (int)valor;
            else
                comboBoxselecfacturasimplificada.SelectedIndex = 0;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_tpv_seleccion_jus", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                comboBoxseleccionjustificante.SelectedIndex = (int)valor;
            else
                comboBoxseleccionjustificante.SelectedIndex = 0;

            // The copy counts fall back to "0", but the ticket character width further down falls
            // back to "58".
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_num_copia_venta", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                edtnumcopiaventa.Text = ((int)valor).ToString();
            else
                edtnumcopiaventa.Text = "0";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ticket_num_caracteres", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                edtnumcaracteres.Text = ((int)valor).ToString();
            else
                edtnumcaracteres.Text = "58";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_num_copia_factura", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                edtnumcopiafactura.Text = ((int)valor).ToString();
            else
                edtnumcopiafactura.Text = "0";


            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_num_copia_factura_simp", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                edtnumcopiasfacsimp.Text = ((int)valor).ToString();
            else
                edtnumcopiasfacsimp.Text = "0";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_num_copia_justificante", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                edtnumcopiajustificante.Text = ((int)valor).ToString();
            else
                edtnumcopiajustificante.Text = "0";

            // Port numbers go straight into the control's Value. 587 is the fallback for both SMTP
            // ports, and 110 for the POP port.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                puertosmtp.Value = (int)valor;
            else
                puertosmtp.Value = 587;


            // The second mail account's server, user, password and SMTP port fill their own
            // controls, with the same empty-string and port fallbacks as the first account.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_servidor2", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                tServidor2.Text = (string)valor;
            else
                tServidor2.Text = "";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_usuariocorreo2", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                tUsuario2.Text = (string)valor;
            else
                tUsuario2.Text = "";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_passcorreo2", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                tPass2.Text = (string)valor;
            else
                tPass2.Text = "";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_smtp2", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                puertosmtp2.Value = (int)valor;
            else
                puertosmtp2.Value = 587;


            // The receiving server is a string column and its port an int column, each with its
            // own fallback.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_servidor_pop", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                Tservidorrec.Text = (string)valor;
            else
                Tservidorrec.Text = "";

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_pop", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
                puertopop.Value = (int)valor;
            else
                puertopop.Value = 110;

            // The second account's authentication and SSL flags are loaded, but no handler is
            // called by hand for them here.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_autentifica2", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkautentifica2.Checked = (bool)valor;
            else
                chkautentifica2.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_enablessl2", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkssl2.Checked = (bool)valor;
            else
                chkssl2.Checked = false;

            // Each of the six document send flags fills one checkbox, and an empty column means
            // unchecked.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_envio_pre", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                enviopre.Checked = (bool)valor;
            else
                enviopre.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_envio_albcli", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                envioalbclt.Checked = (bool)valor;
            else
                envioalbclt.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_envio_pedcli", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                enviopedclt.Checked = (bool)valor;
            else
                enviopedclt.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_envio_fac", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                enviofac.Checked = (bool)valor;
            else
                enviofac.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_envio_pedprov", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                enviopedprov.Checked = (bool)valor;
            else
                enviopedprov.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_envio_albprov", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                envioalbprov.Checked = (bool)valor;
            else
                envioalbprov.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_api_key", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
            {
                this.edtapikey.Text = (string)valor;
            }
            else this.edtapikey.Text = "";
            
            // The affiliation number reload and the agenda check run only for an existing company
            // that is also EmpresaData.Empresa. Both a new company and any other company get
            // btnadd and btnedit disabled instead.
            if (!modo_nuevo && Id_empresa_alma== EmpresaData.Empresa)
            {
                recarga_numero_afiliacion();
                comprueba_empresa_agenda();
            }
            else
            {
                btnadd.Enabled = false;
                btnedit.Enabled = false;
            }
            // The scale barcode flag is loaded before the position block because that block
            // branches on chkactivaretibalanza.Checked.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_hay_barras_balanza", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkactivaretibalanza.Checked = (bool)valor;
            else
                chkactivaretibalanza.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_albaran_copia", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkMarcaAguaAlbaran.Checked = (bool)valor;
            else
                chkMarcaAguaAlbaran.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_pedido_copia", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkMarcaAguaPedido.Checked = (bool)valor;
            else
                chkMarcaAguaPedido.Checked = false;

            // The three watermark flags and their shared text are independent of one another. Any
            // of them may be set without the others.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_factura_copia", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkMarcaAguaFactura.Checked = (bool)valor;
            else
                chkMarcaAguaFactura.Checked = false;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_texto_copia", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
                tbTextoMarcaAgua.Text = valor.ToString();
            else
                tbTextoMarcaAgua.Text = "";


            // With the scale barcode option on, the ten start and end positions are read as ints,
            // with "0" as the fallback for each.
            if (chkactivaretibalanza.Checked)
            {
                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_balanza_cod_pos_ini", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is int)
                    edtposcodini.Text = ((int)valor).ToString();
                else
                    edtposcodini.Text = "0";

                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_balanza_cod_pos_fin", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is int)
                    edtposcodfin.Text = ((int)valor).ToString();
                else
                    edtposcodfin.Text = "0";

                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_balanza_entero_pos_ini", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is int)
                    edtposentini.Text = ((int)valor).ToString();
                else
                    edtposentini.Text = "0";

                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_balanza_entero_pos_fin", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is int)
                    edtposentfin.Text = ((int)valor).ToString();
                else
                    edtposentfin.Text = "0";

                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_balanza_decimal_pos_ini", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is int)
                    edtposrealini.Text = ((int)valor).ToString();
                else
                    edtposrealini.Text = "0";

                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_balanza_decimal_pos_fin", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is int)
                    edtposrealfin.Text = ((int)valor).ToString();
                else
                    edtposrealfin.Text = "0";


                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_balanza_precio_entero_pos_ini", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is int)
                    edtprecioentini.Text = ((int)valor).ToString();
                else
                    edtprecioentini.Text = "0";

                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_balanza_precio_entero_pos_fin", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is int)
                    edtprecioentfin.Text = ((int)valor).ToString();
                else
                    edtprecioentfin.Text = "0";

                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_balanza_precio_decimal_pos_ini", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is int)
                    edtpreciorealini.Text = ((int)valor).ToString();
                else
                    edtpreciorealini.Text = "0";

                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_balanza_precio_decimal_pos_fin", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is int)
                    edtpreciorealfin.Text = ((int)valor).ToString();
                else
                    edtpreciorealfin.Text = "0";
            }
            else
            {
                // With the option off, the boxes are set to empty strings rather than "0". An
                // empty box therefore means the option was off, while "0" means it was on with
                // nothing stored.
                edtposcodini.Text = "";
                edtposcodfin.Text = "";
                edtposentini.Text = "";
                edtposentfin.Text = "";
                edtposrealini.Text = "";
                edtposrealfin.Text = "";
                edtprecioentini.Text = "";
                edtprecioentfin.Text = "";
                edtpreciorealini.Text = "";
                edtpreciorealfin.Text = "";

            }

            // When Existe_cfg returns false for this file name, tabPage7 is removed from paginas.
            // Any controls on it stay filled but are no longer reachable in the tab control.
            if (!Existe_cfg("tintoreria.cfg"))
            {
                paginas.TabPages.Remove(tabPage7);
            }

            // The certificate list is rebuilt from scratch. "NINGUNO" goes at position 0, followed
            // by each certificate from Verifactu.ObtenerCertificados in the order returned.
            // Clearing first keeps a reload from duplicating entries.
            var certificados = Verifactu.ObtenerCertificados();

            cmbcertificados.Items.Clear();
            cmbcertificados.Items.Add("NINGUNO");

            foreach (var item in certificados)
            {
                cmbcertificados.Items.Add(item);
            }


            // IndexOf compares the stored name with each item by Equals. A stored "NINGUNO"
            // selects position 0. A name not in the current list yields -1, so nothing is
            // selected, yet lblcertificado still shows the stored name. With no stored value,
            // nothing is selected and the label reads "NINGUNO".
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_certificado_verifactu", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is string)
            {
                cmbcertificados.SelectedIndex = cmbcertificados.Items.IndexOf(valor);
                lblcertificado.Text = (string)valor;
            }
            else
            {
                cmbcertificados.SelectedIndex = -1;
                lblcertificado.Text = "NINGUNO";
            }

            // A stored 0 checks rpruebas and a stored 1 checks rproduccion. Any other int, for
            // example 2, assigns false to both. A missing value only sets rpruebas to true.
            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_plataforma_verifactu", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is int)
            {
                rpruebas.Checked = ((int)valor == 0);
                rproduccion.Checked = ((int)valor == 1);
            }
            else
                rpruebas.Checked = true;

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_envio_auto_verifactu", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                chkenvioauto.Checked = (bool)valor;
            else
                chkenvioauto.Checked = false;

            // The auto-send handler is called after chkenvioauto gets its stored value. The branch
            // below then sets radioenvioauto's Enabled and SelectedIndex itself, so those
            // assignments come after anything the handler did.
            chkenvioauto_CheckedChanged(chkenvioauto, new EventArgs());

            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_imprimir_qr_ticket_verifactu", "empresa_id=" + Id_empresa_alma.ToString());
            if (valor is bool)
                imprimeQRTicketCheckBox.Checked = (bool)valor;
            else
                imprimeQRTicketCheckBox.Checked = false;

            // Traced: a stored type 1 loads the UDP port, or 0 if none is stored. Type 2 zeroes
            // and disables the port box and loads the web-service IP. Each stored type becomes
            // radioenvioauto.SelectedIndex. If the type column does not hold an int, none of these
            // controls are touched, and radioenvioauto stays enabled on its current position.
            if (chkenvioauto.Checked)
            {
                radioenvioauto.Enabled = true;
                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_tipo_envio_auto_verifactu", "empresa_id=" + Id_empresa_alma.ToString());
                if (valor is int)
                {
                    int tipo = (int)valor;
                    if (tipo == 1)
                    {
                        valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_verifactu", "empresa_id=" + Id_empresa_alma.ToString());
                        if (valor is int)
                        {
                            edtpuertoudp.Value = (int)valor;
                        }
                        else
                        {
                            edtpuertoudp.Value = 0;
                        }
                    }
                    else
                    {
                        // For any type other than 1, the port is set to 0 and its box is disabled.
                        edtpuertoudp.Value = 0;
                        edtpuertoudp.Enabled = false;
                    }
                    if (tipo == 2)
                    {
                        valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ip_webservice_verifactu", "empresa_id=" + Id_empresa_alma.ToString());
                        if (valor is string)
                        {
                            edtip.Text = (string)valor;
                        }
                        else
                        {
                            edtip.Text = "";
                        }
                    }
                    else
                    {
                        edtip.Text = "";
                    }

                    // The stored type is used directly as the position, so it has to be a valid
                    // index of radioenvioauto's options.
                    radioenvioauto.SelectedIndex = tipo;
                }
                
            }
            else
            {
                // With auto-send off, the selector is disabled and put on its first option.
                // edtpuertoudp and edtip are not changed in this branch.
                radioenvioauto.Enabled = false;
                radioenvioauto.SelectedIndex = 0;
            }

            // When this .cfg file exists, the invoice-date option and two labels are hidden.
            // checkBoxmodificafechafac still carries the value loaded earlier.
            if (Existe_cfg("CeplusBasicoLite.cfg"))
            {
                label12.Visible = false;
                label34.Visible = false;
                checkBoxmodificafechafac.Visible = false;
            }

            // The series configuration is filtered by m_iEmpresaId, not by Id_empresa_alma read
            // from the current row. The two are equal whenever the company was found in empresaDS.
            erpConfiSeriesVerifactuCollection1.Query.Where(erpConfiSeriesVerifactuCollection1.Query.IdEmpresa == m_iEmpresaId);
            erpConfiSeriesVerifactuCollection1.Query.Load();
            // The collection is loaded after binding, so ResetBindings tells bindingSource1 to
            // refresh its bound controls. The false argument says that only values changed, not
            // the schema.
            bindingSource1.ResetBindings(false);
            // Called last, once every Verifactu control and the series collection hold their
            // loaded values.
            comprobar_version_verifactu();
        }
    }
}
