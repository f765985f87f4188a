/*
 * Lists the service due records of a client, optionally narrowed to one work and one section, in a
 * DevExpress grid, with a detail panel for the selected record. The constructor only stores the
 * client, work and section ids. On load those ids fill the header text boxes, and Recarga then
 * reads the codes back from the boxes, resolves them to ids and loads the collection through
 * CustomCargarVencimientosRevisiones. While loading, Recarga stamps each record with status
 * defaults, today's date and the current employee, and gathers the observations of linked work
 * parts. After that, moving the binding source refills the detail panel from the record's service
 * and lookup rows, and the grid's draw handler turns status codes into colored labels.
 */
namespace galriVik.Servicios
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Infragistics.Win.UltraWinCalcManager;
    using Infragistics.Win.UltraWinGrid;
    using TiendaNegocio;
    using EntitySpaces.Interfaces;
    using EntitySpaces.Core;

    /// <summary>
    /// Formulario que sirve como solución de la información de todos los vencimientos de todos los productos que pertenezcan 
    /// o bien a un cliente, obra o apartado.
    /// Universal.
    /// </summary>
    public partial class FrmListadoRevisiones : FormBase
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private TextEdit editapartado;
        private TextEdit editobra;
        private TextEdit editnombreclt;
        private TextEdit editcodclt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.MaskedTextBox editFfabri;
        private System.Windows.Forms.CheckBox check_bueno;
        private System.Windows.Forms.MaskedTextBox editFLib;
        private TextEdit editDesEfi;
        private TextEdit editEficacia;
        private TextEdit editDesAgente;
        private TextEdit editAgente;
        private TextEdit editnomdep;
        private TextEdit editcoddep;
        private System.Windows.Forms.CheckBox check_nv;
        private System.Windows.Forms.CheckBox check_rt;
        private System.Windows.Forms.CheckBox check_rc;
        private System.Windows.Forms.CheckBox check_rv;
        private TextEdit editServicio;
        private TextEdit editCapacidad;
        private TextEdit editDesFabricante;
        private TextEdit editNumSerie;
        private System.Windows.Forms.MaskedTextBox editPFin;
        private System.Windows.Forms.MaskedTextBox editPIni;
        private System.Windows.Forms.MaskedTextBox editFVen;
        private MemoEdit memoObser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private GridControl GridVencimientos;
        private GridView gridView1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private ErpVencimientosServiciosCollection erpVencimientosServiciosCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private GridColumn colId;
        private GridColumn colFechaVencimiento;
        private GridColumn colServicioCltFk;
        private GridColumn colPeriodoInicial;
        private GridColumn colPeriodoFinal;
        private GridColumn colNuevo;
        private GridColumn colRetimbrado;
        private GridColumn colRevision;
        private GridColumn colRecarga;
        private GridColumn colBueno;
        private GridColumn colEstadoRevision;
        private GridColumn colserie;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private TextEdit editDescExtintor;
        private GridColumn coldefectuoso;
        private GridColumn colcaducado;
        private System.Windows.Forms.CheckBox check_reparacion;
        private System.Windows.Forms.CheckBox check_descar;
        private System.Windows.Forms.CheckBox check_defec;
        private System.Windows.Forms.CheckBox check_Cad;
        private System.Windows.Forms.CheckBox check_descarTotal;
        private GridColumn coldefectuosoTotal;
        private VistaVentasSemanaAnoCollection vistaVentasSemanaAnoCollection1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private TextEdit serie;
        private TextEdit numobraedit;
        private TextEdit edtnumapar;
        private System.Windows.Forms.Panel panelgrid;
        private GridColumn colestadorecogida;
        private System.Windows.Forms.Panel panelleyenda;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private MemoEdit edtapp;
        /// <summary>
        /// The work, section and client ids use -1 for none; Recarga overwrites all three, setting
        /// the client to 0 when no client row matches the typed code.
        /// </summary>
        private int obra = -1;
        private int apartado = -1;
        private int cliente = -1;
        /// <summary>
        /// Is true only while bindingSource1_CurrentChanged copies the current record's flags into
        /// the check boxes, and false at all other times.
        /// </summary>
        private bool iniciando = false;
        private bool cerradoAutomatico = false;
        private bool modo_nuevo = false;
        private string numero_serie = "";

        public int clt_ant = -1;



        /// <summary>
        /// With the default arguments no client, work or section is set; _modo picks which branch
        /// of FrmListadoRevisiones_Load runs, and _numero_serie is only stored.
        /// </summary>
        public FrmListadoRevisiones(int _cliente = -1, int _obra = -1, int _apartado = -1, bool _modo = false,
            string _numero_serie = "")
        {
            this.InitializeComponent();

            this.obra = _obra;
            this.cliente = _cliente;
            this.apartado = _apartado;
            this.modo_nuevo = _modo;
            this.numero_serie = _numero_serie;
        }

        private IContainer components = null;

        private void groupBox2_Enter(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Método que procesa la acción de un vencimiento dado.
        /// </summary>
        private void procesar_accion(ErpVencimientosServicios ven)
        {
            // buscamos el servicio
            ErpServicios ser = new ErpServicios();
            ser.LoadByPrimaryKey(ven.ServicioCltFk.Value);


            ErpMaestroServicios ms = new ErpMaestroServicios();
            // The master service holds a separate product id for each action (revision, recharge,
            // re-stamp and new), which the blocks below choose between.
            ms.LoadByPrimaryKey(ser.ServicioFk.Value);

            decimal preciototal = 0;
            decimal preciounitario = 0;

            ErpProducto producto = new ErpProducto();

            if (ven.Revision.GetValueOrDefault())
            {
                // QueryReset clears the previous query on the shared product object before it is
                // loaded again for this action.
                producto.QueryReset();
                producto.LoadByPrimaryKey(ms.ProductoRevisionFk.Value);


                preciototal = producto.ProductoPrecioVenta1SinIva.Value;
                // The discount is a percentage, and each step is rounded to 6 decimals: with a
                // price of 50 and a discount of 10, 10/100 gives 0.1, 50 × 0.1 gives 5, and the
                // unit price is 50 − 5 = 45.
                preciounitario =
                    Math.Round(
                        producto.ProductoPrecioVenta1SinIva.Value -
                        Math.Round(producto.ProductoPrecioVenta1SinIva.Value *
                                   Math.Round((Math.Round(ven.Descuento.Value, 6) / 100), 6), 6), 6);
            }

            if (ven.Recarga.GetValueOrDefault())
            {
                producto.QueryReset();
                producto.LoadByPrimaryKey(ms.ProductoRecargaFk.Value);

                preciototal = producto.ProductoPrecioVenta1SinIva.Value;
                preciounitario =
                    Math.Round(
                        producto.ProductoPrecioVenta1SinIva.Value -
                        Math.Round(producto.ProductoPrecioVenta1SinIva.Value *
                                   Math.Round((Math.Round(ven.Descuento.Value, 6) / 100), 6), 6), 6);
            }

            if (ven.Retimbrado.GetValueOrDefault())
            {
                producto.QueryReset();
                producto.LoadByPrimaryKey(ms.ProductoRetimbradoFk.Value);

                preciototal = producto.ProductoPrecioVenta1SinIva.Value;
                preciounitario =
                    Math.Round(
                        producto.ProductoPrecioVenta1SinIva.Value -
                        Math.Round(producto.ProductoPrecioVenta1SinIva.Value *
                                   Math.Round((Math.Round(ven.Descuento.Value, 6) / 100), 6), 6), 6);
            }

            // Checked last, so a record flagged as new is always priced with the new product,
            // whatever other flags it has.
            if (ven.Nuevo.GetValueOrDefault())
            {
                producto.QueryReset();
                producto.LoadByPrimaryKey(ms.ProductoFk.Value);

                preciototal = producto.ProductoPrecioVenta1SinIva.Value;
                preciounitario =
                    Math.Round(
                        producto.ProductoPrecioVenta1SinIva.Value -
                        Math.Round(producto.ProductoPrecioVenta1SinIva.Value *
                                   Math.Round((Math.Round(ven.Descuento.Value, 6) / 100), 6), 6), 6);
            }


            // Precio gets the undiscounted price, while Total and TotalUnitario both get the
            // discounted one; with the example above these are 50, 45 and 45.
            ven.Precio = preciototal;
            ven.Total = preciounitario;
            ven.TotalUnitario = preciounitario;
        }

        /// <summary>
        /// Handles three columns: the revision status becomes a colored word, the serial column
        /// shows the serial number of the record's service, and the pickup status becomes a color
        /// with no text.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.colEstadoRevision)
            {
                try
                {
                    // If the cell text does not parse as an integer, estado keeps 1 and the row is
                    // drawn as pending.
                    int estado = 1;
                    bool prueba = false;

                    try
                    {
                        estado = int.Parse(this.gridView1.GetRowCellDisplayText(e.RowHandle, this.colEstadoRevision));
                    }
                    catch (Exception)
                    {
                    }

                    // Only codes 1, 2 and 3 are handled; any other value leaves the cell's text
                    // and color as they are.
                    switch (estado)
                    {
                        // pendiente

                        // editar

                        case 1:
                            e.DisplayText = "PENDIENTE";
                            e.Appearance.BackColor = mainSGI.Color_Rojo;

                            break;

                        // válido o pasado

                        // no se puede editar

                        case 2:
                            e.DisplayText = "CONFIRMADO";
                            e.Appearance.BackColor = Color.Green;

                            break;

                        // descartado o defectuoso

                        case 3:
                            // Code 3 is split on the total-discard column; a null value there
                            // makes the cast throw, and the outer catch then leaves the cell
                            // undecorated.
                            bool total = (bool)this.gridView1.GetRowCellValue(e.RowHandle,
                                this.coldefectuosoTotal);
                            if (total)
                            {
                                e.DisplayText = "DESCAR.TOTAL";
                                e.Appearance.BackColor = Color.Orange;
                            }
                            else
                            {
                                e.DisplayText = "DESCARTADO";
                                e.Appearance.BackColor = Color.Yellow;
                            }

                            break;
                    }
                }
                catch (Exception)
                {

                }
            }

            // The serial number is not held in the record, so it is loaded from the service row,
            // one query each time the cell is drawn.
            if (e.Column == this.colserie)
            {
                // tenemos que buscar el nº de serie del servicio que corresponde a ese vencimiento

                ErpServicios se = new ErpServicios();
                se.LoadByPrimaryKey(int.Parse(this.gridView1.GetRowCellDisplayText(e.RowHandle,
                    this.colServicioCltFk)));

                e.DisplayText = se.NumSerie;
            }

            // Shows the pickup state only as a background color: 0 is red, 1 orange, 2 green and 3
            // dark gray. Unparsable text keeps estado at 1, so the cell is orange.
            if (e.Column == this.colestadorecogida)
            {
                try
                {
                    int estado = 1;
                    bool prueba = false;

                    try
                    {
                        estado = int.Parse(this.gridView1.GetRowCellDisplayText(e.RowHandle, this.colestadorecogida));
                    }
                    catch (Exception)
                    {
                    }

                    switch (estado)
                    {
                            case 0:
                            e.DisplayText = "";
                            e.Appearance.BackColor = mainSGI.Color_Rojo;

                            break;
                            
                        // pendiente

                        // editar

                        case 1:
                            e.DisplayText = "";
                            e.Appearance.BackColor = Color.Orange;

                            break;

                        // válido o pasado

                        // no se puede editar

                        case 2:
                            e.DisplayText = "";
                            e.Appearance.BackColor = Color.Green;

                            break;

                        // descartado o defectuoso

                        case 3:
                            e.DisplayText = "";
                            e.Appearance.BackColor = Color.DarkGray;

                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached only on errors other than the parse, which the inner catch already
                    // absorbs; the cell is then shown in dark gray.
                    e.DisplayText = "";
                    e.Appearance.BackColor = Color.DarkGray;
                }
            }
        }

        /// <summary>
        /// Fills the detail panel from the record now under the cursor: it shows the dependent,
        /// agent, efficacy and manufacturer from their lookup rows, sets the flag check boxes,
        /// locks some of them for expired records, and shows the service's general data.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                // When Current is null, reading ven below throws, and the catch clears the text
                // fields.
                ErpVencimientosServicios ven = (ErpVencimientosServicios) this.bindingSource1.Current;
                // botón eliminar visible si el vencimiento es NUEVO
                if (ven.Nuevo.GetValueOrDefault())
                {
                    // The delete button is shown only for records flagged as new.
                    this.btneliminar.Visible = true;
                }
                else
                {
                    this.btneliminar.Visible = false;
                }

                // buscamos el servcio

                ErpServicios se = new ErpServicios();

                se.LoadByPrimaryKey(ven.ServicioCltFk.Value);

                ErpMaestroServicios mase;
                // A record without a dependent leaves both dependent boxes empty instead of
                // keeping the previous row's values.
                if (ven.DependienteFk.HasValue)
                {
                    ErpDependientes dep = new ErpDependientes();
                    dep.LoadByPrimaryKey(ven.DependienteFk.Value);
                    this.editcoddep.Text = Convert.ToString(dep.Codigo.Value);
                    this.editnomdep.Text = dep.Nombre;
                }
                else
                {
                    this.editcoddep.Text = "";
                    this.editnomdep.Text = "";
                }

                if (se.Agente.HasValue)
                {
                    ErpAux1 a01 = new ErpAux1();

                    a01.LoadByPrimaryKey(se.Agente.Value);
                    this.editAgente.Text = Convert.ToString(a01.Codigo.Value);
                    this.editDesAgente.Text = a01.Descripcion;
                }
                else
                {
                    this.editAgente.Text = "";
                    this.editDesAgente.Text = "";
                }

                if (se.Eficacia.HasValue)
                {
                    ErpAux3 a02 = new ErpAux3();

                    a02.LoadByPrimaryKey(se.Eficacia.Value);
                    this.editEficacia.Text = Convert.ToString(a02.Codigo.Value);
                    this.editDesEfi.Text = a02.Descripcion;
                }
                else
                {
                    this.editEficacia.Text = "";
                    this.editDesEfi.Text = "";
                }

                if (se.FabricanteFk.HasValue)
                {
                    ErpAux2 f = new ErpAux2();
                    f.LoadByPrimaryKey(se.FabricanteFk.Value);
                    this.editDesFabricante.Text = f.Descripcion;
                }
                else
                {
                    this.editDesFabricante.Text = "";
                }

                // Raised around the flag assignments so that these programmatic check changes can
                // be told apart from user clicks.
                this.iniciando = true;

                this.check_rv.Checked = ven.Revision.GetValueOrDefault();
                this.check_rt.Checked = ven.Retimbrado.GetValueOrDefault();
                this.check_rc.Checked = ven.Recarga.GetValueOrDefault();
                this.check_nv.Checked = ven.Nuevo.GetValueOrDefault();

                this.check_Cad.Checked = ven.Caducado.GetValueOrDefault();
                this.check_defec.Checked = ven.Defectuoso.GetValueOrDefault();
                this.check_descar.Checked = ven.Descartado.GetValueOrDefault();
                this.check_descarTotal.Checked = ven.DescartadoTotal.GetValueOrDefault();
                this.check_reparacion.Checked = ven.Reparacion.GetValueOrDefault();

                this.iniciando = false;

                try
                {
                    // Reads the stored copy of the record, so the lock depends on the saved
                    // expired flag and not on an in-memory change; a missing Id is read as 0.
                    ErpVencimientosServicios guardado = new ErpVencimientosServicios();
                    guardado.LoadByPrimaryKey(ven.Id.GetValueOrDefault());

                    if (guardado.Caducado.GetValueOrDefault())
                    {
                        // With AutoCheck off, clicking no longer toggles the revision, recharge,
                        // re-stamp and defective boxes of an expired record.
                        this.check_rv.AutoCheck = false;
                        this.check_rc.AutoCheck = false;
                        this.check_rt.AutoCheck = false;
                        this.check_defec.AutoCheck = false;
                    }
                    else
                    {
                        this.check_rv.AutoCheck = true;
                        this.check_rc.AutoCheck = true;
                        this.check_rt.AutoCheck = true;
                        this.check_defec.AutoCheck = true;
                    }
                }
                catch (Exception)
                {
                }

                // rellenamos el servicio general

                this.editFfabri.Text = se.FechaFabricacion.Value.ToShortDateString();

                this.editNumSerie.Text = se.NumSerie;

                this.editCapacidad.Text = Convert.ToString(se.Capacidad.GetValueOrDefault());

                mase = new ErpMaestroServicios();

                mase.LoadByPrimaryKey(se.ServicioFk.Value);

                this.editServicio.Text = mase.Descripcion;

                // With no last revision date, GetValueOrDefault gives DateTime.MinValue, whose
                // short date is shown.
                this.editPIni.Text = se.FechaUltimaRevision.GetValueOrDefault().ToShortDateString();
            }
            catch (Exception)
            {
                // Only the text fields are cleared; the check boxes, their AutoCheck state and the
                // delete button keep their previous state.
                this.editcoddep.Text = "";
                this.editnomdep.Text = "";
                this.editDesFabricante.Text = "";
                this.editEficacia.Text = "";
                this.editDesEfi.Text = "";
                this.editFfabri.Text = "";
                this.editNumSerie.Text = "";
                this.editCapacidad.Text = "";
                this.editServicio.Text = "";
                this.editPIni.Text = "";
                this.editAgente.Text = "";
                this.editDesAgente.Text = "";
            }
        }

        /// <summary>
        /// In normal mode the header is filled from the ids passed to the constructor and then
        /// locked. In new mode with a client, the work and section are shown as number 0. In new
        /// mode without a client, nothing is filled and nothing is loaded.
        /// </summary>
        private void FrmListadoRevisiones_Load(object sender, EventArgs e)
        {
            if (!this.modo_nuevo)
            {
                // cliente


                ErpCliente cli = new ErpCliente();
                cli.LoadByPrimaryKey(this.cliente);


                if (this.obra != -1)
                {
                    // inidicamos la obra

                    ErpObras oba = new ErpObras();
                    oba.LoadByPrimaryKey(this.obra);

                    this.editobra.Text = oba.ObraNombre;
                    this.numobraedit.Text = oba.ObraNumero.ToString();
                }

                if (this.apartado != -1)
                {
                    ErpObrasFase app = new ErpObrasFase();
                    app.LoadByPrimaryKey(this.apartado);

                    this.editapartado.Text = app.ObraFaseDescripcion;
                    this.edtnumapar.Text = app.ObraFaseCodigo.ToString();
                }

                this.editcodclt.Text = cli.ClienteCodigo;
                this.editnombreclt.Text = cli.ClienteRazonSocial;

                // The code boxes are locked because Recarga resolves the client, work and section
                // from their text, not from the stored ids.
                this.sin_cambio_de_elemento();

                // enfocamos a la casilla de serie

                this.serie.Focus();

                // Must run after the header boxes are filled, since Recarga reads the client code,
                // work number and section code from them.
                this.Recarga();
            }
            else if (this.cliente != -1)
            {
                ErpCliente cli = new ErpCliente();
                if (cli.LoadByPrimaryKey(this.cliente))
                {
                    this.editcodclt.Text = cli.ClienteCodigo;
                    this.editnombreclt.Text = cli.ClienteRazonSocial;

                    // Number 0 stands for no work and no section; Recarga then looks for a work
                    // numbered 0 and keeps -1 if none matches.
                    this.numobraedit.Text = "0";
                    this.editobra.Text = "Sin Obra";

                    this.edtnumapar.Text = "0";
                    this.editapartado.Text = "Sin Apartado";

                    this.Recarga();
                }
            }
        }

        /// <summary>
        /// Makes the client code, section code and work number boxes read-only and removes them
        /// from the tab order; the name boxes are left as they are.
        /// </summary>
        private void sin_cambio_de_elemento()
        {
            // no permitir el cambio de cliente, obra, apartado

            this.editcodclt.Properties.ReadOnly = true;
            this.editcodclt.TabStop = false;

            this.edtnumapar.Properties.ReadOnly = true;
            this.edtnumapar.TabStop = false;

            this.numobraedit.Properties.ReadOnly = true;
            this.numobraedit.TabStop = false;
        }

        /// <summary>
        /// Resolves the header text into ids: the client comes from its code, the work from the
        /// client code plus the work number, and the section from the work id plus the section
        /// code. It then reloads the records for those ids and prepares each one for display.
        /// </summary>
        private void Recarga()
        {
            // The client resets to 0 rather than -1, so an unmatched client code still loads with
            // id 0; the work and section stay -1 when no row matches.
            this.cliente = 0;
            this.obra = -1;
            this.apartado = -1;

            this.edtapp.Text = "";

            // carga todo lo correspondiente


            // cliente

            ErpCliente cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo == this.editcodclt.Text.Trim());

            if (cli.Query.Load())
            {
                this.cliente = cli.ClienteId.GetValueOrDefault();
            }

            ErpObras oba = new ErpObras();
            // Top 1 takes a single row when several works share the client code and number.
            oba.Query.es.Top = 1;
            oba.Query.Where(oba.Query.ObraCodCliente == this.editcodclt.Text.Trim() &
                              oba.Query.ObraNumero == int.Parse(this.numobraedit.Text.Trim()));

            if (oba.Query.Load())
                this.obra = oba.ObraId.GetValueOrDefault();

            // fase --- apartado

            ErpObrasFase app = new ErpObrasFase();

            app.Query.es.Top = 1;
            // When the work was not found, this.obra is -1 here, so the section is looked up under
            // that id.
            app.Query.Where(app.Query.ObraFaseObraFk == this.obra &
                                app.Query.ObraFaseCodigo == int.Parse(this.edtnumapar.Text.Trim()));


            app.Query.OrderBy(app.Query.ObraFaseCodigo.Ascending);

            if (app.Query.Load())
            {
                this.apartado = app.ObraFaseId.GetValueOrDefault();
            }

            // QueryReset clears the previous query before the collection is reloaded for the new
            // ids.
            this.erpVencimientosServiciosCollection1.QueryReset();
            this.erpVencimientosServiciosCollection1.CustomCargarVencimientosRevisiones(this.cliente, this.obra,
                this.apartado);

            List<int> ipartes = new List<int>();

            foreach (ErpVencimientosServicios ven in this.erpVencimientosServiciosCollection1)
            {
                // The pickup status comes from the extra column Estadorecogida2 of the custom
                // query and is copied into the bound property the grid draws.
                ven.Estadorecogida =
                    int.Parse(ven.GetColumn("Estadorecogida2").ToString());
                // Formatting and parsing back through the short date string drops the time, so
                // PeriodoFinal is today at midnight in the current culture.
                ven.PeriodoFinal = Convert.ToDateTime(DateTime.Now.ToShortDateString());


                // Records with no revision status start as pending (1).
                if (!ven.EstadoRevision.HasValue)
                    ven.EstadoRevision = 1;

                // dependiente actual
                if (DependientesCN.existe_dependiente(mainSGI.DependActual))
                {
                    string cod_dependiente = mainSGI.DependActual.ToString();

                    // Every loaded record is assigned the current employee, replacing any
                    // dependent it already had, but only when that employee exists.
                    ven.DependienteFk = DependientesCN.devuelve_id(int.Parse(cod_dependiente));
                }

               

                ErpParteDetalleRecogida detalleRecogida = new ErpParteDetalleRecogida();

                detalleRecogida.Query.es.Top = 1;
                // Only the first pickup detail of each record is read, and its work part id is
                // added once to ipartes.
                detalleRecogida.Query.Where(detalleRecogida.Query.VencimientoFk == ven.Id.GetValueOrDefault());

                if (detalleRecogida.Query.Load())
                {
                    if (!ipartes.Contains(detalleRecogida.ParteFk.GetValueOrDefault()))
                        ipartes.Add(detalleRecogida.ParteFk.GetValueOrDefault());
                }
            }

            // EndEdit followed by ResetBindings(false) makes the grid and the detail panel reread
            // the values changed in the loop; false means values, not structure.
            this.bindingSource1.EndEdit();
            this.bindingSource1.ResetBindings(false);

            // la APP

            if (ipartes.Count > 0)
            {
                // A single work part shows its observation as is. With several, each observation
                // is followed by " | ", so parts with observations A and B give "A | B | ".
                if (ipartes.Count == 1)
                {
                    ErpParteTrabajoExtintores pet = new ErpParteTrabajoExtintores();
                    pet.LoadByPrimaryKey(ipartes[0]);

                    this.edtapp.Text = pet.ParteTrabajoObservacion;
                }
                else
                {
                    foreach (int i in ipartes)
                    {
                        ErpParteTrabajoExtintores pet = new ErpParteTrabajoExtintores();
                        pet.LoadByPrimaryKey(i);

                        this.edtapp.Text = this.edtapp.Text + pet.ParteTrabajoObservacion + " | ";
                    }
                }
            }
        }
    }
}
