/*
 * Touch-screen dialog that stamps the current time on the process time records of a work order. In
 * start mode it opens a time row for one process detail; in finish mode it closes the open rows of
 * the selected details and marks those details as done. The constructor fixes the order, the mode
 * and an optional detail id. Load then sets the titles and calls limpia to prefill the operator
 * and the clock. The operator code can be typed, picked from a list or entered on a numeric
 * keypad, and each route runs edtoperario_Validating to fill in the name. btnconfirmar_Click does
 * all the writes, and an open row is one whose Minutos is 0.
 */
using mboxTactil = ControlFormulario.mboxTactil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using galriVik.Genericas;

namespace galriVik.Orden
{
    public class FrmRegistraTiemposTotalesTactil : ControlFormulario.FormBase
    {
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Panel panel3;
        private Label label18;
        private Label label17;
        private DevExpress.XtraEditors.DateEdit dateEditFechaFin;
        private Label label8;
        private TextBox nomoperario;
        private Button btnconfirmar;
        private BindingSource bindingSource1;
        private ErpProcesosTiempoCollection erpProcesosTiempoCollection1;
        private MaskedTextBox edithoraini;
        private MaskedTextBox edithorafin;
        private DevExpress.XtraEditors.DateEdit dateEditFechaIni;
        private DevExpress.XtraEditors.TextEdit editduracion;
        private Button button1;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit edtoperario;
        private ToolStrip botonera;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator5;

        /// <summary>
        /// 0 means start and any other value means finish. Load reads it for the titles, and
        /// btnconfirmar_Click reads it to choose the save branch.
        /// </summary>
        private int    modo       = 0;
        /// <summary>
        /// Work order id, used to pick the details only when id_detalle is -1.
        /// </summary>
        private int    orden      = -1;
        /// <summary>
        /// Process detail id, or -1 to act on the order's details through orden instead.
        /// </summary>
        private int    id_detalle = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The arguments are only stored here. Nothing is loaded until the Load event, which reads
        /// them.
        /// </summary>
        public FrmRegistraTiemposTotalesTactil(int orden_, int modo_, int deltalle = -1)
        {
            InitializeComponent();

            orden = orden_;
            modo = modo_;
            id_detalle = deltalle;
        }

        /////////////////////////////////////////////////////////////////////////////
        //PARTE PARA EL MANEJO DE LA TABLA DE Operarios
        /////////////////////////////////////////////////////////////////////////////

        private void edtoperario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Code 0 is the no-operator value: it skips the lookup and just clears the name.
            if (edtoperario.Text != "0")
            {
                try
                {
                    // The parse only checks that the text is an integer. On failure the handler
                    // shows a message and cancels, so focus stays on the field.
                    int.Parse(edtoperario.Text);
                }
                catch
                {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }

                // An unknown code is reset to 0 and the name is cleared, so the field does not
                // keep a code with no name beside it.
                if (TiendaNegocio.EmpleadosCN.existe_empleado(int.Parse(edtoperario.Text)))
                {
                    nomoperario.Text = TiendaNegocio.EmpleadosCN.Empleado_toString(int.Parse(edtoperario.Text));
                }
                else
                {
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    edtoperario.Text = "0";
                    nomoperario.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                edtoperario.Text = "0";
                nomoperario.Text = "";
            }
        }


        private void edtoperario_Leave(object sender, EventArgs e)
        {

        }

        private void edtoperario_Enter(object sender, EventArgs e)
        {

        }

        private void btnbuscar_Click(object sender, EventArgs e)
        {
            edtoperario.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
            edtoperario_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Return and Down pass 1 to mcontrol, Up passes -1, and Escape closes the form; each of
        /// these marks the key as handled and stops.
        /// </summary>
        private void FrmRegistraTiemposTotalesTactil_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
                return;
            }

            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
            }

