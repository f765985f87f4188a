/*
 * Field-level handlers for the contracts form: most run on a control's Validating event and either
 * accept the value, rewrite it, or set e.Cancel to keep focus in the control. The core is
 * EditcodSer_Validating, which loads the chosen master service and its service type, then fills
 * product and price fields or switches between the extinguisher panel and the Bie panel. That
 * choice depends on the type value, the install flag KeyData.Soy_Extintor, the form fields
 * tipo_obra and modo, and the services already on the same client and placement. The handlers
 * share form state: the focused grid row's Id cell (empty means a new contract), ser_ant,
 * validando, modo_nuevo and primero. A static helper draws the next number from a counter inside
 * its own database transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using TiendaDatos;
using static TiendaComun.Enumerados;

namespace galriVik.Servicios
{
    public partial class FrmContratos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Recomputes the due date each time this field is validated; it never sets e.Cancel, so
        /// leaving the field is never blocked here.
        /// </summary>
        private void editFCon_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Recalcular_Fecha_Vencimiento();
        }

        /// <summary>
        /// Returns the next value of the given counter for the fiscal year sEjercicio and the
        /// current company, or -1 on any exception, so callers must treat -1 as "no number
        /// obtained".
        /// </summary>
        private static int secuenciaDOC(TiendaComun.Enumerados.TipoContador contador, string sEjercicio)
        {
            int Secuencia = -1;
            System.Data.SqlClient.SqlTransaction tran = null;
            try
            {
                // Uses its own connection to the common database, not the form's data objects, so
                // the number request does not share any transaction the form may have open.
                System.Data.SqlClient.SqlConnection conexion = new System.Data.SqlClient.SqlConnection(TiendaComun.ConfigSQL.Comun);
                conexion.Open();
                // Inicio una transacción global con la conexión.
                tran = conexion.BeginTransaction();
                TiendaDatos.ContadorDSTableAdapters.ContadorDA contador_da = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                // The adapter is handed the transaction before the call, so the number request is
                // part of the transaction that is committed right after it and rolled back in the
                // catch.
                contador_da._estableceTransaccionAdapter(tran);
                Secuencia = contador_da.SiguienteNumero(contador, sEjercicio, "", TiendaComun.EmpresaData.Empresa);
                tran.Commit();
            }
            catch
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                // Resets to -1 even if SiguienteNumero already returned a value, for example when
                // Commit throws, so a number whose transaction was undone is never returned.
                Secuencia = -1;
            }
            return Secuencia;

        }

        /// <summary>
        /// Only tests that the text parses as a date in the current culture; an empty box or
        /// letters are replaced with today's short date instead of cancelling, so focus always
        /// moves on.
        /// </summary>
        private void editFVen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DateTime dt = DateTime.Parse(editFVen.Text);
            }
            catch
            {
                editFVen.Text = System.DateTime.Now.ToShortDateString();
            }


            // Extinguisher installs derive a further date from this one and must refresh it after
            // any change.
            if (TiendaComun.KeyData.Soy_Extintor)
            {
                Recalcular_Fecha_Libramiento_extintor();
            }
        }

        private void comboBoxPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The period drives a different derived date depending on the install: the due date
            // for regular installs, the libramiento date for extinguisher installs.
            if (!TiendaComun.KeyData.Soy_Extintor)
                Recalcular_Fecha_Vencimiento();
            else 
                Recalcular_Fecha_Libramiento_extintor();
        }

        /// <summary>
        /// Puts the form into edit mode for the focused contract: key fields are locked, the rest
        /// of groupBox2 is enabled, and the renew controls are set from the contract's Id.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            int i;
            
            // Edit mode needs a row whose Id cell holds an integer; a new unsaved row or an empty
            // grid falls to the error message below.
            if (gridView1.SelectedRowsCount > 0 && int.TryParse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,colId),out i ))
            {
                // Locking the grid keeps the focused row fixed while editing;
                // EditcodSer_Validating reads that row's Id to tell a new contract from an
                // existing one.
                gridControl1.Enabled = false;
                editcodclt.Enabled = false;

                // Placement is fixed once the contract exists: work and section combos when
                // tipo_obra is true, the delegation combo otherwise.
                if (tipo_obra)
                {
                    comboBoxApartado.Enabled = false;
                    comboBoxObra.Enabled = false;
                }
                else
                {
                    comboBoxDelega.Enabled = false;
                }
               
                editNumSerie.Enabled = false;
                Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, true, "255");

                // The Id cell already passed TryParse above, so this parse cannot fail; when
                // comprobar_genera_vencimientos returns false, renewal is disabled and a label is
                // shown in place of the button.
                if (!comprobar_genera_vencimientos(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId))))
                {
                    Habilita_renova(false);
                    btnrenova.Visible = false;
                    labelNorenova.Visible = true;
                }
                else
                {
                    btnrenova.Visible = true;
                    labelNorenova.Visible = false;

                }
                // Factory, last test and last RT dates on both the extinguisher and Bie panels,
                // plus the regular last test date, stay read-only while an existing contract is
                // edited.
                editFfabrica.ReadOnly = true;
                editFUltPrueba.ReadOnly = true;
          
                EditFUltRt.ReadOnly = true;

                editFfabricaBie.ReadOnly = true;
                editFUltPruebaBie.ReadOnly = true;

                EditFUltRtBie.ReadOnly = true;


                editFUltPruebaNormal.ReadOnly = true;
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void EditcodSer_Validated(object sender, EventArgs e)
        {
            
        
        }

        private void editcodfpago_Validated(object sender, EventArgs e)
        {
            
        }

        private void Editprecio_Validated(object sender, EventArgs e)
        {
            
        }

        private void editserie_Validated(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clears the extinguisher panel for a newly chosen service, puts the service description
        /// in editdes, and defaults the owner to the contract's client and the series to "I".
        /// </summary>
        private void Reinicia_Panel_extintores(string des)
        {
            editNumSerie.Text = "";
            editFabricante.Text = "";
            editDesFabricante.Text = "";
            editFfabrica.Text = "";
            editAgente.Text = "";
            editDesAgente.Text = "";
            editCapacidad.Text = "";
            editEficacia.Text = "";
            editDesEfi.Text = "";
            editFUltPrueba.Text = "";
            EditFUltRt.Text = "";
            checkBoxBaja.Checked = false;
            editdes.Text = des;

            // The client is looked up by the code in editcodclt; the Load result is not checked
            // before its business name is copied.
            BusinessObjects.ErpCliente data = new BusinessObjects.ErpCliente();
            data.Query.Where(data.Query.ClienteCodigo.Equal(editcodclt.Text));
            data.Query.Load();
            editpropietario.Text = editcodclt.Text;
            editdespropietario.Text = data.ClienteRazonSocial;
            editserie.Text = "I";


        }
        /// <summary>
        /// Bie counterpart of Reinicia_Panel_extintores; checkBoxBaja, editdes and editserie are
        /// shared with the extinguisher panel, so either reset overwrites them.
        /// </summary>
        private void Reinicia_Panel_Bie(string des)
        {
            editFabricanteBie.Text = "";
            editDesFabricanteBie.Text = "";
            editFfabricaBie.Text = "";
            editAgentec.Text = "";
            editDesAgentec.Text = "";
            editEficaciac.Text = "";
            editDesEfic.Text = "";
            editCapacidadc.Text = "";
            editFUltPruebaBie.Text = "";

            EditFUltRtBie.Text = "";


            checkBoxBaja.Checked = false;
            editdes.Text = des;

            BusinessObjects.ErpCliente data = new BusinessObjects.ErpCliente();
            data.Query.Where(data.Query.ClienteCodigo.Equal(editcodclt.Text));
            data.Query.Load();
            editpropietarioBie.Text = editcodclt.Text;
            editdespropietarioBie.Text = data.ClienteRazonSocial;
            editserie.Text = "I";

        }



        /// <summary>
        /// Validates the service code and reconfigures the form for it; runs only while the control
        /// is enabled, and every rejection shows a message and sets e.Cancel so focus stays here.
        /// </summary>
        private void EditcodSer_Validating(object sender, CancelEventArgs e)
        {
            if (EditcodSer.Enabled)
            {

                if (EditcodSer.Text.Trim() == "")
                {
                    MessageBox.Show("El campo Código  no puede estar vacío");
                    EditcodSer.Focus();
                    e.Cancel = true;
                    return;

                }



                // While validando is set the whole check is skipped and the code is accepted as
                // typed.
                if (!validando)
                {
                    // An unchanged code is accepted without reloading, so leaving the field again
                    // does not repeat the price prompt; rejection paths clear ser_ant so that
                    // retyping the same code runs the full check.
                    if (ser_ant == EditcodSer.Text.Trim())
                    {
                        e.Cancel = false ;
                        return;
                    }


                    BusinessObjects.ErpMaestroServicios data = new BusinessObjects.ErpMaestroServicios();
                    data.Query.Where(data.Query.Codigo.Equal(EditcodSer.Text.Trim()));
                    if (data.Query.Load())
                    {
                        if (data.IdRecordatorio.HasValue)
                        {
                            // Uses the service's reminder when it has one, otherwise the combo
                            // index held in primero.
                            cmbrecordatorio.SelectedValue = data.IdRecordatorio.Value;
                        }
                        else
                        {
                            cmbrecordatorio.SelectedIndex = primero;
                        }


                        BusinessObjects.ErpTipoServicios tip = new BusinessObjects.ErpTipoServicios();
                        // The service must have a type: TipoServicioFk.Value throws when it is
                        // null.
                        tip.LoadByPrimaryKey(data.TipoServicioFk.Value);
                        if (modo_nuevo)
                        {
                            // In new mode a type of 0, or no type value, is rejected, since such a
                            // model does not allow a new element.
                            if (tip.Tipo.GetValueOrDefault() == 0)
                            {
                                MessageBox.Show("El Modelo seleccionado no contempla un elemento Nuevo, revise el modelo seleccionado");
                                EditcodSer.Focus();
                                e.Cancel = true;
                                return;
                            }
                        }




                        if (!TiendaComun.KeyData.Soy_Extintor)
                        {
                            BusinessObjects.ErpProducto prod = new BusinessObjects.ErpProducto();

                            // Type 0 uses the service's product, any other type its revision
                            // product; both keys are read with .Value and must be set.
                            if (tip.Tipo.GetValueOrDefault() == 0)
                            {

                                prod.LoadByPrimaryKey(data.ProductoFk.Value);
                            }
                            else
                            {
                                prod.LoadByPrimaryKey(data.ProductoRevisionFk.Value);

                            }
                            Editcodart.Text = prod.ProductoCodigo;
                            // A non-empty Id cell means an existing contract: the user is asked
                            // before the special price is overwritten. A new contract takes the
                            // price directly and, when the type defines one, the type's series.
                            if (gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() != "")
                            {
                                if (MessageBox.Show("Se va a cambiar el contrato de servicio, ¿Deseas modificar el importe especial con el precio del nuevo servicio?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    Editprecio.Text = Convert.ToString(data.Precio);
                                }
                            }
                            else
                            {
                                if (tip.TipoServicioSerie != null)
                                    editserie.Text = tip.TipoServicioSerie;

                                Editprecio.Text = Convert.ToString(data.Precio);
                            }
                            editdesart.Text = prod.ProductoDescripcion;
                            editprecioart.Text = Convert.ToString(prod.ProductoPrecioVenta1SinIva.Value);
                            editdes.Text = data.Descripcion;
                            // Refreshes the invoiced price after the product and price fields
                            // change; its bool result is not used on this path.
                            Recalcular_Precio_Fac();

                            // For a new contract with a service subtype, the newest installation
                            // sheet (Top 1 by descending Id) for that program and billing client
                            // that has no contract yet is offered: its number and series are
                            // filled in and the number stays editable. Without a sheet or subtype
                            // the fields are cleared and locked.
                            if (gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() == "")
                            {
                                if (data.SubtipoServicioFk.HasValue)
                                {
                                    BusinessObjects.ErpHojasInstalacion hoja = new BusinessObjects.ErpHojasInstalacion();
                                    BusinessObjects.ErpCliente cli = new BusinessObjects.ErpCliente();
                                    cli.Query.Where(cli.Query.ClienteCodigo.Equal(editcodclt.Text.Trim()));
                                    cli.Query.Load();

                                    hoja.Query.es.Top = 1;
                                    hoja.Query.Where(hoja.Query.ProgramaFk.Equal(data.SubtipoServicioFk.Value) & hoja.Query.ClientefacFk.Equal(cli.ClienteId.Value) & hoja.Query.ContratoFk.IsNull());
                                    hoja.Query.OrderBy(hoja.Query.Id.Descending);
                                    if (hoja.Query.Load())
                                    {
                                        editnumhoja.Text = Convert.ToString(hoja.Numero.Value);
                                        editserie1hoja.Text = hoja.Serie1;
                                        editserie2hoja.Text = hoja.Serie2;
                                        editnumhoja.Properties.ReadOnly=false;
                                    }
                                    else
                                    {
                                        editnumhoja.Text = "";
                                        editserie1hoja.Text = "";
                                        editserie2hoja.Text = "";
                                        editnumhoja.Properties.ReadOnly = true;
                                    }
                                }
                                else
                                {
                                    editnumhoja.Text = "";
                                    editserie1hoja.Text = "";
                                    editserie2hoja.Text = "";
                                    editnumhoja.Properties.ReadOnly = true;
                                }
                            }
                            else
                            {
                                // For an existing contract the same query only decides whether the
                                // sheet number may be typed; the three fields are always cleared.
                                if (data.SubtipoServicioFk.HasValue)
                                {
                                    BusinessObjects.ErpHojasInstalacion hoja = new BusinessObjects.ErpHojasInstalacion();
                                    BusinessObjects.ErpCliente cli = new BusinessObjects.ErpCliente();
                                    cli.Query.Where(cli.Query.ClienteCodigo.Equal(editcodclt.Text.Trim()));
                                    cli.Query.Load();

                                    hoja.Query.es.Top = 1;
                                    hoja.Query.Where(hoja.Query.ProgramaFk.Equal(data.SubtipoServicioFk.Value) & hoja.Query.ClientefacFk.Equal(cli.ClienteId.Value) & hoja.Query.ContratoFk.IsNull());
                                    hoja.Query.OrderBy(hoja.Query.Id.Descending);
                                    if (hoja.Query.Load())
                                    {
                                        editnumhoja.Text = "";
                                        editserie1hoja.Text = "";
                                        editserie2hoja.Text = "";
                                        editnumhoja.Properties.ReadOnly = false;

                                    }
                                    else
                                    {
                                        editnumhoja.Text = "";
                                        editserie1hoja.Text = "";
                                        editserie2hoja.Text = "";
                                        editnumhoja.Properties.ReadOnly = true;
                                    }
                                }
                                else
                                {
                                    editnumhoja.Text = "";
                                    editserie1hoja.Text = "";
                                    editserie2hoja.Text = "";
                                    editnumhoja.Properties.ReadOnly = true;
                                }
                            }
                      
                        }
                        else
                        {
                            // Extinguisher installs: tiptip is loaded from the same key as tip, so
                            // both hold the same service type.
                            BusinessObjects.ErpTipoServicios tiptip = new BusinessObjects.ErpTipoServicios();
                            tiptip.LoadByPrimaryKey(data.TipoServicioFk.Value);



                            // A type-1 service needs work/section placement; with tipo_obra false
                            // it is rejected.
                            if (tiptip.Tipo.GetValueOrDefault() ==1 && tipo_obra==false)
                            {
                                e.Cancel = true;
                                MessageBox.Show("No se puede enganchar un extintor con una delegación, aún no implementado");
                                return;
                            }





                            if (gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() == "")
                            {
                               
                                if (tiptip.TipoServicioSerie != null)
                                    editserie.Text = tiptip.TipoServicioSerie;

                            
                            }





                                // Collects services already on this client at the same placement.
                                // With work and section both chosen (neither -1) it matches both;
                                // with work -1 it takes services with no work and no delegation;
                                // with only work chosen, services on that work with no section.
                                BusinessObjects.ErpServiciosCollection tipcol = new BusinessObjects.ErpServiciosCollection();

                                BusinessObjects.ErpCliente cli = new BusinessObjects.ErpCliente();
                                cli.Query.Where(cli.Query.ClienteCodigo.Equal(editcodclt.Text));
                                cli.Query.Load();
                                if (Convert.ToInt32(comboBoxObra.SelectedValue) != -1 && Convert.ToInt32(comboBoxApartado.SelectedValue) != -1)
                                {
                                    tipcol.Query.Where(tipcol.Query.ClienteFk.Equal(cli.ClienteId.Value) & tipcol.Query.ObraFk.Equal(Convert.ToInt32(comboBoxObra.SelectedValue)) & tipcol.Query.FaseFk.Equal(Convert.ToInt32(comboBoxApartado.SelectedValue)));

                                }
                                else
                                {
                                    if (Convert.ToInt32(comboBoxObra.SelectedValue) == -1)
                                        tipcol.Query.Where(tipcol.Query.ClienteFk.Equal(cli.ClienteId.Value) & tipcol.Query.ObraFk.IsNull() & tipcol.Query.DelegaFk.IsNull());
                                    else
                                        tipcol.Query.Where(tipcol.Query.ClienteFk.Equal(cli.ClienteId.Value) & tipcol.Query.ObraFk.Equal(Convert.ToInt32(comboBoxObra.SelectedValue)) & tipcol.Query.FaseFk.IsNull());

                                }
                                tipcol.Query.Load();

                                // With nothing at the placement yet, or without work placement,
                                // the new type is checked against modo: modo 2 rejects type 1,
                                // modo 1 rejects every other type. Example: modo 1 and type 3 give
                                // the second error.
                                if (tipcol.Count == 0 || tipo_obra==false )
                                {
                                    if (tip.Tipo.Value == 1)
                                    {



                                        if (modo == 2)
                                        {
                                            MessageBox.Show("Error, no se puede destinar un extintor a una obra - apartado, no destinada a extintores ");
                                            e.Cancel = true;
                                            EditcodSer.Focus();
                                            ser_ant = "";
                                            return;
                                        }

                                        // Type 1 shows the extinguisher panel and hides the Bie
                                        // panel before resetting it with the service description.
                                        habilitar_Bie(false, 0);
                                        habilitar_extintores(true);
                                        Reinicia_Panel_extintores(data.Descripcion);



                                    }
                                    else
                                    {

                                        if (modo == 1)
                                        {
                                            MessageBox.Show("Error, no se puede destinar un servicio a una obra - apartado, destinado a extintores ");
                                            e.Cancel = true;
                                            EditcodSer.Focus();
                                            ser_ant = "";
                                            return;
                                        }




                                        habilitar_extintores(false);
                                        // Types 2 and 4 open the Bie panel, passing the type to
                                        // habilitar_Bie; any other type fills the product and
                                        // price fields in the same way as the non-extinguisher
                                        // branch above.
                                        if (tip.Tipo.Value != 2 && tip.Tipo.Value != 4)
                                        {
                                            habilitar_Bie(false, 0);
                                            BusinessObjects.ErpProducto prod = new BusinessObjects.ErpProducto();
                                            if (tip.Tipo.GetValueOrDefault() == 0)
                                            {
                                                prod.LoadByPrimaryKey(data.ProductoFk.Value);
                                            }
                                            else
                                                prod.LoadByPrimaryKey(data.ProductoRevisionFk.Value);
                                            Editcodart.Text = prod.ProductoCodigo;
                                            if (gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() != "")
                                            {
                                                if (MessageBox.Show("Se va a cambiar el contrato de servicio, ¿Deseas modificar el importe especial con el precio del nuevo servicio?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                {
                                                    Editprecio.Text = Convert.ToString(data.Precio);
                                                }
                                            }
                                            else
                                                Editprecio.Text = Convert.ToString(data.Precio);
                                            editdesart.Text = prod.ProductoDescripcion;
                                            editprecioart.Text = Convert.ToString(prod.ProductoPrecioVenta1SinIva.Value);
                                            editdes.Text = data.Descripcion;
                                            Recalcular_Precio_Fac();
                                        }
                                        else
                                        {
                                            habilitar_Bie(true, tip.Tipo.GetValueOrDefault());
                                            Reinicia_Panel_Bie(data.Descripcion);
                                        }
                                    }
                                }
                                else
                                {

                                    // Otherwise the new service must fit the first listed service
                                    // at the placement; only tipcol[0] is compared.
                                    BusinessObjects.ErpTipoServicios tipoguardado = new BusinessObjects.ErpTipoServicios();
                                    BusinessObjects.ErpMaestroServicios tipmaesguardado = new BusinessObjects.ErpMaestroServicios();
                                    tipmaesguardado.LoadByPrimaryKey(tipcol[0].ServicioFk.Value);
                                    tipoguardado.LoadByPrimaryKey(tipmaesguardado.TipoServicioFk.Value);

                                    // Allowed when both types match or neither is 1. Examples:
                                    // existing 2 and new 4 pass; existing 1 and new 1 pass;
                                    // existing 1 and new 3, or existing 3 and new 1, are rejected.
                                    if (tipoguardado.Tipo.Value == tip.Tipo.Value || (!(tipoguardado.Tipo.Value == 1) && !(tip.Tipo.Value == 1)))
                                    {
                                        if (tip.Tipo.Value == 1)
                                        {
                                            habilitar_Bie(false, 0);
                                            habilitar_extintores(true);
                                            Reinicia_Panel_extintores(data.Descripcion);



                                        }
                                        else
                                        {
                                            habilitar_extintores(false);
                                            if (tip.Tipo.Value != 2 && tip.Tipo.Value != 4)
                                            {
                                                habilitar_Bie(false, 0);
                                                BusinessObjects.ErpProducto prod = new BusinessObjects.ErpProducto();
                                                if (tip.Tipo.GetValueOrDefault() == 0)
                                                    prod.LoadByPrimaryKey(data.ProductoFk.Value);
                                                else
                                                    prod.LoadByPrimaryKey(data.ProductoRevisionFk.Value);
                                                Editcodart.Text = prod.ProductoCodigo;
                                                if (gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() != "")
                                                {
                                                    if (MessageBox.Show("Se va a cambiar el contrato de servicio, ¿Deseas modificar el importe especial con el precio del nuevo servicio?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                    {
                                                        Editprecio.Text = Convert.ToString(data.Precio);
                                                    }
                                                }
                                                else
                                                    Editprecio.Text = Convert.ToString(data.Precio);
                                                editdesart.Text = prod.ProductoDescripcion;
                                                editprecioart.Text = Convert.ToString(prod.ProductoPrecioVenta1SinIva.Value);
                                                editdes.Text = data.Descripcion;
                                                Recalcular_Precio_Fac();
                                            }
                                            else
                                            {
                                                habilitar_Bie(true, tip.Tipo.GetValueOrDefault());
                                                Reinicia_Panel_Bie(data.Descripcion);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Error, no se pueden mezclar servicios destinados a extintores, con el resto de servicios ya asignados a la obra-Apartado seleccionada ");
                                        e.Cancel = true;
                                        EditcodSer.Focus();
                                        ser_ant = "";
                                        return;
                                    }


                                }




                         
                        }


                        // Reached by every accepting path through the loaded service.
                        e.Cancel = false;
                    }
                    else
                    {
                        // No master service has this code; the field keeps focus.
                        MessageBox.Show("Error: Servicio Inexistente");
                        e.Cancel = true;
                        EditcodSer.Focus();

                    }
                }
                else e.Cancel = false;
            }
        }

        /// <summary>
        /// Quantity is required while the control is enabled; otherwise the invoiced price is
        /// recalculated and its result decides the outcome.
        /// </summary>
        private void editcantidad_Validating(object sender, CancelEventArgs e)
        {
            if (editcantidad.Enabled)
            {

                if (editcantidad.Text.Trim() == "")
                {
                    MessageBox.Show("El campo cantidad no puede estar vacío.");
                    editcantidad.Focus();
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // A false result from Recalcular_Precio_Fac accepts the value and true cancels
                    // it, so true is treated here as a failed recalculation.
                    if (!Recalcular_Precio_Fac())
                        e.Cancel = false;
                    else e.Cancel = true;

                    
                }

            }
        }

        /// <summary>
        /// The series is required while the control is enabled and must pass
        /// ErpSeries.CustomExisteSerie; an unknown series keeps focus here.
        /// </summary>
        private void editserie_Validating(object sender, CancelEventArgs e)
        {
            if (editserie.Enabled)
            {

                if (editserie.Text.Trim() == "")
                {
                    MessageBox.Show("El campo serie  no puede estar vacío");
                    editserie.Focus();
                    e.Cancel = true;
                    return;

                }

                BusinessObjects.ErpSeries data = new ErpSeries();
                if (!data.CustomExisteSerie(editserie.Text))
                {
                    MessageBox.Show("Serie incorrecta");
                    editserie.Focus();
                    e.Cancel = true;
                }
                else e.Cancel = false;

            }

        }

        /// <summary>
        /// A typed price only triggers the recalculation and is accepted whatever it returns. An
        /// empty price is refilled from the current service's price when a service code exists, and
        /// rejected when it does not.
        /// </summary>
        private void Editprecio_Validating(object sender, CancelEventArgs e)
        {
            if (Editprecio.Enabled)
            {

                if (Editprecio.Text.Trim() != "")
                {
                    Recalcular_Precio_Fac();

                }
                else
                {
                    if (EditcodSer.Text.Trim() != "")
                    {
                        BusinessObjects.ErpMaestroServicios data = new BusinessObjects.ErpMaestroServicios();
                        data.Query.Where(data.Query.Codigo.Equal(EditcodSer.Text.Trim()));
                        data.Query.Load();
                        // Precio is read with .Value, so this needs a service found by the code in
                        // EditcodSer with a price set.
                        Editprecio.Text = Convert.ToString(data.Precio.Value);
                        Recalcular_Precio_Fac();
                        return;

                    }



                    MessageBox.Show("El campo precio  no puede estar vacío");
                    e.Cancel = true;

                }
            }
        }
    }
}
