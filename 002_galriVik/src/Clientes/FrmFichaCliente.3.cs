/*
 * Handles the client record form's events: printing a receipt through a Crystal Reports template,
 * adding and editing the client's bank accounts and contacts, creating orders and delivery notes,
 * filtering the client's budgets, orders, delivery notes and invoices, and marking or paying
 * receipts. Most editing handlers follow one pattern: take the current row from a binding source,
 * edit it in a modal dialog, then reload data through the business-layer classes and rebind the
 * grid. The handlers share the form's datasets, binding sources and `_datosCliente`, which
 * supplies the client code and id used in every reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using DevExpress.XtraEditors;


using galriVik.Genericas;
using ControlFormulario;
using galriVik.Informes;
using galriVik.Facturas;


namespace galriVik.Clientes
{
    public partial class frmFichaCliente : FormBase
    {
        /// <summary>
        /// Builds and shows the receipt report for the selected receipt row; it does nothing when
        /// no receipt is selected.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            if (eRP_RECIBOBindingSource.Current != null)
            {
                ReciboDS.ERP_RECIBORow reciboSeleccionado = (ReciboDS.ERP_RECIBORow)((DataRowView)eRP_RECIBOBindingSource.Current).Row;
                FacturaDS fac = new FacturaDS();
                ReciboDS recibo = new ReciboDS();

                // Loads the invoice that the receipt belongs to, identified by number, series and
                // fiscal year, into a fresh dataset.
                FacturasCN.CargarFactura(fac, reciboSeleccionado.recibo_facturaNumero, reciboSeleccionado.recibo_facturaSerie, reciboSeleccionado.recibo_facturaEjercicio, _datosCliente.cliente_codigo);
                TiendaNegocio.ReciboCN.cargarReciboID(recibo.ERP_RECIBO, reciboSeleccionado.recibo_id);

                // Clears the invoice's receipt table and merges in only the reloaded selected
                // receipt, so the report data holds just that one receipt.
                fac.ERP_RECIBO.Clear();
                fac.ERP_RECIBO.Merge(recibo.ERP_RECIBO);

                ReportDocument report = new ReportDocument();

                // The report template is read from the configured reports folder, so that folder
                // must contain this file or Load fails.
                string ruta = ConfigSQL.RutaInformes + "\\CRReciboFactura.rpt";
                report.Load(ruta);

                // Takes the first invoice header row; if the invoice load found no header, this
                // index throws.
                FacturaDS.ERP_FACTURA_CLIENTERow encabezado = fac.ERP_FACTURA_CLIENTE[0];
                string moneda = "€";
                // Day, month and year of the invoice date are sent as separate string parameters,
                // with no zero padding.
                string dia = encabezado.albaranCliente_FechaFactura.Date.Day.ToString();
                string mes = encabezado.albaranCliente_FechaFactura.Date.Month.ToString();
                string anho = encabezado.albaranCliente_FechaFactura.Date.Year.ToString();
                // The receipt's issue date is formatted as a long date in the current culture and
                // sent as the "vencimiento" parameter.
                string venc = reciboSeleccionado.recibo_femision.ToLongDateString();

                // The amount, formatted with two decimals and thousands separators for the current
                // culture, is turned into words by Funciones.Letras.
                string importeLetras = Funciones.Letras(reciboSeleccionado.recibo_cantidad.ToString("N2"));

                string importeformat = reciboSeleccionado.recibo_cantidad.ToString("N2");
                //Cargamos los datos de la factura
                string localidad = "";
                // Each lookup runs only when its field is not null; otherwise the parameter stays
                // an empty string.
                string provincia = "";
                String banco = "";
                if (!encabezado.IsalbaranCliente_clioLocalidadFactNull())
                {
                    localidad = DBHelper.ObtenerLocalidad(encabezado.albaranCliente_clilocalidadFact);
                }
                if (!encabezado.IsalbaranCliente_cliprovinciaFactNull())
                {
                    provincia = DBHelper.ObtenerProvincia(encabezado.albaranCliente_cliprovinciaFact);
                }
                if (!encabezado.IsalbaranCliente_clibancoCodigoNull())
                    banco = BancoCN.BancoToString(encabezado.albaranCliente_clibancoCodigo);


                //Cargamos los datos de la empresa
                EmpresaData datosEmpresa = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;

                // Company details come from the company record selected by EmpresaData.Empresa;
                // the code reads row 0, so the load must return at least one row.
                EmpresaDS empresaDS = new EmpresaDS();
                EmpresaCN.CargarEmpresa(empresaDS, EmpresaData.Empresa);
                string razsoc = "";
                if (!empresaDS.ERP_EMPRESAS[0].Isempresa_razonSocialNull())
                {
                    razsoc = empresaDS.ERP_EMPRESAS[0].empresa_razonSocial;
                }
                // Builds "postcode locality"; when the postcode is null the string starts with a
                // space, which the Trim in the parameter loop removes.
                string cpLocal = "";
                if (!empresaDS.ERP_EMPRESAS[0].Isempresa_cpNull())
                {
                    cpLocal = empresaDS.ERP_EMPRESAS[0].empresa_cp;
                }
                if (!empresaDS.ERP_EMPRESAS[0].Isempresa_localidadNull())
                {
                    cpLocal += " " + DBHelper.ObtenerLocalidad(empresaDS.ERP_EMPRESAS[0].empresa_localidad);
                }
                string calle = "";
                if (!empresaDS.ERP_EMPRESAS[0].Isempresa_calleNull())
                {
                    calle = empresaDS.ERP_EMPRESAS[0].empresa_calle;
                }
                // Joins "Tfno: x" and " Fax: y"; when only the fax is set the leading space is
                // removed later by Trim.
                string tfno = "";
                if (!empresaDS.ERP_EMPRESAS[0].Isempresa_telefono1Null())
                {
                    tfno = "Tfno: " + empresaDS.ERP_EMPRESAS[0].empresa_telefono1;
                }
                if (!empresaDS.ERP_EMPRESAS[0].Isempresa_fax1Null())
                {
                    tfno += " Fax: " + empresaDS.ERP_EMPRESAS[0].empresa_fax1;
                }
                // The dataset is bound before the parameters are filled, and the viewer is shown
                // only after both steps.
                report.SetDataSource(fac);
                // Fills each report parameter by name; parameters whose names are not in this
                // switch get no value from here.
                foreach (ParameterField pf in report.ParameterFields)
                {
                    switch (pf.Name)
                    {
                        case "pobcliente":
                            pf.CurrentValues.AddValue(localidad);
                            break;
                        case "provcliente":
                            pf.CurrentValues.AddValue(provincia);
                            break;
                        case "moneda":
                            pf.CurrentValues.AddValue(moneda);
                            break;
                        case "dia":
                            pf.CurrentValues.AddValue(dia);
                            break;
                        case "mes":
                            pf.CurrentValues.AddValue(mes);
                            break;
                        case "anho":
                            pf.CurrentValues.AddValue(anho);
                            break;
                        case "vencimiento":
                            pf.CurrentValues.AddValue(venc);
                            break;
                        case "importeletras":
                            pf.CurrentValues.AddValue(importeLetras);
                            break;

                        case "razsoc":
                            pf.CurrentValues.AddValue(razsoc);
                            break;
                        case "cpLocal":
                            pf.CurrentValues.AddValue(cpLocal.Trim());
                            break;
                        case "calle":
                            pf.CurrentValues.AddValue(calle);
                            break;
                        case "telfax":
                            pf.CurrentValues.AddValue(tfno.Trim());
                            break;
                        case "importe":
                            pf.CurrentValues.AddValue(importeformat);
                            break;
                        case "banco":
                            pf.CurrentValues.AddValue(banco);
                            break;
                    }
                }

                // Opens the viewer as an MDI child of this form's parent window, placed at the
                // top-left corner.
                VerInformeCR invoice = new VerInformeCR(report);
                invoice.MdiParent = this.MdiParent;
                invoice.StartPosition = FormStartPosition.Manual;
                invoice.Location = new System.Drawing.Point(0, 0);
                invoice.Show();
            }
        }

        /// <summary>
        /// Adds a new bank account row linked to the current client by id and opens it for editing.
        /// </summary>
        private void tsAddBanco_Click(object sender, EventArgs e)
        {
            //Añadir un nuevo registro de banco
            ClienteDS.ERP_CLIENTE_BANCODataTable cb = (ClienteDS.ERP_CLIENTE_BANCODataTable)cargarBancosClienteBindingSource.DataSource;
            ClienteDS.ERP_CLIENTE_BANCORow cbr = cb.NewERP_CLIENTE_BANCORow();

            cbr.bancoCliente_cliente_fk = _datosCliente.cliente_id;
            // The row is added to the table before the dialog opens, so the dialog edits a row
            // that is already in the client's bank list.
            cb.AddERP_CLIENTE_BANCORow(cbr);
            frmFichaBanco fb = new frmFichaBanco(cbr);
            fb.ShowDialog(this);
            //Actualizamos la vista de la lista de bancos de cliente
            ClienteDS.ERP_CLIENTERow c = (ClienteDS.ERP_CLIENTERow)this.clienteDS_ERP_CLIENTERowBindingSource.Current;
            // The refresh flag is turned on only while CargarBancosCliente is read for the new
            // data source, then turned off again.
            c.RefrescaDatosBanco = true;
            this.cargarBancosClienteBindingSource.DataSource = c.CargarBancosCliente;
            c.RefrescaDatosBanco = false;

            // The dialog is disposed only after the list has been rebound.
            fb.Dispose();
        }

        private void tbVentasGen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching the sales tab reloads the sales view through SeleccionVentas.
            SeleccionVentas();
        }

        /// <summary>
        /// Commits pending edits on the client row and saves it through the business layer.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.clienteDS_ERP_CLIENTERowBindingSource.EndEdit();
            ClienteDS.ERP_CLIENTERow row = (ClienteDS.ERP_CLIENTERow)this.clienteDS_ERP_CLIENTERowBindingSource.Current;
            // Reads the row state before saving; the form closes only when the row was not in the
            // Added state at that moment.
            bool esNuevo = (row.RowState != DataRowState.Added);
            TiendaNegocio.ClienteCN.ActualizarDatosCliente(row);
            if (esNuevo) this.Close();
        }

        /// <summary>
        /// Creates a new contact row for the current client and opens it for editing in a modal
        /// dialog.
        /// </summary>
        private void tsAddCtco_Click(object sender, EventArgs e)
        {
            //Obtenemos el cliente cliente seleccionado y creamos un registro en el objeto ContactoDS
            eRP_CONTACTOBindingSource.EndEdit();
            ClienteDS.ERP_CLIENTERow cli = (ClienteDS.ERP_CLIENTERow)this.clienteDS_ERP_CLIENTERowBindingSource.Current;
            ContactoDS.ERP_CONTACTORow cto = this.contactoDS.ERP_CONTACTO.NewERP_CONTACTORow();
            // The contact row is added to the table before the dialog opens, like the bank account
            // flow.
            this.contactoDS.ERP_CONTACTO.AddERP_CONTACTORow(cto);
            //Abrir la ventana de modificacion del contacto.
            frmFichaContacto frm = new frmFichaContacto(cto);
            frm.ClienteId = cli.cliente_id;
            // The client code must be numeric text; int.Parse throws a FormatException otherwise,
            // here and in every contact reload.
            frm.CodCliente = int.Parse(cli.cliente_codigo);
            frm.ShowDialog();
            frm.Dispose();

            //Actualizamos los datos de la ventana
            cli.RefrescaDatosContacto = true;
            // Reloads the client's contacts from the business layer and resets the bindings so the
            // grid shows the saved state.
            ContactoCN.ObtenerContactosCliente(contactoDS, int.Parse(cli.cliente_codigo));
            this.eRP_CONTACTOBindingSource.DataSource = this.contactoDS;
            this.eRP_CONTACTOBindingSource.ResetBindings(false);
        }

        private void tsModCtco_Click(object sender, EventArgs e)
        {
            // Opens the selected contact only when the contact list has a current row.
            if (this.eRP_CONTACTOBindingSource.Current != null)
            {
                SeleccionContacto();
            }
        }

        /// <summary>
        /// Opens the current contact in a modal dialog, then reloads the client's contacts from the
        /// business layer.
        /// </summary>
        private void SeleccionContacto()
        {
            //Obtenemos el contacto seleccionado.
            ContactoDS.ERP_CONTACTORow cto = (ContactoDS.ERP_CONTACTORow)((DataRowView)eRP_CONTACTOBindingSource.Current).Row;
            frmFichaContacto frm = new frmFichaContacto(cto);
            frm.ShowDialog();
            frm.Dispose();
            //Actualizamos los datos de la ventana
            ClienteDS.ERP_CLIENTERow cli = (ClienteDS.ERP_CLIENTERow)this.clienteDS_ERP_CLIENTERowBindingSource.Current;
            TiendaNegocio.ContactoCN.ObtenerContactosCliente(contactoDS, int.Parse(_datosCliente.cliente_codigo));
        }

        private void tsSupCtco_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; if there is no current contact after a "Yes", nothing
            // happens.
            if (MessageBox.Show("¿Eliminar el contacto seleccionado?", "Eliminar contacto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (this.eRP_CONTACTOBindingSource.Current != null)
                {
                    // RemoveCurrent deletes the row in the dataset; ActualizaContactos then saves
                    // that deletion, and the reload refreshes the list.
                    this.eRP_CONTACTOBindingSource.RemoveCurrent();
                    ContactoCN.ActualizaContactos(contactoDS);
                    ContactoCN.ObtenerContactosCliente(contactoDS, int.Parse(_datosCliente.cliente_codigo));

                }
            }
        }

        /// <summary>
        /// Opens the selected bank account in a modal dialog and then reloads the client's bank
        /// list.
        /// </summary>
        private void tsModBanco_Click(object sender, EventArgs e)
        {
            if (cargarBancosClienteBindingSource.Current != null)
            {
                ClienteDS.ERP_CLIENTE_BANCORow cb = (ClienteDS.ERP_CLIENTE_BANCORow)((DataRowView)cargarBancosClienteBindingSource.Current).Row;
                //Mostrar la ventana del banco seleccionado
                frmFichaBanco fb = new frmFichaBanco(cb);
                fb.ShowDialog(this);
                //Actualizamos la vista de la lista de bancos de cliente
                ClienteDS.ERP_CLIENTERow c = (ClienteDS.ERP_CLIENTERow)this.clienteDS_ERP_CLIENTERowBindingSource.Current;
                // Same flag handling as when adding: raised only for the read of
                // CargarBancosCliente.
                c.RefrescaDatosBanco = true;
                this.cargarBancosClienteBindingSource.DataSource = c.CargarBancosCliente;
                c.RefrescaDatosBanco = false;

                fb.Dispose();
            }
        }

        /// <summary>
        /// Deletes the selected bank account after confirmation and saves the change.
        /// </summary>
        private void tsbttDelBanco_Click(object sender, EventArgs e)
        {
            if (cargarBancosClienteBindingSource.Current != null)
            {
                // The row is captured before RemoveCurrent so it can still be passed to the bank
                // save call after it leaves the list.
                ClienteDS.ERP_CLIENTE_BANCORow cb = (ClienteDS.ERP_CLIENTE_BANCORow)((DataRowView)cargarBancosClienteBindingSource.Current).Row;
                if (MessageBox.Show("¿Desea eliminar este registro?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.cargarBancosClienteBindingSource.RemoveCurrent();
                    TiendaNegocio.ClienteCN.ActualizarDatosBancariosCliente(cb);
                }
                // The client row is saved and the bank list reloaded whether or not the user
                // confirmed the deletion.
                ClienteDS.ERP_CLIENTERow cli = (ClienteDS.ERP_CLIENTERow)this.clienteDS_ERP_CLIENTERowBindingSource.Current;
                TiendaNegocio.ClienteCN.ActualizarDatosCliente(cli);

                //Actualizamos la vista de la lista de bancos de cliente
                cli.RefrescaDatosBanco = true;

                cargarBancosClienteBindingSource.DataSource = cli.CargarBancosCliente;
                cli.RefrescaDatosBanco = false;
            }
        }

        /// <summary>
        /// Opens the code selector for client groups, starting from the code in the text box.
        /// </summary>
        private void bttBusqGrupo_Click(object sender, EventArgs e)
        {
            string codGrupo = "";
            codGrupo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.GrupoCliente, cliente_grupo_fkTextBox.Text, true, false, true);
            // An empty result means nothing was chosen: the text box keeps its value and the label
            // shows "Sin Grupo".
            if (codGrupo != "")
            {
                this.cliente_grupo_fkTextBox.Text = codGrupo;
                // The label shows the group description for the chosen code, and the tooltip
                // repeats it so long text stays readable.
                lblDescGrupo.Text = GrupoClienteCN.GrupoClienteToString(codGrupo);
                ttFichaCliente.SetToolTip(this.lblDescGrupo, lblDescGrupo.Text);
            }
            else
            {
                lblDescGrupo.Text = "Sin Grupo";
            }
        }

        /// <summary>
        /// Same flow as the group lookup, for the VAT type code and its label.
        /// </summary>
        private void bttBusqIva_Click(object sender, EventArgs e)
        {
            string codIva = "";
            codIva = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoIva, cliente_grupoIvaTextBox.Text, true, false, true);
            // An empty result leaves the text box untouched and sets the label to "Sin Tipo Iva".
            if (codIva != "")
            {
                this.cliente_grupoIvaTextBox.Text = codIva;
                lblDescIVA.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString(codIva);
                ttFichaCliente.SetToolTip(this.lblDescIVA, lblDescIVA.Text);
            }
            else
            {
                lblDescIVA.Text = "Sin Tipo Iva";
            }
        }

        /// <summary>
        /// Opens the delivery note form with -1 as its argument, then reloads the client's delivery
        /// notes once it closes.
        /// </summary>
        private void tsAddAlbaran_Click(object sender, EventArgs e)
        {
            FormBase form = new galriVik.AlbaranCliente.frmDatosAlbaran(-1);
            form.ShowDialog(this);
            ClienteDS.ERP_CLIENTERow cli = (ClienteDS.ERP_CLIENTERow)this.clienteDS_ERP_CLIENTERowBindingSource.Current;
            // The dataset field is replaced with the one returned by _datosCliente, and the
            // binding source is pointed at it again so the grid uses the new object.
            this.albaranClienteDS = _datosCliente.CargarAlbaranesAsociados;
            this.eRP_ALBARAN_CLIENTEBindingSource.DataSource = albaranClienteDS;
            this.eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
            form.Dispose();
        }

        /// <summary>
        /// Creates a new client order with default values, adds it to the orders table and opens it
        /// for editing.
        /// </summary>
        private void tsAddPedido_Click(object sender, EventArgs e)
        {
            //crear un nuevo registro de pedido de cliente
            PedClienteDS.ERP_PEDIDO_CLIENTERow pc = pedClienteDS.ERP_PEDIDO_CLIENTE.NewERP_PEDIDO_CLIENTERow();

            pc.pedidoCliente_Activo = 1;
            pc.pedidoCliente_Ejercicio = Funciones.WorkYear;
            DateTime fecha = DateTime.Now;
            // When the working year differs from the clock's year, the order date becomes 31
            // December of the working year; otherwise it is now. WorkYear must parse as an integer
            // in that case.
            if (Funciones.WorkYear != fecha.Year.ToString())
                fecha = new DateTime(Int32.Parse(Funciones.WorkYear), 12, 31);
            // Creation and modification times always use the current clock, whatever the working
            // year.
            pc.pedidoCliente_FCreacion = DateTime.Now;
            pc.pedidoCliente_Fecha = fecha;
            pc.pedidoCliente_FMod = DateTime.Now;
            pc.pedidoCliente_userAlta = EmpresaData.Usuario;
            pc.pedidoCliente_userMod = EmpresaData.Usuario;
            pc.pedidoCliente_CodCliente = cliente_codigoTextBox.Text;
            // ClienteCN fills further client data into the order row from the client code before
            // the row is added to the table.
            ClienteCN.InsertarDatosClientePedido(cliente_codigoTextBox.Text, pc);

            pedClienteDS.ERP_PEDIDO_CLIENTE.AddERP_PEDIDO_CLIENTERow(pc);
            //abrir ventana de datos
            galriVik.PedCliente.frmDatosPedido form = new galriVik.PedCliente.frmDatosPedido(pc);
            form.ShowDialog();
            form.Dispose();
            ClienteDS.ERP_CLIENTERow cli = (ClienteDS.ERP_CLIENTERow)this.clienteDS_ERP_CLIENTERowBindingSource.Current;
            // Sets the order refresh flag and then reloads orders from CargarPedidosAsociados,
            // replacing the dataset field.
            cli.RefrescaDatosPedCliente = true;

            pedClienteDS = cli.CargarPedidosAsociados;
            this.eRP_PEDIDO_CLIENTEBindingSource.DataSource = pedClienteDS;
            this.eRP_PEDIDO_CLIENTEBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Opens the budget filter and, on OK, reloads the budgets that match it.
        /// </summary>
        private void tsbfiltrar_Click(object sender, EventArgs e)
        {
            galriVik.Presupuestos.frmFiltroPresup form = new galriVik.Presupuestos.frmFiltroPresup(presupuestoDS, false);
            // The dataset is restricted to this client's code before the dialog opens, so the
            // search only finds this client's budgets.
            presupuestoDS.FiltroCliente = true;
            presupuestoDS.CodigoCliente = _datosCliente.cliente_codigo;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The search is reloaded only when the dialog returns OK; after a cancel the grid
                // keeps its data.
                presupuestoDS.CargarBusqueda();
                eRP_PRESUPUESTOBindingSource.ResetBindings(false);
            }
            form.Dispose();
        }

        /// <summary>
        /// Same filter flow for the client's orders.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            galriVik.PedCliente.frmFiltraPedido form = new galriVik.PedCliente.frmFiltraPedido(pedClienteDS, false);
            pedClienteDS.FiltroCliente = true;
            pedClienteDS.CodigoCliente = _datosCliente.cliente_codigo;
            if (form.ShowDialog() == DialogResult.OK)
            {
                pedClienteDS.CargarBusqueda();
                eRP_PEDIDO_CLIENTEBindingSource.ResetBindings(false);
            }
            form.Dispose();
        }

        /// <summary>
        /// Same filter flow for the client's delivery notes.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            galriVik.AlbaranCliente.frmFiltroAlbCliente form = new galriVik.AlbaranCliente.frmFiltroAlbCliente(albaranClienteDS, false);
            albaranClienteDS.FiltroCliente = true;
            albaranClienteDS.CodigoCliente = _datosCliente.cliente_codigo;
            if (form.ShowDialog() == DialogResult.OK)
            {
                albaranClienteDS.CargarBusqueda();
                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
            }
            form.Dispose();
        }

        /// <summary>
        /// Same filter flow for the client's invoices.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            galriVik.Facturas.frmFiltraFactura form = new galriVik.Facturas.frmFiltraFactura(facturaDS, false);
            facturaDS.FiltroCliente = true;
            facturaDS.CodigoCliente = _datosCliente.cliente_codigo;
            if (form.ShowDialog() == DialogResult.OK)
            {
                facturaDS.CargarBusqueda();
                eRP_FACTURA_CLIENTEBindingSource.ResetBindings(false);
            }
            form.Dispose();
        }

        /// <summary>
        /// Cargamos la dirección de envio en la dirección de cliente igual que en el albarán, dentro del albarán el usuario la podrá modificar sin problema 
        /// </summary>
        /// <param name="fac"></param>
        private void cargaDireccionEnvio(FacturaDS fac)
        {
            string localidad = DBHelper.ObtenerLocalidad(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact);
            string provincia = DBHelper.ObtenerProvincia(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact);
            string pais = "";
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clipaisFactNull())
            {
                pais = DBHelper.ObtenerPais(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clipaisFact.ToString());
            }
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact = localidad;
            // Province and country are joined with a space; when the country is null the field
            // ends with that space.
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact = provincia + " " + pais;

            string DirCalle = "";
            // The street is rewritten only when both the street type and the street are not null.
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clitipoCalleFactNull() && !fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clicalleFactNull())
            {
                DirCalle = AlbaranClienteCN.ObtenerNombreCalle(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clitipoCalleFact);
                // Sets the column's maximum length to the joined string's length; for example a
                // type name of 5 characters and a street of 7 gives 13, the exact length of "type
                // street".
                fac.ERP_FACTURA_CLIENTE.albaranCliente_clicalleFactColumn.MaxLength = (DirCalle.Trim().Length + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim().Length + 1);
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = DirCalle.Trim() + " " + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim();
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim();
            }
        }

        /// <summary>
        /// Writes the serial numbers of one invoice line, in brackets and separated by commas, into
        /// the line's warehouse name field; the field is cleared first.
        /// </summary>
        private void CargaNumerosSerie(FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea, FacturaDS.ERP_FACT_LINEA_SERIESDataTable Series)
        {
            linea.AlbCliLinea_AlmacenNombre = "";
            string aux = "";
            foreach (FacturaDS.ERP_FACT_LINEA_SERIESRow s in Series)
            {
                // Only serial rows whose line key equals this line's id are collected.
                if (linea.AlbCliLinea_Id == s.lineaSerie_linea_fk)
                {
                    aux += s.lineaSerie_numSerie + ", ";
                }
            }
            if (aux.Length > 0)
            {
                // Drops the last ", " and wraps the list: serials A1 and B2 give "A1, B2, ", then
                // "(A1, B2)", 8 characters.
                aux = "(" + aux.Substring(0, aux.Length - 2) + ")";
                // If the text is longer than the column's MaxLength, the limit is raised to the
                // text's length before the value is assigned.
                if (aux.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = aux.Length;
                }
                linea.AlbCliLinea_AlmacenNombre = aux;
            }
        }

        /// <summary>
        /// Runs CargaNumerosSerie on every line of the invoice, passing the whole serial table each
        /// time.
        /// </summary>
        private void CargaNumerosS(FacturaDS fac)
        {
            foreach (FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea in fac.ERP_FACTURA_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(linea, fac.ERP_FACT_LINEA_SERIES);
            }
        }

        /// <summary>
        /// Comprobamos si en el conjunto de líneas del albarán tenemos algún descuento.
        /// Para no sacar el descuento en el informe si el porcentaje es 0 en todas las líneas.
        /// </summary>
        /// <param name="lineas"></param>
        /// <returns></returns>
        private bool haydescuentos(FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable lineas)
        {
            // Returns true as soon as a line has a non-null discount above zero; an empty table
            // gives false.
            bool hay = false;
            foreach (FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow lin in lineas)
            {
                if (!lin.IsAlbCliLinea_PorcDtoNull())
                {
                    if (lin.AlbCliLinea_PorcDto > 0)
                    {
                        hay = true;
                        break;
                    }
                }
            }
            return hay;
        }

        /// <summary>
        /// Opens the print dialog for the selected invoice; nothing happens when no invoice is
        /// selected.
        /// </summary>
        private void tsbImprimir_Click(object sender, EventArgs e)
        {
            FacturaDS.ERP_FACTURA_CLIENTERow fac = null;
            List<string> parametros = new List<string>();
            if (this.eRP_FACTURA_CLIENTEBindingSource.Current != null)
            {
                fac = (FacturaDS.ERP_FACTURA_CLIENTERow)((DataRowView)eRP_FACTURA_CLIENTEBindingSource.Current).Row;
                // The invoice key is passed as one string "number|series|year|client code", in
                // that order.
                parametros.Add(fac.albaranCliente_numeroFactura.ToString() + "|" +
                               fac.albaranCliente_serieFactura + "|" +
                               fac.albaranCliente_facturaEjercicio + "|" +
                               fac.albaranCliente_CodCliente);
                frmImprimir frm = new frmImprimir(parametros, "FacturaCliente");
                // The ticket option is turned off before the dialog is shown.
                frm.imp_Tickect = false;
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void eRP_RECIBOBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sets the class field cerrando as soon as the form starts closing.
        /// </summary>
        private void frmFichaCliente_FormClosing(object sender, FormClosingEventArgs e)
        {
            cerrando = true;
        }

        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entering the receipts tab runs the marking of receipts due in the current month.
            if (tabControl3.SelectedTab.Name == tabRecibos.Name)
            {
                marcarRegistrosVencenMesActual();
            }
        }

        private void lblvertodos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty filter shows all of the client's receipts; the marking then runs again over
            // the full list.
            eRP_RECIBOBindingSource.Filter = "";
            marcarRegistrosVencenMesActual();
        }

        /// <summary>
        /// Commits grid and binding-source edits, in that order, saves the receipts for the client
        /// code, then runs the marking again.
        /// </summary>
        private void guardarRecibos()
        {
            eRP_RECIBODataGridView.EndEdit();
            eRP_RECIBOBindingSource.EndEdit();
            TiendaNegocio.ReciboCN.ActualizarDatos(reciboDS, _datosCliente.cliente_codigo);
            marcarRegistrosVencenMesActual();
        }

        /// <summary>
        /// Writes the image at index 2 of imgmarcas, as bytes, into the "marca" cell of each
        /// selected receipt, then saves.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (eRP_RECIBODataGridView.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgrow in eRP_RECIBODataGridView.SelectedRows)
                {
                    dgrow.Cells["marca"].Value = Funciones.ImageToByte(imgmarcas.Images[2]);
                }
                // The edits are committed here and again inside guardarRecibos before the save.
                eRP_RECIBODataGridView.EndEdit();
                eRP_RECIBOBindingSource.EndEdit();
                guardarRecibos();
            }
        }

        /// <summary>
        /// Same as the previous handler, using the image at index 1.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (eRP_RECIBODataGridView.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgrow in eRP_RECIBODataGridView.SelectedRows)
                {
                    dgrow.Cells["marca"].Value = Funciones.ImageToByte(imgmarcas.Images[1]);
                }
                eRP_RECIBODataGridView.EndEdit();
                eRP_RECIBOBindingSource.EndEdit();
                guardarRecibos();
            }
        }

        /// <summary>
        /// Same as the previous handler, using the image at index 4.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (eRP_RECIBODataGridView.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgrow in eRP_RECIBODataGridView.SelectedRows)
                {
                    dgrow.Cells["marca"].Value = Funciones.ImageToByte(imgmarcas.Images[4]);
                }
                eRP_RECIBODataGridView.EndEdit();
                eRP_RECIBOBindingSource.EndEdit();
                guardarRecibos();
            }
        }

        /// <summary>
        /// Same as the previous handler, using the image at index 0.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (eRP_RECIBODataGridView.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgrow in eRP_RECIBODataGridView.SelectedRows)
                {
                    dgrow.Cells["marca"].Value = Funciones.ImageToByte(imgmarcas.Images[0]);
                }
                eRP_RECIBODataGridView.EndEdit();
                eRP_RECIBOBindingSource.EndEdit();
                guardarRecibos();
            }
        }

        /// <summary>
        /// Same as the previous handler, using the image at index 3.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (eRP_RECIBODataGridView.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgrow in eRP_RECIBODataGridView.SelectedRows)
                {
                    dgrow.Cells["marca"].Value = Funciones.ImageToByte(imgmarcas.Images[3]);
                }
                eRP_RECIBODataGridView.EndEdit();
                eRP_RECIBOBindingSource.EndEdit();
                guardarRecibos();
            }
        }

        /// <summary>
        /// Marks each selected receipt as paid when its state allows it, then saves all receipts.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgrow in eRP_RECIBODataGridView.SelectedRows)
            {
                //obtenemos el registro del recibo
                int i = eRP_RECIBOBindingSource.Find(reciboDS.ERP_RECIBO.recibo_idColumn.ColumnName, int.Parse(dgrow.Cells[columnaID.Name].Value.ToString()));
                ReciboDS.ERP_RECIBORow rc = (ReciboDS.ERP_RECIBORow)((DataRowView)eRP_RECIBOBindingSource[i]).Row;
                // The flag is set to true first and put back to false unless the state is not null
                // and SePuedePagar accepts it; EndEdit runs in every branch.
                rc.recibo_pagado = true;
                // A new empty state dataset is created for each receipt and passed to
                // SePuedePagar.
                EstadoReciboDS estadosCobradosReciboDS = new EstadoReciboDS();
                if (!rc.Isrecibo_estadoNull())
                {
                    if (EstadoRecibosCN.SePuedePagar(estadosCobradosReciboDS, rc.recibo_estado))
                    {
                        rc.EndEdit();
                    }
                    else
                    {
                        rc.recibo_pagado = false;
                        rc.EndEdit();
                    }
                }
                else
                {
                    rc.recibo_pagado = false;
                    rc.EndEdit();
                }
            }
            // The save runs even when no rows were selected; the extra marking runs only when the
            // grid has rows.
            guardarRecibos();
            if (eRP_RECIBODataGridView.Rows.Count > 0)
            {
                marcarRegistrosVencenMesActual();
            }
        }

    }
}
