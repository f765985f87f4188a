/*
 * Serves a customer order on a form whose grid lists the order lines. On load it imports the given
 * order row into the form's dataset. For an existing order it loads the lines, VAT breakdown and
 * tariffs; for a new order it disables line editing. It then fills lookup combos and seeds each
 * grid row's quantity to serve. Customer validation and the refresh link copy customer data into
 * the current order row, then EstablecerComboCliente calls the country and province handlers in
 * order to rebuild the shipping and billing province and locality lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using TiendaNegocio;
using TiendaDatos;
using ControlFormulario;
using TiendaComun;
using galriVik;
using System.Drawing.Drawing2D;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using KeyData = TiendaComun.KeyData;

namespace galriVik.PedCliente
{
    public partial class frmDatosPedidoServir : FormBase
    {

        /// <summary>
        /// An empty code shows a message and cancels, so focus stays in the box until a customer is
        /// chosen.
        /// </summary>
        private void pedidoCliente_CodClienteTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (pedidoCliente_CodClienteTextBox.Text != "")
            {
                // An unknown code sets Cancel and skips everything below, so no customer data is
                // copied for it.
                e.Cancel = !ClienteCN.ExisteCodigo(pedidoCliente_CodClienteTextBox.Text);
                if (!e.Cancel)
                {
                    muestratarifas();
                    lblResumenCliente.Text = ClienteCN.ClienteToString(pedidoCliente_CodClienteTextBox.Text);
                    PedClienteDS.ERP_PEDIDO_CLIENTERow dr = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
                    // A row without an Original version is newly added, so customer data is always
                    // copied. An existing row is only overwritten when the code differs from its
                    // original value, so revalidating the same code keeps address edits already
                    // made on the order.
                    if (!dr.HasVersion(DataRowVersion.Original))
                    {
                        ClienteCN.InsertarDatosClientePedido(pedidoCliente_CodClienteTextBox.Text, dr);
                        EstablecerComboCliente(dr);
                    }
                    else
                    {
                        if (dr["pedidoCliente_CodCliente", DataRowVersion.Original].ToString() != pedidoCliente_CodClienteTextBox.Text)
                        {
                            ClienteCN.InsertarDatosClientePedido(pedidoCliente_CodClienteTextBox.Text, dr);
                            EstablecerComboCliente(dr);
                        }
                    }
                }
            }
            else
            {
                mbox.msgbox("Seleccione un cliente", false);
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Return opens the modify-line handler only while that toolbar button is enabled, and the
        /// key is then marked handled.
        /// </summary>
        private void eRP_PEDIDO_CLIENTE_LINEASDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && tsModLinea.Enabled)
            {
                tsModLinea_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Delete is caught on KeyUp, not KeyDown, and only calls the delete-line handler while
        /// that button is enabled.
        /// </summary>
        private void eRP_PEDIDO_CLIENTE_LINEASDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && tsbttSupLinea.Enabled)
            {
                tsbttSupLinea_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds the shipping province list for the chosen country. A null SelectedValue loads
        /// nothing, and Convert.ToInt32 needs a numeric country value.
        /// </summary>
        private void pedidoCliente_clipaisEnvioComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pedidoCliente_clipaisEnvioComboBox.SelectedValue != null)
            {
                TiendaComun.CMBHelper.CargarProvincias(
                    Convert.ToInt32(pedidoCliente_clipaisEnvioComboBox.SelectedValue),
                    pedidoCliente_cliprovEnvioComboBox);
            }
        }

        /// <summary>
        /// Province values are passed as strings, unlike the integer country id.
        /// </summary>
        private void pedidoCliente_cliprovEnvioComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pedidoCliente_cliprovEnvioComboBox.SelectedValue != null)
            {
                TiendaComun.CMBHelper.CargarLocalidades(pedidoCliente_cliprovEnvioComboBox.SelectedValue.ToString(),
                    pedidoCliente_clilocalidadEnvComboBox);
            }
        }

        private void pedidoCliente_clipaisFactComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pedidoCliente_clipaisFactComboBox.SelectedValue != null)
            {
                TiendaComun.CMBHelper.CargarProvincias(
                    Convert.ToInt32(pedidoCliente_clipaisFactComboBox.SelectedValue),
                    pedidoCliente_cliprovinciaFactComboBox);
            }
        }

        private void pedidoCliente_cliprovinciaFactComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pedidoCliente_cliprovinciaFactComboBox.SelectedValue != null)
            {
                TiendaComun.CMBHelper.CargarLocalidades(pedidoCliente_cliprovinciaFactComboBox.SelectedValue.ToString(),
                    pedidoCliente_clilocalidadFactComboBox);
            }
        }

        /// <summary>
        /// Only a bool true read for the company turns on multiline cells in column 26. A null,
        /// DBNull or non-bool result falls back to False, the same as an explicit false.
        /// </summary>
        void muestra_decimales()
        {
            object ajustar_precio=DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ajuste_rejilla_documento", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (ajustar_precio is bool)
            {
                bool aj = (bool)ajustar_precio;
                if (aj) ugLineas.DisplayLayout.Bands[0].Columns[26].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                else ugLineas.DisplayLayout.Bands[0].Columns[26].CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            }
            else ugLineas.DisplayLayout.Bands[0].Columns[26].CellMultiLine = Infragistics.Win.DefaultableBoolean.False;    
            //Muestra de decimales
             ugLineas.DisplayLayout.Bands[0].Columns[13].Format = "n" + TiendaComun.EmpresaData.DECIMALES.ToString();
            // Infragistics mask allowing a sign, up to five integer digits and four decimals.
            ugLineas.DisplayLayout.Bands[0].Columns[41].MaskInput = "{double:-5.4}";
            // With DECIMALES = 2 this gives format "n2", showing 1234.5 as 1,234.50 (separators
            // depend on culture).
            ugLineas.DisplayLayout.Bands[0].Columns[45].Format = "n" + TiendaComun.EmpresaData.DECIMALES.ToString();
            ugLineas.DisplayLayout.Bands[0].Columns[7].Format = "n" + TiendaComun.EmpresaData.DECIMALES.ToString();
            ugLineas.DisplayLayout.Bands[0].Columns[46].Format = "n4";
            // Column 45 gets its format twice; this later "n4" assignment is the one that stays in
            // force.
            ugLineas.DisplayLayout.Bands[0].Columns[45].Format = "n4";
            ugLineas.DisplayLayout.Bands[0].Columns[8].Format = "n4";
            ugLineas.DisplayLayout.Bands[0].Columns[38].Format = "n4";
        }

        /// <summary>
        /// Formats are applied before any data is loaded. The two config flags are read before the
        /// row loop and the manufacturing loop, which depend on them.
        /// </summary>
        private void frmDatosPedidoServir_Load(object sender, EventArgs e)
        {
            muestra_decimales();
            btnExpedicion.Visible = KeyData.Soy_Buque;

            manufactura = Existe_cfg("manufactura.cfg");

            idEmpresa = TiendaComun.EmpresaData.Empresa;

            reservado = Existe_cfg("reservapedido.cfg");
           

            // ImportRow copies _lineaPedido with its RowState into pedClienteDS, so the check
            // below tells an existing order from a new one.
            pedClienteDS.ERP_PEDIDO_CLIENTE.ImportRow(_lineaPedido);
            if (_lineaPedido.RowState != DataRowState.Added)
            {
                btnimprimir.Visible = true;
                bGenerarAlbaran.Visible = true;
                lblResumenCliente.Text = string.Format("{0}({1})", _lineaPedido.pedidoCliente_clirazonSocial,
                    _lineaPedido.pedidoCliente_cliidentificacionFiscal);
                EstablecerComboCliente(_lineaPedido);
                // Lines and the VAT breakdown are only loaded for an existing order; a new order
                // keeps its grid empty.
                PedClienteCN.CargarLineasPedido(pedClienteDS, _lineaPedido.pedidoCliente_Id,true);
                DataSet distribucionIva = PedClienteCN.ObtenerDesgloseIva(pedClienteDS.ERP_PEDIDO_CLIENTE_LINEAS,true);
                dataGridView1.DataSource = distribucionIva.Tables[0];
                muestratarifas();
            }
            else
            {
                // For a new order every line toolbar action and the extended-edit button stay
                // disabled, and printing and delivery-note generation are hidden.
                bNuevo = true;
                bGenerarAlbaran.Visible = false;
                btnimprimir.Visible = false;
                tsbttNuevaLinea.Enabled = false;
                tsModLinea.Enabled = false;
                tsbttSupLinea.Enabled = false;
                btnmodifampli.Enabled = false;
                // A new row may already carry a customer code; its stored name and tax id are
                // shown without revalidating it.
                if (!_lineaPedido.IspedidoCliente_CodClienteNull() && _lineaPedido.pedidoCliente_CodCliente != "")
                {
                    lblResumenCliente.Text = string.Format("{0}({1})", _lineaPedido.pedidoCliente_clirazonSocial,
                    _lineaPedido.pedidoCliente_cliidentificacionFiscal);
                    EstablecerComboCliente(_lineaPedido);
                    toolTip1.SetToolTip(lblResumenCliente, lblResumenCliente.Text);
                }
                else
                {
                    lblResumenCliente.Text = "Seleccione Cliente";
                    toolTip1.SetToolTip(lblResumenCliente, lblResumenCliente.Text);
                }
                // The default series is only written when one is configured.
                if (TiendaComun.SeriesData.SERIEPEDIDOCLI != "") pedidoCliente_SerieTextBox.Text = TiendaComun.SeriesData.SERIEPEDIDOCLI;
            }                       
            TiendaComun.CMBHelper.CargarTiposIdentificacion(pedidoCliente_clitipoIdentificacion_fkComboBox);
            TiendaComun.CMBHelper.CargarTiposCalle(pedidoCliente_clitipoCalleEnvComboBox);
            TiendaComun.CMBHelper.CargarTiposCalle(pedidoCliente_clitipoCalleFactComboBox);
            TiendaComun.CMBHelper.CargarPaises(pedidoCliente_clipaisEnvioComboBox);            
            TiendaComun.CMBHelper.CargarPaises(pedidoCliente_clipaisFactComboBox);            
            foreach (UltraGridRow ug in ugLineas.Rows)
            {
                // Servir starts at the pending quantity, parsed from its text with double.Parse.
                ug.Cells["Servir"].Value = double.Parse(ug.Cells["PedCliLinea_PdteRecibir"].Value.ToString());
                // Every row starts with Validar tag 0 and the pause image.
                ug.Cells["Validar"].ButtonAppearance.Tag = 0;
                ug.Cells["Validar"].ButtonAppearance.Image= Resource22.media_playback_pause;
                if (reservado)
                {
                    // Each line is loaded again by primary key to read its reserved quantity, so
                    // this costs one lookup per grid row. A null reservation shows 0.
                    ErpPedidoClienteLineas Lineaart = new ErpPedidoClienteLineas();
                    Lineaart.LoadByPrimaryKey(int.Parse(ug.Cells["PedCliLinea_Id"].Value.ToString()));
                    ug.Cells["Reservado"].Value = Lineaart.PedClilineaCantidadReservada.GetValueOrDefault();
                }
            }
          
            if (manufactura)
            {
                foreach (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow dr in pedClienteDS.ERP_PEDIDO_CLIENTE_LINEAS)
                {
                    // Only lines whose article has a unit of measure or is a manufactured product
                    // get their remaining-to-serve quantity stored, keyed by line id.
                    if (ProductoCN.Tiene_Unidad_Medida(dr.PedCliLinea_CodArticulo) || ProductoCN.Producto_Manufactura(dr.PedCliLinea_CodArticulo)) valores_manufactura.Add(dr.PedCliLinea_Id, TiendaNegocio.PedClienteCN.RestoServir(dr.PedCliLinea_Id));
                }
            }
                  
            carga_bussines(_lineaPedido.pedidoCliente_Id);

            // When prices include VAT, columns 7, 9 and 13 are hidden.
            if (TiendaComun.KeyData.Iva_Inc_Precios)
            {
                ugLineas.DisplayLayout.Bands[0].Columns[7].Hidden = true;
                ugLineas.DisplayLayout.Bands[0].Columns[9].Hidden = true;
                ugLineas.DisplayLayout.Bands[0].Columns[13].Hidden = true;
            }
            // The reserved-quantity column is only shown when the reservation config exists.
            if (!reservado) ugLineas.DisplayLayout.Bands[0].Columns[46].Hidden = true;
            
        }

        /// <summary>
        /// Fills the delegation and work-site panels from the order's business object. If the order
        /// is not found by primary key, the labels and panels stay unchanged.
        /// </summary>
        void carga_bussines(int idped)
        {

            //Cargar Obra
            ErpPedidoCliente l = new ErpPedidoCliente();
            if (l.LoadByPrimaryKey(idped))
            {
                // Default panel choice comes from Soy_Obras. A non-zero delegation then forces the
                // delegation panel, and a work-site key forces the work-site panel. The work-site
                // check runs last, so an order with both shows the work-site panel.
                pdelega.Visible = !TiendaComun.KeyData.Soy_Obras;
                pobra.Visible = TiendaComun.KeyData.Soy_Obras;
                string cod = "";
                string nom = "";
                 // A null delegation id is treated like 0 and shows code "0" with "Sin
                 // Delegación".
                 if ((l.PedidoClienteIdDelegacion ?? 0) != 0)
                 {
                     TiendaNegocio.Delegaciones.Devuelve_info_delegacion((int)l.PedidoClienteIdDelegacion, ref cod, ref nom);
                     pdelega.Visible = true;
                     pobra.Visible = false;
                 }
                 else
                 {
                     cod = "0";
                     nom = "Sin Delegación";
                     
                 }

                coddelega.Text = cod;
                nomdelega.Text = nom;

                
                if (l.PedidoClienteObraFk.HasValue)
                {
                    pobra.Visible = true;
                    pdelega.Visible = false;
                    ErpObras o = new ErpObras();
                    o.LoadByPrimaryKey((int)l.PedidoClienteObraFk);
                    tDescObra.Text = o.ObraNombre;
                    edtnumobra.Text = o.ObraNumero.ToString();
                }
                else
                {
                    tDescObra.Text = "Sin Obra";
                    edtnumobra.Text = "0";
                }
            }
            l = null;

        }



        /// <summary>
        /// Reads the province and locality from the row before any list is rebuilt, so they can be
        /// reselected afterwards. A locality is only kept when its province is present, since
        /// locality lists depend on the province.
        /// </summary>
        private void EstablecerComboCliente(PedClienteDS.ERP_PEDIDO_CLIENTERow lineaPedido)
        {
            EventArgs e = new EventArgs();
            string cliprovEnvio = "";
            string cliprovinciaFact = "";
            string clilocalidadEnv = "";
            string clilocalidadFact = "";
            if (!lineaPedido.IspedidoCliente_cliprovinciaFactNull())
            {
                cliprovinciaFact = lineaPedido.pedidoCliente_cliprovinciaFact;
                if (!lineaPedido.IspedidoCliente_clilocalidadFactNull())
                    clilocalidadFact = lineaPedido.pedidoCliente_clilocalidadFact;
            }
            if (!lineaPedido.IspedidoCliente_cliprovEnvioNull())
            {
                cliprovEnvio = lineaPedido.pedidoCliente_cliprovEnvio;
                if (!lineaPedido.IspedidoCliente_clilocalidadEnvNull())
                    clilocalidadEnv = lineaPedido.pedidoCliente_clilocalidadEnv;
            }
            // The handlers are called directly so both province lists are built from the countries
            // already bound, whether or not the selection changed.
            pedidoCliente_clipaisEnvioComboBox_SelectedIndexChanged(this, e);
            pedidoCliente_clipaisFactComboBox_SelectedIndexChanged(this, e);
            if (cliprovinciaFact != "")
            {
                pedidoCliente_cliprovinciaFactComboBox.SelectedValue = cliprovinciaFact;
                // The locality list is loaded explicitly for the province just set before its
                // locality is selected.
                pedidoCliente_cliprovinciaFactComboBox_SelectedIndexChanged(this, e);
                if (clilocalidadFact != "")
                    pedidoCliente_clilocalidadFactComboBox.SelectedValue = clilocalidadFact;
            }
            if (cliprovEnvio != "")
            {
                pedidoCliente_cliprovEnvioComboBox.SelectedValue = cliprovEnvio;
                pedidoCliente_cliprovEnvioComboBox_SelectedIndexChanged(this, e);
                if (clilocalidadEnv != "")
                    pedidoCliente_clilocalidadEnvComboBox.SelectedValue = clilocalidadEnv;
            }
            // Commits the combo values back into the bound order row.
            eRP_PEDIDO_CLIENTEBindingSource.EndEdit();
            
        }

        /// <summary>
        /// Shared Enter handler: highlights the focused box; sender must be a TextBox.
        /// </summary>
        private void pedidoCliente_NumTextBox_Enter(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.BackColor = SystemColors.Info;
        }

        /// <summary>
        /// Restores the normal background when focus leaves the box.
        /// </summary>
        private void pedidoCliente_NumTextBox_Leave(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.BackColor = SystemColors.Window;
        }

       

        /// <summary>
        /// Commits pending edits, then sets the fiscal year text to the year parsed from the
        /// picker's displayed text.
        /// </summary>
        private void pedidoCliente_FechaDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            eRP_PEDIDO_CLIENTEBindingSource.EndEdit();
            pedidoCliente_EjercicioTextBox.Text = Convert.ToDateTime(pedidoCliente_FechaDateTimePicker.Text).Year.ToString();
        }

        /// <summary>
        /// Unlike validation, this always recopies customer data, even when the code is unchanged,
        /// overwriting the order's customer fields. It then rebuilds the combos.
        /// </summary>
        private void lbActualizaCliente_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            eRP_PEDIDO_CLIENTEBindingSource.EndEdit();
            PedClienteDS.ERP_PEDIDO_CLIENTERow linPed = (PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
            ClienteCN.InsertarDatosClientePedido(pedidoCliente_CodClienteTextBox.Text, linPed);
            EstablecerComboCliente(linPed);
            toolTip1.SetToolTip(lblResumenCliente, lblResumenCliente.Text);

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Acts only on the focused control's name. Any other control does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Name)
            {
                case "pedidoCliente_SerieTextBox":
                    pedidoCliente_SerieTextBox.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
                    break;
                case "pedidoCliente_CodClienteTextBox":
                    this.bttBusqCliente_Click(sender, e);
                    break;
                case "tCodEstado":
                    tCodEstado.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.EstPedCliente, false, false);
                    // An empty selector result leaves the status description untouched.
                    if (tCodEstado.Text != "")
                        tEstado.Text = EstPedProvCN.EstadoToString(int.Parse(tCodEstado.Text));
                    break;
            }
        }

        private void pedidoCliente_SerieTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens the customer info form modally when a code is entered; int.Parse needs a numeric
        /// code. The form is disposed explicitly because a modal form is not disposed when it
        /// closes.
        /// </summary>
        private void bInfo_Click(object sender, EventArgs e)
        {
            if (pedidoCliente_CodClienteTextBox.Text != "")
            {
                galriVik.Comunes.frmClienteInfo f = new galriVik.Comunes.frmClienteInfo(int.Parse(pedidoCliente_CodClienteTextBox.Text));
                f.ShowDialog();
                f.Dispose();
            }
        }
        
    }
}