            if (e.KeyCode == TiendaComun.KeyData.telimina)
            {
            }
        }

        private void bModificarDetalle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds both date-times from the date editor text plus the masked hh:mm text, then
        /// writes the whole minutes between them to editduracion. For example, 08:00 to 09:30 on
        /// the same day gives 90. Nothing is written when the end date is blank or the span is not
        /// positive. Any parse error is swallowed, which leaves the old duration shown.
        /// </summary>
        private void recalcula()
        {
            try
            {
               DateTime Fini = Convert.ToDateTime(dateEditFechaIni.Text.ToString() + " " + edithoraini.Text);
                DateTime Ffin = Convert.ToDateTime(dateEditFechaFin.Text.ToString() + " " + edithorafin.Text);

                if (dateEditFechaFin.Text.Trim() != "")
                {
                    double minutos = (Ffin - Fini).TotalMinutes;

                    if (minutos > 0)
                        editduracion.EditValue = Convert.ToInt32(minutos);
                }
            }
            catch { }
        }

        private void bEliminarDetalle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks start or finish wording for the three captions from modo. When a detail id is
        /// given, it loads the detail and then its process through ProcesoFk, so the group caption
        /// can name the process.
        /// </summary>
        private void FrmRegistraTiemposTotalesTactil_Load(object sender, EventArgs e)
        {
            limpia();

            if (modo == 0)
            {
                Titulo = "Iniciar Orden de Trabajo";
                Text = "Iniciar Orden de Trabajo";
                groupControl2.Text = "Iniciar Orden de Trabajo";

                if (id_detalle != -1)
                {
                    ErpDetalleProcesos detalle = new ErpDetalleProcesos();
                    detalle.LoadByPrimaryKey(id_detalle);

                    ErpProcesosOt  proceso = new ErpProcesosOt();
                    // A detail with no ProcesoFk makes GetValueOrDefault load key 0.
                    proceso.LoadByPrimaryKey(detalle.ProcesoFk.GetValueOrDefault());
                                        
                    Titulo = "Iniciar Proceso";
                    Text = "Iniciar Proceso";
                    groupControl2.Text = "Iniciar Proceso: " + proceso.Nombre;
                }
            }
            else
            {
                Titulo = "Finalizar Orden de Trabajo";
                Text = "Finalizar Orden de Trabajo";
                groupControl2.Text = "Finalizar Orden de Trabajo";

                if (id_detalle != -1)
                {
                    ErpDetalleProcesos detalle = new ErpDetalleProcesos();
                    detalle.LoadByPrimaryKey(id_detalle);

                    ErpProcesosOt proceso = new ErpProcesosOt();
                    proceso.LoadByPrimaryKey(detalle.ProcesoFk.GetValueOrDefault());

                    Titulo = "Finalizar Proceso";
                    Text = "Finalizar Proceso";
                    groupControl2.Text = "Finalizar Proceso: " + proceso.Nombre;
                }
            }
        }

        private void recarga()
        {

        }

        /////////////////////////////////////////////////////////////////////////////
        //limpia campos
        /////////////////////////////////////////////////////////////////////////////
        private void limpia()
        {
            // The dependency code from mainSGI is matched against the employee Codigo, not the Id.
            // With no match, both operator fields are left empty.
            int logeado = mainSGI.DependActual;
            ErpObrMaestroEmpleados oper = new ErpObrMaestroEmpleados();
            oper.Query.Where(oper.Query.Codigo == logeado);

            if (oper.Query.Load())
            {
                edtoperario.Text = oper.Codigo.ToString();
                nomoperario.Text = oper.Nombre;
            }
            else
            {
                edtoperario.Text = "";
                nomoperario.Text = "";
            }

            dateEditFechaIni.EditValue = DateTime.Now.Date;
            // ToShortTimeString can give a single-digit hour such as 9:05. The leading zero turns
            // it into 09:05 to fit the 00:00 mask.
            string hora = DateTime.Now.ToShortTimeString();
            if (hora.Length < 5)
                hora = "0" + hora;

            edithoraini.Text = hora;
            // The end date starts empty, so recalcula skips the duration until an end date is
            // chosen.
            dateEditFechaFin.EditValue = null;
            edithorafin.Text = "00:00";
            editduracion.EditValue = 0;
        }

        private void Inicializar_Combo_Procesos()
        {
        }

        /// <summary>
        /// Writes the time records and returns OK when done. When Validate reports a cancelled
        /// validation, nothing is saved. The typed code is looked up by Codigo to get the employee
        /// Id that goes on the rows. The timestamp is taken from the clock, not from the hidden
        /// editors, and going through the short date and time strings truncates it to the minute.
        /// </summary>
        private void btnconfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.Validate()) return;

                int    operario = -1;
                string fecha;
                string hora;

                ErpObrMaestroEmpleados mq;
                if (edtoperario.Text.Trim() != "0")
                {
                    mq = new ErpObrMaestroEmpleados();
                    mq.Query.Where(mq.Query.Codigo == edtoperario.Text.Trim());
                    // With no matching employee, operario keeps -1 and is still written to the
                    // rows.
                    if (mq.Query.Load())
                    {
                        operario = mq.Id.GetValueOrDefault();
                    }
                }
                else
                {
                    mboxTactil.msgbox("Empleado Incorrecto", false);
                    return;
                }

                fecha = DateTime.Now.Date.ToShortDateString();

                hora  = DateTime.Now.ToShortTimeString();

                // Same padding as in limpia, so the string combined with fecha reads like 09:05.
                if (hora.Length < 5) hora = "0" + hora;

                if (modo == 0)
                {

                    DateTime Fini = Convert.ToDateTime(fecha + " " + hora);

                    DateTime Ffin;

                    // Start mode selects the given detail by its id. Without an id, it loads the
                    // details of the order instead.
                    if (id_detalle != -1)
                    {
                        ErpDetalleProcesosCollection detalle = new ErpDetalleProcesosCollection();
                        detalle.Query.Where(detalle.Query.IdDetalle == id_detalle);
                        if (detalle.Query.Load())
                        {
                            ErpDetalleProcesos dtalle2 = detalle[0];


                            ErpProcesosTiempo procT = new ErpProcesosTiempo();
                            procT.FechaIni         = Fini;
                            procT.Operario         = operario;
                            procT.DetalleProcesoFk = dtalle2.IdDetalle.GetValueOrDefault();
                            // Minutos 0 marks the row as open; finish mode searches for exactly
                            // this value.
                            procT.Minutos          = 0;

                           // Estado 1 goes on the detail. The time row is saved first, then the
                           // collection holding the changed detail.
                           dtalle2.Estado = 1;

                            procT.Save();            
                            detalle.Save();
                           
                        }
                    }
                    else
                    {
                        ErpDetalleProcesosCollection detalle = new ErpDetalleProcesosCollection();
                        detalle.Query.Where(detalle.Query.OrdenFk == orden);
                        if (detalle.Query.Load())
                        {
                            // Only the first detail returned for the order receives the new row,
                            // in whatever order the query yields them.
                            ErpDetalleProcesos dtalle2 = detalle[0];



                            ErpProcesosTiempo procT = new ErpProcesosTiempo();
                            procT.FechaIni = Fini;
                            procT.Operario = operario;
                            procT.DetalleProcesoFk = dtalle2.IdDetalle.GetValueOrDefault();
                            procT.Minutos = 0;

                            dtalle2.Estado = 1;

                            procT.Save();
                            detalle.Save();

                        }
                    }
                }
                else
                {


                    // Finish mode loads the selected details, by id or by order, then closes each
                    // one's open rows.
                    if (id_detalle != -1)
                    {
                        DateTime Ffin = Convert.ToDateTime(fecha + " " + hora);


                        ErpDetalleProcesosCollection detalle = new ErpDetalleProcesosCollection();
                        detalle.Query.Where(detalle.Query.IdDetalle == id_detalle);

                        if (detalle.Query.Load())
                        {
                            int inicios = 0;

                            foreach (ErpDetalleProcesos ii in detalle)
                            {
                                ErpProcesosTiempoCollection procT           = new ErpProcesosTiempoCollection();

                                procT.Query.Where(procT.Query.DetalleProcesoFk == ii.IdDetalle.GetValueOrDefault()
                                                  & procT.Query.Minutos == 0);

                                if (procT.Query.Load())
                                {
                                    foreach (ErpProcesosTiempo ii2 in procT)
                                    {
                                          inicios++;
                                    }
                                }
                            }

                            foreach (ErpDetalleProcesos dtalle2 in detalle)
                            {
                                // Rows with Minutos 0 are the ones opened earlier. Each gets the
                                // end time, the finishing operator and its length in minutes.
                                ErpProcesosTiempoCollection procT = new ErpProcesosTiempoCollection();
                                procT.Query.Where(procT.Query.DetalleProcesoFk == dtalle2.IdDetalle.GetValueOrDefault()
                                & procT.Query.Minutos == 0);

                                if (procT.Query.Load())
                                {
                                    foreach (ErpProcesosTiempo ii2 in procT)
                                    {
                                        ii2.FechaFin = Ffin;
                                        ii2.Operario = operario;

                                        DateTime ini = ii2.FechaIni.GetValueOrDefault();
                                        DateTime fin = ii2.FechaFin.GetValueOrDefault();
                                        double minutos = (fin - ini).TotalMinutes;

                                        // Convert.ToInt32 rounds the double, but both stamps are
                                        // whole minutes, so the value is exact; for example, 08:15
                                        // to 10:00 gives 105. A row opened and closed in the same
                                        // minute gets 0 and so still matches the open-row filter.
                                        ii2.Minutos = Convert.ToInt32(minutos);
                                    }

                                    procT.Save();
                                }

                                // Every loaded detail is set to Estado 2, including ones with no
                                // open rows. The details are saved together once the loop ends.
                                dtalle2.Estado = 2;
                            }
                            detalle.Save();
                        }
                    }
                    else
                    {
                        DateTime Ffin = Convert.ToDateTime(fecha + " " + hora);


                        ErpDetalleProcesosCollection detalle = new ErpDetalleProcesosCollection();
                        detalle.Query.Where(detalle.Query.OrdenFk == orden);

                        if (detalle.Query.Load())
                        {
                            int inicios = 0;

                            foreach (ErpDetalleProcesos ii in detalle)
                            {
                                ErpProcesosTiempoCollection procT = new ErpProcesosTiempoCollection();
                                procT.Query.Where(procT.Query.DetalleProcesoFk == ii.IdDetalle.GetValueOrDefault()
                                                  & procT.Query.Minutos == 0);

                                if (procT.Query.Load())
                                {
                                    foreach (ErpProcesosTiempo ii2 in procT)
                                    {
                                        inicios++;
                                    }
                                }
                            }

                            // Same closing steps as the branch above, over all details of the
                            // order.
                            foreach (ErpDetalleProcesos dtalle2 in detalle)
                            {
                                ErpProcesosTiempoCollection procT = new ErpProcesosTiempoCollection();
                                procT.Query.Where(procT.Query.DetalleProcesoFk == dtalle2.IdDetalle.GetValueOrDefault()
                                & procT.Query.Minutos == 0);

                                if (procT.Query.Load())
                                {
                                    foreach (ErpProcesosTiempo ii2 in procT)
                                    {
                                        ii2.FechaFin = Ffin;
                                        ii2.Operario = operario;

                                        DateTime ini = ii2.FechaIni.GetValueOrDefault();
                                        DateTime fin = ii2.FechaFin.GetValueOrDefault();
                                        double minutos = (fin - ini).TotalMinutes;

                                        ii2.Minutos = Convert.ToInt32(minutos);
                                    }

                                    procT.Save();
                                }

                                dtalle2.Estado = 2;
                            }
                            detalle.Save();
                        }
                    }
                }

                // Setting DialogResult reports success to the caller and closes a form shown with
                // ShowDialog.
                DialogResult=DialogResult.OK;
            }
            catch
            {
                // Any exception, whether from date parsing or from the saves, lands here. It shows
                // this message and leaves the form open.
                mbox.msgbox("Registro de Fecha  Incorrecta ", false);
            }
        }
        /// <summary>
        /// Shared Validating handler of both date editors and both hour boxes, so changing any of
        /// them refreshes the duration.
        /// </summary>
        private void dateEditFechaIni_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            recalcula();
        }
        private void gridView2_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }


        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the operator list modally. A seleccionado of -1 means nothing was chosen and maps
        /// to code 0, which validation turns into an empty name.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string temporal = "";
            FrmListadoOperarios fa = new FrmListadoOperarios();
            fa.ShowDialog();
            fa.Dispose();

            if (fa.seleccionado == -1)
                edtoperario.Text = "0";
            else
                edtoperario.Text = fa.seleccionado.ToString();

            // The handler is called directly, so its cancel flag lands on a new args object and is
            // dropped; only the text fields change.
            edtoperario_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens a numeric keypad limited to whole numbers. The code is taken only when the pad
            // closes with OK, and the pad is disposed either way.
            FrmTecladoNumerico teclado = new FrmTecladoNumerico();

            teclado.entero = true;

            if (teclado.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                edtoperario.Text = Convert.ToDecimal(teclado.numero).ToString("n0");
                // As with the list search, the cancel flag from this direct call is ignored.
                edtoperario_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }

            teclado.Dispose();
        }

        /// <summary>
        /// Releases the designer container's components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the date, hour and duration editors and their labels are created
        /// hidden. The user sees only the operator code and name, the keypad and save buttons, and
        /// the search and exit toolbar. The four date and hour editors all route Validating to
        /// dateEditFechaIni_Validating. The operator field uses an n0 numeric mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.components              = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraTiemposTotalesTactil));
            this.groupControl2           = new DevExpress.XtraEditors.GroupControl();
            this.panel3                  = new System.Windows.Forms.Panel();
            this.button1                 = new System.Windows.Forms.Button();
            this.label1                  = new System.Windows.Forms.Label();
            this.edtoperario             = new DevExpress.XtraEditors.TextEdit();
            this.edithorafin             = new System.Windows.Forms.MaskedTextBox();
            this.dateEditFechaIni        = new DevExpress.XtraEditors.DateEdit();
            this.edithoraini             = new System.Windows.Forms.MaskedTextBox();
            this.btnconfirmar            = new System.Windows.Forms.Button();
            this.nomoperario             = new System.Windows.Forms.TextBox();
            this.label18                 = new System.Windows.Forms.Label();
            this.label17                 = new System.Windows.Forms.Label();
            this.dateEditFechaFin        = new DevExpress.XtraEditors.DateEdit();
            this.label8                  = new System.Windows.Forms.Label();
            this.editduracion            = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1          = new System.Windows.Forms.BindingSource(this.components);
            this.erpProcesosTiempoCollection1 = new BusinessObjects.ErpProcesosTiempoCollection();
            this.botonera                = new System.Windows.Forms.ToolStrip();
            this.bBuscar                 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4     = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1        = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5     = new System.Windows.Forms.ToolStripSeparator();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtoperario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editduracion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl2);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(737, 248);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(737, 33);
            this.lblTitulo.Text = "Registro de Tiempo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(737, 248);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.panel3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 33);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(737, 161);
            this.groupControl2.TabIndex = 149;
            this.groupControl2.Text = "Registro de Tiempo Empleado";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.edtoperario);
            this.panel3.Controls.Add(this.edithorafin);
            this.panel3.Controls.Add(this.dateEditFechaIni);
            this.panel3.Controls.Add(this.edithoraini);
            this.panel3.Controls.Add(this.btnconfirmar);
            this.panel3.Controls.Add(this.nomoperario);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.dateEditFechaFin);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.editduracion);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(733, 135);
            this.panel3.TabIndex = 140;
            // 
            // button1
            // 
            this.button1.Image = global::galriVik.Resource32.input_keyboard;
            this.button1.Location = new System.Drawing.Point(559, 43);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 54);
            this.button1.TabIndex = 193;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(32, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 192;
            this.label1.Text = "Operario";
            // 
            // edtoperario
            // 
            this.edtoperario.EditValue = "";
            this.edtoperario.Location = new System.Drawing.Point(112, 61);
            this.edtoperario.Name = "edtoperario";
            this.edtoperario.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtoperario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtoperario.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edtoperario.Properties.Appearance.Options.UseBackColor = true;
            this.edtoperario.Properties.Appearance.Options.UseFont = true;
            this.edtoperario.Properties.Appearance.Options.UseForeColor = true;
            this.edtoperario.Properties.Appearance.Options.UseTextOptions = true;
            this.edtoperario.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtoperario.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtoperario.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edtoperario.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtoperario.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtoperario.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.edtoperario.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtoperario.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtoperario.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtoperario.Properties.DisplayFormat.FormatString = "n0";
            this.edtoperario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtoperario.Properties.EditFormat.FormatString = "n0";
            this.edtoperario.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtoperario.Properties.Mask.EditMask = "n0";
            this.edtoperario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtoperario.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtoperario.Size = new System.Drawing.Size(89, 22);
            this.edtoperario.TabIndex = 191;
            this.edtoperario.Validating += new System.ComponentModel.CancelEventHandler(this.edtoperario_Validating);
            // 
            // edithorafin
            // 
            this.edithorafin.Location = new System.Drawing.Point(488, 30);
            this.edithorafin.Mask = "00:00";
            this.edithorafin.Name = "edithorafin";
            this.edithorafin.Size = new System.Drawing.Size(44, 21);
            this.edithorafin.TabIndex = 5;
            this.edithorafin.ValidatingType = typeof(System.DateTime);
            this.edithorafin.Visible = false;
            this.edithorafin.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditFechaIni_Validating);
            // 
            // dateEditFechaIni
            // 
            this.dateEditFechaIni.EditValue = null;
            this.dateEditFechaIni.Location = new System.Drawing.Point(163, 30);
            this.dateEditFechaIni.Name = "dateEditFechaIni";
            this.dateEditFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaIni.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaIni.Size = new System.Drawing.Size(82, 20);
            this.dateEditFechaIni.TabIndex = 2;
            this.dateEditFechaIni.Visible = false;
            this.dateEditFechaIni.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditFechaIni_Validating);
            // 
            // edithoraini
            // 
            this.edithoraini.Location = new System.Drawing.Point(251, 29);
            this.edithoraini.Mask = "00:00";
            this.edithoraini.Name = "edithoraini";
            this.edithoraini.Size = new System.Drawing.Size(44, 21);
            this.edithoraini.TabIndex = 3;
            this.edithoraini.ValidatingType = typeof(System.DateTime);
            this.edithoraini.Visible = false;
            this.edithoraini.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditFechaIni_Validating);
            // 
            // btnconfirmar
            // 
            this.btnconfirmar.Image = global::galriVik.Resource32.media_floppy;
            this.btnconfirmar.Location = new System.Drawing.Point(626, 43);
            this.btnconfirmar.Name = "btnconfirmar";
            this.btnconfirmar.Size = new System.Drawing.Size(57, 54);
            this.btnconfirmar.TabIndex = 29;
            this.btnconfirmar.UseVisualStyleBackColor = true;
            this.btnconfirmar.Click += new System.EventHandler(this.btnconfirmar_Click);
            // 
            // nomoperario
            // 
            this.nomoperario.BackColor = System.Drawing.Color.LemonChiffon;
            this.nomoperario.Cursor = System.Windows.Forms.Cursors.Default;
            this.nomoperario.Enabled = false;
            this.nomoperario.ForeColor = System.Drawing.Color.Gray;
            this.nomoperario.Location = new System.Drawing.Point(207, 61);
            this.nomoperario.Name = "nomoperario";
            this.nomoperario.Size = new System.Drawing.Size(346, 21);
            this.nomoperario.TabIndex = 166;
            this.nomoperario.Tag = "I";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(60, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 13);
            this.label18.TabIndex = 99;
            this.label18.Text = "Fecha / Hora Inicio:";
            this.label18.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(301, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 13);
            this.label17.TabIndex = 100;
            this.label17.Text = "Fecha / Hora Fin :";
            this.label17.Visible = false;
            // 
            // dateEditFechaFin
            // 
            this.dateEditFechaFin.EditValue = null;
            this.dateEditFechaFin.Location = new System.Drawing.Point(400, 30);
            this.dateEditFechaFin.Name = "dateEditFechaFin";
            this.dateEditFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaFin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaFin.Size = new System.Drawing.Size(82, 20);
            this.dateEditFechaFin.TabIndex = 4;
            this.dateEditFechaFin.Visible = false;
            this.dateEditFechaFin.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditFechaIni_Validating);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(538, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 98;
            this.label8.Text = "Duración:";
            this.label8.Visible = false;
            // 
            // editduracion
            // 
            this.editduracion.Location = new System.Drawing.Point(597, 31);
            this.editduracion.Name = "editduracion";
            this.editduracion.Properties.Appearance.Options.UseTextOptions = true;
            this.editduracion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editduracion.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editduracion.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editduracion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editduracion.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editduracion.Properties.Mask.EditMask = "n0";
            this.editduracion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editduracion.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editduracion.Size = new System.Drawing.Size(61, 20);
            this.editduracion.TabIndex = 6;
            this.editduracion.Visible = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpProcesosTiempoCollection1;
            // 
            // erpProcesosTiempoCollection1
            // 
            this.erpProcesosTiempoCollection1.AllowDelete = true;
            this.erpProcesosTiempoCollection1.AllowEdit = true;
            this.erpProcesosTiempoCollection1.AllowNew = true;
            this.erpProcesosTiempoCollection1.EnableHierarchicalBinding = true;
            this.erpProcesosTiempoCollection1.Filter = "";
            this.erpProcesosTiempoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProcesosTiempoCollection1.Sort = "";
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bBuscar,
            this.toolStripSeparator4,
            this.toolStripButton1,
            this.toolStripSeparator5});
            this.botonera.Location = new System.Drawing.Point(0, 194);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(737, 54);
            this.botonera.TabIndex = 142;
            this.botonera.TabStop = true;
            this.botonera.Text = "toolStrip1";
            // 
            // bBuscar
            // 
            this.bBuscar.AutoSize = false;
            this.bBuscar.Image = global::galriVik.Resource32.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(100, 50);
            this.bBuscar.Text = "Buscar Operario";
            this.bBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 54);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(100, 51);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 54);
            // 
            // FrmRegistraTiemposTotalesTactil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 248);
            this.Name = "FrmRegistraTiemposTotalesTactil";
            this.Text = "Registro de Tiempo";
            this.Titulo = "Registro de Tiempo";
            this.Load += new System.EventHandler(this.FrmRegistraTiemposTotalesTactil_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraTiemposTotalesTactil_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtoperario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editduracion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
