/*
 * Fills the contract-editing controls of FrmContratos from the service row focused in gridView1,
 * or resets them to new-entry defaults when no row is focused or the row's id does not load. The
 * handler reads the id from colId and loads the ErpServicios record. It then follows the record's
 * foreign keys to the master service, service type, product, budget, installation sheet,
 * dependent, distributor, e-mail, owner, payment conditions and auxiliary lookups, writing codes
 * and descriptions into paired edit boxes. KeyData.Soy_Extintor and the service type's Tipo choose
 * between a generic layout, an extinguisher panel (Tipo 1) and a Bie panel (Tipo 2 or 4), and the
 * handler calls habilitar_extintores and habilitar_Bie with the chosen layout. Along the way it
 * sets the form field id_pre, either computes the billed amount itself or calls
 * Recalcular_Precio_Fac, and reads form state such as cliente, primero, tipo_obra and
 * mainSGI.DependActual.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ControlFormulario;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using BusinessObjects;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaNegocio;
using C1.Win.C1FlexGrid;
using EntitySpaces.Interfaces;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevExpress.XtraCharts;
using galriVik.Servicios;

namespace galriVik.Servicios
{
    public partial class FrmContratos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Grid event handler that uses neither sender nor e and works only from
        /// gridView1.FocusedRowHandle, so any caller that wants the edit boxes to match the focused
        /// row can invoke it. Every call reloads each lookup through its own LoadByPrimaryKey or
        /// query, so each row change costs one database read per foreign key that is set.
        /// </summary>
        private void posicionamiento_grid(object sender, System.EventArgs e)
        {
            // Fresh entity objects are created on every call, so a record loaded for an earlier
            // row is never reused; only the values already sitting in controls that a branch
            // leaves untouched can carry over.
            ErpServicios erpServicios = new ErpServicios();
            ErpMaestroServicios erpMaestroServicios = new ErpMaestroServicios();
            ErpProducto erpProducto = new ErpProducto();
            ErpDependientes erpDependientes = new ErpDependientes();
            ErpClienteEmails erpClienteEmails = new ErpClienteEmails();
            ErpCliente erpCliente = new ErpCliente();
            ErpCliente clienteprop = new ErpCliente();

                // The blank test comes first and && short-circuits, so int.Parse never receives an
                // empty cell. A non-numeric display text would still make int.Parse throw.
                // LoadByPrimaryKey returns false when no record matches, which sends control to
                // the reset branch exactly like an empty cell. Example: display text 125 loads
                // service 125 and fills the boxes, while an empty text goes straight to the
                // defaults.
                if ((gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() != "") && (erpServicios.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)))))
                {
                    // A stored reminder id selects the matching combo entry by value. A null falls
                    // back to the index held in primero, the same fallback the period and state
                    // combos use below.
                    if (erpServicios.IdRecordatorio.HasValue)
                    {
                        cmbrecordatorio.SelectedValue = erpServicios.IdRecordatorio.Value;
                    }
                    else
                    {
                        cmbrecordatorio.SelectedIndex = primero;
                    }
                    // The budget link is handled before the layout split, so it is shown the same
                    // way in every mode.
                    if (erpServicios.PresupuestoContratoFk.HasValue)
                    {
                        id_pre = erpServicios.PresupuestoContratoFk.GetValueOrDefault();
                        ErpPresupuesto presupuesto = new ErpPresupuesto();
                        presupuesto.LoadByPrimaryKey(id_pre);
                        // The reference is the series, number and fiscal year joined with
                        // backslashes. For example, series P, number 15 and year 7 give P\15\7.
                        tDoc.Text = presupuesto.PresupuestoSerie + @"\" + presupuesto.PresupuestoNum.ToString() + @"\" + presupuesto.PresupuestoEjercicio.ToString();
                        linkLabelpresup.Visible = true;
                    }
                    else
                    {
                        linkLabelpresup.Visible = false;
                        tDoc.Text = "";
                        // -1 is the no-budget marker; the reset branch stores the same value, so
                        // id_pre is -1 whenever no linked budget is on screen.
                        id_pre = -1;
                    }

                    // Without the extinguisher flag there is a single layout that handles every
                    // service type. With it, the service type picks one of three panels in the
                    // else branch.
                    if (!KeyData.Soy_Extintor)
                    {
                        // ServicioFk and TipoServicioFk are read with .Value, so a service missing
                        // either throws InvalidOperationException before any box is filled.
                        erpMaestroServicios.LoadByPrimaryKey(erpServicios.ServicioFk.Value);
                        ErpTipoServicios erpTipoServicios = new ErpTipoServicios();
                        erpTipoServicios.LoadByPrimaryKey(erpMaestroServicios.TipoServicioFk.Value);
                        // Tipo 0 shows the master's sale product (ProductoFk), and any other value
                        // shows the revision product (ProductoRevisionFk). A null Tipo counts as 0
                        // through GetValueOrDefault, and the chosen product key is read with
                        // .Value, so it must be set.
                        if (erpTipoServicios.Tipo.GetValueOrDefault()==0)
                            erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
                        else erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRevisionFk.Value);
                        // Period and state combos select by their stored key and fall back to the
                        // primero index when the key is null.
                        if (erpServicios.PeriodoFk.HasValue)
                        {
                            comboBoxPeriodo.SelectedValue = erpServicios.PeriodoFk.Value;
                        }
                        else comboBoxPeriodo.SelectedIndex = primero;
                        if (erpServicios.EstadoServiciosFk.HasValue)
                        {
                            comboBoxEstado.SelectedValue = erpServicios.EstadoServiciosFk.Value;
                        }
                        else comboBoxEstado.SelectedIndex = primero;


                        // The master service's code and description come first, then the
                        // contract's own description in editreferencia, then the product code.
                        EditcodSer.Text = System.Convert.ToString(erpMaestroServicios.Codigo);
                        editdes.Text = erpMaestroServicios.Descripcion;
                        editreferencia.Text = erpServicios.Descripcion;
                        Editcodart.Text = erpProducto.ProductoCodigo;

                        ErpHojasInstalacion erpHojasInstalacion = new ErpHojasInstalacion();
                        // When a sheet is linked, its number and both series are shown and the
                        // number box is made editable.
                        if (erpServicios.HojaInstalacionFk.HasValue)
                        {
                            erpHojasInstalacion.LoadByPrimaryKey(erpServicios.HojaInstalacionFk.Value);
                            editnumhoja.Text = System.Convert.ToString(erpHojasInstalacion.Numero.Value);
                            editserie1hoja.Text = erpHojasInstalacion.Serie1;
                            editserie2hoja.Text = erpHojasInstalacion.Serie2;
                            editnumhoja.Properties.ReadOnly = false;
                        }
                        else
                        {
                            // With no sheet linked, the three sheet boxes are emptied, and a
                            // search below decides whether the number box may be typed into.
                            editnumhoja.Text = "";
                            editserie1hoja.Text = "";
                            editserie2hoja.Text = "";
                           //buscar la instalacion.
                            ErpCliente erpcliente = new ErpCliente();
                            // The client is found by the code typed in editcodclt, not by the
                            // form's cliente field. Its id then serves as the billing client in
                            // the sheet search, and ClienteId is read with .Value, so this path
                            // needs that code to match a client.
                            erpcliente.Query.Where(erpcliente.Query.ClienteCodigo == editcodclt.Text.Trim());
                            erpcliente.Query.Load();
                            if (erpMaestroServicios.SubtipoServicioFk.HasValue)
                            {
                                // Top 1 with Id descending picks the most recent sheet whose
                                // program equals the master's SubtipoServicioFk and whose billing
                                // client is the client found above. The & operator joins the two
                                // conditions as AND in the EntitySpaces query.
                                erpHojasInstalacion.Query.es.Top = 1;
                                erpHojasInstalacion.Query.Where(erpHojasInstalacion.Query.ProgramaFk == erpMaestroServicios.SubtipoServicioFk.Value & erpHojasInstalacion.Query.ClientefacFk == erpcliente.ClienteId.Value);
                                erpHojasInstalacion.Query.OrderBy(erpHojasInstalacion.Query.Id.Descending);
                                // The search only decides whether editnumhoja can be edited: it is
                                // unlocked when such a sheet exists and locked otherwise.
                                if (erpHojasInstalacion.Query.Load())
                                {
                                    editnumhoja.Properties.ReadOnly = false;
                                }
                                else
                                {
                                    editnumhoja.Properties.ReadOnly = true;
                                }
                            }
                            else
                            {
                                // A master service with no SubtipoServicioFk gives nothing to
                                // search by, so the number box stays locked.
                                editnumhoja.Properties.ReadOnly = true;
                            }
                        }
                        // The product's description and its first sale price without VAT are
                        // shown. The price is read with .Value, so the product must have it set.
                        editdesart.Text = erpProducto.ProductoDescripcion;
                        editprecioart.Text = System.Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
                        if (erpServicios.FormaPagoFk.HasValue)
                        {
                            // The helper reads one column of ERP_CONDICION_PLAZO using a where
                            // text built from the id; for example, FormaPagoFk 3 gives
                            // condicion_id=3. It is called twice, once for the code and once for
                            // the name, and each result is cast to string, so a value of another
                            // type throws InvalidCastException.
                            object codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFk.Value));
                            editcodfpago.Text = (string)codpago;
                            codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFk.Value));
                            editdesfpago.Text = (string)codpago;
                        }
                        else
                        {
                            editcodfpago.Text = "";
                            editdesfpago.Text = "";
                        }
                        // The same pair of lookups runs for the billing condition, which fills the
                        // editPeriodoFac boxes instead of the payment boxes.
                        if (erpServicios.FormaPagoFacFk.HasValue)
                        {
                            object codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFacFk.Value));
                            editPeriodoFac.Text = (string)codpago;
                            codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFacFk.Value));
                            editPeriodoDesFac.Text = (string)codpago;
                        }
                        else
                        {
                            editPeriodoFac.Text = "";
                            editPeriodoDesFac.Text = "";
                        }
                        // AvisarRenovacion is read with .Value and must be set on the record,
                        // whereas PrecioArtRenova below may be null.
                        checkBoxaviso.Checked = erpServicios.AvisarRenovacion.Value;
                        // The box shows the inverse of the stored flag: PrecioArtRenova true
                        // leaves it unchecked, false checks it, and null also leaves it unchecked.
                        // Its state later decides how the billed amount is derived.
                        if (erpServicios.PrecioArtRenova.HasValue)
                            checkBoxprecio_art.Checked = !erpServicios.PrecioArtRenova.Value;
                        else checkBoxprecio_art.Checked = false;
                        // Dates pass through Convert.ToString, which gives the current culture's
                        // full date-and-time text, while the panel fields use ToShortDateString.
                        // The contract, start and expiry dates are read with .Value and must be
                        // set; the notice date may be null and then shows empty.
                        editFCon.Text = System.Convert.ToString(erpServicios.FechaContrato.Value);
                        editFAlta.Text = System.Convert.ToString(erpServicios.FechaAlta.Value);
                        if (erpServicios.FechaAviso.HasValue)
                        {
                            editFaviso.Text = System.Convert.ToString(erpServicios.FechaAviso.Value);
                        }
                        else editFaviso.Text = "";

                        editFVen.Text = System.Convert.ToString(erpServicios.FechaVencimiento.Value);
                        // Price, quantity and discount are converted without .Value, so a null
                        // value turns into an empty string instead of throwing.
                        Editprecio.Text = System.Convert.ToString(erpServicios.Precio);
                        editcantidad.Text = System.Convert.ToString(erpServicios.Cantidad);
                        editdesc.Text = System.Convert.ToString(erpServicios.Descuento);
                        // A dependent key that fails to load clears the two boxes exactly as a
                        // missing key does.
                        if (erpServicios.DependienteFk.HasValue)
                        {
                            if (erpDependientes.LoadByPrimaryKey(erpServicios.DependienteFk.Value))
                            {
                                editcoddep.Text = System.Convert.ToString(erpDependientes.Codigo.Value);
                                editnomdep.Text = erpDependientes.Nombre;
                            }
                            else
                            {
                                editcoddep.Text = "";
                                editnomdep.Text = "";
                            }
                        }
                        else
                        {
                            editcoddep.Text = "";
                            editnomdep.Text = "";
                        }
                        // When checked, the stored PrecioFac is used: amount = (price − price ×
                        // discount / 100) × quantity, rounded to two decimals with midpoints away
                        // from zero and shown with N2. Example: price 10, discount 15 and quantity
                        // 3 give (10 − 1.5) × 3 = 25.5, shown as 25.50. An empty quantity or
                        // discount counts as 0, so an empty quantity gives 0.00. When unchecked,
                        // Recalcular_Precio_Fac is called instead.
                        if (checkBoxprecio_art.Checked)
                        {
                            editpreciofac.Text = System.Convert.ToString(erpServicios.PrecioFac);
                            // The price is parsed back from the text written just above. Both the
                            // write and the parse use the current culture, so the decimal
                            // separator survives the round trip.
                            double precio = System.Convert.ToDouble(editpreciofac.Text);
                            double cantidad = 0;
                            double desc = 0;
                            if (editcantidad.Text.Trim() != "") cantidad = System.Convert.ToDouble(editcantidad.Text.Trim());
                            if (editdesc.Text.Trim() != "") desc = System.Convert.ToDouble(editdesc.Text.Trim());
                            editImpFac.Text = string.Format("{0:N2}", System.Math.Round((precio - ((precio * (desc / 100)))) * cantidad, 2, System.MidpointRounding.AwayFromZero));
                        }
                        else Recalcular_Precio_Fac();
                        // editserie receives the series key stored on the service itself.
                        editserie.Text = erpServicios.SerieFk;
                        // The distributor is itself a client record, shown by its code and
                        // ClienteNombre.
                        if (erpServicios.DistribuidorFk.HasValue)
                        {
                            erpCliente.LoadByPrimaryKey(erpServicios.DistribuidorFk.Value);
                            editcoddis.Text = erpCliente.ClienteCodigo;
                            editnomdis.Text = erpCliente.ClienteNombre;
                        }
                        else
                        {
                            editcoddis.Text = "";
                            editnomdis.Text = "";
                        }
                        // The e-mail code box shows the e-mail record's own Id, not a client code.
                        if (erpServicios.EmailFk.HasValue)
                        {
                            erpClienteEmails.LoadByPrimaryKey(erpServicios.EmailFk.Value);
                            editcodemail.Text = System.Convert.ToString(erpClienteEmails.Id.Value);
                            editdesemail.Text = erpClienteEmails.Email;
                        }
                        else
                        {
                            editcodemail.Text = "";
                            editdesemail.Text = "";
                        }
                        // Contact and notes go to the generic memo boxes; the extinguisher and Bie
                        // panels write to their own boxes instead.
                        memoContac.Text = erpServicios.Contacto;
                        memoObser.Text = erpServicios.Observaciones;
                    }
                    else
                    {
                        // In extinguisher mode the master service and its type are loaded first,
                        // because Tipo decides the panel. Tipo is read with .Value here, so a null
                        // type throws, unlike the GetValueOrDefault reads used for the product
                        // choice.
                        ErpTipoServicios tipoServicios = new ErpTipoServicios();
                        erpMaestroServicios.LoadByPrimaryKey(erpServicios.ServicioFk.Value);
                        tipoServicios.LoadByPrimaryKey(erpMaestroServicios.TipoServicioFk.Value);
                        //es extintor
                        if (tipoServicios.Tipo.Value == 1)
                        {
                            // Both panel calls are made before any box is filled. Outside the Bie
                            // branch, habilitar_Bie always receives 0 as its second argument.
                            habilitar_Bie(false, 0);
                            habilitar_extintores(true);
                            // The extinguisher panel always shows the sale product (ProductoFk)
                            // and never the revision product, whatever the other settings.
                            erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
                            if (erpServicios.PeriodoFk.HasValue)
                            {
                                comboBoxPeriodo.SelectedValue = erpServicios.PeriodoFk.Value;
                            }
                            else comboBoxPeriodo.SelectedIndex = primero;
                            if (erpServicios.EstadoServiciosFk.HasValue)
                            {
                                comboBoxEstado.SelectedValue = erpServicios.EstadoServiciosFk.Value;
                            }
                            else comboBoxEstado.SelectedIndex = primero;
                            // The service code, description, reference and product code are filled
                            // the same way in every panel.
                            EditcodSer.Text = System.Convert.ToString(erpMaestroServicios.Codigo);
                            editdes.Text = erpMaestroServicios.Descripcion;
                            editreferencia.Text = erpServicios.Descripcion;
                            Editcodart.Text = erpProducto.ProductoCodigo;
                            ErpHojasInstalacion erpHojasInstalacion = new ErpHojasInstalacion();

                            // The serial number is the service's own text. A missing capacity
                            // shows as 0 rather than as empty because of GetValueOrDefault.
                            editNumSerie.Text = erpServicios.NumSerie;
                            editCapacidad.Text = System.Convert.ToString(erpServicios.Capacidad.GetValueOrDefault());
                            if (erpServicios.FechaFabricacion.HasValue)
                                editFfabrica.Text = erpServicios.FechaFabricacion.Value.ToShortDateString();
                            else editFfabrica.Text = "";
                            // The manufacturer, agent and efficacy come from ErpAux2, ErpAux1 and
                            // ErpAux3 and are each shown as description plus code. Each code is
                            // read with .Value once loaded, and a null key clears both boxes.
                            if (erpServicios.FabricanteFk.HasValue)
                            {
                                ErpAux2 erpAux2 = new ErpAux2();
                                erpAux2.LoadByPrimaryKey(erpServicios.FabricanteFk.Value);
                                editDesFabricante.Text = erpAux2.Descripcion;
                                editFabricante.Text = System.Convert.ToString(erpAux2.Codigo.Value);
                            }
                            else
                            {
                                editFabricante.Text = "";
                                editDesFabricante.Text = "";
                            }

                            if (erpServicios.Agente.HasValue)
                            {
                                ErpAux1 erpAux1 = new ErpAux1();
                                erpAux1.LoadByPrimaryKey(erpServicios.Agente.Value);
                                editDesAgente.Text = erpAux1.Descripcion;
                                editAgente.Text = System.Convert.ToString(erpAux1.Codigo.Value);
                            }
                            else
                            {
                                editAgente.Text = "";
                                editDesAgente.Text = "";
                            }
                            // The owner is a client shown by ClienteRazonSocial, unlike the
                            // distributor, which shows ClienteNombre.
                            if (erpServicios.PropietarioFk.HasValue)
                            {
                                ErpCliente erpCliente2 = new ErpCliente();
                                erpCliente2.LoadByPrimaryKey(erpServicios.PropietarioFk.Value);
                                editdespropietario.Text = erpCliente2.ClienteRazonSocial;
                                editpropietario.Text = erpCliente2.ClienteCodigo;
                            }
                            else
                            {
                                editpropietario.Text = "";
                                editdespropietario.Text = "";
                            }
                            if (erpServicios.Eficacia.HasValue)
                            {
                                ErpAux3 erpAux3 = new ErpAux3();
                                erpAux3.LoadByPrimaryKey(erpServicios.Eficacia.Value);
                                editDesEfi.Text = erpAux3.Descripcion;
                                editEficacia.Text = System.Convert.ToString(erpAux3.Codigo.Value);
                            }
                            else
                            {
                                editEficacia.Text = "";
                                editDesEfi.Text = "";
                            }

                            // The last recharge and last review dates appear as short dates and
                            // are empty when null.
                            if (erpServicios.FechaUltimoRetimbrado.HasValue)
                                EditFUltRt.Text = erpServicios.FechaUltimoRetimbrado.Value.ToShortDateString();
                            else EditFUltRt.Text = "";

                            if (erpServicios.FechaUltimaRevision.HasValue)
                                editFUltPrueba.Text = erpServicios.FechaUltimaRevision.Value.ToShortDateString();
                            else editFUltPrueba.Text = "";

                            // Descuento is shown twice: with .Value in editDescExtintor, so it
                            // must be set, and through Convert.ToString in editdesc further down.
                            editDescExtintor.Text = System.Convert.ToString(erpServicios.Descuento.Value);
                            checkBoxBaja.Checked = erpServicios.Baja.GetValueOrDefault();
                            if (erpServicios.FormaPagoFk.HasValue)
                            {
                                object codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFk.Value));
                                editcodfpago.Text = (string)codpago;
                                codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFk.Value));
                                editdesfpago.Text = (string)codpago;
                            }
                            else
                            {
                                editcodfpago.Text = "";
                                editdesfpago.Text = "";
                            }
                            if (erpServicios.FormaPagoFacFk.HasValue)
                            {
                                object codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFacFk.Value));
                                editPeriodoFac.Text = (string)codpago;
                                codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFacFk.Value));
                                editPeriodoDesFac.Text = (string)codpago;
                            }
                            else
                            {
                                editPeriodoFac.Text = "";
                                editPeriodoDesFac.Text = "";
                            }
                            // This panel computes no quantity or billed amount, and editpreciofac
                            // receives the stored PrecioFac directly.
                            checkBoxaviso.Checked = erpServicios.AvisarRenovacion.Value;
                            editFCon.Text = System.Convert.ToString(erpServicios.FechaContrato.Value);
                            editFAlta.Text = System.Convert.ToString(erpServicios.FechaAlta.Value);
                            if (erpServicios.FechaAviso.HasValue)
                            {
                                editFaviso.Text = System.Convert.ToString(erpServicios.FechaAviso.Value);
                            }
                            else editFaviso.Text = "";
                            editFVen.Text = System.Convert.ToString(erpServicios.FechaVencimiento.Value);
                            Editprecio.Text = System.Convert.ToString(erpServicios.Precio);
                            editdesc.Text = System.Convert.ToString(erpServicios.Descuento);
                            if (erpServicios.DependienteFk.HasValue)
                            {
                                if (erpDependientes.LoadByPrimaryKey(erpServicios.DependienteFk.Value))
                                {
                                    editcoddep.Text = System.Convert.ToString(erpDependientes.Codigo.Value);
                                    editnomdep.Text = erpDependientes.Nombre;
                                }
                                else
                                {
                                    editcoddep.Text = "";
                                    editnomdep.Text = "";
                                }
                            }
                            else
                            {
                                editcoddep.Text = "";
                                editnomdep.Text = "";
                            }

                            editpreciofac.Text = System.Convert.ToString(erpServicios.PrecioFac);
                            editserie.Text = erpServicios.SerieFk;
                            if (erpServicios.DistribuidorFk.HasValue)
                            {
                                erpCliente.LoadByPrimaryKey(erpServicios.DistribuidorFk.Value);
                                editcoddis.Text = erpCliente.ClienteCodigo;
                                editnomdis.Text = erpCliente.ClienteNombre;
                            }
                            else
                            {
                                editcoddis.Text = "";
                                editnomdis.Text = "";
                            }
                            if (erpServicios.EmailFk.HasValue)
                            {
                                erpClienteEmails.LoadByPrimaryKey(erpServicios.EmailFk.Value);
                                editcodemail.Text = System.Convert.ToString(erpClienteEmails.Id.Value);
                                editdesemail.Text = erpClienteEmails.Email;
                            }
                            else
                            {
                                editcodemail.Text = "";
                                editdesemail.Text = "";
                            }
                            // The contact, extinguisher reference and notes use the extinguisher
                            // panel's own boxes, not memoContac and memoObser.
                            editContacExt.Text = erpServicios.Contacto;
                            edtirefextintor.Text = erpServicios.RefExtintor;
                            editObserExt.Text = erpServicios.Observaciones;
                        }
                        else
                        {
                            habilitar_extintores(false);
                            // Tipo 2 and 4 go to the Bie panel. Every other non-extinguisher type,
                            // 0 included, uses the generic layout with the Normal boxes for
                            // manufacture date, manufacturer and last test.
                            if (tipoServicios.Tipo.Value != 2 && tipoServicios.Tipo.Value != 4)
                            {
                                habilitar_Bie(false, 0);
                                // The master service is loaded again with the same key used above,
                                // so the record it holds is unchanged.
                                erpMaestroServicios.LoadByPrimaryKey(erpServicios.ServicioFk.Value);
                                // The product choice matches the non-extinguisher mode: Tipo 0
                                // takes ProductoFk, and any other type takes ProductoRevisionFk.
                                if (tipoServicios.Tipo.GetValueOrDefault()==0)
                                    erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoFk.Value);
                                else erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRevisionFk.Value);

                                if (erpServicios.PeriodoFk.HasValue)
                                {
                                    comboBoxPeriodo.SelectedValue = erpServicios.PeriodoFk.Value;
                                }
                                else comboBoxPeriodo.SelectedIndex = primero;
                                if (erpServicios.EstadoServiciosFk.HasValue)
                                {
                                    comboBoxEstado.SelectedValue = erpServicios.EstadoServiciosFk.Value;
                                }
                                else comboBoxEstado.SelectedIndex = primero;

                                // The manufacture date and manufacturer go to the Normal boxes,
                                // with the same null handling as the extinguisher panel.
                                if (erpServicios.FechaFabricacion.HasValue)
                                    editFfabricaNormal.Text = erpServicios.FechaFabricacion.Value.ToShortDateString();
                                else editFfabricaNormal.Text = "";
                                if (erpServicios.FabricanteFk.HasValue)
                                {
                                    ErpAux2 erpAux2 = new ErpAux2();
                                    erpAux2.LoadByPrimaryKey(erpServicios.FabricanteFk.Value);
                                    editDesFabricanteNormal.Text = erpAux2.Descripcion;
                                    editFabricanteNormal.Text = System.Convert.ToString(erpAux2.Codigo.Value);
                                }
                                else
                                {
                                    editFabricanteNormal.Text = "";
                                    editDesFabricanteNormal.Text = "";
                                }

                                EditcodSer.Text = System.Convert.ToString(erpMaestroServicios.Codigo);
                                editdes.Text = erpMaestroServicios.Descripcion;
                                editreferencia.Text = erpServicios.Descripcion;
                                Editcodart.Text = erpProducto.ProductoCodigo;
                                editdesart.Text = erpProducto.ProductoDescripcion;
                                editprecioart.Text = System.Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
                                if (erpServicios.FormaPagoFk.HasValue)
                                {
                                    object codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFk.Value));
                                    editcodfpago.Text = (string)codpago;
                                    codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFk.Value));
                                    editdesfpago.Text = (string)codpago;
                                }
                                else
                                {
                                    editcodfpago.Text = "";
                                    editdesfpago.Text = "";
                                }
                                if (erpServicios.FormaPagoFacFk.HasValue)
                                {
                                    object codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFacFk.Value));
                                    editPeriodoFac.Text = (string)codpago;
                                    codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFacFk.Value));
                                    editPeriodoDesFac.Text = (string)codpago;
                                }
                                else
                                {
                                    editPeriodoFac.Text = "";
                                    editPeriodoDesFac.Text = "";
                                }
                                // Unlike the extinguisher panel, this layout also sets the
                                // withdrawal box and the renewal-price box, and derives the billed
                                // amount from the latter below.
                                checkBoxaviso.Checked = erpServicios.AvisarRenovacion.Value;
                                checkBoxBaja.Checked = erpServicios.Baja.GetValueOrDefault();
                                if (erpServicios.PrecioArtRenova.HasValue)
                                    checkBoxprecio_art.Checked = !erpServicios.PrecioArtRenova.Value;
                                else checkBoxprecio_art.Checked = false;
                                editFCon.Text = System.Convert.ToString(erpServicios.FechaContrato.Value);
                                editFAlta.Text = System.Convert.ToString(erpServicios.FechaAlta.Value);
                                if (erpServicios.FechaAviso.HasValue)
                                {
                                    editFaviso.Text = System.Convert.ToString(erpServicios.FechaAviso.Value);
                                }
                                else editFaviso.Text = "";

                                // The last review date uses the Normal box, and it is empty when
                                // null.
                                if (erpServicios.FechaUltimaRevision.HasValue)
                                    editFUltPruebaNormal.Text = erpServicios.FechaUltimaRevision.Value.ToShortDateString();
                                else editFUltPruebaNormal.Text = "";

                                editFVen.Text = System.Convert.ToString(erpServicios.FechaVencimiento.Value);
                                Editprecio.Text = System.Convert.ToString(erpServicios.Precio);
                                editcantidad.Text = System.Convert.ToString(erpServicios.Cantidad);
                                editdesc.Text = System.Convert.ToString(erpServicios.Descuento);
                                if (erpServicios.DependienteFk.HasValue)
                                {
                                    if (erpDependientes.LoadByPrimaryKey(erpServicios.DependienteFk.Value))
                                    {
                                        editcoddep.Text = System.Convert.ToString(erpDependientes.Codigo.Value);
                                        editnomdep.Text = erpDependientes.Nombre;
                                    }
                                    else
                                    {
                                        editcoddep.Text = "";
                                        editnomdep.Text = "";
                                    }
                                }
                                else
                                {
                                    editcoddep.Text = "";
                                    editnomdep.Text = "";
                                }

                                // The owner is written into the Bie panel's owner boxes even in
                                // this generic layout.
                                if (erpServicios.PropietarioFk.HasValue)
                                {
                                    ErpCliente erpCliente2 = new ErpCliente();
                                    erpCliente2.LoadByPrimaryKey(erpServicios.PropietarioFk.Value);
                                    editdespropietarioBie.Text = erpCliente2.ClienteRazonSocial;
                                    editpropietarioBie.Text = erpCliente2.ClienteCodigo;
                                }
                                else
                                {
                                    editpropietarioBie.Text = "";
                                    editdespropietarioBie.Text = "";
                                }
                                // The same billed-amount rule applies as in the non-extinguisher
                                // mode: with price 10, discount 15 and quantity 3, the box shows
                                // 25.50.
                                if (checkBoxprecio_art.Checked)
                                {
                                    editpreciofac.Text = System.Convert.ToString(erpServicios.PrecioFac);
                                    double precio = System.Convert.ToDouble(editpreciofac.Text);
                                    double cantidad = 0;
                                    double desc = 0;
                                    if (editcantidad.Text.Trim() != "") cantidad = System.Convert.ToDouble(editcantidad.Text.Trim());
                                    if (editdesc.Text.Trim() != "") desc = System.Convert.ToDouble(editdesc.Text.Trim());
                                    editImpFac.Text = string.Format("{0:N2}", System.Math.Round((precio - ((precio * (desc / 100)))) * cantidad, 2, System.MidpointRounding.AwayFromZero));
                                }
                                else Recalcular_Precio_Fac();

                                editserie.Text = erpServicios.SerieFk;
                                if (erpServicios.DistribuidorFk.HasValue)
                                {
                                    erpCliente.LoadByPrimaryKey(erpServicios.DistribuidorFk.Value);
                                    editcoddis.Text = erpCliente.ClienteCodigo;
                                    editnomdis.Text = erpCliente.ClienteNombre;
                                }
                                else
                                {
                                    editcoddis.Text = "";
                                    editnomdis.Text = "";
                                }
                                if (erpServicios.EmailFk.HasValue)
                                {
                                    erpClienteEmails.LoadByPrimaryKey(erpServicios.EmailFk.Value);
                                    editcodemail.Text = System.Convert.ToString(erpClienteEmails.Id.Value);
                                    editdesemail.Text = erpClienteEmails.Email;
                                }
                                else
                                {
                                    editcodemail.Text = "";
                                    editdesemail.Text = "";
                                }
                            
                                memoContac.Text = erpServicios.Contacto;
                                memoObser.Text = erpServicios.Observaciones;
                            }
                            else
                            {
                                //bie insolito
                                habilitar_Bie(true, tipoServicios.Tipo.GetValueOrDefault());
                                // habilitar_Bie has just received the real Tipo, 2 or 4, which is
                                // the only call in the loaded-record path that passes a non-zero
                                // value. The Bie panel always shows the revision product
                                // (ProductoRevisionFk).
                                erpProducto.LoadByPrimaryKey(erpMaestroServicios.ProductoRevisionFk.Value);
                                if (erpServicios.PeriodoFk.HasValue)
                                {
                                    comboBoxPeriodo.SelectedValue = erpServicios.PeriodoFk.Value;
                                }
                                else comboBoxPeriodo.SelectedIndex = primero;
                                if (erpServicios.EstadoServiciosFk.HasValue)
                                {
                                    comboBoxEstado.SelectedValue = erpServicios.EstadoServiciosFk.Value;
                                }
                                else comboBoxEstado.SelectedIndex = primero;
                                EditcodSer.Text = System.Convert.ToString(erpMaestroServicios.Codigo);
                                editdes.Text = erpMaestroServicios.Descripcion;
                                editreferencia.Text = erpServicios.Descripcion;
                                Editcodart.Text = erpProducto.ProductoCodigo;
                                ErpHojasInstalacion erpHojasInstalacion = new ErpHojasInstalacion();

                                // The manufacture date, manufacturer and owner go to the
                                // Bie-suffixed boxes.
                                if (erpServicios.FechaFabricacion.HasValue)
                                    editFfabricaBie.Text = erpServicios.FechaFabricacion.Value.ToShortDateString();
                                else editFfabricaBie.Text = "";
                                if (erpServicios.FabricanteFk.HasValue)
                                {
                                    ErpAux2 erpAux2 = new ErpAux2();
                                    erpAux2.LoadByPrimaryKey(erpServicios.FabricanteFk.Value);
                                    editDesFabricanteBie.Text = erpAux2.Descripcion;
                                    editFabricanteBie.Text = System.Convert.ToString(erpAux2.Codigo.Value);
                                }
                                else
                                {
                                    editFabricanteBie.Text = "";
                                    editDesFabricanteBie.Text = "";
                                }
                                if (erpServicios.PropietarioFk.HasValue)
                                {
                                    ErpCliente erpCliente2 = new ErpCliente();
                                    erpCliente2.LoadByPrimaryKey(erpServicios.PropietarioFk.Value);
                                    editdespropietarioBie.Text = erpCliente2.ClienteRazonSocial;
                                    editpropietarioBie.Text = erpCliente2.ClienteCodigo;
                                }
                                else
                                {
                                    editpropietarioBie.Text = "";
                                    editdespropietarioBie.Text = "";
                                }
                                // The Bie panel uses its own c-suffixed boxes for capacity, agent
                                // and efficacy, with the same null handling as the extinguisher
                                // panel.
                                editCapacidadc.Text = System.Convert.ToString(erpServicios.Capacidad.GetValueOrDefault());
                                if (erpServicios.Agente.HasValue)
                                {
                                    ErpAux1 erpAux1 = new ErpAux1();
                                    erpAux1.LoadByPrimaryKey(erpServicios.Agente.Value);
                                    editDesAgentec.Text = erpAux1.Descripcion;
                                    editAgentec.Text = System.Convert.ToString(erpAux1.Codigo.Value);
                                }
                                else
                                {
                                    editAgentec.Text = "";
                                    editDesAgentec.Text = "";
                                }
                                if (erpServicios.Eficacia.HasValue)
                                {
                                    ErpAux3 erpAux3 = new ErpAux3();
                                    erpAux3.LoadByPrimaryKey(erpServicios.Eficacia.Value);
                                    editDesEfic.Text = erpAux3.Descripcion;
                                    editEficaciac.Text = System.Convert.ToString(erpAux3.Codigo.Value);
                                }
                                else
                                {
                                    editEficaciac.Text = "";
                                    editDesEfic.Text = "";
                                }
                                if (erpServicios.FechaUltimoRetimbrado.HasValue)
                                    EditFUltRtBie.Text = erpServicios.FechaUltimoRetimbrado.Value.ToShortDateString();
                                else EditFUltRtBie.Text = "";

                                if (erpServicios.FechaUltimaRevision.HasValue)
                                    editFUltPruebaBie.Text = erpServicios.FechaUltimaRevision.Value.ToShortDateString();
                                else editFUltPruebaBie.Text = "";
                                // Descuento is read with .Value here as well, so it must be set
                                // for Bie records.
                                editDescExtintorBie.Text = System.Convert.ToString(erpServicios.Descuento.Value);
                                if (erpServicios.FormaPagoFk.HasValue)
                                {
                                    object codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFk.Value));
                                    editcodfpago.Text = (string)codpago;
                                    codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFk.Value));
                                    editdesfpago.Text = (string)codpago;
                                }
                                else
                                {
                                    editcodfpago.Text = "";
                                    editdesfpago.Text = "";
                                }
                                if (erpServicios.FormaPagoFacFk.HasValue)
                                {
                                    object codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFacFk.Value));
                                    editPeriodoFac.Text = (string)codpago;
                                    codpago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + System.Convert.ToString(erpServicios.FormaPagoFacFk.Value));
                                    editPeriodoDesFac.Text = (string)codpago;
                                }
                                else
                                {
                                    editPeriodoFac.Text = "";
                                    editPeriodoDesFac.Text = "";
                                }
                                checkBoxaviso.Checked = erpServicios.AvisarRenovacion.Value;
                                checkBoxBaja.Checked = erpServicios.Baja.GetValueOrDefault();
                                editFCon.Text = System.Convert.ToString(erpServicios.FechaContrato.Value);
                                editFAlta.Text = System.Convert.ToString(erpServicios.FechaAlta.Value);
                                if (erpServicios.FechaAviso.HasValue)
                                {
                                    editFaviso.Text = System.Convert.ToString(erpServicios.FechaAviso.Value);
                                }
                                else editFaviso.Text = "";
                                editFVen.Text = System.Convert.ToString(erpServicios.FechaVencimiento.Value);
                                Editprecio.Text = System.Convert.ToString(erpServicios.Precio);
                                editdesc.Text = System.Convert.ToString(erpServicios.Descuento);
                                if (erpServicios.DependienteFk.HasValue)
                                {
                                    if (erpDependientes.LoadByPrimaryKey(erpServicios.DependienteFk.Value))
                                    {
                                        editcoddep.Text = System.Convert.ToString(erpDependientes.Codigo.Value);
                                        editnomdep.Text = erpDependientes.Nombre;
                                    }
                                    else
                                    {
                                        editcoddep.Text = "";
                                        editnomdep.Text = "";
                                    }
                                }
                                else
                                {
                                    editcoddep.Text = "";
                                    editnomdep.Text = "";
                                }

                                // As in the extinguisher panel, PrecioFac is shown directly and no
                                // amount is computed.
                                editpreciofac.Text = System.Convert.ToString(erpServicios.PrecioFac);
                                editserie.Text = erpServicios.SerieFk;
                                if (erpServicios.DistribuidorFk.HasValue)
                                {
                                    erpCliente.LoadByPrimaryKey(erpServicios.DistribuidorFk.Value);
                                    editcoddis.Text = erpCliente.ClienteCodigo;
                                    editnomdis.Text = erpCliente.ClienteNombre;
                                }
                                else
                                {
                                    editcoddis.Text = "";
                                    editnomdis.Text = "";
                                }
                                if (erpServicios.EmailFk.HasValue)
                                {
                                    erpClienteEmails.LoadByPrimaryKey(erpServicios.EmailFk.Value);
                                    editcodemail.Text = System.Convert.ToString(erpClienteEmails.Id.Value);
                                    editdesemail.Text = erpClienteEmails.Email;
                                }
                                else
                                {
                                    editcodemail.Text = "";
                                    editdesemail.Text = "";
                                }
                                // The contact and notes go to the Bie panel's own boxes.
                                editContacExtBie.Text = erpServicios.Contacto;
                                editObserExtBie.Text = erpServicios.Observaciones;
                            }
                        }
                    }
                }
                else
                {
                    // This is the reset branch, reached when no row is focused or its id was not
                    // found. The budget link is cleared in both modes before the layout-specific
                    // defaults are applied.
                    linkLabelpresup.Visible = false;
                    tDoc.Text = "";
                    id_pre = -1;
                    if (!KeyData.Soy_Extintor)
                    {
                        EditcodSer.Text = "";
                        editdes.Text = "";
                        // A new contract starts with today's date as both contract and start date.
                        // Because Convert.ToString is used, the text includes the midnight time
                        // part.
                        editFCon.Text = System.Convert.ToString(System.DateTime.Today);
                        editFAlta.Text = System.Convert.ToString(System.DateTime.Today);
                        editFaviso.Text = "";
                        comboBoxPeriodo.SelectedIndex = primero;
                        comboBoxEstado.SelectedIndex = primero;
                        editcodfpago.Text = "";
                        editdesfpago.Text = "";
                        editPeriodoFac.Text = "";
                        editPeriodoDesFac.Text = "";
                        Editprecio.Text = "";
                        Editcodart.Text = "";
                        editdesart.Text = "";
                        editserie1hoja.Text = "";
                        
                        editnumhoja.Text = "";
                        // With no sheet linked, the number box is locked until a record provides
                        // one.
                        editnumhoja.Properties.ReadOnly = true;
                        editserie2hoja.Text = "";
                        editprecioart.Text = "";
                        // Quantity defaults to 1 and discount to 0, both formatted N6, so they
                        // carry six decimals in the current culture, for example 1.000000 or
                        // 1,000000.
                        editcantidad.Text = string.Format("{0:N6}", 1);
                        editdesc.Text = string.Format("{0:N6}", 0);
                        // The default series is the one stored on the client held in the form's
                        // cliente field, not on the client typed in editcodclt.
                        erpCliente.LoadByPrimaryKey(cliente);
                        editserie.Text = erpCliente.ClienteSeriepordefecto;
                        // The dependent defaults to the one whose Codigo equals
                        // mainSGI.DependActual, and both boxes are cleared if no dependent
                        // matches.
                        erpDependientes.Query.Where(erpDependientes.Query.Codigo == mainSGI.DependActual);
                        if (erpDependientes.Query.Load())
                        {
                            editcoddep.Text = System.Convert.ToString(erpDependientes.Codigo.Value);
                            editnomdep.Text = erpDependientes.Nombre;
                        }
                        else
                        {
                            editcoddep.Text = "";
                            editnomdep.Text = "";
                        }
                        editpreciofac.Text = "";
                        editImpFac.Text = "";
                        // New contracts default to renewal notice on and the renewal-price box
                        // off.
                        checkBoxaviso.Checked = true;
                        checkBoxprecio_art.Checked = false;
                        editcoddis.Text = "";
                        editnomdis.Text = "";
                        editreferencia.Text = "";
                        editcodemail.Text = "";
                        editdesemail.Text = "";
                        memoContac.Text = "";
                        memoObser.Text = "";
                    }
                    else
                    {
                        
                        //es extintor
                        ErpCliente erpclie = new ErpCliente();
                        // In extinguisher mode with no loaded record, the client's existing
                        // services decide the panel the blank form opens in. The client is looked
                        // up by the code in editcodclt, and its ClienteId is read with .Value.
                        erpclie.Query.Where(erpclie.Query.ClienteCodigo ==editcodclt.Text.Trim());
                        erpclie.Query.Load();
                        ErpServiciosCollection erpServiciosCollection2 = new ErpServiciosCollection();
                        // A combo value of -1 means nothing is chosen. With both set, services
                        // must match the work and the section. With only the section unset, they
                        // must match the work and have no section. With the work unset, they must
                        // have no work, section or delegation, whatever the section holds.
                        // Example: work 5 and section -1 select this client's services with ObraFk
                        // 5 and FaseFk null. These three cases cover every combination, so a
                        // filter is always applied.
                        if (System.Convert.ToInt32(comboBoxObra.SelectedValue) != -1 && System.Convert.ToInt32(comboBoxApartado.SelectedValue) != -1)
                            erpServiciosCollection2.Query.Where(erpServiciosCollection2.Query.ClienteFk == erpclie.ClienteId.Value & erpServiciosCollection2.Query.ObraFk == System.Convert.ToInt32(comboBoxObra.SelectedValue) & erpServiciosCollection2.Query.FaseFk == System.Convert.ToInt32(comboBoxApartado.SelectedValue));
                        else
                        {
                            if (System.Convert.ToInt32(comboBoxApartado.SelectedValue) == -1 && System.Convert.ToInt32(comboBoxObra.SelectedValue) != -1)
                                erpServiciosCollection2.Query.Where(erpServiciosCollection2.Query.ClienteFk == erpclie.ClienteId.Value & erpServiciosCollection2.Query.ObraFk == System.Convert.ToInt32(comboBoxObra.SelectedValue) & erpServiciosCollection2.Query.FaseFk.IsNull());
                            else
                            {
                                if (System.Convert.ToInt32(comboBoxObra.SelectedValue) == -1)
                                    erpServiciosCollection2.Query.Where(erpServiciosCollection2.Query.ClienteFk == erpclie.ClienteId.Value & erpServiciosCollection2.Query.ObraFk.IsNull() & erpServiciosCollection2.Query.FaseFk.IsNull() & erpServiciosCollection2.Query.DelegaFk.IsNull() & erpServiciosCollection2.Query.DelegaFk.IsNull());
                            }
                        }
                        // Count is meaningful only after Load, and an empty result leads to the
                        // plain defaults.
                        erpServiciosCollection2.Query.Load();
                        // Either no matching service or tipo_obra being false gives the plain
                        // layout, with both panels switched off and only the generic boxes reset.
                        if (erpServiciosCollection2.Count == 0 || tipo_obra==false)
                        {
                            habilitar_extintores(false);
                            habilitar_Bie(false, 0);
                            EditcodSer.Text = "";
                            editdes.Text = "";
                            editFCon.Text = System.Convert.ToString(System.DateTime.Today);
                            editFAlta.Text = System.Convert.ToString(System.DateTime.Today);
                            editFaviso.Text = "";
                            comboBoxPeriodo.SelectedIndex = primero;
                            comboBoxEstado.SelectedIndex = primero;
                            editcodfpago.Text = "";
                            editdesfpago.Text = "";
                            editPeriodoFac.Text = "";
                            editPeriodoDesFac.Text = "";
                            Editprecio.Text = "";
                            Editcodart.Text = "";
                            editdesart.Text = "";
                            editprecioart.Text = "";
                            editcantidad.Text = string.Format("{0:N6}", 1);
                            editdesc.Text = string.Format("{0:N6}", 0);
                            // The series and dependent defaults are the same as in the
                            // non-extinguisher reset: the client in cliente and
                            // mainSGI.DependActual.
                            erpCliente.LoadByPrimaryKey(cliente);
                            editserie.Text = erpCliente.ClienteSeriepordefecto;
                            erpDependientes.Query.Where(erpDependientes.Query.Codigo == mainSGI.DependActual);
                            if (erpDependientes.Query.Load())
                            {
                                editcoddep.Text = System.Convert.ToString(erpDependientes.Codigo.Value);
                                editnomdep.Text = erpDependientes.Nombre;
                            }
                            else
                            {
                                editcoddep.Text = "";
                                editnomdep.Text = "";
                            }
                            editpreciofac.Text = "";
                            editImpFac.Text = "";
                            checkBoxaviso.Checked = true;
                            checkBoxprecio_art.Checked = false;
                            editcoddis.Text = "";
                            editnomdis.Text = "";
                            editreferencia.Text = "";
                            editcodemail.Text = "";
                            editdesemail.Text = "";
                            memoContac.Text = "";
                            memoObser.Text = "";
                        }
                        else
                        {
                            //casi igual que  lo de arriba pero hay q comprobqar el reg de  abajo
                            ErpTipoServicios erpTipoServicios = new ErpTipoServicios();
                            // The type of the master service referenced by
                            // erpServiciosCollection1[0] picks the panel. ServicioFk,
                            // TipoServicioFk and Tipo are read with .Value and must be set.
                            ErpMaestroServicios maestroServicios = new ErpMaestroServicios();
                            maestroServicios.LoadByPrimaryKey(erpServiciosCollection1[0].ServicioFk.Value);
                            erpTipoServicios.LoadByPrimaryKey(maestroServicios.TipoServicioFk.Value);
                            //es extintor
                            if (erpTipoServicios.Tipo.Value == 1)
                            {
                                // The extinguisher defaults reset the generic boxes as in the
                                // plain case, then clear every extinguisher box, set its discount
                                // to 0 in N6 format and uncheck the withdrawal box.
                                habilitar_Bie(false, 0);
                                habilitar_extintores(true);
                                EditcodSer.Text = "";
                                editdes.Text = "";
                                editFCon.Text = System.Convert.ToString(System.DateTime.Today);
                                editFAlta.Text = System.Convert.ToString(System.DateTime.Today);
                                editFaviso.Text = "";
                                comboBoxPeriodo.SelectedIndex = primero;
                                comboBoxEstado.SelectedIndex = primero;
                                editcodfpago.Text = "";
                                editdesfpago.Text = "";
                                editPeriodoFac.Text = "";
                                editPeriodoDesFac.Text = "";
                                Editprecio.Text = "";
                                Editcodart.Text = "";
                                editdesart.Text = "";
                                editprecioart.Text = "";
                                editcantidad.Text = string.Format("{0:N6}", 1);
                                editdesc.Text = string.Format("{0:N6}", 0);
                                erpCliente.LoadByPrimaryKey(cliente);
                                editserie.Text = erpCliente.ClienteSeriepordefecto;
                                erpDependientes.Query.Where(erpDependientes.Query.Codigo == mainSGI.DependActual);
                                if (erpDependientes.Query.Load())
                                {
                                    editcoddep.Text = System.Convert.ToString(erpDependientes.Codigo.Value);
                                    editnomdep.Text = erpDependientes.Nombre;
                                }
                                else
                                {
                                    editcoddep.Text = "";
                                    editnomdep.Text = "";
                                }
                                editpreciofac.Text = "";
                                editImpFac.Text = "";
                                checkBoxaviso.Checked = true;
                                checkBoxprecio_art.Checked = false;
                                editcoddis.Text = "";
                                editnomdis.Text = "";
                                editreferencia.Text = "";
                                editcodemail.Text = "";
                                editdesemail.Text = "";
                                memoContac.Text = "";
                                memoObser.Text = "";
                                // The generic reset does not touch these panel boxes, so they are
                                // cleared here explicitly; without this they would keep the values
                                // of the last extinguisher row shown.
                                editObserExt.Text = "";
                                editContacExt.Text = "";
                                edtirefextintor.Text = "";
                                editCapacidad.Text = "";
                                editFUltPrueba.Text = "";
                                EditFUltRt.Text = "";
                                editEficacia.Text = "";
                                editDesEfi.Text = "";
                                editAgente.Text = "";
                                editDesAgente.Text = "";
                                editpropietario.Text = "";
                                editdespropietario.Text = "";
                                editFfabrica.Text = "";
                                editNumSerie.Text = "";
                                editFabricante.Text = "";
                                editDesFabricante.Text = "";
                                editDescExtintor.Text = string.Format("{0:N6}", 0);
                                checkBoxBaja.Checked = false;
                            }
                            else
                            {
                                //no es extintor puede ser BIE O instalaciones o insolito
                                habilitar_extintores(false);
                                // This is the same split as for loaded records: Tipo 2 or 4 opens
                                // the Bie panel, and any other type opens the generic layout.
                                if (erpTipoServicios.Tipo.Value != 2 && erpTipoServicios.Tipo.Value!=4)
                                {
                                    habilitar_Bie(false, 0);
                                    EditcodSer.Text = "";
                                    editdes.Text = "";
                                    editFCon.Text = System.Convert.ToString(System.DateTime.Today);
                                    editFAlta.Text = System.Convert.ToString(System.DateTime.Today);
                                    editFaviso.Text = "";
                                    comboBoxPeriodo.SelectedIndex = primero;
                                    comboBoxEstado.SelectedIndex = primero;
                                    editcodfpago.Text = "";
                                    editdesfpago.Text = "";
                                    editPeriodoFac.Text = "";
                                    editPeriodoDesFac.Text = "";
                                    Editprecio.Text = "";
                                    Editcodart.Text = "";
                                    editdesart.Text = "";
                                    editprecioart.Text = "";
                                    editcantidad.Text = string.Format("{0:N6}", 1);
                                    editdesc.Text = string.Format("{0:N6}", 0);
                                    erpCliente.LoadByPrimaryKey(cliente);
                                    editserie.Text = erpCliente.ClienteSeriepordefecto;
                                    erpDependientes.Query.Where(erpDependientes.Query.Codigo == mainSGI.DependActual);
                                    if (erpDependientes.Query.Load())
                                    {
                                        editcoddep.Text = System.Convert.ToString(erpDependientes.Codigo.Value);
                                        editnomdep.Text = erpDependientes.Nombre;
                                    }
                                    else
                                    {
                                        editcoddep.Text = "";
                                        editnomdep.Text = "";
                                    }
                                    editpreciofac.Text = "";
                                    editImpFac.Text = "";
                                    checkBoxaviso.Checked = true;
                                    checkBoxprecio_art.Checked = false;
                                    editcoddis.Text = "";
                                    editnomdis.Text = "";
                                    editreferencia.Text = "";
                                    editcodemail.Text = "";
                                    editdesemail.Text = "";
                                    memoContac.Text = "";
                                    memoObser.Text = "";
                                    // The Normal manufacture boxes belong to the generic layout
                                    // and are reset here along with the other generic boxes.
                                    editFfabricaNormal.Text = "";
                                    editDesFabricanteNormal.Text = "";
                                    editFabricanteNormal.Text = "";
                                }
                                else
                                {
                                    //bie insolitogg
                                    habilitar_Bie(true, erpTipoServicios.Tipo.GetValueOrDefault());
                                    // The Bie defaults pass the real Tipo to habilitar_Bie, reset
                                    // the generic boxes, then clear every Bie box and set its
                                    // discount to 0 in N6 format.
                                    EditcodSer.Text = "";
                                    editdes.Text = "";
                                    editFCon.Text = System.Convert.ToString(System.DateTime.Today);
                                    editFAlta.Text = System.Convert.ToString(System.DateTime.Today);
                                    editFaviso.Text = "";
                                    comboBoxPeriodo.SelectedIndex = primero;
                                    comboBoxEstado.SelectedIndex = primero;
                                    editcodfpago.Text = "";
                                    editdesfpago.Text = "";
                                    editPeriodoFac.Text = "";
                                    editPeriodoDesFac.Text = "";
                                    Editprecio.Text = "";
                                    Editcodart.Text = "";
                                    editdesart.Text = "";
                                    editprecioart.Text = "";
                                    editcantidad.Text = string.Format("{0:N6}", 1);
                                    editdesc.Text = string.Format("{0:N6}", 0);
                                    erpCliente.LoadByPrimaryKey(cliente);
                                    editserie.Text = erpCliente.ClienteSeriepordefecto;
                                    erpDependientes.Query.Where(erpDependientes.Query.Codigo == mainSGI.DependActual);
                                    if (erpDependientes.Query.Load())
                                    {
                                        editcoddep.Text = System.Convert.ToString(erpDependientes.Codigo.Value);
                                        editnomdep.Text = erpDependientes.Nombre;
                                    }
                                    else
                                    {
                                        editcoddep.Text = "";
                                        editnomdep.Text = "";
                                    }
                                    editpreciofac.Text = "";
                                    editImpFac.Text = "";
                                    checkBoxaviso.Checked = true;
                                    checkBoxprecio_art.Checked = false;
                                    editcoddis.Text = "";
                                    editnomdis.Text = "";
                                    editreferencia.Text = "";
                                    editcodemail.Text = "";
                                    editdesemail.Text = "";
                                    memoContac.Text = "";
                                    memoObser.Text = "";
                                    // The Bie-suffixed and c-suffixed boxes are cleared here
                                    // because the generic reset leaves them alone, so they would
                                    // otherwise keep the last Bie row's values.
                                    editObserExtBie.Text = "";
                                    editContacExtBie.Text = "";
                                    editFUltPruebaBie.Text = "";
                                    EditFUltRtBie.Text = "";
                                    editpropietarioBie.Text = "";
                                    editdespropietarioBie.Text = "";
                                    editAgentec.Text = "";
                                    editDesAgentec.Text = "";
                                    editEficaciac.Text = "";
                                    editDesEfic.Text = "";
                                    editCapacidadc.Text = "";
                                    editFfabricaBie.Text = "";
                                    editFabricanteBie.Text = "";
                                    editDesFabricanteBie.Text = "";
                                    editDescExtintorBie.Text = string.Format("{0:N6}", 0);
                                }
                            }
                        }
                    }
                }
                erpMaestroServicios = null;
                erpProducto = null;
       }
    }
}
