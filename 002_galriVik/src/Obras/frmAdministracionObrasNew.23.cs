/*
 * Validates the technician and commercial employee codes typed for the current work, turns a
 * work's charges and budgets into delivery notes or invoices through CargoObraCN, and prints a
 * certificate report of the work's services. Each generation helper opens a progress bar on a
 * loader thread and calls the business layer with the current employee (mainSGI.DependActual). It
 * then reloads the labour, machinery, materials and expense grids and closes the bar. A failure is
 * shown in a message box and returned as -1, or as whatever id list had been built so far. The
 * validators and the certificate routine all act on the ErpObras row that BsObras currently points
 * at.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using System.Linq;
using DevExpress.XtraReports.UI;
using TiendaNegocio;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using galriVik.Informes;
using DevExpress.XtraCharts;
using galriVik.Servicios;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using DevExpress.XtraScheduler;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        /// <summary>
        /// Resolves the technician code against ErpDependientes.Codigo. A match rewrites the field
        /// from the loaded record, shows the name and stores the employee's IdDependiente in
        /// ResTecnicoFk. An unknown code clears both fields, nulls the key, shows an error and
        /// cancels validation. Blank text clears the key and name and lets validation pass. When
        /// the field is disabled, neither the work nor the fields are touched.
        /// </summary>
        private void editcodtec_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ErpObras o = (ErpObras)BsObras.Current;
            if (editcodtec.Enabled)
            {
                if (editcodtec.Text.Trim() != "")
                {
                    ErpDependientes de = new ErpDependientes();
                    // int.Parse throws on text such as "12a"; only blank text is filtered out
                    // before this point.
                    de.Query.Where(de.Query.Codigo.Equal(int.Parse(editcodtec.Text)));
                    if (de.Query.Load())
                    {
                        editcodtec.Text = Convert.ToString(de.Codigo.Value);
                        editnomtec.Text = de.Nombre;

                        // The work stores the internal IdDependiente, not the typed Codigo, so
                        // code 7 can map to any id.
                        o.ResTecnicoFk = de.IdDependiente.Value;
                        e.Cancel = false;
                    }
                    else
                    {
                        editcodtec.Text = "";
                        editnomtec.Text = "";
                        MessageBox.Show("Error, dependiente no válido");
                        editcodtec.Focus();
                        o.ResTecnicoFk = null;
                        // Cancelling validation keeps focus in the field until a known code or a
                        // blank is entered.
                        e.Cancel = true;
                    }
                }
                else
                {
                    o.ResTecnicoFk = null;
                    editnomtec.Text = "";
                    e.Cancel = false;
                }
            }
        }

        private void label20_Click(object sender, System.EventArgs e)
        {

        }

        private void label21_Click(object sender, System.EventArgs e)
        {

        }

        private void label19_Click(object sender, System.EventArgs e)
        {

        }

        private void label15_Click(object sender, System.EventArgs e)
        {

        }

        private void groupBox15_Enter(object sender, System.EventArgs e)
        {

        }

        private void groupBox14_Enter(object sender, System.EventArgs e)
        {

        }

        private void groupBox16_Enter(object sender, System.EventArgs e)
        {

        }

        private void label26_Click(object sender, System.EventArgs e)
        {

        }

        private void porctotal_EditValueChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Follows the same steps as the technician validator, but uses edtcodcomer/edtnomcomer and
        /// writes ResComercialFk.
        /// </summary>
        private void edtcodcomer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ErpObras o = (ErpObras)BsObras.Current;
            if (edtcodcomer.Enabled)
            {
                if (edtcodcomer.Text.Trim() != "")
                {
                    ErpDependientes de = new ErpDependientes();
                    de.Query.Where(de.Query.Codigo.Equal(int.Parse(edtcodcomer.Text)));
                    if (de.Query.Load())
                    {
                        edtcodcomer.Text = Convert.ToString(de.Codigo.Value);
                        edtnomcomer.Text = de.Nombre;

                        o.ResComercialFk = de.IdDependiente.Value;
                        e.Cancel = false;
                    }
                    else
                    {
                        edtcodcomer.Text = "";
                        edtnomcomer.Text = "";
                        MessageBox.Show("Error, dependiente no válido");
                        edtcodcomer.Focus();
                        o.ResComercialFk = null;
                        e.Cancel = true;
                    }
                }
                else
                {
                    o.ResComercialFk = null;
                    edtnomcomer.Text = "";
                    e.Cancel = false;
                }
            }
        }

        private void panelobra_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }
		
			/// <summary>
			/// Creates one delivery note for the whole work with AlbaranearObra and returns its id.
			/// If anything in the try block throws, the error is shown and -1 is returned.
			/// </summary>
			private int genera_albaran(int id_obra, Dictionary<string, string> DatosFactura) 
			{
				int id_albaran = -1;

                HiloNuevoCN HiloComercios = new HiloNuevoCN();
                // The delegate builds the progress form on the loader's thread; FinalizarHilo is
                // called on both the success and the catch path, so the bar is closed either way.
                HiloComercios.HiloDeCarga(delegate { return new galriVik.Genericas.frmBarraProgreso("Generando Albarán de la Obra."); });
                try
                {
                    id_albaran = TiendaNegocio.CargoObraCN.AlbaranearObra(id_obra, false, DatosFactura, mainSGI.DependActual);
                    // The reloads run after the business call, so the grids show the state the
                    // note creation left behind.
                    Recarga_ManoObra(true);
                    Recarga_Maquinaria();
                    Recarga_Materiales(true);
                    Recarga_Gastos(true);

                    HiloComercios.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    HiloComercios.FinalizarHilo(5000);
                    MessageBox.Show("Error al crear el albarán," + ex.Message);
                    return -1;
                }

				return id_albaran;
			}

            /// <summary>
            /// Builds notes for the selected budgets first, then one for the work's remaining
            /// charges. Ids are returned in creation order, and a -1 from the second call is not
            /// added. For example, budgets giving [31, 32] and a charges call returning -1 yield
            /// [31, 32].
            /// </summary>
            private List<int> genera_albaran_de_presupuesto(int id_obra, Dictionary<string, string> DatosFactura, List<int> presupuestos)
            {
                int id_albaran = -1;
                HiloNuevoCN HiloComercios = new HiloNuevoCN();
                HiloComercios.HiloDeCarga(delegate { return new galriVik.Genericas.frmBarraProgreso("Generando Albarán de la Obra."); });
                List<int> lista = new List<int>();
                try
                {
                    lista = TiendaNegocio.CargoObraCN.AlbaranearObraDePresupuesto(id_obra, false, DatosFactura, presupuestos, mainSGI.DependActual);
                    id_albaran = TiendaNegocio.CargoObraCN.AlbaranearObra(id_obra, false, DatosFactura, mainSGI.DependActual);
                    if(id_albaran != -1)
                        lista.Add(id_albaran);
                    Recarga_ManoObra(true);
                    Recarga_Maquinaria();
                    Recarga_Materiales(true);
                    Recarga_Gastos(true);

                    HiloComercios.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    HiloComercios.FinalizarHilo(5000);
                    MessageBox.Show("Error al crear el albarán," + ex.Message);
                    return lista;
                }

                return lista;
            }

            /// <summary>
            /// Invoice counterpart of the budget-note routine: budget invoices first, then an
            /// invoice for the remaining charges, with -1 results left out of the list. The out
            /// flag ends up true if either call reported creating due dates.
            /// </summary>
            private List<int> genera_factura_de_presupuesto(int id_obra, Dictionary<string, string> DatosFactura, List<int> presupuestos, out bool vencimiento)
            {
                int id_fra = -1;
                vencimiento = false;
                HiloNuevoCN HiloComercios = new HiloNuevoCN();
                HiloComercios.HiloDeCarga(delegate { return new galriVik.Genericas.frmBarraProgreso("Generando Albarán de la Obra."); });
                List<int> lista = new List<int>();
                try
                {
                    lista = TiendaNegocio.CargoObraCN.FacturarObraDePresupuesto(id_obra, false, DatosFactura, presupuestos, out vencimiento, mainSGI.DependActual);
                    // FacturarObra overwrites the out parameter, so the first call's result is
                    // kept here. First true and second false still gives true.
                    bool vencimiento2 = vencimiento;
                    id_fra = TiendaNegocio.CargoObraCN.FacturarObra(id_obra, false, DatosFactura, out vencimiento, mainSGI.DependActual);
                    if (!vencimiento)
                        vencimiento = vencimiento2;
                    if (id_fra != -1)
                        lista.Add(id_fra);
                    Recarga_ManoObra(true);
                    Recarga_Maquinaria();
                    Recarga_Materiales(true);
                    Recarga_Gastos(true);

                    HiloComercios.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    HiloComercios.FinalizarHilo(5000);
                    MessageBox.Show("Error al crear el albarán," + ex.Message);
                    return lista;
                }

                return lista;
            }


            /// <summary>
            /// Makes a single delivery note covering one budget together with the work's charges.
            /// It returns the note id, or -1 after showing the error.
            /// </summary>
            private int genera_albaran_de_presupuesto_Y_Cargos(int id_obra, Dictionary<string, string> DatosFactura, int presupuesto)
            {
                int id_albaran = -1;
                HiloNuevoCN HiloComercios = new HiloNuevoCN();
                HiloComercios.HiloDeCarga(delegate { return new galriVik.Genericas.frmBarraProgreso("Generando Albarán de la Obra."); });
                try
                {
                    id_albaran = TiendaNegocio.CargoObraCN.AlbaranearObraDePresupuesto_Y_Cargos(id_obra, false, DatosFactura, presupuesto, mainSGI.DependActual);
                    Recarga_ManoObra(true);
                    Recarga_Maquinaria();
                    Recarga_Materiales(true);
                    Recarga_Gastos(true);

                    HiloComercios.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    HiloComercios.FinalizarHilo(5000);
                    MessageBox.Show("Error al crear el albarán," + ex.Message);
                    return -1;
                }

                return id_albaran;
            }

            /// <summary>
            /// Makes a single invoice covering one budget and the charges, and passes the business
            /// call's due-date flag through vencimiento. It returns the invoice id, or -1 after
            /// showing the error.
            /// </summary>
            private int genera_factura_de_presupuesto_Y_Cargos(int id_obra, Dictionary<string, string> DatosFactura, int presupuesto, out bool vencimiento)
            {
                int id_fra = - 1;
                vencimiento = false;
                HiloNuevoCN HiloComercios = new HiloNuevoCN();
                HiloComercios.HiloDeCarga(delegate { return new galriVik.Genericas.frmBarraProgreso("Generando Albarán de la Obra."); });
                try
                {
                    id_fra = TiendaNegocio.CargoObraCN.FacturarObraDePresupuesto_Y_Cargos(id_obra, false, DatosFactura, presupuesto, out vencimiento, mainSGI.DependActual);
                    Recarga_ManoObra(true);
                    Recarga_Maquinaria();
                    Recarga_Materiales(true);
                    Recarga_Gastos(true);

                    HiloComercios.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    HiloComercios.FinalizarHilo(5000);
                    MessageBox.Show("Error al crear el albarán," + ex.Message);
                    return -1;
                }

                return id_fra;
            }

            /// <summary>
            /// Invoices the whole work with FacturarObra and returns the invoice id, or -1 on
            /// error. creo_vencimientos carries the business layer's report of whether due dates
            /// were created.
            /// </summary>
            private int genera_Factura(int id_obra, Dictionary<string, string> DatosFactura, out bool creo_vencimientos)
            {
                int id_Factura = -1;
                creo_vencimientos = false;
                HiloNuevoCN HiloComercios = new HiloNuevoCN();
                HiloComercios.HiloDeCarga(delegate { return new galriVik.Genericas.frmBarraProgreso("Generando Factura de la Obra."); });
                try
                {
                    id_Factura = TiendaNegocio.CargoObraCN.FacturarObra(id_obra, false, DatosFactura, out creo_vencimientos, mainSGI.DependActual);
                    Recarga_ManoObra(true);
                    Recarga_Maquinaria();
                    Recarga_Materiales(true);
                    Recarga_Gastos(true);

                    HiloComercios.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    HiloComercios.FinalizarHilo(5000);
                    MessageBox.Show("Error de facturación," + ex.Message);
                    return -1;
                }

                return id_Factura;
            }


        /// <summary>
        /// Asks for a report date, a section and an "active only" choice, then loads the work's
        /// services, filtered by phase when a section was picked. If active only was chosen, it
        /// keeps just the services whose state is marked Activado. The kept services are loaded as
        /// certificate data for the chosen date and shown in a modal print dialog. Any branch that
        /// cannot continue shows a message and returns.
        /// </summary>
        private void btnGenerarCertificados_Click()
        {
            List<int> ids = new List<int>();
            ErpObras obra = (ErpObras)BsObras.Current;                     
            String fecha;
            // -1 means no section; it stays -1 unless the dialog returns OK with a chosen section.
            int apartado = -1;
            bool activo=false;

            galriVik.Servicios.FrmFechaCertificado FC = new galriVik.Servicios.FrmFechaCertificado("Informe - Obra : " + obra.ObraNombre, obra.ObraId.GetValueOrDefault(), apartado);
            FC.ShowDialog();
            if (FC.DialogResult == System.Windows.Forms.DialogResult.OK)
            {

                fecha = FC.fecha;
                apartado = FC.selec_apart;
                activo = FC.activo;
                // Values are copied out of the dialog before it is disposed; the cancel branch
                // disposes it too.
                FC.Dispose();
            }
            else
            {
                MessageBox.Show("No se ha elegido una fecha válida para el informe. Proceso cancelado");
                FC.Dispose();
                return;
            }
            //check de servicio activo
            ErpServiciosCollection Servs = new ErpServiciosCollection();
            // With no section every service of the work is loaded; otherwise only those whose
            // FaseFk equals the chosen section.
            if (apartado == -1)
                Servs.Query.Where(Servs.Query.ObraFk.Equal(obra.ObraId.GetValueOrDefault()));
            else
                Servs.Query.Where(Servs.Query.ObraFk.Equal(obra.ObraId.GetValueOrDefault()) & Servs.Query.FaseFk.Equal(apartado));
            // Load returns false when no service matches, which ends the process with a message.
            if (Servs.Query.Load())
            {
                if (activo)
                {
                    foreach (ErpServicios Serv in Servs)
                    {
                        ErpEstadoServicios estado = new ErpEstadoServicios();
                        // This runs one lookup per service and needs every service to have
                        // EstadoServiciosFk set, because .Value is read.
                        estado.LoadByPrimaryKey(Serv.EstadoServiciosFk.Value);
                        if (estado.Activado.GetValueOrDefault())
                            ids.Add(Serv.Id.Value);
                    }
                }
                else
                {
                    foreach (ErpServicios Serv in Servs)
                    {
                        ids.Add(Serv.Id.Value);
                    }
                }               
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación, no existen elementos válidos para realizar la certificación");
                return;
            }
            // The list can be empty even though services exist, when all of them are inactive,
            // hence this message's hint.
            if (ids.Count>0)
            {
                ErpServiciosCollection Servicios = new ErpServiciosCollection();

                // The report rows are built from the collected ids and the chosen date string.
                Servicios.CustomCargarServiciosGeneradorInformesCertificados(ids, false, fecha);

                galriVik.Informes2.Servicios.ServiciosContratados inf = new galriVik.Informes2.Servicios.ServiciosContratados();
                inf.DataSource = Servicios;


                // The report opens in a modal print dialog titled "Servicios" and is disposed when
                // that dialog closes.
                galriVik.Informes2.ImprimirInforme IP = new galriVik.Informes2.ImprimirInforme(inf, "Servicios");
                IP.ShowDialog();
                IP.Dispose();
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación, no existen elementos válidos para realizar el informe, revise si existen servicios inactivos");
            }
            


        }      

    }
}
