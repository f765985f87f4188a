/*
 * Touch-screen work-order form button handlers. They let the user register process times, print
 * the order, open its documents and a process description, and start or finish the whole order or
 * a single process. The start and finish paths open FrmRegistraTiemposTotalesTactil with the order
 * id, a numeric argument (0 from the start handlers, 1 from the finish handler) and a detail id,
 * where -1 stands for the whole order. When the dialog returns OK, the start paths copy section,
 * state, operator and priority from the form controls into the shared `orden` entity, save it, and
 * call reinicia_detalle to reload the detail grid. Handlers that act on a single process read
 * bindingSourceDetalleconsumoprocesos.Current, so they do nothing unless gridView20 has a selected
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Clientes;
using galriVik.TPV;

namespace galriVik.Orden
{
    public partial class FrmNuevaOrdenTactil : FormBase   
    {
        /// <summary>
        /// Opens the per-detail time registration dialog for the current process row, then reloads
        /// the detail grid so the new times appear; the grid is reloaded whatever the dialog
        /// result.
        /// </summary>
        private void bregistro_Click(object sender, EventArgs e)
        {
            if (gridView20.SelectedRowsCount > 0)
            {
                // The binding source's Current row is taken as the process selected in gridView20
                // and cast to the view entity.
                ErpVistaDetalleProcesos supervisorFichaje = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumoprocesos.Current;

                FrmRegistraTiemposTactil f = new FrmRegistraTiemposTactil(supervisorFichaje.IdDetalle.GetValueOrDefault());


                f.ShowDialog();
                f.Dispose();
                reinicia_detalle();
            }
        }
               
        private void BtnImprimir_Click(object sender, EventArgs e)
        {
           
            
            // Builds the order report over a one-element id list; a null order id becomes 0, and
            // when CustomCargarOrdenes loads nothing a message is shown instead of the preview.
            galriVik.Informes2.Orden.Orden rptVenta = new galriVik.Informes2.Orden.Orden();
            List<Int32> lst = new List<int>();
            lst.Add(orden.IdOrden.GetValueOrDefault());
            ErpOrdenTrabajoCollection ventasCollection = new ErpOrdenTrabajoCollection();

            if (ventasCollection.CustomCargarOrdenes(lst))
            {
                rptVenta.DataSource = ventasCollection;

                galriVik.TPV.ImprimirInformeTactil f = new galriVik.TPV.ImprimirInformeTactil(rptVenta, "Orden");
                f.ShowDialog();
                f.Dispose();
            }
            else { MessageBox.Show("No hay registros a imprimir"); }
        }
        /// <summary>
        /// Finishing the order sets the state combo to index 2 and reuses the save handler, so the
        /// finish is persisted by the same code as a normal save; nothing happens if Validate
        /// fails.
        /// </summary>
        private void btnfinalizar_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            comboBoxestado.SelectedIndex = 2;
            btnguardar_Click(sender, new EventArgs());
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Starting the whole order is refused as soon as any process detail of the order already
        /// has a time record; each detail is checked with its own query, and an order with no
        /// details goes straight to the dialog.
        /// </summary>
        private void btniniciar_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;

            ErpDetalleProcesosCollection eCollection = new ErpDetalleProcesosCollection();
            eCollection.Query.Where(eCollection.Query.OrdenFk.Equal(orden.IdOrden.GetValueOrDefault()));


            if (eCollection.Query.Load())
            {
                foreach (var detalle in eCollection)
                {
                    ErpProcesosTiempoCollection procesosTiempoCollection = new ErpProcesosTiempoCollection();
                    procesosTiempoCollection.Query.Where(procesosTiempoCollection.Query.DetalleProcesoFk.Equal(detalle.IdDetalle.GetValueOrDefault()));

                    if (procesosTiempoCollection.Query.Load())
                    {
                        mboxTactil.msgbox("Ya Existen Procesos Iniciados, Registre los Tiempos desde el Botón Registrar Tiempos o Inicie desde el botón Iniciar Proceso ", false);
                        return;

                    }

                }


            }



            // 0 and -1 ask the dialog to start times for the whole order rather than for one
            // detail.
            FrmRegistraTiemposTotalesTactil f = new FrmRegistraTiemposTotalesTactil(orden.IdOrden.GetValueOrDefault(), 0, -1);

            if (f.ShowDialog() == DialogResult.OK)
            {
                // State 1 is written to the combo first and then copied into the entity, so the
                // screen and the saved order agree.
                comboBoxestado.SelectedIndex = 1;
                orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                orden.Estado = comboBoxestado.SelectedIndex;

                // The operator is only replaced when the typed code matches an employee; a blank
                // or unknown code keeps the order's previous operator.
                if (edtoperario.Text.Trim() != "")
                {

                    ErpObrMaestroEmpleados empleados = new ErpObrMaestroEmpleados();

                    empleados.Query.Where(empleados.Query.Codigo.Equal(edtoperario.Text.Trim()));

                    if (empleados.Query.Load())
                    {
                        orden.Operario = empleados.Id.GetValueOrDefault();

                    }

                }
                orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;
                orden.Save();
                reinicia_detalle();
            }

            // The dialog is disposed whether or not it returned OK.
            f.Dispose();

        }

        private void btngestiondocumental_Click(object sender, EventArgs e)
        {


            // The document manager is keyed by the "Orden" type and the order id, which also
            // appears in the window title.
            galriVik.Genericas.frmGestionDocumental f = new galriVik.Genericas.frmGestionDocumental(@"Documentos de la Orden. :" + orden.IdOrden.GetValueOrDefault().ToString(), "Orden", orden.IdOrden.GetValueOrDefault());
            f.ShowDialog();
            f.Dispose();


        }

        private void btndetalle_Click(object sender, EventArgs e)
        {
            if (gridView20.SelectedRowsCount > 0)
            {
                ErpVistaDetalleProcesos detalles = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumoprocesos.Current;



                // Shows the description text of the selected process row.
                Frmdetalleproceso f = new Frmdetalleproceso(detalles.Descripcion);


                f.ShowDialog();

                f.Dispose();




            }
        }

        /// <summary>
        /// Starts a single process: a process in state 1 is rejected, one in state 2 needs a Yes
        /// confirmation and adds a new time record, and any other state, including a null state
        /// read as 0, proceeds directly.
        /// </summary>
        private void btninicioautomatico_Click(object sender, EventArgs e)
        {

            if (gridView20.SelectedRowsCount > 0)
            {

                ErpVistaDetalleProcesos detalles = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumoprocesos.Current;

                if (detalles.Estado.GetValueOrDefault() == 1)
                {
                    mboxTactil.msgbox("Proceso ya Iniciado, si desea añadir nuevos registros de tiempos, pulse el botón 'Registro Tiempos'", false);
                    return;
                }

                if (detalles.Estado.GetValueOrDefault() == 2)
                {
                    if (mboxTactil.msgbox("El Proceso ya esta finalizado, si continua se añadira un nuevo registro de tiempo, ¿Deseas Continuar?", "Iniciar Proceso", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                    {
                        return;
                    }
                }

                

                // Same update path as the whole-order start, but the dialog receives the selected
                // detail id instead of -1.
                FrmRegistraTiemposTotalesTactil f = new FrmRegistraTiemposTotalesTactil(orden.IdOrden.GetValueOrDefault(), 0, detalles.IdDetalle.GetValueOrDefault());
              
                if (f.ShowDialog() == DialogResult.OK)
                {
                    comboBoxestado.SelectedIndex = 1;
                    orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                    orden.Estado = comboBoxestado.SelectedIndex;

                    if (edtoperario.Text.Trim() != "")
                    {

                        ErpObrMaestroEmpleados empleados = new ErpObrMaestroEmpleados();

                        empleados.Query.Where(empleados.Query.Codigo.Equal(edtoperario.Text.Trim()));

                        if (empleados.Query.Load())
                        {
                            orden.Operario = empleados.Id.GetValueOrDefault();

                        }
                    }
                    orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;
                    orden.Save();
                    reinicia_detalle();
                }

                f.Dispose();
            }
        }

        /// <summary>
        /// With more than one process row, only the selected process is finished in the dialog;
        /// with a single row, the whole order is finished through btnfinalizar_Click instead.
        /// </summary>
        private void btnfinalizacionautomatico_Click(object sender, EventArgs e)
        {
            if (gridView20.SelectedRowsCount > 0)
            {
                if (erpVistaDetalleProcesosCollection1.Count > 1)
                {
                    ErpVistaDetalleProcesos detalles = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumoprocesos.Current;
                    // A process already in state 2 is not finished again.
                    if (detalles.Estado.GetValueOrDefault() == 2)
                    {
                        mbox.msgbox("Proceso Ya Finalizado", false);
                        return;
                    }

                    FrmRegistraTiemposTotalesTactil f = new FrmRegistraTiemposTotalesTactil(orden.IdOrden.GetValueOrDefault(), 1, detalles.IdDetalle.GetValueOrDefault());

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The finish dialog's OK only reloads the grid; unlike the start paths, no
                        // order fields are changed or saved here.
                        reinicia_detalle();
                    }

                    f.Dispose();
                }
                else {
                    btnfinalizar_Click(sender, new EventArgs());
                }
            }
            


        }

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
