/*
 * Dialog that closes out a work report by splitting its time between prepaid maintenance bonos and
 * a labour charge, then printing the report or producing a delivery note. On Load it reads the
 * obra tasks, the client's bono totals and the labour price, and resets the report time (except
 * for a new report opened with parte_final set). The time is then entered through the hour editor,
 * whose time of day is read as hours and passed through tDuracion_Validated into ParteTiempo and
 * resto_parte. Ticking the maintenance box fills the grid from the contract ids in mantenimientos,
 * and recalcula_mantenimientos spreads the time across those bonos, leaving resto_parte for the
 * labour charge. Aceptar saves the collection once, writes the bono and labour charges, then
 * branches to printing, the budget form or delivery-note generation. Closing without an OK result
 * puts the report's time, dates and state back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using TiendaNegocioAlmacen;
using DevExpress.XtraEditors;

namespace galriVik.Servicios
{
    public partial class FrmSeleccionaSoporte : ControlFormulario.FormBase
    {
        /// <summary>
        /// Contract ids whose bonos are offered in the grid; recalcula_mantenimientos turns this
        /// list into an Id IN (...) query, so any change here must be followed by that call to
        /// update the grid and the remaining time.
        /// </summary>
        List<Int32> mantenimientos = new  List<Int32>();
		 public decimal coeficiente_gastos_comunes = 0;//indica el coeficiente para mantenimientos cerrados que hay que aplicar a las sesiones
        public String serie = "";
        public DateTime fecha_revision= DateTime.Now.Date;
        public int ejercicio = 0;

        /// <summary>
        /// Image cache keyed by name; the "Elimina" entry is added on Load and returned for every
        /// row of the unbound Quitar column.
        /// </summary>
        Hashtable Images = new Hashtable();
        System.Drawing.Bitmap Img_Elimina = null;

        /// <summary>
        /// Obra of the report, or -1 when it has none; with -1 the task combo stays hidden and no
        /// task time is recorded on Aceptar.
        /// </summary>
        int obra = -1;

        /// <summary>
        /// Set after the first successful save in btnacepta_Click, so a second click skips saving
        /// and inserting charges and only repeats the printing or delivery-note branch.
        /// </summary>
        private bool registrado = false;
        private bool iniciando = false;
        /// <summary>
        /// Hours of the report not covered by bonos. It is the quantity of the labour charge, the
        /// base of the amount shown, and zero forces the session to be marked non-registrable.
        /// </summary>
        decimal resto_parte = 0;
        /// <summary>
        /// Report time as received before Load resets it. Aceptar adds it back to the new time for
        /// an existing report, and FormClosing restores it when the dialog is cancelled.
        /// </summary>
        decimal duracion_parte_final = 0;
        /// <summary>
        /// Must be set by the caller before the form loads, because carga_datos_parte reads it to
        /// decide whether the time is reset and whether a delivery note may be generated.
        /// </summary>
        public bool parte_final = false;
        /// <summary>
        /// Keeps references to the caller's report and its collection rather than copies, so every
        /// change made here, including the rollback in FormClosing, is visible to the caller, and
        /// partes.Save() persists it.
        /// </summary>
        public FrmSeleccionaSoporte(ErpPartesAvisoCollection Partes_,ErpPartesAviso parte_)
        {
            InitializeComponent();
            parte = parte_;
            partes = Partes_;
        }
        

        private void editserie_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtseriedes_EditValueChanged(object sender, EventArgs e)
        {
          
        }
        
        /// <summary>
        /// The obra id is read before CargarPlanning, which depends on it. carga_datos_parte runs
        /// last because it resets the bono state and fills every field.
        /// </summary>
        private void FrmSeleccionaSoporte_Load(object sender, EventArgs e)
        {      
            
            Img_Elimina = new System.Drawing.Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);

            // A report with no obra becomes -1, the value the rest of the form tests for.
            obra = parte.ParteObraId.GetValueOrDefault(-1);
            CargarPlanning();

            carga_datos_parte();
        }

        /// <summary>
        /// Shows the task combo only when the obra loads, is not in a finished state and has tasks.
        /// A "Ninguno" row with TareaId -1 is appended and preselected, so by default no task time
        /// is recorded.
        /// </summary>
        private void CargarPlanning()
        {
            ErpObras obras = new ErpObras();
            ErpTareasObrasCollection tareas = new ErpTareasObrasCollection();

            // The conditions short-circuit in order, so the obra is loaded only when an id exists,
            // and tasks are loaded only for an obra that is not finished.
            if (obra != -1 && obras.LoadByPrimaryKey(obra) && !EstadoObrasCN.Es_finalizado(obras.ObraEstadoFk.GetValueOrDefault()) && tareas.CustomCargaTareas( obra))
            {
                ErpTareasObras tarea;

                tarea = tareas.AddNew();
                obraComboBox.Visible = true;
                labelTareaObra.Visible = true;
                tarea.TareaId = -1;
                tarea.Descripcion = "Ninguno";

                obraComboBox.DataSource = tareas;
                obraComboBox.DisplayMember = "Descripcion";
                obraComboBox.ValueMember = "TareaId";
                obraComboBox.SelectedValue = -1;

                bindingSource2.EndEdit();
            }
            else
            {
                obraComboBox.Visible = false;
                labelTareaObra.Visible = false;
            }
        }
        /// <summary>
        /// Fills the report type name and the facturable combo from the type, then sets the price
        /// from the current employee: Costo0 when the matching price type is "C", otherwise Valor0.
        /// The facturable flag chooses between the billable and non-billable price type.
        /// </summary>
        private void recarga_gasto()
        {
            ErpTipoParte tipoparte = new ErpTipoParte();
            tipoparte.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());
            textBoxtipo.Text = tipoparte.TipoParteNombre;

            // Changing SelectedIndex raises comboBoxFacturableManoObra_SelectedIndexChanged, which
            // loads the same price a second time.
            if (tipoparte.ObraFacturarManoObra.GetValueOrDefault())   comboBoxFacturableManoObra.SelectedIndex = 0;
            else comboBoxFacturableManoObra.SelectedIndex = 1;
             

            ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
            // The employee is looked up by the code of the current dependant, the same code stored
            // on the charges as CodEmp.
            empleado.Query.Where(empleado.Query.Codigo == mainSGI.DependActual);
            empleado.Query.Load();

            decimal precio = 0;

            if (comboBoxFacturableManoObra.SelectedIndex == 0)
            {
                if (tipoparte.ObraTipoPrecioManoObraFac == "C")
                {
                    // The price is shown with the company's configured number of decimals. For
                    // example, with DECIMALES = 2 the format becomes "{0:n2}".
                    textEditPRECIO.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", empleado.Costo0);
                    precio = empleado.Costo0.GetValueOrDefault();
                }
                else
                {
                    textEditPRECIO.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", empleado.Valor0);
                    precio = empleado.Valor0.GetValueOrDefault();
                }
            }
            else
            {
                if (tipoparte.ObraTipoPrecioManoObraNoFac == "C")
                {
                    textEditPRECIO.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", empleado.Costo0);
                    precio = empleado.Costo0.GetValueOrDefault();
                }
                else
                {
                    textEditPRECIO.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", empleado.Valor0);
                    precio = empleado.Valor0.GetValueOrDefault();
                }
                recalcula_importe();
            }
        }

        private void recarga_obras()
        {

        }

        /// <summary>
        /// Amount equals the uncovered hours times the price typed in the price editor. For
        /// example, resto_parte 1.5 and price 30 give "45.0000". The price text is parsed with the
        /// current culture.
        /// </summary>
        private void recalcula_importe()
        {
            decimal precio = 0; 
            textBoximporte.Text =   (resto_parte * decimal.Parse(textEditPRECIO.Text)).ToString("n4");
        }  

        private void gridView3_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only the unbound Quitar column gets a value: the stop image, which
            // gridControl1_Click detects by caption to remove a bono.
            if (e.Column == colquitargasto && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

      


        private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            

        }

        /// <summary>
        /// Checks that the typed contract belongs to the report's client. An empty or "0" entry, or
        /// a client that cannot be found, resets the field to "0" without blocking focus. A
        /// contract not found for the client also resets it, but sets Cancel so focus stays on the
        /// editor.
        /// </summary>
        private void editdptogasto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
      

            if (EditContrato.Text.Trim() != "" && EditContrato.Text.Trim()!="0")
            {


                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == parte.ParteClienteCodigo);
                if (cli.Query.Load())
                {
                    ErpServicios serv = new ErpServicios();
                    // The contract text is parsed as an integer and matched against both the
                    // service id and the client id, so contracts of other clients are not
                    // accepted.
                    serv.Query.Where(serv.Query.Id == System.Int32.Parse(EditContrato.Text.Trim()) && serv.Query.ClienteFk == cli.ClienteId.GetValueOrDefault());
                    if (serv.Query.Load())
                    {
                        ErpMaestroServicios serv2 = new ErpMaestroServicios();
                        // The description shown comes from the master service linked to the
                        // contract, not from the contract row itself.
                        serv2.LoadByPrimaryKey(serv.ServicioFk.GetValueOrDefault());
                        edtdescontrato.Text = serv2.Descripcion;
                    }

                    else
                    {
                        EditContrato.Text = "0";
                        edtdescontrato.Text = "Sin Contrato";
                        MessageBox.Show("Contrato Erroneo");
                        e.Cancel = true;
                    }

                }
                else
                {
                    EditContrato.Text = "0";
                    edtdescontrato.Text = "Sin Contrato";
                    e.Cancel = false;
                }
            }

            else
            {
                EditContrato.Text = "0";
                edtdescontrato.Text = "Sin Contrato";
                e.Cancel = false;


            }

          
         

        }

        private void editserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            

        }

        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
           

        }

        /// <summary>
        /// Opens the series selector filtered to the report's client; num_serie_sel is -1 when
        /// nothing was chosen, in which case the contract field is left unchanged. Validation of
        /// the chosen value happens later in editdptogasto_Validating.
        /// </summary>
        private void editdptogasto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ErpCliente cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo == parte.ParteClienteCodigo);
            if (cli.Query.Load())
            {
                FrmSeriesServicios frm = new FrmSeriesServicios(1, cli.ClienteId.GetValueOrDefault(), false);
                frm.ShowDialog();
                frm.Dispose();
                if (frm.num_serie_sel != -1)
                    EditContrato.Text = frm.num_serie_sel.ToString();
            }
        }

        /// <summary>
        /// Default instances that the constructor always replaces with the caller's objects.
        /// </summary>
        ErpPartesAviso parte = new ErpPartesAviso();
        ErpPartesAvisoCollection partes = new ErpPartesAvisoCollection();
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate() raises validation on the focused control, so pending edits such as the
            // contract or price are checked before anything is saved.
            if (!Validate()) return;


            if (!registrado)
            {
                // For an existing report the time entered here is added to the time it already
                // had, so ParteTiempo accumulates across closings. A new report keeps only the new
                // time.
                if (parte.ParteId.GetValueOrDefault()>0) parte.ParteTiempo = duracion_parte_final + parte.ParteTiempo.GetValueOrDefault();
                partes.Save();



                if (this.erpVistaBonoServiciosCollection1.Count > 0)
                {
                    // Each applied bono becomes a zero-priced charge plus a consumption row; this
                    // runs after partes.Save() so that ParteId is available to link them.
                    foreach (ErpVistaBonoServicios bono in this.erpVistaBonoServiciosCollection1)
                    {
                        inserta_bono(bono);
                    }
                }

                // The labour charge for the uncovered time is written only when the session is
                // registrable.
                if (!checkBoxnoregistable.Checked)
                inserta_Cargo();
                registrado = true;
                // Editing controls are locked once the data is saved, because a later click no
                // longer re-saves it.
                checkBoxmatenimiento.Enabled = false;
                timeEditHoraIni.Enabled = false;


                checkBoxnoregistable.Enabled = false;
                groupControl2.Enabled = false;
                groupBoxsesion.Enabled = false;
            }


            // Without a delivery note the report is only printed. DialogResult OK then tells
            // FormClosing not to roll the report back.
            if (!checkBoxgeneraalbaran.Checked)
            {
                // This local collection shadows the field of the same name; this.parte is used for
                // the report itself.
                ErpPartesAvisoCollection parte = new ErpPartesAvisoCollection();
                parte.CustomImprimirParteAvisos(this.parte.ParteId.GetValueOrDefault ());

                galriVik.Informes2.Obras.Parte_Aviso informe = new galriVik.Informes2.Obras.Parte_Aviso();
                informe.DataSource = parte;
                global::galriVik.Informes2.ImprimirInforme frm = new global::galriVik.Informes2.ImprimirInforme(informe, "PartesAviso");
                frm.Cod_clientes.Add(this.parte.ParteClienteCodigo.ToString());
                frm.parte_id = this.parte.ParteId.GetValueOrDefault();
                frm.ShowDialog();
                frm.Dispose();

                DialogResult = DialogResult.OK;
            }
            else
            {
                // A report tied to a budget goes through the budget form instead of direct
                // delivery-note generation, receiving the report id.
                if (parte.PartePresupFk.HasValue)
                {
                    // buscam el presupuesto y presentamos formulario para condiciones de albaran
                    PresupuestoDS dsPresup = new PresupuestoDS();
                    PresupuestoCN.CargarPresupuesto(dsPresup, parte.PartePresupFk.GetValueOrDefault());
                    // Takes the first budget row loaded for the report's budget id.
                    PresupuestoDS.ERP_PRESUPUESTORow row = dsPresup.ERP_PRESUPUESTO[0];
                    galriVik.Presupuestos.frmDatosPresup frmPresup = new galriVik.Presupuestos.frmDatosPresup(row);
                  
                    frmPresup.id_parte = parte.ParteId.GetValueOrDefault();
                    frmPresup.ShowDialog();
                    frmPresup.Dispose();
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    int albaran_creado = -1;

                    bool existe_no_facturado = false;
                    
                    int id_parte = parte.ParteId.GetValueOrDefault();


                    // Delivery-note generation requires, in order: charges on the report, article
                    // codes defined for them, valid invoice data from the dialog, and charges not
                    // yet billed. Each failed step shows a message and leaves DialogResult
                    // unchanged.
                    if (!CargoObraCN.CargosParteVacio(id_parte))
                    {
                        


                        if (CargoObraCN.DefinidoCodigoArticuloParte(id_parte))
                        {
                            ErpCliente cli = new ErpCliente();
                            cli.Query.Where(cli.Query.ClienteCodigo == this.parte.ParteClienteCodigo);
                            cli.Query.Load();


                            galriVik.Oportunidad.PartesAviso.FrmObtenerDatosFactura frmnuevo = 
                                new galriVik.Oportunidad.PartesAviso.FrmObtenerDatosFactura(cli.ClienteId.Value,"Introducir Datos Albarán",false);
                            frmnuevo.idparte = id_parte;
                            frmnuevo.ShowDialog();
                            frmnuevo.Dispose();
                            // Leaving the invoice-data dialog without OK stops here; the report
                            // stays saved because registrado is already set.
                            if (frmnuevo.DialogResult != System.Windows.Forms.DialogResult.OK)
                            {
                                MessageBox.Show("No se han rellenado correctamente los datos del albarán. Proceso cancelado");  

                                frmnuevo.Dispose();
                                return;
                            }

                            if (CargoObraCN.ExisteNoFacturadosParte(id_parte, frmnuevo.DatosFactura))
                            {
                                decimal rcredito, rsuperado, rriesgo;
                                bool bloqueado;

                                // The amount that would go on the note is checked against the
                                // client's credit risk. If it would be exceeded, the user must
                                // confirm before the note is created; otherwise generation goes
                                // ahead directly.
                                if (ClienteCN.SuperaRiesgo(cli.ClienteId.Value, out rcredito, out rsuperado, out rriesgo, out bloqueado, CargoObraCN.importe_a_albaranerarParte(id_parte, frmnuevo.DatosFactura, 0)))
                                { 
                                    if (MessageBox.Show("Si continua el riesgo máximo del cliente se verá superado en " + rsuperado.ToString("C2") + ", el porcentaje de riesgo actual es: " + rriesgo.ToString("n2") + "%" + "¿Desea continuar con la generación del albarán?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        albaran_creado = this.genera_albaran(id_parte, frmnuevo.DatosFactura);
                                    else 
                                        
                                        return;
                                }
                                else
                                {
                                    albaran_creado = this.genera_albaran(id_parte, frmnuevo.DatosFactura);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Imposible realizar la operación, no existen cargos para albaranear");
                                return;
                            }

                            // A result of -1 means generation failed or was refused, so no
                            // collections are linked to it.
                            if (albaran_creado != -1)
                            {
                                if (parte.PartePresupFk.GetValueOrDefault() != 0) MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(parte.PartePresupFk.GetValueOrDefault(), albaran_creado);
                            }


                            // Viewing is offered even when no note was created, but the form opens
                            // only for a real id.
                            if (MessageBox.Show("¿ Deseas ver el albarán generado ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                if (albaran_creado != -1)
                                {
                                    galriVik.AlbaranCliente.frmDatosAlbaran frm = new galriVik.AlbaranCliente.frmDatosAlbaran(albaran_creado);
                                    frm.ShowDialog();
                                    frm.Dispose();

                                }
                            }

                            DialogResult = DialogResult.OK;
                        }
                        else MessageBox.Show("Imposible realizar la operación, error en la definición de los códigos de artículos. Configure los paramentros generales de la obra");
                    }
                    else MessageBox.Show("Imposible Realizar la operación, no existen cargos sobre la obra");
                }
            }



            // A task time entry is recorded when the report has an obra and a real task (not
            // "Ninguno", -1) is selected. This runs after whichever branch completed above, but
            // not after an early return.
            if (obra != -1 && this.obraComboBox.SelectedIndex != -1 && ((int)this.obraComboBox.SelectedValue) != -1)
            {

                ErpTareaObraTiempo tareaobra = new ErpTareaObraTiempo();
                tareaobra.AddNew();
                tareaobra.EmpTareaPartefk = this.parte.ParteId;

                // The hour editor holds a duration as a time of day, so hours since midnight give
                // the time spent. For example, 02:15 gives 2.25.
                DateTime timestart = (DateTime)this.timeEditHoraIni.EditValue;
                double seg = (timestart - timestart.Date).TotalHours;


                tareaobra.EmpTareaTiempo = Convert.ToDecimal(seg);
                tareaobra.EmpTareaFecha = this.parte.ParteFechaFin.GetValueOrDefault().Date;
                tareaobra.EmpTareaDescripcion = this.parte.ParteSolucion;
                tareaobra.EmpTareaTareaFk = (int)this.obraComboBox.SelectedValue;
                tareaobra.EmpTareaEmpfk = this.parte.ParteUsuarioRealizaId;
                tareaobra.Save();
            }
        }

        private void genera_albaran_parte()
        {

        }

        /// <summary>
        /// Generates the delivery note while a progress form runs through HiloNuevoCN. The progress
        /// thread is finished with a 5000 timeout on both the success and the exception path, and
        /// any exception is shown and reported as -1.
        /// </summary>
        private int genera_albaran(int id_parte,Dictionary<string,string> DatosFactura)
        {
            int id_albaran = -1;

            HiloNuevoCN Hilo_albaran = new HiloNuevoCN();
            Hilo_albaran.HiloDeCarga((Func<Form>)(() => {
                Genericas.frmBarraProgreso frm = new Genericas.frmBarraProgreso("Generando Albarán del Parte de Aviso.");
                return (Form)frm;
            }));

            try
            {
                id_albaran = CargoObraCN.AlbaranearParte(id_parte, false,DatosFactura, mainSGI.DependActual);
                Hilo_albaran.FinalizarHilo(5000);
            }catch (Exception r)
            {
                Hilo_albaran.FinalizarHilo(5000);
                MessageBox.Show("Error al crear el albarán," + r.Message);
                return -1;
            }


            return id_albaran;
        }

        /// <summary>
        /// Records one bono's consumption: a labour charge with price 0 and quantity equal to the
        /// hours applied, then a consumption row linked to the contract, the report and that
        /// charge.
        /// </summary>
        private void inserta_bono(ErpVistaBonoServicios bono)
        {
            ErpObrCargosManoObra cargo = new ErpObrCargosManoObra();

    

            ErpTipoParte tipoparte = new ErpTipoParte();
            tipoparte.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());

            ErpServicios serv = new ErpServicios();
            serv.LoadByPrimaryKey(bono.Id.GetValueOrDefault());

            ErpMaestroServicios serv2 = new ErpMaestroServicios();
            serv2.LoadByPrimaryKey(serv.ServicioFk.GetValueOrDefault());

            cargo.Facturar =false;
            cargo.CodEmp = mainSGI.DependActual;
            cargo.Fecha = DateTime.Now;
            cargo.Comentario = "";
            cargo.Unidad = 0;


            // The charge type follows the report type's own facturable flag, not the combo. A "C"
            // price type gives TipoCargo 1, and anything else gives 0.
            if (tipoparte.ObraFacturarManoObra.GetValueOrDefault())
            {
                if (tipoparte.ObraTipoPrecioManoObraFac == "C")
                {
                    cargo.TipoCargo = 1;

                }
                else
                {
                    cargo.TipoCargo = 0;
                }



            }
            else
            {

                if (tipoparte.ObraTipoPrecioManoObraNoFac == "C")
                {
                    cargo.TipoCargo = 1;
                }
                else
                {
                    cargo.TipoCargo = 0;
                }
            }

             
            cargo.Precio = 0;
            cargo.Cantidad = bono.Aplicado.GetValueOrDefault();
            cargo.ParteId = parte.ParteId.GetValueOrDefault();
            // The cost is taken from the current dependant's labour cost, even though the charge
            // price is 0.
            cargo.Costo = CargoObraCN.ObtenerCostoManoObra(mainSGI.DependActual.ToString(),0);
            cargo.Cliente = parte.ParteClienteCodigo;
            cargo.Estado = "";
            cargo.Facturado = false;
            cargo.Nombre ="Bono mantenimiento " + serv2.Descripcion;


            // The charge must be saved first so that its generated Id can be stored as
            // IdLineaParte in the consumption row.
            cargo.Save();


            ErpBonoServicios bonoser = new ErpBonoServicios();
            bonoser.AddNew();
            // The bono is reduced by the hours applied in recalcula_mantenimientos, as held in the
            // view row.
            bonoser.BonoDuracion = bono.Aplicado.GetValueOrDefault();
            bonoser.Caducado = false;
            bonoser.ContratoFk = serv.Id.GetValueOrDefault(); ;
            bonoser.Fecha = System.DateTime.Now; 
            bonoser.ParteFk = parte.ParteId.GetValueOrDefault();
            bonoser.IdLineaParte = cargo.Id.GetValueOrDefault();
            
            bonoser.Save();

        }

        /// <summary>
        /// Writes the labour charge for the hours not covered by bonos, at the price in the editor.
        /// It then updates the labour totals, and for an obra also the planned totals, using the
        /// new charge id.
        /// </summary>
        private void inserta_Cargo()
        {
            ErpObrCargosManoObra cargo = new ErpObrCargosManoObra();

            ErpTipoParte tipoparte = new ErpTipoParte();
            tipoparte.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());


            // Unlike inserta_bono, billing and the charge type here follow the combo the user may
            // have changed, with index 0 meaning "Si".
            if (comboBoxFacturableManoObra.SelectedIndex == 0) cargo.Facturar = true;
            else cargo.Facturar = false; 

            cargo.CodEmp = mainSGI.DependActual;
            cargo.Fecha = DateTime.Now;
            cargo.Comentario = "";
            cargo.Unidad = 0;


            if (comboBoxFacturableManoObra.SelectedIndex == 0)
            {
                if (tipoparte.ObraTipoPrecioManoObraFac == "C")
                {
                    cargo.TipoCargo = 1;

                }
                else
                {
                    cargo.TipoCargo = 0;
                }



            }
            else
            {

                if (tipoparte.ObraTipoPrecioManoObraNoFac == "C")
                {
                    cargo.TipoCargo = 1;
                }
                else
                {
                    cargo.TipoCargo = 0;
                }
            }

           
            cargo.Precio = decimal.Parse(textEditPRECIO.Text);
            cargo.Cantidad = resto_parte;
            cargo.ParteId = parte.ParteId.GetValueOrDefault();
            cargo.Costo = CargoObraCN.ObtenerCostoManoObra(mainSGI.DependActual.ToString(),0);
            cargo.Cliente = parte.ParteClienteCodigo;
            cargo.Estado = "";
            cargo.Facturado = false;
            // The short description typed by the user names the charge; when empty, the employee's
            // name is used.
            if (textBoxdescrip.Text.Trim() != "") cargo.Nombre = textBoxdescrip.Text.Trim();
            else
            {
                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo == mainSGI.DependActual);
                empleado.Query.Load();
                cargo.Nombre = empleado.Nombre;
            }


            if (parte.ParteObraId.GetValueOrDefault() > 0)
            {
                // When the report belongs to an obra, the charge carries the obra and its
                // apartado, with -1 as the phase when there is none.
                cargo.Obra = parte.ParteObraId;
                if (parte.ParteApartado.HasValue) cargo.Fase = parte.ParteApartado;
                else cargo.Fase = -1;
            } 
            

            cargo.Save();

            // Runs after Save because it works from the stored charge id.
            CargoObraCN.suma_maestro_mano_obra(cargo.Id.GetValueOrDefault());

            if (cargo.Obra.HasValue)
            {
                CargoObraCN.Suma_previsto_mano_obra(cargo.Id.GetValueOrDefault());
            }
            
            
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxEjercicio_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e )
        {
        }

        private void button1_MouseClick(object sender, MouseEventArgs e)
        {
            button1_Click(sender, new System.EventArgs());
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void button2_MouseClick(object sender, MouseEventArgs e)
        {
            button2_Click(sender, new System.EventArgs());
        }

        private void gridControl3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking a cell in the Quitar column asks for confirmation, removes the current row's
        /// contract from mantenimientos and rebuilds the bono allocation. Clicks elsewhere, or with
        /// no selected row, do nothing.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                return;
            }

            // The mouse position is converted to grid coordinates so the hit test can tell which
            // cell was clicked.
            Point mousePos = gridControl1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(mousePos);
            if (info.InRowCell)
            {  
                int row = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn col = info.Column;

                if (col.Caption == "Quitar")
                {
                    if (MessageBox.Show("¿ Desea Quitar el mantenimiento ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
			
                            ErpVistaBonoServicios bono;
                            bono = (ErpVistaBonoServicios)bindingSource2.Current;
                            // bindingSource2.Current is the focused row, which is the one clicked,
                            // because clicking a cell focuses its row.
                            if (mantenimientos.Contains(bono.Id.GetValueOrDefault()))
                                {
                                    mantenimientos.Remove(bono.Id.GetValueOrDefault());
                                }
                            recalcula_mantenimientos();
                        }
                            catch { }  
                    }
                }

            }
  
        }

        /// <summary>
        /// Closing without setting DialogResult makes FormClosing roll the report back.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void editserie_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter is passed to mcontrol(1) and marked handled so the key does nothing else.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {

            }
        }

        private void FrmSeleccionaSoporte_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {

                e.Handled = true;
                Close();
            }


        }

        private void editfecha_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

                mcontrol(1);
                e.Handled = true;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking the box enables the bono grid, reloads the report's default contract and
        /// freezes the hour editor so the time being split cannot change. Unchecking clears all
        /// bonos and puts the full report time back as uncovered labour time.
        /// </summary>
        private void checkBoxmatenimiento_Click(object sender, EventArgs e)
        {


            if (checkBoxmatenimiento.Checked)
            {
                groupControl2.Enabled = true;
                reinicia_mantenimientos();//añadimos el mantenimiento por defecto
                timeEditHoraIni.Enabled = false;
            }
            else
            {
                groupControl2.Enabled = false;

                timeEditHoraIni.Enabled = true;

                mantenimientos.Clear();

                erpVistaBonoServiciosCollection1.QueryReset();
                // A fresh empty collection is bound, so the grid shows no rows while bonos are
                // off.
                erpVistaBonoServiciosCollection1 = new ErpVistaBonoServiciosCollection();
                bindingSource2.DataSource = erpVistaBonoServiciosCollection1;

                textBoxresto.Text = parte.ParteTiempo.GetValueOrDefault().ToString("n4");
                textBoxhoraseccion.Text = formato_hora(textBoxresto.Text);

                resto_parte = parte.ParteTiempo.GetValueOrDefault();
                if (resto_parte > 0) checkBoxnoregistable.Checked = false;
                else checkBoxnoregistable.Checked = true;
                // Called directly because setting Checked in code does not raise Click; this keeps
                // the session group's enabled state consistent with resto_parte.
                checkBoxnoregistable_Click(sender, new System.EventArgs());

                recalcula_importe();
                bindingSource2.ResetBindings(false);


            }
        }

        /// <summary>
        /// Starts the bono list from the report's own contract when it has a nonzero one, then
        /// recalculates.
        /// </summary>
        private void reinicia_mantenimientos()
        {
            mantenimientos.Clear();

            if (parte.ContratoFk.HasValue && parte.ContratoFk.GetValueOrDefault()!=0) mantenimientos.Add(parte.ContratoFk.GetValueOrDefault());

            recalcula_mantenimientos();

        }

        /// <summary>
        /// Spreads the report time over the selected contracts' bonos, smallest available first.
        /// For example, 3 hours over bonos of 1 and 5 gives 1 to the first and 2 to the second,
        /// leaving 0 uncovered. Rows given nothing are marked deleted, and the remainder becomes
        /// resto_parte and updates the labour fields.
        /// </summary>
        private void recalcula_mantenimientos()
        {
            erpVistaBonoServiciosCollection1.QueryReset();


            if (mantenimientos.Count > 0)
            {
                erpVistaBonoServiciosCollection1.Query.Where(erpVistaBonoServiciosCollection1.Query.Id.In(mantenimientos));

                erpVistaBonoServiciosCollection1.Query.OrderBy(erpVistaBonoServiciosCollection1.Query.Bonodisponible.Ascending);

                // The query reloads into the object already bound to bindingSource2, so only
                // ResetBindings is needed at the end.
                erpVistaBonoServiciosCollection1.Query.Load();
            }
            else
            {
                // With no contracts, an empty collection is bound and the whole report time stays
                // uncovered.
                erpVistaBonoServiciosCollection1 = new ErpVistaBonoServiciosCollection();
                bindingSource2.DataSource = erpVistaBonoServiciosCollection1;
            }

            decimal tpendiente = parte.ParteTiempo.GetValueOrDefault();

            decimal tasignado = 0;


            decimal resto = parte.ParteTiempo.GetValueOrDefault();
        
            if (erpVistaBonoServiciosCollection1.Count > 0)
            {                    

                foreach (ErpVistaBonoServicios bono in erpVistaBonoServiciosCollection1)
                {
                    if (tpendiente != 0)
                    {
                        // A bono that can cover everything still pending takes only that amount,
                        // and later bonos receive no new allocation.
                        if (bono.Bonodisponible.GetValueOrDefault() >= tpendiente)
                        {
                            bono.Aplicado = tpendiente;
                            tasignado = tasignado + bono.Aplicado.GetValueOrDefault();
                            tpendiente = 0;
                        }
                        else
                        {
                            bono.Aplicado = bono.Bonodisponible;
                            // A negative availability is copied into Aplicado but not subtracted,
                            // so it does not increase the pending time; such rows are deleted
                            // below.
                            if (bono.Bonodisponible.GetValueOrDefault() >= 0)
                            {
                                tpendiente = tpendiente - bono.Aplicado.GetValueOrDefault(); ;
                                tasignado = tasignado + bono.Aplicado.GetValueOrDefault();
                            }
                        }
                    }
                }

                resto = parte.ParteTiempo.GetValueOrDefault() - tasignado;

 
                foreach (ErpVistaBonoServicios bono in erpVistaBonoServiciosCollection1)
                {


                    // Rows that received zero or less are marked deleted so they are not kept
                    // among the applied bonos.
                    if (bono.Aplicado.GetValueOrDefault() <= 0)
                    {
                        //quitar bonos este bono no es necesario usarlo

                        bono.MarkAsDeleted();

                    }

                }
            }

            resto_parte = resto;
            if (resto_parte > 0) checkBoxnoregistable.Checked = false;
            else checkBoxnoregistable.Checked = true;
            checkBoxnoregistable_Click(this, new System.EventArgs());
            textBoxresto.Text = resto.ToString("n4");
            textBoxhoraseccion.Text = formato_hora(textBoxresto.Text);
            recalcula_importe();
            bindingSource2.ResetBindings(false);


        }
        /// <summary>
        /// Adds the typed contract to the bono list if it has a row in the bono view. A contract
        /// already in the list is ignored, so the same bono is never applied twice.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (EditContrato.Text.Trim() != ""  && EditContrato.Text.Trim()!="0" )
            {
                ErpVistaBonoServicios serv = new ErpVistaBonoServicios();
                serv.Query.Where(serv.Query.Id == System.Int32.Parse(EditContrato.Text.Trim()));
                if (serv.Query.Load())
                {
                    if (!mantenimientos.Contains(serv.Id.GetValueOrDefault()))
                    {
                        mantenimientos.Add(serv.Id.GetValueOrDefault());


                        recalcula_mantenimientos();
                    }
                }
                else MessageBox.Show("El Contrato carece de bono activo");

                

            }
        }

        /// <summary>
        /// The duration text becomes the report time, and all of it counts as uncovered. With no
        /// time, the session is forced to non-registrable and the amount is recomputed.
        /// </summary>
        private void tDuracion_Validated(object sender, EventArgs e)
        {
            parte.ParteTiempo= decimal.Parse(tDuracion.Text);
            resto_parte = parte.ParteTiempo.GetValueOrDefault();
            if (resto_parte > 0) checkBoxnoregistable.Checked = false;
            else checkBoxnoregistable.Checked = true;
            checkBoxnoregistable_Click(sender, new System.EventArgs());
            textBoxresto.Text = parte.ParteTiempo.GetValueOrDefault().ToString("n4");
            textBoxhoraseccion.Text = formato_hora(textBoxresto.Text);
            recalcula_importe();
        }

        /// <summary>
        /// Prepares the form for the report: remembers its incoming time, resets the time in most
        /// cases, shows the client's bono totals and the available balance, sets the hour editor,
        /// loads the price, and clears any bono allocation. Everything after the client lookup runs
        /// only when the client is found.
        /// </summary>
        private void carga_datos_parte()
        {
            duracion_parte_final = parte.ParteTiempo.GetValueOrDefault();
            // In final mode only an existing report has its time reset, and a delivery note may be
            // generated. Otherwise the time is always reset and the delivery note option is
            // disabled.
            if (parte_final)
            {
                if (parte.ParteId.GetValueOrDefault() > 0) parte.ParteTiempo = 0;
                checkBoxgeneraalbaran.Enabled = true;
            }
            else
            {
                parte.ParteTiempo = 0;
                checkBoxgeneraalbaran.Enabled = false;
            }

            ErpCliente cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo == parte.ParteClienteCodigo);
            if (cli.Query.Load())
            {
                decimal saldo_bonocli=0;
                decimal consumido_cli=0;
                textBoxcliente.Text = cli.ClienteRazonSocial;

                ErpVistaBonoTotal bonocli = new ErpVistaBonoTotal();
                bonocli.Query.Where(bonocli.Query.ClienteId == cli.ClienteId.GetValueOrDefault());

                // Totals come from summary views per client id; a client with no row shows zero.
                if (bonocli.Query.Load())
                {

                   textBoxBONO .Text = bonocli.TotalBono.GetValueOrDefault().ToString("n4");
                    saldo_bonocli = bonocli.TotalBono.GetValueOrDefault();
                }
                else textBoxBONO .Text = "0,00"; 

                textBoxBONO.Text = formato_hora(textBoxBONO.Text);

                ErpVistaBonoConsumido consumido = new ErpVistaBonoConsumido();
                consumido.Query.Where(consumido.Query.ClienteFk == cli.ClienteId.GetValueOrDefault());

                if (consumido.Query.Load())
                {

                    textBoxconsumido.Text = consumido.BonoConsumido.GetValueOrDefault().ToString("n4");
                    consumido_cli = consumido.BonoConsumido.GetValueOrDefault();
                }
                else textBoxconsumido.Text = "0,00";

                textBoxconsumido.Text = formato_hora(textBoxconsumido.Text);


                // The balance is the contracted total minus the consumed total, formatted as
                // hours:minutes and shown as 00:00 when nothing is left.
                textBoxbonocli.Text = formato_hora_resta(saldo_bonocli.ToString("n4"), consumido_cli.ToString("n4"));

                tDuracion.Text = parte.ParteTiempo.GetValueOrDefault().ToString("n4");

                DateTime fecha = System.Convert.ToDateTime(DateTime.Now.ToShortDateString());




                // A time of day cannot hold 24 hours or more, so such a time is dropped to 0
                // before it is placed in the hour editor. For example, 2.5 hours becomes today at
                // 02:30.
                if (parte.ParteTiempo.GetValueOrDefault() >= 24) parte.ParteTiempo = 0;
                timeEditHoraIni.EditValue = System.Convert.ToDateTime(fecha.ToShortDateString() + " " + formato_hora(parte.ParteTiempo.GetValueOrDefault().ToString("n4")));


                // Loads the type and price before the amount is recomputed below.
                recarga_gasto();

                groupControl2.Enabled = false;
                timeEditHoraIni.Enabled = true;
                mantenimientos.Clear();
                erpVistaBonoServiciosCollection1.QueryReset();
                erpVistaBonoServiciosCollection1 = new ErpVistaBonoServiciosCollection();
                bindingSource2.DataSource = erpVistaBonoServiciosCollection1;
                

                textBoxresto.Text = parte.ParteTiempo.GetValueOrDefault().ToString("n4");
                textBoxhoraseccion.Text = formato_hora(textBoxresto.Text);

                resto_parte = parte.ParteTiempo.GetValueOrDefault();

                if (resto_parte > 0) checkBoxnoregistable.Checked = false;
                else checkBoxnoregistable.Checked = true;
                checkBoxnoregistable_Click(this, new System.EventArgs());

                recalcula_importe();
                bindingSource2.ResetBindings(false);




            }
        }

        /// <summary>
        /// Subtracts consumed from contracted hours and formats the result as hh:mm. Hours come
        /// from TotalHours, so they may exceed 24, and any leftover seconds round the minutes up.
        /// For example, 10.5 minus 2.25 gives "08:15", and 0.01 hours (36 seconds) gives "00:01".
        /// Both inputs are parsed with the current culture.
        /// </summary>
        public static string formato_hora_resta(string hora_contrato, string hora_consumo)
        {
            double hcontrato = System.Convert.ToDouble(hora_contrato);
            double hconsumo = System.Convert.ToDouble(hora_consumo);
            double resultado = hcontrato - hconsumo;

            if (resultado <= 0) return "00:00";
            else
            {
                TimeSpan thresto = TimeSpan.FromHours(resultado);

                if (thresto.Seconds > 0)
                    thresto = thresto.Add(System.TimeSpan.FromMinutes(1)); 

                return string.Format("{0:00}:{1:00}", (int)thresto.TotalHours, thresto.Minutes);
            }
        }

        /// <summary>
        /// Turns decimal hours into a clock string: "00:00" for zero or less, otherwise the first
        /// eight characters of the TimeSpan text. For example, 1.5 gives "01:30:00", and any
        /// fractional seconds are cut off.
        /// </summary>
        public string formato_hora(string hora)
        {
            if (System.Convert.ToDecimal(hora) <=0) return "00:00";
            else
            {
                string cadena;
                cadena = TimeSpan.FromHours(System.Convert.ToDouble(hora)).ToString();
                return cadena.Substring(0, 8);
            }
            
        }
       
        /// <summary>
        /// Recomputes the amount whenever the price editor validates, so the shown total follows
        /// the typed price.
        /// </summary>
        private void textEditPRECIO_Validating(object sender, CancelEventArgs e)
        {
             recalcula_importe();
        }

        /// <summary>
        /// Reloads the employee price for the chosen billing option, using Costo0 for a "C" price
        /// type and Valor0 otherwise. This overwrites any price the user typed.
        /// </summary>
        private void comboBoxFacturableManoObra_SelectedIndexChanged(object sender, EventArgs e)
        {



            ErpTipoParte tipoparte = new ErpTipoParte();
            tipoparte.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());

            ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
            empleado.Query.Where(empleado.Query.Codigo == mainSGI.DependActual);
            empleado.Query.Load();

            decimal precio = 0;


            if (comboBoxFacturableManoObra.SelectedIndex == 0)
            {
                if (tipoparte.ObraTipoPrecioManoObraFac == "C")
                {
                    textEditPRECIO.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", empleado.Costo0);
                    precio = empleado.Costo0.GetValueOrDefault();
                }
                else
                {
                    textEditPRECIO.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", empleado.Valor0);
                    precio = empleado.Valor0.GetValueOrDefault();
                }
            }
            else
            {
                if (tipoparte.ObraTipoPrecioManoObraNoFac == "C")
                {
                    textEditPRECIO.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", empleado.Costo0);
                    precio = empleado.Costo0.GetValueOrDefault();
                }
                else
                {
                    textEditPRECIO.Text = string.Format("{0:n" + EmpresaData.DECIMALES.ToString() + "}", empleado.Valor0);
                    precio = empleado.Valor0.GetValueOrDefault();
                }
                recalcula_importe();
            }
        }

        /// <summary>
        /// Keeps the session group in step with the checkbox. With no uncovered time the session is
        /// forced to non-registrable and locked; otherwise the group is editable only while the box
        /// is unchecked.
        /// </summary>
        private void checkBoxnoregistable_Click(object sender, EventArgs e)
        {

            if (resto_parte == 0)
            {
                groupBoxsesion.Enabled=false;
                checkBoxnoregistable.Checked = true;
            }
            else
            {

                if (!checkBoxnoregistable.Checked)
                {
                    groupBoxsesion.Enabled=true;
                }
                else groupBoxsesion.Enabled = false;
            }
        }

        private void tDuracion_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void textEditPRECIO_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

                mcontrol(1);
                e.Handled = true;
            }
        }

        private void textBoxdescrip_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

                mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs for any close without an OK result, such as Cancelar, Escape or the window close
        /// button. It undoes the changes made to the caller's report: end dates are cleared and the
        /// time is restored, then the state is restored.
        /// </summary>
        private void FrmSeleccionaSoporte_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                parte.ParteFechaPrevistaFin = null;
                parte.ParteFechaFin = null;


                if (parte.ParteId.GetValueOrDefault() > 0) parte.ParteTiempo = duracion_parte_final;
                else parte.ParteTiempo = 0;

                if (parte.ParteId.GetValueOrDefault() == 0)
                {
                    // A new report gets the state flagged as the creation state, read from the
                    // common database. If that lookup yields a value that cannot be cast to int,
                    // the state is left as it was.
                    object num = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_creacion= 1");
                    try
                    {
                        parte.ParteEstadoId = (int)num;
                        parte.ParteAtendido = false;
                    }
                    catch { }
                }
                else
                {
                    // An existing report is reloaded from the database and its dates, state and
                    // attended flag are copied back onto the caller's object.
                    ErpPartesAviso parteant = new ErpPartesAviso();

                    parteant.LoadByPrimaryKey(parte.ParteId.GetValueOrDefault());

                    //probar a rescatar los datos anteriores.

                    parte.ParteFechaPrevistaFin = parteant.ParteFechaPrevistaFin;
                    parte.ParteFechaFin = parteant.ParteFechaFin;
                    parte.ParteEstadoId = parteant.ParteEstadoId;
                    parte.ParteAtendido = parteant.ParteAtendido;
                    parte.ParteFechaprevista = parteant.ParteFechaprevista;
                    parte.ParteFechaPrevistaFin = parteant.ParteFechaPrevistaFin;
                }
            }
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void timeEditHoraIni_Validating(object sender, CancelEventArgs e)
        {
           
        }
        /// <summary>
        /// On Enter, and only while the editor is enabled, the time of day is read as hours and
        /// pushed through tDuracion_Validated. For example, 01:45 gives 1.7500.
        /// </summary>
        private void timeEditHoraIni_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

                mcontrol(1);
                e.Handled = true;

                if (timeEditHoraIni.Enabled)
                {

                    // The date part is dropped by converting through the short date string, so the
                    // difference is the hours since midnight.
                    DateTime fecha = System.Convert.ToDateTime(((System.DateTime)timeEditHoraIni.EditValue).ToShortDateString ());
                    DateTime fecha2 = (System.DateTime)timeEditHoraIni.EditValue;

                    double resultado = (fecha2 - fecha).TotalHours;

                    tDuracion.Text = resultado.ToString("n4");
                    tDuracion_Validated(sender, new System.EventArgs());
                }

            }
             

        }

        /// <summary>
        /// Same conversion as on Enter, but run on every validation. This is how a typed hour
        /// becomes the report time, the uncovered hours and the amount.
        /// </summary>
        private void timeEditHoraIni_Validated(object sender, EventArgs e)
        {
            DateTime fecha = System.Convert.ToDateTime(((System.DateTime)timeEditHoraIni.EditValue).ToShortDateString());
            DateTime fecha2 = (System.DateTime)timeEditHoraIni.EditValue;

           double resultado = (fecha2 - fecha).TotalHours;

           tDuracion.Text = resultado.ToString("n4");
           tDuracion_Validated(sender, new System.EventArgs());
        }

    }
}
