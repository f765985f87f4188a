/*
 * Event handlers for a form that steps through service expiry records (vencimientos) bound through
 * bindingSource1 to erpVencimientosServiciosCollection1, one record at a time. Confirming a record
 * first checks the pickup line linked to it, then derives EstadoRevision from its action flags,
 * prints a label for some actions and moves to the next record. The new-element button opens
 * FrmContratos, loads the service it created and appends a record filled from that service, its
 * state, its master service and its product. Fields set outside these handlers (cliente, obra,
 * apartado, iniciando, cerradoAutomatico) carry the selected client, site, section, checkbox
 * re-entry guard and closing mode between handlers. Closing the form by hand deletes the service
 * rows behind records flagged Nuevo, and a separate helper books a one-unit warehouse transfer
 * numbered from a document counter.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

using galriVik.Genericas;
using BusinessObjects;
using TiendaComun;
using galriVik.Ofertas;
using TiendaNegocio;
using Enumerados = TiendaComun.Enumerados;

#endregion

namespace galriVik.Servicios
{
	public partial class FrmListadoRevisiones : ControlFormulario.FormBase
	{
		private void btnacepta_Click(object sender, System.EventArgs e)
		{
            // Validate() runs validation on the active control, so a Validating handler below that
            // sets e.Cancel (bad date, unknown operator) stops the confirmation here.
            if (!Validate())
                return;

            // Pushes pending edits from the bound controls into the current record so the flags
            // read below are up to date.
            this.bindingSource1.EndEdit();
           
            ErpVencimientosServicios vencimiento = (ErpVencimientosServicios)bindingSource1.Current;
            ErpParteDetalleRecogida parte_recogida = new ErpParteDetalleRecogida();
            // Looks for a pickup line tied to this record's Id; a null Id is turned into 0 by
            // GetValueOrDefault.
            parte_recogida.Query.Where(parte_recogida.Query.VencimientoFk == vencimiento.Id.GetValueOrDefault());
            // Load returns false when there is no matching pickup line, and then the record goes
            // straight to state assignment.
            if (parte_recogida.Query.Load())
            {
                // Estado 0, or a null Estado read as 0, blocks confirmation completely.
                if (parte_recogida.Estado.GetValueOrDefault() == 0)
                {
                    mbox.msgbox("El Elemento Confirmado Esta Pendiente de Recoger, Imposible Realizar la Operación", false);
                    return;

                }
                else if (parte_recogida.Estado.GetValueOrDefault()==1 &&
                    !vencimiento.Descartado.GetValueOrDefault() && !vencimiento.DescartadoTotal.GetValueOrDefault() 
                    && !vencimiento.Caducado.GetValueOrDefault() && !vencimiento.Defectuoso.GetValueOrDefault())
                {
                    // Reached when Estado is 1 and none of Descartado, DescartadoTotal, Caducado
                    // or Defectuoso is set; any one of those four lets it through, as does any
                    // Estado other than 0 or 1.
                    mbox.msgbox("El Elemento Confirmado No se ha recogido, Solo Puede ser Descartado o Descartado Total o Defectuoso", false);
                    return;                                                
                }
            }

            // EstadoRevision is 3 for either kind of discard, tested first so it wins over every
            // other flag; 1 when no action flag is set at all; 2 otherwise. Example: Revision and
            // Descartado both true gives 3, only Caducado gives 2, all flags false gives 1.
            if (vencimiento.Descartado.GetValueOrDefault() || vencimiento.DescartadoTotal.GetValueOrDefault())
                vencimiento.EstadoRevision = 3;
            else if (!vencimiento.Nuevo.GetValueOrDefault() && !vencimiento.Retimbrado.GetValueOrDefault()
                && !vencimiento.Recarga.GetValueOrDefault() && !vencimiento.Revision.GetValueOrDefault() && 
                !vencimiento.Caducado.GetValueOrDefault() && !vencimiento.Defectuoso.GetValueOrDefault())
                vencimiento.EstadoRevision = 1;
            else
                vencimiento.EstadoRevision = 2;


            // A label is printed only for Nuevo, Retimbrado, Recarga or Revision; a record with
            // only Caducado or Defectuoso gets state 2 but no label.
            if (vencimiento.Nuevo.GetValueOrDefault() || vencimiento.Retimbrado.GetValueOrDefault()
                || vencimiento.Recarga.GetValueOrDefault() || vencimiento.Revision.GetValueOrDefault())
                ServiciosCN.imprimir_etiqueta_servicio(vencimiento);
            // ResetBindings(false) refreshes the controls with the new state before MoveNext
            // advances, and sin_cambio_de_elemento runs after the position change, as it also does
            // after adding an element.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveNext();
            sin_cambio_de_elemento();
            // Clears the serial field and gives it focus, ready for the next element.
            serie.Text = "";
            serie.Focus();
		}

		private void GridVencimientos_Click(object sender, System.EventArgs e)
		{
			
		}

		#region Métodos privados

        #endregion

        private void bindingSource1_PositionChanged(object sender, EventArgs e)
        {
            
        }

        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Si continuas se eliminará el elemento y el contrato asociado. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The service key is read into id_ser before RemoveCurrent, because afterwards
                // Current points at a different record.
                ErpVencimientosServicios vencimiento = (ErpVencimientosServicios)bindingSource1.Current;
                ErpServicios serv = new ErpServicios();
                int id_ser = vencimiento.ServicioCltFk.Value;
                bindingSource1.RemoveCurrent();                
                bindingSource1.EndEdit();
                bindingSource1.ResetBindings(false);
                // The service row is deleted and saved in the database at once, while the record's
                // removal itself only affects the bound list.
                serv.LoadByPrimaryKey(id_ser);
                serv.MarkAsDeleted();
                serv.Save();
            }
        }

        private void editcoddep_Validating(object sender, CancelEventArgs e)
        {
            // Filled with the operator's key when the code exists, cleared when the field is empty
            // or the code is unknown.
            ErpVencimientosServicios vencimiento = (ErpVencimientosServicios)bindingSource1.Current;
            if (editcoddep.Text.Trim() != "")
            {
                ErpDependientes dependiente = new ErpDependientes();
                dependiente.Query.Where(dependiente.Query.Codigo == int.Parse(editcoddep.Text));
                if (dependiente.Query.Load())
                {
                    // Rewrites the field from the stored code, so input such as "007" is shown as
                    // "7".
                    editcoddep.Text = Convert.ToString(dependiente.Codigo.Value);
                    editnomdep.Text = dependiente.Nombre;
                    vencimiento.DependienteFk = dependiente.IdDependiente;
                    e.Cancel = false;
                }
                else
                {
                    // An unknown code clears both fields and the key, and e.Cancel keeps focus in
                    // the field until it is fixed or emptied.
                    editcoddep.Text = "";
                    editnomdep.Text = "";
                    vencimiento.DependienteFk = null;
                    MessageBox.Show("Error, Operario no válido");
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // An empty field is accepted and simply removes the operator from the record.
                editcoddep.Text = "";
                editnomdep.Text = "";
                vencimiento.DependienteFk = null;
            }
        }

        private void editcoddep_Enter(object sender, EventArgs e)
        {
            // bBuscar is visible only while a field with a lookup has focus; bBuscar_Click picks
            // the lookup from the focused control.
            bBuscar.Visible = true;
        }

        private void editcoddep_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editReparacion_Validating(object sender, CancelEventArgs e)
        {
            return;
        }

        private void editReparacion_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editReparacion_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editFVen_Validating(object sender, CancelEventArgs e)
        {
            // Only whether the text parses matters; the parsed value is discarded. DateTime.Parse
            // uses the current culture and throws on empty text, so this field cannot be left
            // blank.
            DateTime g;
            try
            {
                g = DateTime.Parse(editFVen.Text);
                e.Cancel = false;
            }
            catch
            {
                // On a parse failure the field is cleared and e.Cancel keeps the user in it.
                MessageBox.Show("Fecha Cuota Incorrecto");
                e.Cancel = true;
                editFVen.Text = "";
                editFVen.Focus();
            }
        }

        private void editPIni_Validating(object sender, CancelEventArgs e)
        {
            DateTime a;
            try
            {
                // Same rule as the expiry date: any text DateTime.Parse rejects, including an
                // empty string, cancels validation.
                a = DateTime.Parse(editPIni.Text);
                
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha Última Prueba incorrecta");
                e.Cancel = true;
                editPIni.Text = "";
                editPIni.Focus();
            }
        }

        private void editPFin_Validating(object sender, CancelEventArgs e)
        {
            DateTime a;
            try
            {
                // Same rule again for the test date field.
                a = DateTime.Parse(editPFin.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha prueba incorrecta");
                e.Cancel = true;
                editPFin.Text = "";
                editPFin.Focus();
            }
        }

        private void check_rv_CheckedChanged(object sender, EventArgs e)
        {
            // iniciando guards against re-entry: setting Checked on the other boxes raises their
            // CheckedChanged, and setting check_rv itself calls this handler again; while the flag
            // is true those nested calls do nothing.
            if (!iniciando)
            {
                iniciando = true;
                // Only checking Revision does anything; unchecking it just resets the guard.
                if (check_rv.Checked)
                {
                    // Revision cannot be combined with Nuevo, so with check_nv ticked the Revision
                    // tick is undone.
                    if (!check_nv.Checked)
                    {
                        ErpVencimientosServicios ve = (ErpVencimientosServicios)bindingSource1.Current;
                        // A service that is not expired keeps Revision, with every other action
                        // flag cleared and Bueno set; an expired one has Revision swapped for
                        // Caducado.
                        if (!ServiciosCN.es_caducado(ve.ServicioCltFk.Value))
                        {
                            check_rt.Checked = false;
                            check_rc.Checked = false;
                            check_nv.Checked = false;
                            check_Cad.Checked = false;
                            check_defec.Checked = false;
                            check_descar.Checked = false;
                            check_descarTotal.Checked = false;
                            check_bueno.Checked = true;
                        }
                        else
                        {
                            check_rv.Checked = false;
                            check_rt.Checked = false;
                            check_rc.Checked = false;
                            check_nv.Checked = false;
                            check_Cad.Checked = true;
                            check_defec.Checked = false;
                            check_descar.Checked = false;
                            check_descarTotal.Checked = false;
                            check_bueno.Checked = false;
                        }
                    }
                    else
                        check_rv.Checked = false;
                }
                // Released so the next user click is handled normally.
                iniciando = false;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Every element added here counts as a single unit.
            int cantidad = 1;
            if (MessageBox.Show("¿Se va añadir un nuevo extintor al cliente, Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {                
                // Client 0, site -1 or section -1 mean nothing has been selected yet, and the
                // addition is refused.
                if (cliente==0)
                {
                    MessageBox.Show("Imposible realizar la operación seleccione cliente");                    
                    return;
                }
                if (obra == -1)
                {
                    MessageBox.Show("Imposible realizar la operación seleccione obra");
                    return;
                }
                if (apartado == -1)
                {
                    MessageBox.Show("Imposible realizar la operación seleccione apartado");
                    return;
                }
                FrmContratos venta;
                // With records listed, the contract form is opened from the current record's
                // service; with an empty list it is opened from the selected client, site and
                // section.
                if (bindingSource1.Count > 0)
                {
                    ErpVencimientosServicios serv = (ErpVencimientosServicios)bindingSource1.Current;
                    venta = new FrmContratos(serv.ServicioCltFk.Value, -1, true, 0);

                }
                else
                {
                    venta = new FrmContratos(cliente, obra, apartado, true, 1);
                }
                venta.ShowDialog();
                venta.Dispose();
                if (venta.DialogResult == DialogResult.OK)
                {

                    // nuevo_extintor holds the primary key of the service created in the contract
                    // form, which is loaded to fill the new record.
                    int new_extintor = venta.nuevo_extintor;
                    
                    ErpServicios serv = new ErpServicios();
                    serv.LoadByPrimaryKey(new_extintor);




                    // AddNew appends to the collection behind bindingSource1, so the record
                    // appears in the list before any of its fields are set.
                    ErpVencimientosServicios venc = erpVencimientosServiciosCollection1.AddNew();
                    venc.ServicioCltFk = serv.Id.Value;

                    ErpEstadoServicios estado_servicio = new ErpEstadoServicios();
                    estado_servicio.LoadByPrimaryKey(serv.EstadoServiciosFk.Value);
                    // Billable marking follows the Mantenimiento flag of the service's state.
                    venc.MarcaFacturable = estado_servicio.Mantenimiento.Value;
                    venc.Actual = true;
                    venc.Bueno = true;
                    venc.Cantidad = cantidad;
                    venc.CltFk = cliente;
                    venc.Descuento = serv.Descuento;
                    ErpMaestroServicios ms = new ErpMaestroServicios();
                    ms.LoadByPrimaryKey(serv.ServicioFk.Value);
                    venc.DesServicio = ms.Descripcion;
                    if (serv.Eficacia.HasValue)
                        venc.EficaciaFk = serv.Eficacia.Value;
                    venc.EstadoRevision = 1;
                    venc.Facturado = false;

                    venc.FaseFk = apartado; // Para los mantenimientos pon esto lleno.
                    
                    venc.FechaLibramiento = serv.FechaContrato;
                    venc.FechaVencimiento = serv.FechaVencimiento;
                    venc.PeriodoInicial = serv.FechaContrato;
                    // Today's date with the time cut off by the round trip through
                    // ToShortDateString; 14:35 becomes 00:00 of the same day.
                    venc.PeriodoFinal = Convert.ToDateTime(DateTime.Now.ToShortDateString());

                    // Nuevo marks the record as added in this session; closing the form by hand
                    // deletes the service rows behind such records.
                    venc.Nuevo = true;
                    venc.ObraFk = obra; // Y esto.
                    ErpProducto prod = new ErpProducto();
                    prod.LoadByPrimaryKey(ms.ProductoFk.Value);
                    venc.Precio = prod.ProductoPrecioVenta1SinIva;
                    venc.RefContrato = serv.Descripcion;
                    venc.Resuelto = false;
                    venc.Retimbrado = false;
                    venc.Revision = false;
                    venc.Recarga = false;
                    venc.DescartadoTotal = false;
                    venc.Descartado = false;
                    venc.Caducado = false;
                    venc.Defectuoso = false;

                    venc.Bueno = true;
                    venc.ServicioCltFk = serv.Id.Value;
                    venc.Nuevo = true;

                    // procesar_accion receives the record with all action flags already set, but
                    // before agent and operator are copied from the service.
                    procesar_accion(venc);

                    if (serv.Agente.HasValue)
                        venc.AgenteFk = serv.Agente.Value;

                    if (serv.DependienteFk.HasValue)
                    {
                        venc.DependienteFk = serv.DependienteFk.Value;
                    }
                    bindingSource1.EndEdit();
                    bindingSource1.ResetBindings(false);
                    // MoveLast selects the record just appended.
                    bindingSource1.MoveLast();
                    sin_cambio_de_elemento();
                    venta.Dispose();

                }
                else
                {
                    MessageBox.Show("Operación aboratada, se cancelo el proceso para registrar el nuevo elemento");
                    venta.Dispose();
                }

            }
        }
        /// <summary>
        /// Gets the next number of a document counter for a fiscal year string and the current
        /// company, inside a transaction on the common connection. Any exception rolls the
        /// transaction back, if it was started, and the method returns -1.
        /// </summary>
        static int secuenciaDOC(Enumerados.TipoContador contador, string sEjercicio)
        {
            int siguiente = -1;
            System.Data.SqlClient.SqlTransaction sqlTran = null;
            try
            {
                System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(ConfigSQL.Comun);
                cnn.Open();
                sqlTran = cnn.BeginTransaction();

                //	Gestión del contador de documentos
                TiendaDatos.ContadorDSTableAdapters.ContadorDA da = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                ((TiendaDatos.ContadorDSTableAdapters.ERP_CONTADORTableAdapter)da)._estableceTransaccionAdapter(sqlTran);
                // The empty third argument and EmpresaData.Empresa are passed as given; the
                // counter table adapter runs inside sqlTran.
                siguiente = da.SiguienteNumero(contador, sEjercicio, "", EmpresaData.Empresa);
                sqlTran.Commit();
            }
            catch
            {
                if (sqlTran != null)
                {
                    sqlTran.Rollback();
                }
                siguiente = -1;
            }

            return siguiente;
        }

        /// <summary>
        /// Books an internal warehouse movement of one unit of the service's product, with the
        /// service's serial number, from the client's exit warehouse to its entry warehouse. The
        /// current calendar year is the counter's fiscal year, and a -1 from the counter aborts
        /// with a message.
        /// </summary>
        private void genera_traspaso_almacen(int id_ser)
        {            
            int serie = secuenciaDOC(Enumerados.TipoContador.TraspasosInternosAlmacenes
                , System.DateTime.Now.Year.ToString());
            if (serie == -1)
            {
                MessageBox.Show("No se pudo hacer el traspaso.", "Traspaso entre almacenes");
                return;
            }
            ErpServicios sv = new ErpServicios();
            sv.LoadByPrimaryKey(id_ser);

            ErpMaestroServicios ems = new ErpMaestroServicios();
            // The master service is looked up by Codigo equal to the service key passed in.
            ems.Query.Where(ems.Query.Codigo == id_ser);
            ems.Query.Load();

            ErpProducto prod = new ErpProducto();
            prod.LoadByPrimaryKey(ems.ProductoFk.Value);

            ErpCliente cl = new ErpCliente();
            // The client is found by the code typed in editcodclt, which supplies both warehouses.
            cl.Query.Where(cl.Query.ClienteCodigo == editcodclt.Text);
            cl.Query.Load();

            string clienteAlmacenEntrada = Convert.ToString(cl.ClienteAlmacenEntrada.Value);
            string clienteAlmacenSalida = Convert.ToString(cl.ClienteAlmacenSalida.Value);
            string clienteAlmacenIncidencia = "";            
            // The product's sale price before VAT is passed as the cost and the price with VAT as
            // the sale price.
            string pPrecioCoste = Convert.ToString(prod.ProductoPrecioVenta1SinIva.Value);
            string pPrecioVenta = Convert.ToString(prod.ProductoPrecioVenta1.Value);
            string pUnidadesTotales = "";
            string pIvaManual = "";
            string pObservacion = "Traspaso en almacenes Extintor " + sv.NumSerie;
            string[] numSerie = new string[1];
            numSerie[0] = sv.NumSerie;
            Enumerados.TiposPrecioMvto pTipoPrecioMvto = Enumerados.TiposPrecioMvto.TraspasoAlbaran;

            // Quantity 1 with a single-entry serial array; MinValue and Now fill the two date
            // arguments.
            AlmacenCN.GenerarMovimientoInternoAlmacen(
                serie, 
                prod.ProductoCodigo,
                clienteAlmacenSalida,
                clienteAlmacenEntrada,
                clienteAlmacenIncidencia,
                pPrecioCoste,
                pPrecioVenta,
                pUnidadesTotales,
                pIvaManual,
                pObservacion,
                1,
                numSerie,
                pTipoPrecioMvto,
                DateTime.MinValue,
                DateTime.Now);
        }

       

        private void check_rc_Validating(object sender, CancelEventArgs e)
        {

        }

        private void check_rt_Validating(object sender, CancelEventArgs e)
        {

        }

        private void check_nv_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }



        private void bBuscar_Click(object sender, EventArgs e)
        {
            // The switch uses the name of the focused control's parent, matched against the edit
            // names below; an empty selection leaves the field unchanged.
            switch (ActiveControl.Parent.Name)
            {
                case "editcoddep":
                    string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);
                    if (codigo != "")
                    {
                        editcoddep.Text = codigo;
                    }
                    break;

                    case "editcodclt":
                        // The client selector runs only when the client field is editable.
                        if (!editcodclt.Properties.ReadOnly)
                        editcodclt.Text = Funciones_Estandar.Selecciona_cliente();
                    break;
                case "numobraedit":
                    if(editcodclt.Text.Trim()!="" && !this.numobraedit.Properties.ReadOnly)
                    {

                        galriVik.FacturasProv.frmSeleccionaObra j = new galriVik.FacturasProv.frmSeleccionaObra();
                        j.clt = editcodclt.Text.Trim();
                        j.ShowDialog();
                        j.Dispose();
                        // -1 means no site was chosen; otherwise the obra field takes the site key
                        // and the edit shows the site number.
                        if (j.seleccionado != -1)
                        {
                            obra = j.seleccionado;
                            ErpObras obr = new ErpObras();
                            obr.LoadByPrimaryKey(obra);
                            numobraedit.Text = obr.ObraNumero.Value.ToString();
                        }
                    }
                    break;
                case  "edtnumapar":
                    // Sections can only be looked up for an editable field with a site number
                    // other than empty or "0"; the site is found by client code and number, taking
                    // at most one row.
                    if (!edtnumapar.Properties.ReadOnly && numobraedit.Text.Trim() != "0"
                        && numobraedit.Text.Trim() != "")
                    {
                        ErpObras obr = new ErpObras();
                        obr.Query.es.Top = 1;
                        obr.Query.Where(obr.Query.ObraCodCliente == editcodclt.Text.Trim()
                            & obr.Query.ObraNumero == int.Parse(numobraedit.Text.Trim()));
                        if (obr.Query.Load())
                        {
                            string apa = frmSelectorCodigos.SeleccionaCodigoDeseado(
                                VentanasSeleccion.ApartadosObra, obr.ObraId.ToString(),
                                false, false, false);
                            if (apa != "")
                            {
                                edtnumapar.Text = apa;
                            }
                        }
                    }
                    break;
            }
        }

        private void FrmListadoRevisiones_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The confirmation and clean-up run only when the form is closed by hand, that is
            // while cerradoAutomatico is false.
            if (!cerradoAutomatico)
            {
                if (MessageBox.Show("Si continuas no se guardarán los cambios de la revisión. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Every record flagged Nuevo, including those added by the new-element button,
                    // has its service row deleted and saved.
                    foreach (ErpVencimientosServicios ve in erpVencimientosServiciosCollection1)
                    {
                        try
                        {
                            // A failure on one record is swallowed, and the loop goes on with the
                            // rest.
                            if (ve.Nuevo.GetValueOrDefault())
                            {
                                ErpServicios serv = new ErpServicios();
                                serv.LoadByPrimaryKey(ve.ServicioCltFk.Value);

                                serv.MarkAsDeleted();                            
                                serv.Save();
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Answering No sets e.Cancel and keeps the form open with its records intact.
                    e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }
        }
    }

}
