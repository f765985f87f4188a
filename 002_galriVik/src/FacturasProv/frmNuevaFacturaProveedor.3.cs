using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using galriVik.FacturasProv.Vencimientos;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.FacturasProv
{
    public partial class frmNuevaFacturaProveedor : ControlFormulario.FormBase
    {
        private void btnelimina_Click(object sender, EventArgs e)
        {
           
            if (!Validate())
                return;

            // The current bound invoice is taken before EndEdit. EndEdit then commits the pending
            // control values into this same object.
            ErpFacturasProveedor factura = (ErpFacturasProveedor) bindingSource1.Current;

            bindingSource1.EndEdit();

            ErpFacturasProveedor facpro = new ErpFacturasProveedor();

            // The accounted flag is read from a fresh load of the stored row, so it ignores edits
            // made in the form. A new invoice with no stored row skips this check.
            if (facpro.LoadByPrimaryKey(factura.IdFactura.GetValueOrDefault()))
            {
                if (facpro.CecontaContab.GetValueOrDefault())
                {
                    mbox.msgbox("La Factura está contabilizada No se Puede Modificar", false);
                    return;
                }
                

            }

            //si no es modo nuevo y han varaido la retencion 
            if (!modo_nuevo)
            {
                if (Imp_Retencion_Ant!=0 || factura.ImportRet.GetValueOrDefault()!=0)
                {
                    // The retention amount may not change once its due item is paid. This is only
                    // checked when either the previous or the current retention is non-zero.
                    if (Imp_Retencion_Ant != factura.ImportRet.GetValueOrDefault())
                    {
                        if (Vencimimiento_Pagado(factura))
                        {
                            MessageBox.Show("No se puede modificar el importe de retención porque el vencimiento asociado ya ha sido pagado, debe generar una factura rectificativa");
                            return;
                        }
                    }            
                }
            }

            if (modo_nuevo)
            {
                //compruebo que no está registrada la misma factura con esa coincidencia(mismo concepto, mismo proveedor y mismo ejercicio)
                ErpFacturasProveedor fac=new ErpFacturasProveedor();
                //le paso el concepto=n.factura
                fac.Query.Where(fac.Query.Concepto == factura.Concepto && fac.Query.Proveedor == factura.Proveedor && fac.Query.Ejercicio == factura.Ejercicio);
                // A supplier may not reuse the same invoice concept within the same fiscal year.
                if (fac.Query.Load())
                {
                    mbox.msgbox("Imposible Generar la Factura. El número de Factura ya fue registrado", false);
                    return;
                }
                //si es nuevo compruebo que no está duplicado el registro en la serie actual , con lo que hago lo siguiente
                //busco la última factura en esa serie y cojo el número del registro +1 para ponérselo a la factura
                ErpFacturasProveedor fac2 = new ErpFacturasProveedor();
                
                fac2.Query.Where(fac2.Query.Registro == factura.Registro && fac2.Query.Centro == factura.Centro && fac2.Query.Ejercicio == factura.Ejercicio);

                // If the proposed register number is already used in this series and year, the
                // next free number is taken instead of rejecting the save.
                if (fac2.Query.Load())
                {
                    factura.Registro = FacturasProveedorCN.devuelve_siguiente_en_centro(factura.Centro, factura.Ejercicio.GetValueOrDefault());
                }


            }

            string proveedor =TiendaNegocio.ProveedorCN.ProveedorToString(factura.Proveedor);
            if (proveedor=="Sin Proveedor")
            {
                MessageBox.Show("El proveedor seleccionado no existe");
                return;
            }
            // The delivery notes linked to this register must share the contract chosen in the
            // combo, where -1 stands for no contract.
            if (!FacturasProveedorCN.CompruebaContratoFactura(factura.Centro, factura.Registro.GetValueOrDefault(), factura.Ejercicio.GetValueOrDefault(), (int)comboBoxContrato.SelectedValue))
            {
                MessageBox.Show("Los Albaranes Asociados a la Factura Tienen distinto Contrato al Seleccionado");
                return;
            }
            //comprobamos que el metodo de pago es el que le corresponde al acreedor, si es confirming o pagare se tiene que usar un metodo de pago suyo
            //que lo excluyamos de las consultas para efectuar pagos
            //compruebo que el concepto de factura sea unico para el tipo de albarán/ejercicio y proveedor
            if (!compruebaCoherencia())
                return;
            //si se puede guardar...

            obtener_datos_proveedor(factura.Proveedor);


            try
            {
                // Any failure while resolving the payment condition code, including an unknown
                // code, leaves FPago null instead of stopping the save.
                ErpVistaCondicionPlazo cp = CondPagoCN.Pago(editcodfpago.Text.Trim());

                if (cp.CondicionId >0)
                {                   

                    factura.FPago = cp.CondicionId;

                }

                else
                {
                    factura.FPago = null;
                }

                
                
            }
            catch
            {
                factura.FPago = null;
               
            }

            // Bank fields hold numeric ids as text. An empty field is stored as null, and any
            // other text must parse as an int.
            if (edtbancoemp.Text.Trim() != "")
                factura.BancoEmpresaFk = int.Parse(edtbancoemp.Text);
            else factura.BancoEmpresaFk = null;

            if (edtbancoProv.Text.Trim() != "")
                factura.BancoProveedorFk = int.Parse(edtbancoProv.Text);
            else factura.BancoProveedorFk = null;

            // Both -1 and 0 mean no department, so they are stored as null.
            if (id_departamento != -1 && id_departamento != 0)
                factura.IdDepartamento = id_departamento;
            else
                factura.IdDepartamento = null;

            factura.TipoCreaVencimiento = comboBoxTipo.SelectedIndex;

            // A section (apartado) is only stored when the invoice is linked to a project.
            // Otherwise it is cleared even if the combo has a value.
            if (factura.IdObra != null)
            {
                factura.ApartadoFk = (int)cmbapartados.SelectedValue;
            }
            else factura.ApartadoFk = null;

            factura.TipoOpera = cmbTipoOperacion.SelectedIndex;
            factura.TIpoFac = cmbtipofac.SelectedIndex;
            factura.MultiDepart = rbmulti.Checked;
            int contrato = (int)comboBoxContrato.SelectedValue;
            if (contrato == -1)
                factura.ContratoFk = null;
            else
                factura.ContratoFk = contrato;
            //si es multidepartamento no guardamos ningún departamento porque estarán en la tabla de imputación el porcentaje y el departamento
            if (rbmulti.Checked)
                factura.IdDepartamento = null;
            // For operation type 1, the "repercutido" flag is kept only for VAT lines with a
            // non-zero amount. All other types clear the flags. Both paths recompute the total to
            // collect before the save stores it.
            if (factura.TipoOpera == 1)
            {
                if (factura.ImpIva1.GetValueOrDefault() == 0)
                {
                    factura.Iva1Repercutido = false;
                }
                if (factura.ImpIva2.GetValueOrDefault() == 0)
                {
                    factura.Iva2Repercutido = false;
                }
                if (factura.ImpIva3.GetValueOrDefault() == 0)
                {
                    factura.Iva3Repercutido = false;
                }
                calcula_total_cobrar();
            }
            else
            {
                //si no es Ib Ventas(opera=1) los indicadores de repercutido los seteamos a false
                //ya que no se han de mostrar en el PDF y no tienen sentido fuera de las facturas de este tipo
                factura.Iva1Repercutido = false;
                factura.Iva2Repercutido = false;
                factura.Iva3Repercutido = false;
                calcula_total_cobrar();
            }
            //5/03/2012 queremos que cada vez que guardemos los cambios en la factura podamos volver a generar los vencimientos y que estos queden actualizados.

            erpFacturasProveedorCollection1.Save();          

            //si es nuevo y tiene retenciones debe crearse el vencimiento correspondiente a la retención
            if (modo_nuevo && factura.ImportRet.GetValueOrDefault()!=0)
            {
                // Operation type 2 gives a rental retention due item, and every other type gives a
                // professional-services one.
                if (factura.TipoOpera == 2)
                {
                    FacturasProveedorCN.inserta_vencimiento_irpf_retencion(factura.IdFactura.GetValueOrDefault(), Enumerados.Tipos_Vencimientos.CUOTA_IRPF_RETENCION_ARR, "Cuota IRPF , Retenciones de arrendamiento factura:" + factura.Concepto);
                }
                else
                {
                    FacturasProveedorCN.inserta_vencimiento_irpf_retencion(factura.IdFactura.GetValueOrDefault(), Enumerados.Tipos_Vencimientos.CUOTA_IRPF_RETENCION_PROF, "Cuota IRPF , Retenciones de profesionales factura:" + factura.Concepto);
                }            
            }
            else
            {
               
                //si la retenrion actual es distinta a la anterior tenemos que eliminar el vencimiento antiguo y crear nuevo
                //ponemos el importe a 0 y lo actualizamos lo cual lanzará el delete en el vencimiento
                if (factura.ImportRet.GetValueOrDefault() != this.Imp_Retencion_Ant)
                {
                    // Both new invoices without retention and edited invoices end up here. Only a
                    // change from the amount loaded at open replaces the retention due item.
                    Actualiza_importe_retencion(factura);

                }
            }

            //si no es rectificativa y no es reembolso de caja, comprobamos que existan vencimientos y si no los tiene preguntamos para generarlos
            //si es rectificativa no se generan vencimientos
            if (factura.FacturaRectificaA == null && TiendaNegocio.AlbaranClienteCN.Debe_Generar_Vencimientos(factura.FPago.ToString(),"-1"))
            {
                VencimientoRecibidasCollection vencimientos = new VencimientoRecibidasCollection();
                // The invoice is matched by register, series and fiscal year. The year is compared
                // as text because the due-item column holds it as a string.
                vencimientos.Query.Where(vencimientos.Query.FacturaRegistro == factura.Registro.Value && vencimientos.Query.FacturaSerie == factura.Centro & vencimientos.Query.FacturaEjercicio == factura.Ejercicio.ToString());
                // si no tiene vencimientos generados lo preguntamos pasandole el parametro de generación
                if (!vencimientos.Query.Load())
                {
                    if (MessageBox.Show("La factura no tiene generado los vencimientos ¿Desea Generarlos ahora?", "Generar Vencimientos",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frmVencimientosRecibidas vencimientosrec = new frmVencimientosRecibidas(factura.Registro.Value, factura.Centro, factura.Ejercicio.ToString(),false);
                        vencimientosrec.ShowDialog();
                        vencimientosrec.Dispose();
                    }
                }
                else
                {
                    //si ya tiene generados calcula el importe pendiente y lo compara con el total de la factura, si hay diferencia, preguntamos si quiere generar vencimientos y que se cree 
                    //el cargo correspondiente, pasamos false porque no queremos eliminar lo que tiene y crear uno complemente...
                    //descontamos los vencimientos que ya se han pagado por lo que si tenemos pagos
                    //parciales asociados estos no se descuentan
                    decimal vencimientos_pagados = 0;
                    // This loop adds up the due items whose Cobrado flag is false. For example,
                    // TotalCobrar 1000, Pagado 200 and uncollected items of 800 give a difference
                    // of 0, so no prompt appears.
                    foreach (VencimientoRecibidas v in vencimientos)
                    {                        
                        if (!v.Cobrado.GetValueOrDefault())
                        {
                            vencimientos_pagados += v.Importe.GetValueOrDefault();
                        }
                                              
                    }
                    //diferencia 
                    decimal diferencia = factura.TotalCobrar.GetValueOrDefault() - factura.Pagado.GetValueOrDefault();
                    diferencia -= vencimientos_pagados;

                    // A positive difference means the total is larger than what is paid plus what
                    // is still scheduled, so more due items are offered. A negative difference
                    // only prompts when the invoice total is itself negative.
                    if (diferencia != 0)
                    {
                        if (diferencia > 0)
                        {
                            if (MessageBox.Show("La factura tiene generado vencimientos anteriores, Si continúa se generarán vencimientos según el importe pendiente y los vencimientos previamente creados", "Generar Vencimientos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                frmVencimientosRecibidas vencimientosrec = new frmVencimientosRecibidas(factura.Registro.Value, factura.Centro, factura.Ejercicio.ToString(), false);
                                vencimientosrec.ShowDialog();
                                vencimientosrec.Dispose();
                            }
                        }
                        else
                        {
                            //cambio el mensaj epara que quede crlaro que es vendimiento negativo xq es albaran o fra negativo el total
                            //y que el importe pendiente es 0
                            if (diferencia < 0 && factura.TotalCobrar.GetValueOrDefault()<0)
                            {
                                if (MessageBox.Show("La factura tiene generado vencimientos anteriores, Si continúa se generarán vencimientos según el importe pendiente y los vencimientos previamente creados", "Generar Vencimientos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    frmVencimientosRecibidas vencimientosrec = new frmVencimientosRecibidas(factura.Registro.Value, factura.Centro, factura.Ejercicio.ToString(), false);
                                    vencimientosrec.ShowDialog();
                                    vencimientosrec.Dispose();
                                }
                            }

                        }
                    }
                   
                }

            }
                //los cargos se generan siempre con cada guardado de factura, así evitamos la comprobación previa de cargos
            



            this.genera_cargos_de_factura(factura);


            // Once saved, the form is no longer in new mode, so a later pass will not run the
            // duplicate checks or insert the retention again.
            cambios_guardados = true;
            modo_nuevo = false;
            //si la lista de recursos tiene elementos quiere decir que venimos de el add/option de factura tras añadir un recurso
            //como se había pasado sin factura, al impactar y insertarla , lo que debemos hacer es recuperar estos recursos y asociarle su id a la factura
            //que hemos guardado.
            if (this.lista_recustos.Count != 0)
            {
                ErpExpedientesSaldosCollection recursos = new ErpExpedientesSaldosCollection();
                // Resources added before the invoice existed are kept by id. They are linked to it
                // now that it has an IdFactura.
                recursos.Query.Where(recursos.Query.Id.In(this.lista_recustos.ToArray()));
                if (recursos.Query.Load())
                {

                    foreach (ErpExpedientesSaldos r in recursos)
                    {
                        r.IdFacPro = factura.IdFactura.GetValueOrDefault();
                    }

                    recursos.Save();
                }
            }

            // The form closes after every successful save, including when the user declines to
            // generate due items.
            this.Close();


        }

        /// <summary>
        /// This removes the invoice's existing project charges, resets each one's planned amount,
        /// and then optionally asks for a new imputation. It relies on the invoice already being
        /// saved.
        /// </summary>
        private void genera_cargos_de_factura(ErpFacturasProveedor factura)
        {
            //comprobamos que imputa cargos de gastos de obra , si no se habian generado y ahora si (cambio desde DEView) se generaran
            if (factura.IdObra != null)
            {
                //comprobamos si ya existen los cargos previos de la factura , si es asi los borramos y volvemos a generar
                ErpObrCargosGastosCollection cargosGastosFac = new ErpObrCargosGastosCollection();
                cargosGastosFac.Query.Where(cargosGastosFac.Query.FacturaProvFk == factura.IdFactura.GetValueOrDefault() );
                ErpObrCargosTerceroCollection cargosTercFac = new ErpObrCargosTerceroCollection();
                cargosTercFac.Query.Where(cargosTercFac.Query.FacturaProvFk == factura.IdFactura.GetValueOrDefault());

                // The non-short-circuit `|` makes both Load calls always run, so both collections
                // are filled before either branch reads them. This branch is taken when at least
                // one of the two has no rows, so each collection is checked with Count before it
                // is deleted.
                if (!cargosGastosFac.Query.Load() | !cargosTercFac.Query.Load())
                {
                    if (cargosGastosFac.Count > 0)
                    {
                        //los borramos
                        foreach (ErpObrCargosGastos carg in cargosGastosFac)
                        {    
                            //reimputamos el previsto
                            CargoObraCN.reinicia_previsto_Gasto(carg.Id.GetValueOrDefault());
                            // The planned amount is reset before the charge is marked for
                            // deletion, while its id is still valid.
                            carg.MarkAsDeleted();                            
                        }
                        cargosGastosFac.Save();
                    }
                    if (cargosTercFac.Count > 0)
                    {
                        foreach (ErpObrCargosTercero ciar in cargosTercFac)
                        {
                            //reimputamos el previsto
                            CargoObraCN.reinicia_previsto_tercero(ciar.Id.GetValueOrDefault());
                            ciar.MarkAsDeleted();
                        }
                        cargosTercFac.Save();
                    }
                    if (factura.InputarGastoObra.GetValueOrDefault())
                    {
                        // If the imputation dialog is cancelled, the old charges deleted above
                        // stay deleted and no new ones are made. The message asks for another
                        // save, which runs this method again and offers the dialog once more.
                        FrmImputaGasto imputar = new FrmImputaGasto(factura.IdFactura.GetValueOrDefault());
                        if (imputar.ShowDialog() == DialogResult.OK)
                        {
                            int cargos = CargoObraCN.GeneraCargosDeFacturaProv(factura.Fecha.GetValueOrDefault(), imputar.obra, imputar.apartado, imputar.departamento, imputar.clasifica, imputar.descripcion, imputar.comentario, imputar.facturable, imputar.costo, imputar.precio, factura.IdFactura.GetValueOrDefault(), imputar.tercero);
                            imputar.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("Imputación de Cargo de Gasto Cancelada, Vuelva a Guardar la Factura");
                            imputar.Dispose();
                            return;
                        }
                    }
                }
                else
                {
                    //existen cargos ( de gasto o tercero) los eliminamos

                    //los borramos
                    foreach (ErpObrCargosGastos carg in cargosGastosFac)
                    {
                        //reimputamos el previsto
                        CargoObraCN.reinicia_previsto_Gasto(carg.Id.GetValueOrDefault());
                        carg.MarkAsDeleted();
                    }
                    cargosGastosFac.Save();
                    foreach (ErpObrCargosTercero ciar in cargosTercFac)
                    {
                        //reimputamos el previsto
                        CargoObraCN.reinicia_previsto_tercero(ciar.Id.GetValueOrDefault());
                        ciar.MarkAsDeleted();
                    }
                    cargosTercFac.Save();
                    //y ahora generamos cargos de gastos, habrá que comprobar si tiene rrhh , si tene bien y sino con los otros bastaria
                    if (factura.InputarGastoObra.GetValueOrDefault())
                    {
                        FrmImputaGasto imputar = new FrmImputaGasto(factura.IdFactura.GetValueOrDefault());
                        if (imputar.ShowDialog() == DialogResult.OK)
                        {
                            // The new charges are built from the dialog's choices and the invoice
                            // date and id. The row count that comes back is not used here.
                            int cargos = CargoObraCN.GeneraCargosDeFacturaProv(factura.Fecha.GetValueOrDefault(), imputar.obra, imputar.apartado, imputar.departamento, imputar.clasifica, imputar.descripcion, imputar.comentario, imputar.facturable, imputar.costo, imputar.precio, factura.IdFactura.GetValueOrDefault(), imputar.tercero);
                            imputar.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("Imputación de Cargo de Gasto Cancelada, Vuelva a Guardar la Factura");
                            imputar.Dispose();
                            return;
                        }
                    }
                }
            }
            //sino imputa cargos de obras pero podía haberse modificado y tener cargos previos generados entonces los eliminamos
            else
            { 
                 //comprobamos si ya existen los cargos previos de la factura , si es asi los borramos y volvemos a generar
                ErpObrCargosGastosCollection cargosGastosFac=new ErpObrCargosGastosCollection();
                cargosGastosFac.Query.Where(cargosGastosFac.Query.FacturaProvFk==factura.IdFactura.GetValueOrDefault());
                if (cargosGastosFac.Query.Load())
                {
                    //los borramos
                    foreach (ErpObrCargosGastos carg in cargosGastosFac)
                    {
                        CargoObraCN.reinicia_previsto_Gasto(carg.Id.GetValueOrDefault());
                        carg.MarkAsDeleted();
                    }
                    cargosGastosFac.Save();               
                }
            }

        }

        private void textEdit1_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// The series must be present and must exist. If it is typed as a code that matches a
        /// stored series, the stored code is written back.
        /// </summary>
        private void edtserie_Validated(object sender, EventArgs e)
        {
           if (edtserie.Text.Trim() == "")
                {
                    MessageBox.Show("Debe seleccionar una serie");
                    edtserie.SelectAll();
                    edtserie.Focus();
                    return;
                }
                else if (SeriesCN.ExisteSerie(edtserie.Text) == 0)
                {
                    MessageBox.Show("La Serie seleccionada no existe");
                    edtserie.SelectAll();
                    edtserie.Focus();
                    return;
                }
                else
                {
                    //a veces al meter los datos de albaran cliente directamente  desde la insercion desde el PDA se pone l aserie con el código
                        ErpSeries sere=new ErpSeries();
                        sere.Query.Where(sere.Query.SerieCodigo==edtserie.Text);

                        if (sere.Query.Load())
                        {
                            edtserie.Text=sere.SerieCodigo;
                        }
                   
                    
                }

               // A register number and fiscal year are only proposed when the register is empty.
               // Both come from the user's current fiscal year, which must parse as an int.
               if (edtregistro.Text.Trim() == "") {
                    edtejercicio.Text = UsuarioData.Ejercicio;
                edtregistro.Text = FacturasProveedorCN.devuelve_siguiente_en_centro(this.edtserie.Text, int.Parse(UsuarioData.Ejercicio)).ToString();
                }

        }

        /// <summary>
        /// This fills the invoice defaults from the supplier found by code. If no supplier matches,
        /// the form is left as it is apart from the label.
        /// </summary>
        private void edtprov_Validated(object sender, EventArgs e)
        {//Recupero los datos del proveedor
            lblProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(this.edtprov.Text);
            //Ahora recupero los datos por defecto del proveedor
            ErpProveedor proveedor = new ErpProveedor();
            proveedor.Query.Where(proveedor.Query.ProveedorCodigo == edtprov.Text.Trim());

            if (proveedor.Query.Load())
            {
                cmbTipoOperacion.SelectedIndex = proveedor.ProveedorTipoOpera.GetValueOrDefault();
                cmbtipofac.SelectedIndex = proveedor.ProveedorTipoFac.GetValueOrDefault();
                if (proveedor.ProveedorBancoEmpresaFk.HasValue)
                    this.edtbancoemp.Text = proveedor.ProveedorBancoEmpresaFk.Value.ToString();
                else edtbancoemp.Text = "";
                //obtenemos el id del banco del proveedor por defecto del proveedor
                ErpProveedorBanco banco_proveedor_defecto = new ErpProveedorBanco();
                // Only one default bank account is taken even if several are flagged as default.
                banco_proveedor_defecto.Query.es.Top = 1;
                banco_proveedor_defecto.Query.Where(banco_proveedor_defecto.Query.ProvBancoProveedorFk == proveedor.ProveedorId.Value && banco_proveedor_defecto.Query.ProvBancoDefecto == true);
                if (banco_proveedor_defecto.Query.Load())
                {
                    edtbancoProv.Text = banco_proveedor_defecto.ProvBancoId.Value.ToString();
                }
                else edtbancoProv.Text = "";           
                
                if (proveedor.ProveedorCondPagoFk.HasValue)
                {
                    //hacemos la comparación con el proveedor , no el que estaba indicado en la factura             
                    object sem = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(proveedor.ProveedorCondPagoFk.Value));
                    this.editcodfpago.Text = (string)sem;

                }
                //si tiene ccc ponemos el tipo vencimiento a 0
                if (proveedor.ProveedorBancoEmpresaFk.HasValue)
                    comboBoxTipo.SelectedIndex = 0;
                //si no tiene ccc miramos si tiene ccbanco por defecto
                else
                    if (banco_proveedor_defecto.Query.Load())
                        comboBoxTipo.SelectedIndex = 1;
                    //de no poner el tipo de vencimiento agrupado
                    else
                        comboBoxTipo.SelectedIndex = 2;
                   
                //Cargamos el id del departmento del proveedor
                this.id_departamento = proveedor.ProveedorDeparFk.GetValueOrDefault();
               

                rellena_datos_departamento(this.id_departamento);
                

                //si el departamento no era de la empresa realizamos la validación del mismo
                if (this.id_departamento != 0)
                {
                    edtdepar_Validated(sender, new EventArgs());
                }
                //Rerellena contratos si proceden...al visualizar la serie de albaranclnte, esta, completa dicho comboxbos con contratos activos
                //y de añaño , al luego ser cambiado en el validated del centro , este pierde los contratos , así que al ir al de cliente, si no es -1 
                //que le decimos que mantenga su valor, es lógico que el cliente tenga contratos y los active
                recarga_contratos_proveedor(proveedor.ProveedorCodigo);

              


                // The validators are run directly so that the codes just filled in are resolved
                // into their display data.
                edtbancoemp_Validating(sender, new CancelEventArgs());
                edtbancoProv_Validating(sender, new CancelEventArgs());
                edtfpago_Validating(sender, new CancelEventArgs());
                
                
                    


                

                //habrá que comprobar que falten datos
                //lo ponemos asi para que insert error pueda ejeecutar el end edit sin problemas
                bindingSource1.EndEdit();
            }

        }

        private void edttotal_Validated(object sender, EventArgs e)
        {
            calculo_automatico();
        }
        
    }
}
