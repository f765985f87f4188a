/*
 * Records the results of pending service revisions for one client, work (obra) and section
 * (apartado). Recarga turns the header codes into ids and loads the due-date rows
 * (ErpVencimientosServicios) into erpVencimientosServiciosCollection1, which the grid and the
 * detail editors share through bindingSource1. The operator scans a serial number into `serie` to
 * jump to a row, marks one action with the checkboxes and confirms it with btnacepta_Click, which
 * sets EstadoRevision. toolStripButton1_Click then runs the save pipeline in a fixed order:
 * Guarda_revision_valida, then delivery notes for non-internal clients, renewals and certificates,
 * and finally closes the form. The cliente, obra and apartado fields and the cerradoAutomatico
 * flag are shared by these steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using ControlFormulario;
using TiendaComun;
using galriVik.Genericas;
using TiendaNegocio;
using BusinessObjects;
using galriVik.Informes2;
using galriVik.AlbaranCliente;
using System.Linq;
using DevExpress.XtraReports.UI;
using galriVik.FacturasProv;
using KeyData = TiendaComun.KeyData;
using VencimientosServicios = galriVik.Informes2.Servicios.VencimientosServicios;

namespace galriVik.Servicios
{
    public partial class FrmListadoRevisionesNormal : FormBase
    {

        /// <summary>
        /// Id of the work whose rows are listed; -1 means none. The constructor sets it, Recarga
        /// resolves it again from the header text, and toolStripButton2_Click refuses to add an
        /// element while it is -1.
        /// </summary>
        int obra=-1;
        /// <summary>
        /// Id of the section (ObraFase) in the same way as obra: -1 means none, it is re-resolved
        /// by Recarga, and a new element needs a value other than -1.
        /// </summary>
        int apartado = -1;
        /// <summary>
        /// Client id. It starts as the constructor argument, but Recarga sets it to 0 first and
        /// keeps 0 when the typed client code matches no client, which is why
        /// toolStripButton2_Click tests it against 0 and not -1.
        /// </summary>
        int cliente = -1;
        /// <summary>
        /// Guards check_descarTotal_CheckedChanged, which reacts only while this is false. It
        /// starts false, and the Enter and Leave handlers of the RV, RC, RT and NV checkboxes set
        /// it to false and true.
        /// </summary>
        bool iniciando = false;
        /// <summary>
        /// Set just before the form closes itself after a successful save, so that
        /// FrmListadoRevisiones_FormClosing skips its "changes will be lost" question.
        /// </summary>
        bool cerradoAutomatico = false;
        /// <summary>
        /// Serial number passed in by the caller. FrmListadoRevisionesNormal_Shown looks it up once
        /// and then clears it.
        /// </summary>
        string numero_serie = "";
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit editnombreclt;
        private DevExpress.XtraEditors.TextEdit editcodclt;
        private GroupBox groupBox2;
        private Panel panel3;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btneliminar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnacepta;
        private ToolStripButton bBuscar;
        private ToolStripButton bSalir;
        private ToolStripButton toolStripButton1;
        private GroupBox groupBox3;
        private TextEdit editnomdep;
        private TextEdit editcoddep;
        private MaskedTextBox editPFin;
        private MaskedTextBox editPIni;
        private MaskedTextBox editFVen;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.GridControl GridVencimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private ErpVencimientosServiciosCollection erpVencimientosServiciosCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioCltFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoRevision;
        private ToolStripSeparator toolStripSeparator5;
        private MemoEdit memoObser;
        private TextEdit editdescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colservicio;
        private TextEdit editservicio;
        private CheckBox check_reparacion;
        private CheckBox check_bueno;
        private CheckBox check_descar;
        private TextEdit textEditreferencia;
        private CheckBox check_descarTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDescartadototal;
        private CheckBox check_rt;
        private CheckBox check_rv;
        private CheckBox check_defec;
        private MaskedTextBox editFfabri;
        private TextEdit editDesFabricante;
        private DevExpress.XtraGrid.Columns.GridColumn colret;
        private DevExpress.XtraGrid.Columns.GridColumn colRevision;
        private DevExpress.XtraGrid.Columns.GridColumn coldefec;
        private DevExpress.XtraGrid.Columns.GridColumn coldescar;
        private DevExpress.XtraGrid.Columns.GridColumn coldestotal;
        private DevExpress.XtraGrid.Columns.GridColumn colbueno;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private TextEdit edtcant;
        private CheckBox check_nv;
        private DevExpress.XtraGrid.Columns.GridColumn ColNuevo;
        private TextEdit serie;
        private CheckBox check_Cad;
        private TextEdit numobraedit;
        private TextEdit editobra;
        private TextEdit edtnumapar;
        private TextEdit editapartado;
        private CheckBox check_rc;
        private DevExpress.XtraGrid.Columns.GridColumn colrecarga;
        /// <summary>
        /// When true, FrmListadoRevisiones_Load loads nothing and the header codes stay editable,
        /// so the user picks the client, work and section and each Validated handler calls Recarga.
        /// </summary>
        bool modo_nuevo = false;
        /// <summary>
        /// Only stores its arguments. The ids are used by FrmListadoRevisiones_Load to fill the
        /// header boxes, and then Recarga works the ids out again from that text.
        /// </summary>
        public FrmListadoRevisionesNormal(int _cliente = -1, int _obra = -1, int _apartado = -1, bool _modo_nuevo = false, string _numero_serie = "")
        {
            InitializeComponent();
            obra = _obra;
            cliente = _cliente;
            apartado = _apartado;
            numero_serie = _numero_serie;
            modo_nuevo = _modo_nuevo;
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        

        /// <summary>
        /// Recomputes the money fields of one due-date row from its Precio, Descuento (a
        /// percentage) and Cantidad. Precio, Descuento and Cantidad must all have values, because
        /// each is read with .Value. Guarda_revision_valida runs it on every row before saving, and
        /// toolStripButton2_Click runs it on each new row.
        /// </summary>
        void procesar_accion(ErpVencimientosServicios ven)
        {
            ErpServicios ser = new ErpServicios();
            ser.LoadByPrimaryKey(ven.ServicioCltFk.Value);
            ErpMaestroServicios serMaes = new ErpMaestroServicios();
            serMaes.LoadByPrimaryKey(ser.ServicioFk.Value);

            // Total is the price less the discount, times the quantity, with each factor rounded
            // to 6 decimals. For example, Precio 20, Descuento 10 and Cantidad 3 give (20 - 20 *
            // 0.1) * 3 = 54.
            ven.Total = Math.Round((Math.Round(ven.Precio.Value, 6) - Math.Round(ven.Precio.Value, 6) * Math.Round(ven.Descuento.Value / 100, 6)) * Math.Round(ven.Cantidad.Value, 6), 6);

            // TotalUnitario is the discounted price of one unit. With the same numbers it is 20 -
            // 2 = 18, so Total equals TotalUnitario times Cantidad.
            ven.TotalUnitario = Math.Round(Math.Round(ven.Precio.Value, 6) -(Math.Round(ven.Precio.Value, 6) * Math.Round(ven.Descuento.Value / 100, 6)), 6);


        }

        /// <summary>
        /// Paints the two computed grid columns. The state column gets a label and a colour from
        /// the numeric EstadoRevision, and the unbound Servicio column gets the master service
        /// description, looked up from the database each time one of its cells is drawn.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            //the name of the column

            if (e.Column == colEstadoRevision)
            {
                try
                {
                    //fetch data
                    int estado = 1;
                    // Reads the shown text, not the raw value. Text that cannot be parsed (for
                    // example an empty cell) leaves estado at 1, so the cell is painted as
                    // PENDIENTE.
                    try { estado = int.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colEstadoRevision)); } catch { }

                    // 1 is pending (red, from mainSGI.Color_Rojo), 2 is confirmed (green) and 3 is
                    // discarded. Any other number leaves the cell as the grid drew it.
                    switch (estado)
                    {
                        case 1:
                            e.DisplayText = "PENDIENTE";
                            e.Appearance.BackColor = mainSGI.Color_Rojo;

                            break;
                        case 2:

                            e.DisplayText = "CONFIRMADO";
                            e.Appearance.BackColor = Color.Green;
                            break;

                        case 3:
                            // A discarded row is told apart by its DescartadoTotal flag, read
                            // through the hidden coldestotal column: total discard is shown in
                            // orange, partial discard in yellow. If the value is null the cast
                            // throws and the outer catch leaves the cell unchanged.
                            bool total = (bool)gridView1.GetRowCellValue(e.RowHandle, coldestotal);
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
                catch { }
            }
            // colservicio is unbound, so its text is built here: the displayed contract id
            // (ServicioCltFk) loads the ErpServicios row, and that row's ServicioFk loads the
            // master service whose Descripcion is shown. Any failed lookup leaves the cell blank.
            if (e.Column == colservicio)
            {
                try
                {
                    ErpServicios ser = new ErpServicios();
                    ser.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colServicioCltFk)));
                    ErpMaestroServicios serMaes = new ErpMaestroServicios();
                    serMaes.LoadByPrimaryKey(ser.ServicioFk.Value);

                    e.DisplayText = serMaes.Descripcion;
                }
                catch { }
            }
        }

        /// <summary>
        /// Fills the parts of the detail panel that are not data-bound whenever the current row
        /// changes. It shows the operator, copies the flags into the checkboxes, shows the service,
        /// reference, fabrication data and last-test date, and enables the action checkboxes that
        /// fit the service type. When the list is empty, Current is null, the first member access
        /// throws, and the catch leaves the editors as they were.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                ErpVencimientosServicios ven = (ErpVencimientosServicios)bindingSource1.Current;

                // Only elements added in this session (Nuevo) can be deleted with btneliminar, so
                // the button is shown just for those rows.
                if (ven.Nuevo.GetValueOrDefault())
                    btneliminar.Visible = true;
                else
                    btneliminar.Visible = false;

                ErpServicios ser = new ErpServicios();
                ser.LoadByPrimaryKey(ven.ServicioCltFk.Value);



                ErpMaestroServicios serMaes;
                ErpTipoServicios tipoSer;

               



                // The operator code box is not bound, so the code and name are loaded from
                // ErpDependientes, or cleared when the row has no operator.
                if (ven.DependienteFk.HasValue)
                {
                    ErpDependientes emb = new ErpDependientes();
                    emb.LoadByPrimaryKey(ven.DependienteFk.Value);
                    editcoddep.Text = Convert.ToString(emb.Codigo.Value);
                    editnomdep.Text = emb.Nombre;
                }
                else
                {
                    editcoddep.Text = "";
                    editnomdep.Text = "";
                }

                // Sets the checkboxes explicitly from the row's flags, treating null as unchecked,
                // as well as through the designer bindings.
                check_rv.Checked = ven.Revision.GetValueOrDefault();

                check_rc.Checked = ven.Recarga.GetValueOrDefault();

                check_rt.Checked = ven.Retimbrado.GetValueOrDefault();
                check_nv.Checked = ven.Nuevo.GetValueOrDefault();
                check_Cad.Checked = ven.Caducado.GetValueOrDefault();

                check_defec.Checked = ven.Defectuoso.GetValueOrDefault();
                check_descar.Checked = ven.Descartado.GetValueOrDefault();
                check_descarTotal.Checked = ven.DescartadoTotal.GetValueOrDefault();
                //si no esta marcado nada, se marca revision
                if (!ven.Revision.GetValueOrDefault() &&
                    !ven.Recarga.GetValueOrDefault() &&
                    !ven.Retimbrado.GetValueOrDefault() &&
                    !ven.Defectuoso.GetValueOrDefault() &&
                    !ven.Descartado.GetValueOrDefault() &&
                    !ven.DescartadoTotal.GetValueOrDefault() &&
                    !ven.Nuevo.GetValueOrDefault() &&
                    !ven.Caducado.GetValueOrDefault())
                {
                    // A row with no action flag at all is given Revision, which changes the entity
                    // itself. Because of this, simply viewing a row makes it count as a revision
                    // when it is confirmed.
                    ven.Revision = true;
                    check_rv.Checked = true;
                }
                check_reparacion.Checked = ven.Reparacion.GetValueOrDefault();

                serMaes = new ErpMaestroServicios();
                serMaes.LoadByPrimaryKey(ser.ServicioFk.Value);
                editservicio.Text = serMaes.Descripcion;

                textEditreferencia.Text = ser.Descripcion;
                // The fabrication date is written only when the service has one. Otherwise
                // editFfabri keeps whatever it showed before.
                if (ser.FechaFabricacion.HasValue) editFfabri.Text = ser.FechaFabricacion.GetValueOrDefault().ToShortDateString();
                if (ser.FabricanteFk.HasValue) { ErpAux2 fab = new ErpAux2(); fab.LoadByPrimaryKey(ser.FabricanteFk.Value); editDesFabricante.Text = fab.Descripcion; } else { editDesFabricante.Text = ""; }

                tipoSer = new ErpTipoServicios();
                tipoSer.LoadByPrimaryKey(serMaes.TipoServicioFk.GetValueOrDefault());

                // The service type decides which actions are allowed. Type 4 enables RT and RC but
                // not Caducado, type 2 enables RT and Caducado but not RC, and any other type
                // allows only Caducado of these three. check_rt_Click and check_rc_Click check
                // Enabled before they act.
                if (tipoSer.Tipo.GetValueOrDefault() == 2 || tipoSer.Tipo.GetValueOrDefault() == 4)
                {
                    check_rt.Enabled = true;
                    if (tipoSer.Tipo.GetValueOrDefault() == 4)
                    {
                        check_rc.Enabled = true;
                        check_Cad.Enabled = false;
                    }
                    else
                    {
                        check_rc.Enabled = false;
                        check_Cad.Enabled = true;
                    }

                }
                else
                {
                    check_rt.Enabled = false;
                    check_rc.Enabled = false;
                    check_Cad.Enabled = true;
                }

                // With no last-revision date, GetValueOrDefault gives DateTime.MinValue, so the
                // box shows that date and not an empty mask.
                editPIni.Text = ser.FechaUltimaRevision.GetValueOrDefault().ToShortDateString();
            }
            catch { }
        }

        /// <summary>
        /// In normal mode it shows the client, work and section passed to the constructor, locks
        /// those header codes, puts focus on the serial box and loads the rows. In modo_nuevo none
        /// of this runs and the list stays empty until the user fills the header.
        /// </summary>
        private void FrmListadoRevisiones_Load(object sender, EventArgs e)
        {
            if (!modo_nuevo)
            {
                ErpCliente clt = new ErpCliente();
                clt.LoadByPrimaryKey(cliente);

                // Work and section are shown only when the caller passed them. Otherwise their
                // boxes keep their designer state.
                if (obra != -1)
                {
                    ErpObras obr = new ErpObras();
                    obr.LoadByPrimaryKey(obra);
                    editobra.Text = obr.ObraNombre;
                    numobraedit.Text = obr.ObraNumero.ToString();
                }


                if (apartado != -1)
                {
                    ErpObrasFase apar = new ErpObrasFase();
                    apar.LoadByPrimaryKey(apartado);
                    editapartado.Text = apar.ObraFaseDescripcion;
                    edtnumapar.Text = apar.ObraFaseCodigo.ToString();
                }


                editcodclt.Text = clt.ClienteCodigo;
                editnombreclt.Text = clt.ClienteRazonSocial;

                // The header is made read-only before Recarga runs. Because of this, the Enter,
                // Leave and Validated handlers of those boxes neither show the search button nor
                // reload the list.
                sin_cambio_de_elemento();

                serie.Focus();
                // Recarga reads the work and section numbers back from the text just set here.
                Recarga();
            }
        }

        /// <summary>
        /// Resolves the client, work and section ids from the header text and reloads the list of
        /// pending revisions. Because int.Parse is used, the work and section boxes must hold
        /// digits (the validators set "0" for "none"). Each lookup that fails leaves its id at 0 or
        /// -1, and those values go into the load query as they are.
        /// </summary>
        void Recarga()
        {
            cliente = 0;
            obra = -1;
            apartado = -1;
            ErpCliente clt = new ErpCliente();
            // Client code is matched after trimming. If it is not found, cliente stays 0.
            clt.Query.Where(clt.Query.ClienteCodigo.Equal(editcodclt.Text.Trim()));
            if (clt.Query.Load())
            {
                cliente = clt.ClienteId.GetValueOrDefault();
            }

            ErpObras obr = new ErpObras();
            obr.Query.es.Top = 1;
            // The work is found by client code plus work number, so a number of "0" matches only a
            // work that really has number 0. With no match obra stays -1, and the section query
            // below then searches under work -1.
            obr.Query.Where(obr.Query.ObraCodCliente.Equal(editcodclt.Text.Trim())
               & obr.Query.ObraNumero.Equal(int.Parse(numobraedit.Text.Trim())));
            ;
            if (obr.Query.Load())
                obra = obr.ObraId.GetValueOrDefault();


            ErpObrasFase fase = new ErpObrasFase();
            fase.Query.es.Top = 1;
            // The section is matched by its code within the resolved work. Top 1 with an ascending
            // order returns the first match when codes repeat.
            fase.Query.Where(fase.Query.ObraFaseObraFk.Equal(obra) &
               fase.Query.ObraFaseCodigo.Equal(int.Parse(edtnumapar.Text.Trim())));

            fase.Query.OrderBy(fase.Query.ObraFaseCodigo.Ascending);

            if (fase.Query.Load())
            {
                // existe fase
                apartado = fase.ObraFaseId.GetValueOrDefault();

            }
            // Clears any earlier query on the collection, so a reload after the header changes
            // does not keep filters from the previous load.
            erpVencimientosServiciosCollection1.QueryReset();

            // CustomCargarVencimientosRevisiones loads the rows for this client, work and section.
            // That query decides which due dates count as pending revisions.
            erpVencimientosServiciosCollection1.CustomCargarVencimientosRevisiones(cliente, obra, apartado);

            foreach (ErpVencimientosServicios ven in erpVencimientosServiciosCollection1)
            {
                // Every loaded row gets today's date as its test date. The round trip through
                // ToShortDateString drops the time of day, so 14:35 on a given day becomes
                // midnight of that day.
                ven.PeriodoFinal = Convert.ToDateTime(DateTime.Now.ToShortDateString());

                // Rows with no state start as pending (1), which is what btnacepta_Click and
                // Guarda_revision_valida expect.
                if (!ven.EstadoRevision.HasValue) ven.EstadoRevision = 1;
                /* si soy de tiembo, siempre establezco por defecto el marcado de operario actual*/
                if (DependientesCN.existe_dependiente(mainSGI.DependActual))

                {
                    string codigo = mainSGI.DependActual.ToString();

                    // When the logged-in code mainSGI.DependActual is a known operator, its id is
                    // written onto every row as the default operator. editcoddep_Validating can
                    // replace it on each row.
                    ven.DependienteFk = DependientesCN.devuelve_id(int.Parse(codigo));

                }




            }

            // EndEdit commits pending edits, and ResetBindings(false) makes the grid and the bound
            // editors read the changed rows again.
            bindingSource1.EndEdit();

            bindingSource1.ResetBindings(false);


           
        }
        /// <summary>
        /// Locks the client, work and section code boxes and removes them from the tab order. Their
        /// Enter, Leave and Validated handlers check ReadOnly, so once locked they no longer show
        /// the search button or call Recarga.
        /// </summary>
        void sin_cambio_de_elemento()
        {
            editcodclt.Properties.ReadOnly = true;
            editcodclt.TabStop = false;
            edtnumapar.Properties.ReadOnly = true;
            edtnumapar.TabStop = false;
            numobraedit.Properties.ReadOnly = true;
            numobraedit.TabStop = false;

        }
        /// <summary>
        /// Confirms the current element. It sets the state from the discard flags, prints a label
        /// when the service type asks for one, then moves to the next row and clears the serial box
        /// for the next scan. Nothing is saved to the database here; that happens in
        /// toolStripButton1_Click.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate runs the Validating handler of the focused control, so a bad date or
            // operator code stops the confirmation.
            if (!this.Validate()) { return; }


            bindingSource1.EndEdit();

            ErpVencimientosServicios venFila = (ErpVencimientosServicios)bindingSource1.Current;

            // Any discard, partial or total, makes the row state 3. Every other combination,
            // including Caducado alone, becomes state 2 (confirmed).
            if (venFila.Descartado.GetValueOrDefault() || venFila.DescartadoTotal.GetValueOrDefault())
            {
                venFila.EstadoRevision = 3;
            }
            else
            {
                venFila.EstadoRevision = 2;
            }

            // A label is printed only for new, re-stamped (Retimbrado), recharged, revised or
            // defective elements, and only when the service type has Imprimir set. Discarded and
            // expired rows never print one.
            if (venFila.Nuevo.GetValueOrDefault() ||
               venFila.Retimbrado.GetValueOrDefault() ||
               venFila.Recarga.GetValueOrDefault() ||
               venFila.Revision.GetValueOrDefault() ||
               venFila.Defectuoso.GetValueOrDefault())
            {
                ErpServicios ser = new ErpServicios();
                ser.LoadByPrimaryKey(venFila.ServicioCltFk.Value);

                ErpMaestroServicios serman = new ErpMaestroServicios();
                serman.LoadByPrimaryKey(ser.ServicioFk.Value);
                ErpTipoServicios tipo_ser = new ErpTipoServicios();
                tipo_ser.LoadByPrimaryKey(serman.TipoServicioFk.GetValueOrDefault());



                if (tipo_ser.Imprimir.GetValueOrDefault())
                {
                    //realizamos etiqueta / cartera
                    ServiciosCN.imprimir_etiqueta_servicio(venFila);
                }
            }

           


            // After the refresh the cursor moves to the next row. On the last row MoveNext leaves
            // the position where it is.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveNext();
          



            // Clearing and focusing the serial box lets the next scanned code go straight into it,
            // and Enter there runs localiza_numero_serie.
            serie.Text = "";
            serie.Focus();

        }

        private void GridVencimientos_Click(object sender, EventArgs e)
        {

        }


        private void bindingSource1_PositionChanged(object sender, EventArgs e)
        {
           
        }

        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
           
           
        }

        /// <summary>
        /// Deletes a newly added element after the user confirms it. The due-date row is taken out
        /// of the bound list, and the related contract (ErpServicios) is deleted and saved in the
        /// database at once.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            /* antes de nada, preguntamos si quiere eliminar el elemento que contiene el vencimiento ...*/

            if (MessageBox.Show("Si continuas se eliminara el elemento y el contrato asociado. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                /*eliminar vencimiento ...*/
                ErpVencimientosServicios ven = (ErpVencimientosServicios)bindingSource1.Current;

                /* eliminar contrato ....*/

                ErpServicios ser = new ErpServicios();
                // The contract id is read before RemoveCurrent, because after the removal Current
                // points at another row.
                int servicio = ven.ServicioCltFk.Value;


                // The row leaves the bound collection here. Its removal reaches the database only
                // with a later Save of the collection, in Guarda_revision_valida.
                bindingSource1.RemoveCurrent();
                bindingSource1.EndEdit();
                bindingSource1.ResetBindings(false);

                // The contract is deleted straight away, without waiting for the save button.
                ser.LoadByPrimaryKey(servicio);
                ser.MarkAsDeleted();
                ser.Save();



            }
           
        }

        /// <summary>
        /// Resolves the typed operator code for the current row. A valid code fills the name and
        /// sets DependienteFk, an unknown code clears both and cancels validation so focus stays in
        /// the box, and an empty box removes the operator. If anything throws, for example with no
        /// current row, the catch lets validation pass.
        /// </summary>
        private void editcoddep_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ErpVencimientosServicios ven = (ErpVencimientosServicios)bindingSource1.Current;

                if (editcoddep.Text.Trim() != "")
                {
                    ErpDependientes emb = new ErpDependientes();
                    // The code is numeric because of the [0-9]+ mask set in the designer, so
                    // int.Parse is given digits only.
                    emb.Query.Where(emb.Query.Codigo.Equal(int.Parse(editcoddep.Text)));
                    if (emb.Query.Load())
                    {
                        editcoddep.Text = Convert.ToString(emb.Codigo.Value);
                        editnomdep.Text = emb.Nombre;
                        ven.DependienteFk = emb.IdDependiente;
                        e.Cancel = false;
                    }
                    else
                    {
                        // An unknown code also clears the row's operator, so a row is never left
                        // linked to an operator whose code is not shown.
                        editcoddep.Text = "";
                        editnomdep.Text = "";
                        ven.DependienteFk = null;
                        MessageBox.Show("Error, Operario no válido");
                        e.Cancel = true;
                    }
                }
                else
                {
                    // An empty box is accepted and means the row has no operator.
                    editcoddep.Text = "";
                    editnomdep.Text = "";
                    ven.DependienteFk = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// The search button is shown only while an editor that it can serve has focus.
        /// bBuscar_Click chooses what to search by looking at the focused editor.
        /// </summary>
        private void editcoddep_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcoddep_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editReparacion_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void editReparacion_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editReparacion_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        /// <summary>
        /// Rejects a due date that DateTime.Parse cannot read, for example the blank mask
        /// "__/__/____". It shows a message, cancels, clears the box and puts focus back on it.
        /// </summary>
        private void editFVen_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime fecha = DateTime.Parse(editFVen.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha Cuota Incorrecto");
                e.Cancel = true;
                editFVen.Text = "";
                editFVen.Focus();
            }
        }



        /// <summary>
        /// Checks the last-test date in the same way as the due date. The box is read-only, so the
        /// text checked is the one set in bindingSource1_CurrentChanged.
        /// </summary>
        private void editPIni_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime fecha;

                fecha = DateTime.Parse(editPIni.Text);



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

        /// <summary>
        /// Checks the test date (bound to PeriodoFinal), which later becomes the service's
        /// last-revision date and the start of the renewal.
        /// </summary>
        private void editPFin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime fecha = DateTime.Parse(editPFin.Text);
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

        /// <summary>
        /// Adds a new element to the current client, work and section through FrmContratos, then
        /// appends a matching due-date row to the list, marked Nuevo and pending. The new row is
        /// saved only with the rest of the list in Guarda_revision_valida.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("¿Se va añadir un nuevo Elemento al Cliente, Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {


                // The ids checked here are the ones Recarga resolved, so the header must have been
                // loaded first. cliente uses 0 for "none" and obra and apartado use -1.
                if (cliente == 0)
                {
                    MessageBox.Show("Imposible realizar la operación seleccione cliente");

                }
                else if (obra == -1)
                {
                    MessageBox.Show("Imposible realizar la operación seleccione obra");

                }
                else if (apartado == -1)
                {
                    MessageBox.Show("Imposible realizar la operación seleccione apartado");

                }
                else
                {
                    FrmContratos fc;

                    // With rows present, the contract form is opened from the current row's
                    // contract; with an empty list it is opened for the client, work and section.
                    // The meaning of the extra arguments lies in FrmContratos.
                    if (bindingSource1.Count > 0)
                    {
                        ErpVencimientosServicios vt = (ErpVencimientosServicios)bindingSource1.Current;
                        fc = new FrmContratos(vt.ServicioCltFk.Value, -1, true, 0);
                    }
                    else
                        fc = new FrmContratos(cliente, obra, apartado, true, 2);
                    fc.ShowDialog();
                    fc.Dispose();

                    // The dialog result and nuevo_extintor are read after Dispose. nuevo_extintor
                    // is taken as the id of the created ErpServicios row.
                    if (fc.DialogResult == DialogResult.OK)
                    {
                        int idnuevo_ext = fc.nuevo_extintor;

                        ErpServicios ser = new ErpServicios();
                        ser.LoadByPrimaryKey(idnuevo_ext);


                        ErpVencimientosServicios vto;

                        // AddNew adds the row to the bound collection, so it shows in the grid
                        // once the bindings are reset below.
                        vto = erpVencimientosServiciosCollection1.AddNew();


                        /* datos del vencimiento */
                        vto.ServicioCltFk = ser.Id.Value;

                        ErpEstadoServicios EstadoSert = new ErpEstadoServicios();
                        EstadoSert.LoadByPrimaryKey(ser.EstadoServiciosFk.Value);
                        // Whether the row can be invoiced (MarcaFacturable) comes from the
                        // Mantenimiento flag of the contract's state. toolStripButton1_Click uses
                        // it to choose between the normal and the integral delivery note.
                        vto.MarcaFacturable = EstadoSert.Mantenimiento.Value;

                        vto.Actual = true;
                        vto.Bueno = true;
                        vto.Cantidad = ser.Cantidad;
                        vto.CltFk = cliente;
                        ErpMaestroServicios ms = new ErpMaestroServicios();
                        ms.LoadByPrimaryKey(ser.ServicioFk.Value);
                        ErpTipoServicios ts = new ErpTipoServicios();
                        ts.LoadByPrimaryKey(ms.TipoServicioFk.GetValueOrDefault());
                        vto.DesServicio = ms.Descripcion;

                        if (ser.Eficacia.HasValue)
                            vto.EficaciaFk = ser.Eficacia.Value;

                        vto.EstadoRevision = 1;
                        vto.Facturado = false;

                        vto.FaseFk = apartado;

                        vto.FechaLibramiento = ser.FechaContrato;
                        vto.FechaVencimiento = ser.FechaVencimiento;

                        vto.PeriodoInicial = ser.FechaContrato;

                        // The test date is set to today at midnight, like the loaded rows in
                        // Recarga.
                        vto.PeriodoFinal = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                        vto.Nuevo = true;

                        vto.Descuento = ser.Descuento.Value;
                        vto.ObraFk = obra;
                        /* precio del producto*/
                        ErpProducto pro = new ErpProducto();
                        pro.LoadByPrimaryKey(ms.ProductoFk.Value);
                        // Price is the product's sale price without VAT, taken from the master
                        // service's product. The contract's own price is not used here.
                        vto.Precio = pro.ProductoPrecioVenta1SinIva;
                        vto.RefContrato = ser.Descripcion;
                        vto.Resuelto = false;
                        vto.Retimbrado = false;
                        vto.Revision = false;
                        vto.Recarga = false;
                        vto.Bueno = true;
                        vto.Defectuoso = false;
                        vto.Caducado = false;
                        vto.Descartado = false;
                        vto.DescartadoTotal = false;
                        vto.RefContrato = ser.Descripcion;
                        // Once all flags are set, procesar_accion below fills Total and
                        // TotalUnitario from Precio, Descuento and Cantidad.
                        vto.ServicioCltFk = ser.Id.Value;

                        //calculos
                        procesar_accion(vto);

                        if (ser.Agente.HasValue) { vto.AgenteFk = ser.Agente.Value; }
                        if (ser.DependienteFk.HasValue)
                        {
                            vto.DependienteFk = ser.DependienteFk;
                        }

                        // Commits the new row and refreshes the grid, which raises CurrentChanged
                        // and fills the detail panel.
                        bindingSource1.EndEdit();
                        bindingSource1.ResetBindings(false);




                        fc.Dispose();

                    }
                    else
                    {

                        MessageBox.Show("Operación aboratada, se cancelo el proceso para registrar el nuevo elemento");
                        fc.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Close raises FrmListadoRevisiones_FormClosing, which asks for confirmation because
        /// cerradoAutomatico is still false.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the picker that fits the focused editor. It switches on the name of the focused
        /// control's parent, which for these editors is the editor itself. The button is visible
        /// only while one of those editors is focused.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {


            switch (ActiveControl.Parent.Name)
            {
                // The picked operator code only goes into the text. editcoddep_Validating turns it
                // into the row's operator when focus leaves the box.
                case "editcoddep":

                    string result = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);

                    if (result != "")
                    {
                        editcoddep.Text = result;
                    }
                   
                    break;
                case "editcodclt":

                    
                    if (!editcodclt.Properties.ReadOnly) editcodclt.Text = Funciones_Estandar.Selecciona_cliente();


                    break;
                case "numobraedit":

                    // A work can be picked only when a client code is present and the work box is
                    // editable, that is, in modo_nuevo.
                    bool operacion;

                    if (editcodclt.Text.Trim() != "")
                        operacion = !(numobraedit.Properties.ReadOnly);
                    else
                        operacion = false;


                    if (operacion)
                    {

                        frmSeleccionaObra fn = new frmSeleccionaObra();
                        fn.clt = editcodclt.Text.Trim();
                        fn.ShowDialog();
                        fn.Dispose();
                        // A selection of -1 means the picker was closed without a choice.
                        // Otherwise the work id is kept and its number is shown; the list is
                        // reloaded when the box validates.
                        if (fn.seleccionado != -1)
                        {
                            obra = fn.seleccionado;
                            ErpObras obre = new ErpObras();
                            obre.LoadByPrimaryKey(obra);
                            numobraedit.Text = obre.ObraNumero.Value.ToString();
                        }
                    }
                    break;
                case "edtnumapar":


                    bool operacionn;

                    // A section can be picked only when its box is editable and a real work number
                    // (not empty and not "0") is present.
                    if (edtnumapar.Properties.ReadOnly)
                    {
                        operacionn = false;

                    }
                    else
                    {
                        if (numobraedit.Text.Trim() != "0")
                        {
                            operacionn = numobraedit.Text.Trim() != "";
                        }
                        else
                            operacionn = false;

                    }

                    if (operacionn)
                    {
                        ErpObras obr = new ErpObras();
                        obr.Query.es.Top = 1;
                        obr.Query.Where(obr.Query.ObraCodCliente.Equal(editcodclt.Text.Trim())
                         & obr.Query.ObraNumero.Equal(int.Parse(numobraedit.Text.Trim())));
                        if (obr.Query.Load())
                        {
                            // The section picker is limited to the work found by client code and
                            // work number. An empty result leaves the section code as it was.
                            string result2 = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.ApartadosObra, obr.ObraId.ToString(), false, false, false);

                            if (result2 != "")
                            {

                                edtnumapar.Text = result2;


                            }
                        }

                    }


                    break;
            }
        }

        /// <summary>
        /// Asks before closing unless the close comes from a finished save. Answering No cancels
        /// the close and keeps the edits on screen.
        /// </summary>
        private void FrmListadoRevisiones_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!cerradoAutomatico)
            {
                if (MessageBox.Show("Si continuas no se guardarán los cambios de la revisión. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }
        }


        /* modificamos para que pueda guardar parcialmente*/

        bool Guarda_revision_valida()
        {
            // Saves the revision list, possibly in part. It first walks the rows to fix their
            // flags by state: pending rows may be kept or reverted after one question, confirmed
            // rows are marked resolved and discarded rows inactive. Then it saves, updates each
            // processed contract and saves again. It returns false when the user chooses to go
            // back to a pending row or when an exception occurs.
            try
            {
                bool pendiente = false;
                int contador = 0;
                // contador counts the rows visited, so it holds the 1-based number of the current
                // row and lets the code move back to it.
                foreach (ErpVencimientosServicios venFila in erpVencimientosServiciosCollection1)
                {
                    contador++;

                    // Totals are recomputed for every row, pending ones included, before anything
                    // is saved.
                    procesar_accion(venFila);

                    switch (venFila.EstadoRevision.GetValueOrDefault())
                    {


                        // Pending rows: the first one asks whether to go on with pending rows.
                        // After a Yes, every later pending row is treated the same way without
                        // asking again.
                        case 1:
                            /* la revision no se procesa hasta que este confirmada o anulada*/
                            /* el usuario minimo debe poner algun valor confirmado ... */
                            if (pendiente)
                            {
                                //vence, no se puede modificar nada pendiente ....
                                if (!venFila.Nuevo.GetValueOrDefault())
                                {
                                    // A pending row that was loaded, not added, has its edits
                                    // undone and is set back to pending, so only its state is
                                    // stored. A pending new element is kept, marked not resolved
                                    // but current.
                                    venFila.RejectChanges();
                                    venFila.EstadoRevision = 1; /* de no ser nuevo anulamos revision*/
                                }
                                else
                                {
                                    venFila.Resuelto = false;
                                    venFila.Actual = true;
                                }




                            }
                            else
                            {
                                // The question is asked only once per save, on the first pending
                                // row met.
                                if (MessageBox.Show("¿Existen Revisiones Pendientes, Deseas Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    pendiente = true;

                                    if (!venFila.Nuevo.GetValueOrDefault())
                                    {
                                        venFila.RejectChanges();
                                        venFila.EstadoRevision = 1; /* de no ser nuevo anulamos revision*/
                                    }
                                    else
                                    {
                                        venFila.Resuelto = false;
                                        venFila.Actual = true;
                                    }

                                }
                                else
                                {
                                    // In this branch pendiente is still false, so the position
                                    // becomes contador - 1, the pending row's 0-based index. For
                                    // example, a pending third row gives position 2, and the
                                    // serial box is then cleared for a new scan.
                                    bindingSource1.Position = pendiente ? contador : contador - 1;
                                    serie.Text = "";
                                    serie.Focus();
                                    return false;
                                }
                            }

                            break;

                        // A confirmed row is marked resolved and current.
                        case 2:
                            //confirmado , se asegura de que esta marcado como que ya lo ha visto alguien
                            venFila.Resuelto = true;
                            venFila.Actual = true;

                            break;
                        // A discarded row is marked neither resolved nor current.
                        case 3:
                            venFila.Resuelto = false;
                            venFila.Actual = false;

                            break;
                    }
                }

                // The first save stores the row changes before the contracts are updated from
                // them.
                erpVencimientosServiciosCollection1.Save();

                //saco los id de servicios de estado.


                int estado_baja = -1;
                // Looks up the first service state flagged Baja. If there is none, estado_baja
                // stays -1 and the contract's state id is left alone below.
                ErpEstadoServicios eserBaja = new ErpEstadoServicios();
                eserBaja.Query.es.Top = 1;
                eserBaja.Query.Where(eserBaja.Query.Baja.Equal(true));

                if (eserBaja.Query.Load())
                {
                    estado_baja = eserBaja.Id.Value;
                }


                // The first state flagged Inactivo is found the same way, with -1 meaning none.
                int estado_inactivo = -1;
                ErpEstadoServicios eserIna = new ErpEstadoServicios();
                eserIna.Query.es.Top = 1;
                eserIna.Query.Where(eserIna.Query.Inactivo.Equal(true));

                if (eserIna.Query.Load())
                {
                    estado_inactivo = eserIna.Id.Value;
                }




                // Collects the ids of contracts taken out of service (Baja), so that their
                // leftover due dates can be removed once all saves are done.
                List<int> devernulosid = new List<int>();

                foreach (ErpVencimientosServicios venFila in erpVencimientosServiciosCollection1)
                {
                    // Only rows that are no longer pending change their contract.
                    if (venFila.EstadoRevision.GetValueOrDefault() != 1)
                    {
                        ErpServicios ser = new ErpServicios();
                        ser.LoadByPrimaryKey(venFila.ServicioCltFk.Value);

                        // A discarded row (state 3) does not move the contract's last-revision
                        // date. A re-stamped row sets both the last re-stamp date and the
                        // last-revision date to the row's test date.
                        if (venFila.EstadoRevision.GetValueOrDefault() != 3)
                        {
                            //si marcadon con Retimbrado, meter la fecha en el campo fechaultimoretimbrado
                            if (venFila.Retimbrado.GetValueOrDefault())
                            {
                                ser.FechaUltimoRetimbrado = venFila.PeriodoFinal.GetValueOrDefault();
                                ser.FechaUltimaRevision = venFila.PeriodoFinal.GetValueOrDefault();
                            }
                            else
                                ser.FechaUltimaRevision = venFila.PeriodoFinal.GetValueOrDefault();

                        }



                        //al actualizar la ultima revision, se comprueba el bueno, si es defectuoso, pasamos a baja, si es baja, lo ponemos inactivo

                        if (!venFila.Bueno.GetValueOrDefault())
                        {
                            //baja
                            //esta dado de baja, los items se desactivaran en el vencimiento

                            //si solo es defectuoso no se añade a la lista, para evitar duplicados
                            if (!venFila.Defectuoso.GetValueOrDefault())
                            {


                                // Bueno is false and the row is not just defective, so the
                                // contract goes to the Baja state when one exists, is flagged Baja
                                // and is listed for clean-up. Defective rows also have Bueno false
                                // but skip this, so they are not listed twice.
                                if (estado_baja != -1)
                                {

                                    ser.EstadoServiciosFk = estado_baja;
                                }

                                devernulosid.Add(ser.Id.Value);

                                ser.Baja = true;
                            }
                        }
                        else
                        {
                            //revisado correctamente
                            if (venFila.DescartadoTotal.GetValueOrDefault())
                            {
                                // A good row that was totally discarded puts the contract in the
                                // Inactivo state, when that state exists.
                                if (estado_inactivo != -1)
                                {

                                    ser.EstadoServiciosFk = estado_inactivo;
                                }

                            }
                        }


                        // The contract is saved first, and then its current description is copied
                        // onto the row as its contract reference.
                        ser.Save();
                        venFila.RefContrato = ser.Descripcion;
                    }

                }

                // Second save of the collection, to store the RefContrato values copied just
                // above.
                erpVencimientosServiciosCollection1.Save();




                /* comprobar si hay items bajas en la lista */

                if (devernulosid.Count > 0)
                {
                    // Runs ServiciosCN.Eliminar_vencimientos_nulos once for each contract id that
                    // was put into Baja.
                    for (int i = 0; i < devernulosid.Count; i++)
                    {
                        ServiciosCN.Eliminar_vencimientos_nulos(devernulosid[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the steps above is shown and the save counts as failed, so the
                // caller does not go on to invoicing or renewals. Rows or contracts saved before
                // the exception stay saved.
                MessageBox.Show("Error inexperado" + ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Renews each listed due-date row. The contract start moves to the row's test date, a new
        /// due date is computed from the contract's period, the billing price is recalculated when
        /// the rules apply, agenda reminders are created, and next year's due dates are generated
        /// for contracts whose state is Activado. After the loop a renewal review form opens if any
        /// dates were generated.
        /// </summary>
        void renovacion(List<int> elementos_renovables, List<int> elementos_defectuosos)
        {


            // One ErpServicios and one ErpVencimientosServicios object are reused for every id,
            // with QueryReset before each load.
            ErpServicios ser = new ErpServicios();
            ErpVencimientosServicios ven = new ErpVencimientosServicios();
            bool envio_pantalla = false;








            HiloNuevoCN hn = new HiloNuevoCN();

            // A progress form runs on a separate thread while the loop works. FinalizarHilo closes
            // it on both the normal path and the error path.
            hn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Renovaciones."));

            try
            {


                for (int i = 0; i < elementos_renovables.Count; i++)
                {
                    ven.QueryReset();
                    ser.QueryReset();

                    ven.LoadByPrimaryKey(elementos_renovables[i]);


                    ser.LoadByPrimaryKey(ven.ServicioCltFk.Value);

                    // The row's test date (PeriodoFinal) becomes the new contract date and the
                    // starting point for the next due date.
                    ser.FechaContrato = ven.PeriodoFinal.Value;



                    /* recalculo fecha de vencimiento, sumando lo que se sume */

                    /* miramos dias de plazo y lo sumamos*/
                    ErpPeriodo per = new ErpPeriodo();

                    DateTime fechausadaParaFechaVenc = ven.PeriodoFinal.Value;

                    per.LoadByPrimaryKey(ser.PeriodoFk.Value);

                    // Periods of 30 days or more are added as whole months when the day count
                    // divides by 30 exactly. Otherwise they are added as days.
                    if (per.Dias.Value >= 30)
                    {


                        // For example, 90 days gives 3.0 months and so AddMonths(3), 45 days gives
                        // 1.5 and so AddDays(45), and 7 days skips this branch and gives
                        // AddDays(7).
                        double meses = ((double)per.Dias.Value) / 30;

                        // 365 days is forced to exactly 12 months, so a yearly period keeps the
                        // same day and month instead of adding 365 days.
                        if (per.Dias.Value == 365)
                        {
                            meses = 12;
                        }
                        double r = Math.Truncate(meses);
                        DateTime newfecha;
                        if (r == (meses))
                            newfecha = fechausadaParaFechaVenc.AddMonths(Convert.ToInt32(r));
                        else
                            newfecha = fechausadaParaFechaVenc.AddDays(Convert.ToDouble(per.Dias.Value));


                        ser.FechaVencimiento = newfecha;
                    }
                    else
                        ser.FechaVencimiento = fechausadaParaFechaVenc.AddDays(Convert.ToDouble(per.Dias.Value));





                    //actualizamos precio producto segun plazo del producto único
                    ErpMaestroServicios sm = new ErpMaestroServicios();
                    // Master service and its type are loaded for the price rules below. Both keys
                    // are read with .Value, so they must be present.
                    sm.LoadByPrimaryKey(ser.ServicioFk.Value);
                    ErpTipoServicios ts = new ErpTipoServicios();
                    ts.LoadByPrimaryKey(sm.TipoServicioFk.Value);//tipo general del servicio
                    // The billing price comes from the product when PrecioArtRenova is set, for
                    // any type in non-extinguisher installs (Soy_Extintor false) and for types
                    // other than 1 and 2 in extinguisher installs. Types 1 and 2 are priced in the
                    // branches further down.
                    if ((!TiendaComun.KeyData.Soy_Extintor && ser.PrecioArtRenova.GetValueOrDefault()) ||
                        (TiendaComun.KeyData.Soy_Extintor && ts.Tipo.Value != 1 && ts.Tipo.Value != 2 && ser.PrecioArtRenova.GetValueOrDefault()))
                    {


                        // Type 0 uses the master's main product and other types use its revision
                        // product. PrecioFac is the product price split over the number of payment
                        // terms (condicion_numeroplazos) of the contract's payment method, rounded
                        // to 6 decimals away from zero; for example, 120 over 4 terms gives 30.
                        ErpProducto prod = new ErpProducto();

                        if (ts.Tipo == 0)
                        {
                            prod.LoadByPrimaryKey(sm.ProductoFk.Value);
                        }
                        else
                        {
                            prod.LoadByPrimaryKey(sm.ProductoRevisionFk.Value);
                        }

                        /* Si no nueva, revisiones o renovacion*/
                        ser.PrecioFac = Math.Round((prod.ProductoPrecioVenta1SinIva.Value) / (decimal)(int)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(ser.FormaPagoFacFk.Value)), 6, MidpointRounding.AwayFromZero);


                    }




                    // This save stores the new dates and any PrecioFac set above before the
                    // extinguisher price rules run.
                    ser.Save();
                    //nueva logica extintores


                    if (TiendaComun.KeyData.Soy_Extintor && ts.Tipo.Value == 1)
                    {


                        // For type 1 in extinguisher installs, ServiciosCN.toca_nuevo zeroes both
                        // prices. Otherwise the price comes from the re-stamp product when
                        // ServiciosCN.toca_retimbrado says so, or from the revision product, and
                        // PrecioFac is that price split over the payment terms as above.
                        if (ServiciosCN.toca_nuevo(ser.Id.Value))
                        {
                            ser.Precio = 0;
                            ser.PrecioFac = 0;
                        }
                        else
                        {
                            // Re-stamp is checked before revision, so a contract due for both gets
                            // the re-stamp price.
                            if (ServiciosCN.toca_retimbrado(ser.Id.Value))
                            {
                                ErpProducto prod = new ErpProducto();
                                prod.LoadByPrimaryKey(sm.ProductoRetimbradoFk.Value);

                                /* coloco retimbrado*/
                                ser.Precio = prod.ProductoPrecioVenta1SinIva.Value;

                                ser.PrecioFac = Math.Round((ser.Precio.Value) / (decimal)(int)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(ser.FormaPagoFacFk.Value)), 6, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                ErpProducto prod = new ErpProducto();
                                prod.LoadByPrimaryKey(sm.ProductoRevisionFk.Value);

                                /* Si revision*/
                                ser.Precio = prod.ProductoPrecioVenta1SinIva.Value;

                                ser.PrecioFac = Math.Round((ser.Precio.Value) / (decimal)(int)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(ser.FormaPagoFacFk.Value)), 6, MidpointRounding.AwayFromZero);
                            }
                        }

                        ser.Save();
                    }
                    else
                    {
                        // Type 2 follows the same re-stamp or revision choice but has no
                        // zero-price branch.
                        if (TiendaComun.KeyData.Soy_Extintor && ts.Tipo.Value == 2)
                        {
                            if (ServiciosCN.toca_retimbrado(ser.Id.Value))
                            {
                                ErpProducto prod = new ErpProducto();
                                prod.LoadByPrimaryKey(sm.ProductoRetimbradoFk.Value);

                                /* coloco retimbrado*/
                                ser.Precio = prod.ProductoPrecioVenta1SinIva.Value;

                                ser.PrecioFac = Math.Round((ser.Precio.Value) / (decimal)(int)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(ser.FormaPagoFacFk.Value)), 6, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                ErpProducto prod = new ErpProducto();
                                prod.LoadByPrimaryKey(sm.ProductoRevisionFk.Value);

                                /* Si revision*/
                                ser.Precio = prod.ProductoPrecioVenta1SinIva.Value;

                                ser.PrecioFac = Math.Round((ser.Precio.Value) / (decimal)(int)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(ser.FormaPagoFacFk.Value)), 6, MidpointRounding.AwayFromZero);
                            }
                            ser.Save();
                        }
                    }

                    // The contract's state decides below whether next year's due dates are
                    // generated. Agenda reminders are created for the contract in every case.
                    ErpEstadoServicios esSer = new ErpEstadoServicios();
                    esSer.LoadByPrimaryKey(ser.EstadoServiciosFk.Value);
                    /* genero en vencimiento más avisos*/
                    Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(ser.Id.Value, false);
                    //habilitado , volvemos a generar los vencimientos del siguiente año
                    if (esSer.Activado.Value)
                    {
                        string estadoRevision = "";

                        // A row listed as defective passes a "DEFECTUOSO (date)" label to the
                        // generated due dates; other rows pass an empty label.
                        if (elementos_defectuosos.Contains(ven.Id.GetValueOrDefault())) { estadoRevision = "DEFECTUOSO (" + ven.PeriodoFinal.GetValueOrDefault().ToShortDateString() + ")"; }

                        ServiciosCN.generar_vencimientos_aux(ser.Id.Value, estadoRevision);


                        // Set as soon as one contract gets new due dates, so the review form opens
                        // after the loop even when a later element throws.
                        envio_pantalla = true;
                    }




                }



                // On success the progress thread is stopped with a 5000 limit. On an exception the
                // loop stops at the failing element, and elements already processed stay saved.
                hn.FinalizarHilo(5000);

            }


            catch (Exception ex)
            {

                hn.FinalizarHilo(5000);
                MessageBox.Show("error inexperado, " + ex.Message);
            }

            /* RENOVACIONES */




            if (envio_pantalla)
            {
                // FrmVencimientosAuxRenova opens only when at least one contract got new due
                // dates.
                FrmVencimientosAuxRenova v2 = new FrmVencimientosAuxRenova();
                v2.ShowDialog();
                v2.Dispose();
            }
        }

        /// <summary>
        /// Creates a normal delivery note for the listed due-date rows, dated with `fecha` and
        /// issued by operator code `dep`. The caller treats -1 as "no delivery note".
        /// </summary>
        private int generar_albaran(List<int> elementos_Facturables, string fecha, string dep)
        {

            int id_nuevo_albaran = -1;
            id_nuevo_albaran = AlbaranClienteCN.GenerarAlbaranServicios(elementos_Facturables, fecha, dep, -1, "0");

            return id_nuevo_albaran;
        }

        /// <summary>
        /// Devuelve el siguiente número del contador indicado para el ejercicio sEjercicio
        /// </summary>
        /// <param name="contador">Contador del que se devuelve la secuencia</param>
        /// <param name="sEjercicio">Ejercicio del que se devuelve la secuencia</param>
        /// <returns></returns>
        private static int secuenciaDOC(TiendaComun.Enumerados.TipoContador contador, string sEjercicio)
        {
            // -1 is returned when any step throws, and genera_Salida_almacen checks for that
            // value.
            int iSecuencia = -1;

            System.Data.SqlClient.SqlTransaction tran = null;
            try
            {
                // Se crea conexión
                System.Data.SqlClient.SqlConnection cnx = new System.Data.SqlClient.SqlConnection(TiendaComun.ConfigSQL.Comun);
                cnx.Open();
                // The number is taken inside a transaction on the shared database
                // (ConfigSQL.Comun), and the table adapter is attached to that transaction before
                // SiguienteNumero runs.
                tran = cnx.BeginTransaction();

                TiendaDatos.ContadorDSTableAdapters.ContadorDA tablaCont = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                tablaCont._estableceTransaccionAdapter(tran);

                iSecuencia = tablaCont.SiguienteNumero(contador, sEjercicio, "", TiendaComun.EmpresaData.Empresa);

                tran.Commit();
            }
            catch
            {
                // The rollback runs only when the transaction was opened, since the failure may
                // come from the connection itself.
                if (tran != null)
                {
                    tran.Rollback();
                }

                iSecuencia = -1;
            }

            return iSecuencia;
        }

        /// <summary>
        /// Books a warehouse exit for a newly added element. It takes the next exit number for the
        /// current year, then moves the contract's product out of the client's exit warehouse at
        /// internal prices.
        /// </summary>
        private void genera_Salida_almacen(int id_ser)
        {
            /* primero cogemos la secuencia de salida del año actual */

            int id_salida = secuenciaDOC(TiendaComun.Enumerados.TipoContador.SalidaAlmacen, DateTime.Now.Year.ToString());


            // With no exit number nothing is booked. The user only gets a message, and the caller
            // carries on with the save.
            if (id_salida == -1)
            {
                MessageBox.Show("No se pudo hacer la Salida.", "Salida");
            }
            else
            {
                ErpServicios ser = new ErpServicios();
                ser.LoadByPrimaryKey(id_ser);

                ErpMaestroServicios sm = new ErpMaestroServicios();
                // The master service is found by its Codigo compared with the contract id passed
                // in, not through the contract's ServicioFk.
                sm.Query.Where(sm.Query.Codigo.Equal(id_ser));
                sm.Query.Load();

                ErpProducto prod = new ErpProducto();
                prod.LoadByPrimaryKey(sm.ProductoFk.Value);

                ErpCliente clt = new ErpCliente();
                clt.Query.Where(clt.Query.ClienteCodigo.Equal(editcodclt.Text));
                clt.Query.Load();

                // The source warehouse is the client's ClienteAlmacenSalida, with the client found
                // from the header code.
                string codigoalm = Convert.ToString(clt.ClienteAlmacenSalida.Value);
                string seriecod = "";
                string costou = Convert.ToString(prod.ProductoPrecioVenta1SinIva.Value);
                string totalcoolst = Convert.ToString(prod.ProductoPrecioVenta1.Value);
                string seguimiemto = "";
                string marcaseg = "";

                string refe1 = "Salida Interna " + ser.Descripcion;

                decimal cantidad = ser.Cantidad.GetValueOrDefault();
                string[] seriess = new string[1];
                // For products tracked by serial number, the exit is one unit whose serial is the
                // contract description. Otherwise the contract quantity is used with no serial.
                if (prod.ProductoControlaSerie.GetValueOrDefault())
                {
                    seriess[0] = ser.Descripcion;
                    cantidad = decimal.One;
                }

                int itemproducto;

                // DateTime.MinValue is passed as the period bound and DateTime.Now as the movement
                // date.
                DateTime max_periodo = DateTime.MinValue;

                TiendaComun.Enumerados.TiposPrecioMvto precioMov = TiendaComun.Enumerados.TiposPrecioMvto.Internos;


                /* creamos salida, sin stock negativo y usando numero de serie sip mientras la referencia especificada sea para todas iguales*/


                TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(id_salida, prod.ProductoCodigo, codigoalm,
                    seriecod, costou, totalcoolst, seguimiemto, marcaseg, refe1, cantidad, seriess, precioMov, max_periodo, DateTime.Now,
                    out itemproducto, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Venta, "SALIDA", decimal.Zero);



            }
        }

        /// <summary>
        /// Saves the revision and runs the steps that follow from it, then closes the form.
        /// Internal clients (ClienteYoMismo) go only through renewals and warehouse exits. Other
        /// clients also get delivery notes for the rows that can be invoiced. Both paths finish
        /// with certificates for the rows that were neither pending nor discarded. If
        /// Guarda_revision_valida returns false, the method stops and the form stays open.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) { return; }
            bindingSource1.EndEdit();

            List<int> ven_nofacturados = new List<int>();
            ErpCliente clte = new ErpCliente();
            clte.Query.Where(clte.Query.ClienteCodigo.Equal(editcodclt.Text));
            clte.Query.Load();
            // The client is found from the header code. ClienteYoMismo marks the installation's
            // own company, which is never given a delivery note.
            if (clte.ClienteYoMismo.HasValue && clte.ClienteYoMismo.Value)
            {
                if (Guarda_revision_valida())
                {

                    List<int> elemens_r = new List<int>();
                    List<int> elemens_r_descar = new List<int>();
                    List<int> elemens_r_defec = new List<int>();
                    foreach (ErpVencimientosServicios venFila in erpVencimientosServiciosCollection1)
                    {
                        if (venFila.EstadoRevision.GetValueOrDefault() != 1)
                        {
                            // Renewal list: confirmed or partially discarded rows that are still
                            // Bueno. Defective rows are added below as well and are also kept
                            // apart so renovacion can label them.
                            if ((venFila.EstadoRevision.Value == 2 || venFila.Descartado.GetValueOrDefault()) && venFila.Bueno.GetValueOrDefault()) elemens_r.Add(venFila.Id.Value);
                            if (venFila.Defectuoso.GetValueOrDefault())
                            {
                                elemens_r.Add(venFila.Id.Value);
                                elemens_r_defec.Add(venFila.Id.Value);
                            }
                            // Each new element that was processed books a warehouse exit for its
                            // contract.
                            if (venFila.Nuevo.GetValueOrDefault()) genera_Salida_almacen(venFila.ServicioCltFk.Value);

                            // The certificate list takes processed rows that are not discarded in
                            // either way.
                            if (venFila.EstadoRevision.Value != 3 && !venFila.Descartado.GetValueOrDefault() && !venFila.DescartadoTotal.GetValueOrDefault()) ven_nofacturados.Add(venFila.Id.Value);
                        }
                    }


                    // Renewals run only when some row qualifies.
                    if (elemens_r.Count > 0)
                        renovacion(elemens_r, elemens_r_defec);


                }
                else return;
            }
            else
            {
                // hay_albaran marks that an integral delivery note is needed. hay_rep is set when
                // a delivery note was created while some row asks for a repair. The two ids keep
                // -1 until a delivery note is created.
                bool hay_albaran = false;
                bool hay_rep = false;

                int id_albaran = -1;
                int id_albaran_integral = -1;
                if (Guarda_revision_valida())
                {

                    List<int> elemens_r = new List<int>();
                    List<int> elemens_r_fac = new List<int>();
                    List<int> elemens_r_fac_intregral = new List<int>();
                    List<int> elemens_r_defec = new List<int>();
                    foreach (ErpVencimientosServicios venFila in erpVencimientosServiciosCollection1)
                    {
                        if (venFila.EstadoRevision.GetValueOrDefault() != 1)
                        {
                            if ((venFila.EstadoRevision.Value == 2 || venFila.Descartado.GetValueOrDefault()) && venFila.Bueno.GetValueOrDefault()) elemens_r.Add(venFila.Id.Value);
                            if (venFila.Defectuoso.GetValueOrDefault())
                            {
                                elemens_r.Add(venFila.Id.Value);
                                elemens_r_defec.Add(venFila.Id.Value);
                            }
                            // Normal delivery note: processed, not discarded, invoiceable and not
                            // yet invoiced rows. A good row always qualifies. A row taken out of
                            // service (Bueno false) qualifies only when its work has no contract
                            // type (ObraTipoContratoFk of 0 or none), and its work must exist.
                            if (venFila.EstadoRevision.Value != 3 && (venFila.MarcaFacturable.GetValueOrDefault() && !venFila.Facturado.GetValueOrDefault()))
                            {
                                if (venFila.Bueno.GetValueOrDefault()) elemens_r_fac.Add(venFila.Id.Value);
                                else
                                {
                                    ErpObras obr = new ErpObras();

                                    if (obr.LoadByPrimaryKey(venFila.ObraFk.GetValueOrDefault()))
                                    {
                                        if (!(obr.ObraTipoContratoFk.GetValueOrDefault() > 0)) elemens_r_fac.Add(venFila.Id.Value);
                                    }

                                }
                            }

                            // Integral delivery note: good, not discarded rows that are not marked
                            // invoiceable.
                            if (venFila.EstadoRevision.Value != 3 && (venFila.Bueno.GetValueOrDefault() && !venFila.MarcaFacturable.GetValueOrDefault()))
                            {
                                /* Servicios creados de manera integral*/
                                elemens_r_fac_intregral.Add(venFila.Id.Value);
                            }

                            if (venFila.EstadoRevision.Value != 3 && !venFila.Descartado.GetValueOrDefault() && !venFila.DescartadoTotal.GetValueOrDefault()) ven_nofacturados.Add(venFila.Id.Value);
                        }
                    }

                    // The date and operator are asked for once for both delivery notes. The dialog
                    // is opened with the work and section of the first row in the collection.
                    if (elemens_r_fac.Count > 0 || elemens_r_fac_intregral.Count > 0)
                    {

                        string fecha = "";
                        string dep = "";

                        /* Abrir diálogo para insertar la fecha de factura y dependiente*/
                        FrmObtenerFechaVen ff = new FrmObtenerFechaVen("Introducir Datos Albarán", erpVencimientosServiciosCollection1[0].ObraFk.GetValueOrDefault(), erpVencimientosServiciosCollection1[0].FaseFk.GetValueOrDefault());
                        ff.ShowDialog();
                        if (ff.DialogResult == DialogResult.OK)
                        {
                            fecha = ff.fecha; dep = ff.coddep;
                            ff.Dispose();
                        }
                        else
                        {
                            // If the dialog is cancelled, the delivery notes still go ahead, dated
                            // today and issued by the logged-in operator when that code is a known
                            // operator, or with no operator.
                            fecha = DateTime.Now.ToShortDateString();
                            if (TiendaNegocio.DependientesCN.existe_dependiente(mainSGI.DependActual)) dep = mainSGI.DependActual.ToString(); else dep = null;
                            ff.Dispose();
                        }




                        // hay_albaran is set exactly when integral rows exist, so the integral
                        // delivery note below follows the same condition.
                        if (elemens_r_fac_intregral.Count > 0)
                        {
                            /* todos se facturan de forma integrada... */
                            hay_albaran = true;
                        }

                        // Both delivery notes are built while a progress form runs on a separate
                        // thread. An exception is shown, and the renewals and certificates still
                        // run afterwards.
                        HiloNuevoCN hn = new HiloNuevoCN();

                        hn.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Albarán ..."));

                        try
                        {
                            if (elemens_r_fac.Count > 0)
                            {
                                // hay_rep is set when a delivery note was created and any row in
                                // the whole list has Reparacion. Hay_Reperacion does not check
                                // which delivery note the row went into.
                                id_albaran = generar_albaran(elemens_r_fac, fecha, dep);
                                if (id_albaran != -1)
                                {
                                    if (Hay_Reperacion()) hay_rep = true;
                                }

                            }

                            if (elemens_r_fac_intregral.Count > 0)
                            {
                                if (hay_albaran)
                                {
                                    // The integral delivery note is issued in the name of the
                                    // logged-in operator as well as with the chosen operator code.
                                    id_albaran_integral = generar_albaran_integral(elemens_r_fac_intregral, fecha, dep);

                                    if (id_albaran_integral != -1)
                                    {
                                        if (Hay_Reperacion()) hay_rep = true;
                                    }
                                }

                            }

                            hn.FinalizarHilo(5000);

                        }
                        catch (Exception ex)
                        {
                            hn.FinalizarHilo(5000);
                            MessageBox.Show("error inexperado, " + ex.Message);
                        }

                    }

                    // Renewals run after the delivery notes, so invoicing uses the rows' pending
                    // periods before the contracts are moved forward.
                    if (elemens_r.Count > 0)
                        renovacion(elemens_r, elemens_r_defec);

                    // When repairs are involved, each delivery note created is opened in
                    // frmDatosAlbaran so its lines can be completed.
                    if (hay_rep)
                    {
                        if (id_albaran != -1)
                        {
                            frmDatosAlbaran al = new frmDatosAlbaran(id_albaran);
                            al.ShowDialog();
                            al.Dispose();
                        }

                        if (id_albaran_integral != -1)
                        {
                            frmDatosAlbaran al = new frmDatosAlbaran(id_albaran_integral);
                            al.ShowDialog();
                            al.Dispose();
                        }
                    }

                }
                else return;
            }

            /* antes de cerrar, generamos el certificado de los que no se han facturado ...*/

            if (ven_nofacturados.Count > 0)
            {
                // Certificates are made for the list built in either branch. The user can still
                // skip this by cancelling the date dialog.
                generar_certificado(ven_nofacturados);
            }

            // The close is flagged as automatic first, so FrmListadoRevisiones_FormClosing does
            // not ask whether to drop the changes that were just saved.
            cerradoAutomatico = true;

            /* finalmente cerramos la pantalla */
            this.Close();
        }

        /// <summary>
        /// Integral version of generar_albaran. It also passes the logged-in operator
        /// mainSGI.DependActual, and -1 means no delivery note was made.
        /// </summary>
        private int generar_albaran_integral(List<int> elementos_Facturables, string fecha, string dep)
        {
            int id_nuevo_albaran = -1;
            id_nuevo_albaran = AlbaranClienteCN.GenerarAlbaranServiciosIntegral(elementos_Facturables, fecha, dep, mainSGI.DependActual);

            return id_nuevo_albaran;
        }

        /// <summary>
        /// Stamps a certificate date on the given due-date rows and prints the certificate report
        /// for them. If the date dialog is cancelled, nothing is stamped or printed.
        /// </summary>
        private void generar_certificado(List<int> ids)
        {


            /* pedir fecha de certificado...*/

            string fecha;

            FrmFechaCertificado fc = new FrmFechaCertificado("Fecha Certificado", -1, -1);
            fc.ShowDialog();
            // The date is taken as text from the dialog and turned into a DateTime below with
            // Convert.ToDateTime.
            if (fc.DialogResult == DialogResult.OK)
            {
                fecha = fc.fecha;
                fc.Dispose();

            }
            else
            {
                /* no hay fecha de certificacion, por lo tanto ,no hay generacion de certificacion*/
                MessageBox.Show("No se ha elegido una fecha válida para la certificación. Proceso de certificación cancelado");
                fc.Dispose();
                return;
            }




            // One entity is reused with QueryReset. Each row is loaded, stamped and saved by
            // itself, so a failure part way through leaves the earlier rows stamped.
            ErpVencimientosServicios ven = new ErpVencimientosServicios();

            for (int i = 0; i < ids.Count; i++)
            {

                ven.QueryReset();
                ven.LoadByPrimaryKey(ids[i]);

                ven.FechaCertificado = Convert.ToDateTime(fecha);

                ven.Save();
            }


            ErpVencimientosServiciosCollection vens = new ErpVencimientosServiciosCollection();


            // The report data is loaded fresh from the database for the same ids, so it includes
            // the dates just saved.
            vens.CustomCargarVencimientosGeneradorInformesCertificado(ids);

            VencimientosServicios imp_ven = new VencimientosServicios();
            imp_ven.DataSource = vens;
            ImprimirInforme inf = new ImprimirInforme(imp_ven, "Vencimientos_Servicios");
            inf.ShowDialog();
            inf.Dispose();



        }



        /// <summary>
        /// Returns true as soon as any row in the whole collection has Reparacion, whatever its
        /// state and whether or not it was invoiced.
        /// </summary>
        bool Hay_Reperacion()
        {
            foreach (ErpVencimientosServicios venFila in erpVencimientosServiciosCollection1)
            {
                if (venFila.Reparacion.GetValueOrDefault()) return true;
            }
            return false;
        }

        /// <summary>
        /// Keyboard shortcuts for the form. Escape closes it, through the close confirmation. Enter
        /// in the serial box jumps to that element. Otherwise there are keys for confirm, search
        /// (only while bBuscar is visible), Ctrl+G save and Ctrl+N new element, and Enter, Down and
        /// Up call mcontrol with 1 or -1.
        /// </summary>
        private void FrmListadoRevisiones_KeyUp(object sender, KeyEventArgs e)
        {

            // Escape also reaches the block further down, but none of the keys tested there match
            // it.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();

            }

            // Enter in the serial box is handled before the general Enter handling below, so a
            // scan jumps to its row instead of calling mcontrol.
            if (e.KeyData == Keys.Return && ActiveControl.Parent.Name == "serie")
            {
                localiza_numero_serie();
                e.Handled = true;
            }
            else
            {
                // The key held in KeyData.tedita runs the same path as the confirm button.
                if (e.KeyCode == KeyData.tedita)
                {
                    e.Handled = true;
                    this.btnacepta_Click(sender, e);

                }
                // The search key works only while bBuscar is visible, which the Enter and Leave
                // handlers allow only in editors that have a picker.
                if (e.KeyCode == KeyData.tbusca && bBuscar.Visible)
                {
                    e.Handled = true;
                    this.bBuscar_Click(sender, new EventArgs());
                }


                if (e.Control && e.KeyCode == Keys.G)
                {
                    e.Handled = true;
                    this.toolStripButton1_Click(sender, new EventArgs());

                }
                if (e.Control && e.KeyCode == Keys.N)
                {
                    e.Handled = true;
                    this.toolStripButton2_Click(sender, new EventArgs());

                }

                // Enter outside the serial box and the Down arrow both call mcontrol(1), and Up
                // calls mcontrol(-1).
                if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    mcontrol(1);
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    e.Handled = true;
                    mcontrol(-1);
                }
            }
        }

        /// <summary>
        /// Finds the contract whose description equals the typed serial within the current client,
        /// work and section, then moves the list to its due-date row and focuses the operator code.
        /// If no contract matches, the position and focus stay as they were.
        /// </summary>
        void localiza_numero_serie()
        {


            ErpServicios ser = new ErpServicios();
            ser.Query.es.Top = 1;
            // Only the first matching contract is used. The match is exact on the trimmed text.
            ser.Query.Where(ser.Query.ClienteFk.Equal(cliente) &
                ser.Query.ObraFk.Equal(obra) &
                ser.Query.FaseFk.Equal(apartado) &
                ser.Query.Descripcion.Equal(serie.Text.Trim()));
            if (ser.Query.Load())
            {
                // Find looks for the loaded row whose ServicioCltFk equals the contract id, and
                // setting Position makes it current, which fills the detail panel.
                int pos = bindingSource1.Find("ServicioCltFk", ser.Id.GetValueOrDefault());

                bindingSource1.Position = pos;
                editcoddep.Focus();
            }

        }
        /// <summary>
        /// These Enter and Leave handlers for the RV, RC, RT and NV checkboxes set iniciando to
        /// false on Enter and true on Leave, and check_descarTotal_CheckedChanged reads it.
        /// </summary>
        private void check_rv_Enter(object sender, EventArgs e)
        {
            iniciando = false;
        }

        private void check_rc_Enter(object sender, EventArgs e)
        {
            iniciando = false;
        }

        private void check_rt_Enter(object sender, EventArgs e)
        {
            iniciando = false;
        }

        private void check_rv_Leave(object sender, EventArgs e)
        {
            iniciando = true;
        }

        private void check_rc_Leave(object sender, EventArgs e)
        {
            iniciando = true;
        }

        private void check_rt_Leave(object sender, EventArgs e)
        {
            iniciando = true;
        }

        private void check_nv_Enter(object sender, EventArgs e)
        {
            iniciando = false;
        }

        private void check_nv_Leave(object sender, EventArgs e)
        {
            iniciando = true;
        }

        private void editDescExtintor_Validating(object sender, CancelEventArgs e)
        {
           
        }

        private void Editprecio_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void editcantidad_Validating(object sender, CancelEventArgs e)
        {
           
        }

        /// <summary>
        /// The discount cannot be left empty, because procesar_accion reads Descuento with .Value.
        /// Non-empty input is already limited by the designer's numeric mask.
        /// </summary>
        private void editdescuento_Validating(object sender, CancelEventArgs e)
        {
            if (editdescuento.Text.Trim() == "")
            {
                MessageBox.Show("El descuento del Elemento no puede estar vácio");
                e.Cancel = true;
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void edittotal_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void check_descar_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void check_bueno_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While iniciando is false, checking total discard also marks the element as good and
        /// clears partial discard, so the two discard flags never stay checked together.
        /// </summary>
        private void check_descarTotal_CheckedChanged(object sender, EventArgs e)
        {
            if (!iniciando)
            {
                if (check_descarTotal.Checked)
                {
                    check_bueno.Checked = true;
                    check_descar.Checked = false;
                }
            }
        }

        private void check_rv_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer sets AutoCheck to false on these action checkboxes, so Checked still holds
        /// the value from before the click. Because of that, only a click on an unchecked box does
        /// anything, and it checks Revision alone with Bueno. The flags of a new element (NV
        /// checked) are never changed.
        /// </summary>
        private void check_rv_Click(object sender, EventArgs e)
        {
            if (!check_rv.Checked)
            {
                //revision , la cantidad iguala la cantidad
                if (!check_nv.Checked)
                {

                    check_rt.Checked = false;
                    check_rv.Checked = true;
                    check_defec.Checked = false;
                    check_descar.Checked = false;
                    check_descarTotal.Checked = false;
                    check_Cad.Checked = false;
                    check_bueno.Checked = true;
                    check_rc.Checked = false;

                }
            }
        }

        /// <summary>
        /// Re-stamp is allowed only when bindingSource1_CurrentChanged enabled it for the service
        /// type. It becomes the only action, and the element stays good.
        /// </summary>
        private void check_rt_Click(object sender, EventArgs e)
        {
            if (check_rt.Enabled)
            {
                if (!check_rt.Checked)
                {
                    //retimbrado , la cantidad no afecta
                    if (!check_nv.Checked)
                    {

                        check_rt.Checked = true;
                        check_rv.Checked = false;
                        check_defec.Checked = false;
                        check_descar.Checked = false;
                        check_descarTotal.Checked = false;
                        check_bueno.Checked = true;
                        check_Cad.Checked = false;
                        check_rc.Checked = false;

                    }
                }
            }
        }

        /// <summary>
        /// Defective is the one action that clears Bueno. Guarda_revision_valida keeps defective
        /// elements out of the Baja clean-up list and renovacion labels them.
        /// </summary>
        private void check_defec_Click(object sender, EventArgs e)
        {
            if (!check_defec.Checked)
            {
                //defectuoso ,la cantidad se pone a 0
                if (!check_nv.Checked)
                {
                    check_rt.Checked = false;
                    check_rv.Checked = false;
                    check_defec.Checked = true;
                    check_descar.Checked = false;
                    check_descarTotal.Checked = false;
                    check_bueno.Checked = false;
                    check_Cad.Checked = false;
                    check_rc.Checked = false;

                }
            }
        }

        /// <summary>
        /// Partial discard is checked alone and the element stays good.
        /// ServiciosCN.es_maximo_descarte decides whether the user must first choose between a
        /// total and a partial discard.
        /// </summary>
        private void check_descar_Click(object sender, EventArgs e)
        {
            if (!check_descar.Checked)
            {
                //descarado , elemento inactivo, cantidad 0.
                if (!check_nv.Checked)
                {
                    ErpVencimientosServicios ven = (ErpVencimientosServicios)bindingSource1.Current;

                    // When the row has not reached the discard limit, it is simply marked as
                    // partially discarded.
                    if (!ServiciosCN.es_maximo_descarte(ven.Id.Value))
                    {
                        check_rt.Checked = false;
                        check_rv.Checked = false;
                        check_defec.Checked = false;
                        check_descar.Checked = true;
                        check_descarTotal.Checked = false;
                        check_bueno.Checked = true;
                        check_Cad.Checked = false;
                        check_rc.Checked = false;

                    }
                    else
                    {
                        // At the limit, Yes turns the choice into a total discard (the contract
                        // goes inactive on save) and No keeps a partial discard. In both branches
                        // Bueno stays checked.
                        if (MessageBox.Show("El elemento se ha descartado al menos 2 veces seguidas, Un descarte total del mismo hara que el servicio se ponga inactivo y el elemento salga del ciclo de revisiones. ¿Deseas descartarlo totalmente?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            check_rt.Checked = false;
                            check_rv.Checked = false;
                            check_defec.Checked = false;
                            check_descar.Checked = false;
                            check_descarTotal.Checked = true;
                            check_bueno.Checked = true;
                            check_rc.Checked = false;
                        }
                        else
                        {
                            check_rt.Checked = false;
                            check_rv.Checked = false;
                            check_defec.Checked = false;
                            check_descar.Checked = true;
                            check_descarTotal.Checked = false;
                            check_bueno.Checked = true;
                            check_rc.Checked = false;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Total discard becomes the only action and Bueno stays checked, which leads
        /// Guarda_revision_valida to give the contract the Inactivo state.
        /// </summary>
        private void check_descarTotal_Click(object sender, EventArgs e)
        {
            if (!check_descarTotal.Checked)
            {
                //descarado elemento inactivo, cantidad 0
                if (!check_nv.Checked)
                {
                    check_rt.Checked = false;
                    check_rv.Checked = false;
                    check_defec.Checked = false;
                    check_descar.Checked = false;
                    check_descarTotal.Checked = true;
                    check_bueno.Checked = true;
                    check_Cad.Checked = false;
                    check_rc.Checked = false;

                }
            }
        }

        /// <summary>
        /// Maximizes the window and records the choice for this form name and user.
        /// FrmListadoRevisionesNormal_Shown reads it through Funciones_Estandar.maximiza_ventana.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Restores the window and removes the stored maximize choice for this form and user.
        /// </summary>
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Applies the user's stored window size, then jumps to the element of the serial number
        /// passed in, if there is one. The serial is cleared after use, so showing the form again
        /// does not repeat the jump.
        /// </summary>
        private void FrmListadoRevisionesNormal_Shown(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, UsuarioData.Id_Usuario);
            if (numero_serie.Trim() != "")
            {
                serie.Text = numero_serie;
                localiza_numero_serie();
                numero_serie = "";

            }
        }

        /// <summary>
        /// Selecting all the text on click lets the next typed or scanned serial replace the old
        /// one.
        /// </summary>
        private void serie_Click(object sender, EventArgs e)
        {
            serie.SelectAll();
        }

        /// <summary>
        /// Expired can be checked only when it is enabled for the service type and
        /// ServiciosCN.es_caducado confirms it for the contract. It then becomes the only action,
        /// clears Nuevo and Bueno, and checks neither the box's previous state nor NV. When the
        /// contract is not expired, the click does nothing.
        /// </summary>
        private void check_Cad_Click(object sender, EventArgs e)
        {
            if (check_Cad.Enabled)
            {
                ErpVencimientosServicios ven = (ErpVencimientosServicios)bindingSource1.Current;

                if (ServiciosCN.es_caducado(ven.ServicioCltFk.Value))
                {
                    check_rv.Checked = false;
                    check_rt.Checked = false;
                    check_nv.Checked = false;
                    check_Cad.Checked = true;
                    check_defec.Checked = false;
                    check_descar.Checked = false;
                    check_descarTotal.Checked = false;
                    check_bueno.Checked = false;
                    check_rc.Checked = false;
                }
            }
        }

        /// <summary>
        /// These Enter and Leave handlers show and hide the search button for the header codes only
        /// while those boxes are editable, that is, in modo_nuevo.
        /// </summary>
        private void editcodclt_Enter(object sender, EventArgs e)
        {
            if (!editcodclt.Properties.ReadOnly) bBuscar.Visible = true;
        }

        private void editcodclt_Leave(object sender, EventArgs e)
        {
            if (!editcodclt.Properties.ReadOnly) bBuscar.Visible = false;
        }

        private void numobraedit_Enter(object sender, EventArgs e)
        {
            if (!numobraedit.Properties.ReadOnly) bBuscar.Visible = true;
        }

        private void numobraedit_Leave(object sender, EventArgs e)
        {
            if (!numobraedit.Properties.ReadOnly) bBuscar.Visible = false;
        }

        private void edtnumapar_Enter(object sender, EventArgs e)
        {
            if (!edtnumapar.Properties.ReadOnly) bBuscar.Visible = true;
        }

        private void edtnumapar_Leave(object sender, EventArgs e)
        {
            if (!edtnumapar.Properties.ReadOnly) bBuscar.Visible = false;
        }

        /// <summary>
        /// Checks the client code and, when it is valid, shows the client name and resets work and
        /// section to "0" with their "none" labels, since a previous client's work no longer
        /// applies. An empty or unknown code cancels validation with a message.
        /// </summary>
        private void editcodclt_Validating(object sender, CancelEventArgs e)
        {
            if (editcodclt.Text.Trim() != "")
            {
                ErpCliente clt = new ErpCliente();
                clt.Query.Where(clt.Query.ClienteCodigo.Equal(editcodclt.Text.Trim()));
                if (!clt.Query.Load())
                {
                    MessageBox.Show("Cliente Incorrecto");
                    e.Cancel = true;
                    editcodclt.Focus();
                }
                else
                {
                    editnombreclt.Text = clt.ClienteRazonSocial;
                    numobraedit.Text = "0";
                    editobra.Text = "Sin Obra";
                    edtnumapar.Text = "0";
                    editapartado.Text = "Sin Apartado";
                }
            }
            else
            {
                MessageBox.Show("Cliente Incorrecto");
                e.Cancel = true;
                editcodclt.Focus();
            }
        }

        /// <summary>
        /// Once the client is accepted, an editable header reloads the list with work and section
        /// at "0". A locked header is never reloaded from here.
        /// </summary>
        private void editcodclt_Validated(object sender, EventArgs e)
        {
            if (!editcodclt.Properties.ReadOnly) Recarga();
        }

        /// <summary>
        /// Checks the work number against the client code. A known number shows the work name and
        /// resets the section. An unknown number is set back to "0", with a message and a cancelled
        /// validation. Empty or "0" means no work, without a message.
        /// </summary>
        private void numobraedit_Validating(object sender, CancelEventArgs e)
        {

            if (numobraedit.Text.Trim() != "" && numobraedit.Text.Trim() != "0")
            {
                ErpObras fo = new ErpObras();
                fo.Query.es.Top = 1;
                fo.Query.Where(fo.Query.ObraCodCliente.Equal(editcodclt.Text.Trim()) & fo.Query.ObraNumero.Equal(int.Parse(numobraedit.Text.Trim())));
                if (!fo.Query.Load())
                {
                    numobraedit.Text = "0";
                    editobra.Text = "Sin Obra";

                    edtnumapar.Text = "0";
                    editapartado.Text = "Sin Apartado";

                    MessageBox.Show("Obra no Existente");
                    e.Cancel = true;
                    // Focus is sent to the read-only work name box, and e.Cancel keeps the user in
                    // this part of the header.
                    editobra.Focus();
                }
                else
                {
                    edtnumapar.Text = "0";
                    editapartado.Text = "Sin Apartado";
                    editobra.Text = fo.ObraNombre;

                }
            }
            else
            {
                numobraedit.Text = "0";
                editobra.Text = "Sin Obra";

                edtnumapar.Text = "0";
                editapartado.Text = "Sin Apartado";
            }





        }

        /// <summary>
        /// An accepted work number in an editable header reloads the list for that work, with the
        /// section at "0".
        /// </summary>
        private void numobraedit_Validated(object sender, EventArgs e)
        {
            if (!numobraedit.Properties.ReadOnly) Recarga();
        }

        /// <summary>
        /// Checks the section code within the selected work. It rejects a section whose first
        /// contract for this client is of type 1; the message shown calls such a section an
        /// extinguisher section. An unknown section is reset with a message but does not cancel
        /// validation. An unknown work, an empty code or "0" all reset to no section.
        /// </summary>
        private void edtnumapar_Validating(object sender, CancelEventArgs e)
        {
            if (edtnumapar.Text.Trim() != "" && edtnumapar.Text.Trim() != "0")
            {
                ErpObras obr = new ErpObras();
                obr.Query.es.Top = 1;
                obr.Query.Where(obr.Query.ObraCodCliente.Equal(editcodclt.Text.Trim())
                 & obr.Query.ObraNumero.Equal(int.Parse(numobraedit.Text.Trim())));
                ;
                if (obr.Query.Load())
                {
                    ErpObrasFase fase = new ErpObrasFase();
                    fase.Query.es.Top = 1;
                    fase.Query.Where(fase.Query.ObraFaseObraFk.Equal(obr.ObraId.GetValueOrDefault()) &
                       fase.Query.ObraFaseCodigo.Equal(int.Parse(edtnumapar.Text.Trim())));

                    fase.Query.OrderBy(fase.Query.ObraFaseCodigo.Ascending);

                    if (fase.Query.Load())
                    {
                        ErpCliente clie = new ErpCliente();
                        clie.Query.Where(clie.Query.ClienteCodigo.Equal(editcodclt.Text.Trim()));
                        clie.Query.Load();

                        // The client is looked up again from the header code here, because the
                        // cliente field may still hold the id from an earlier Recarga.
                        ErpServicios ser = new ErpServicios();
                        ser.Query.es.Top = 1;
                        ser.Query.Where(ser.Query.ClienteFk.Equal(clie.ClienteId.GetValueOrDefault())
                            & ser.Query.ObraFk.Equal(obr.ObraId.GetValueOrDefault())
                            & ser.Query.FaseFk.Equal(fase.ObraFaseId.GetValueOrDefault()));
                        if (ser.Query.Load())
                        {
                            ErpTipoServicios tip = new ErpTipoServicios();
                            ErpMaestroServicios man = new ErpMaestroServicios();
                            man.LoadByPrimaryKey(ser.ServicioFk.GetValueOrDefault());
                            tip.LoadByPrimaryKey(man.TipoServicioFk.GetValueOrDefault());
                            // Only the type of the first contract found is checked; a section with
                            // no contracts is accepted.
                            if (tip.Tipo.GetValueOrDefault() == 1)
                            {
                                edtnumapar.Text = "0";
                                editapartado.Text = "Sin Apartado";
                                edtnumapar.Focus();
                                e.Cancel = true;
                                MessageBox.Show("El apartado seleccionado corresponde a un apartado de extintores");
                            }
                            else
                            {
                                edtnumapar.Text = fase.ObraFaseCodigo.ToString();
                                editapartado.Text = fase.ObraFaseDescripcion;
                            }
                        }
                        else
                        {
                            edtnumapar.Text = fase.ObraFaseCodigo.ToString();
                            editapartado.Text = fase.ObraFaseDescripcion;
                        }
                    }
                    else
                    {
                        // An unknown section code shows a message and resets to "0", but
                        // validation still passes, so Validated then reloads the list with no
                        // section.
                        MessageBox.Show("Apartado inexistente");
                        edtnumapar.Text = "0";
                        editapartado.Text = "Sin Apartado";
                        edtnumapar.Focus();
                    }

                }
                else
                {
                    // When the work itself cannot be found, the section is reset without any
                    // message.
                    edtnumapar.Text = "0";
                    editapartado.Text = "Sin Apartado";
                }


            }
            else
            {
                edtnumapar.Text = "0";
                editapartado.Text = "Sin Apartado";
            }

        }

        /// <summary>
        /// An accepted section in an editable header reloads the list for the chosen client, work
        /// and section.
        /// </summary>
        private void edtnumapar_Validated(object sender, EventArgs e)
        {
            if (!edtnumapar.Properties.ReadOnly) Recarga();
        }

        private void FrmListadoRevisionesNormal_Layout(object sender, LayoutEventArgs e)
        {
        }

        /// <summary>
        /// Recharge (RC) is allowed only when enabled for the service type, which happens for type
        /// 4 only. A click on the unchecked box makes RC the only action and keeps the element
        /// good, while new elements (NV checked) keep their flags.
        /// </summary>
        private void check_rc_Click(object sender, EventArgs e)
        {
            if (check_rc.Enabled)
            {
                if (!check_rc.Checked)
                {
                    if (!check_nv.Checked)
                    {
                        check_rt.Checked = false;
                        check_rc.Checked = true;
                        check_defec.Checked = false;
                        check_descar.Checked = false;
                        check_descarTotal.Checked = false;
                        check_Cad.Checked = false;
                        check_bueno.Checked = true;
                        check_rv.Checked = false;

                    }
                }
            }
        }

        private void check_rt_ClientSizeChanged(object sender, EventArgs e)
        {
        }
    }
}
