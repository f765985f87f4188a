/*
 * Rebuilds the stock accumulation records of one fiscal year ("ejercicio") for every warehouse and
 * product that falls within optional code ranges. Regenerar queries the warehouses and, for each
 * one, the products. For each pair it deletes the existing accumulations through AlmacenClass,
 * then regenerates the opening period, months 1 to 12 and a general total. The outcome of each
 * step is written into a fixed 16-row list view addressed by keys "1" to "16". The shared flag
 * parar lets the exit button or Escape interrupt the loops, because Application.DoEvents keeps the
 * window responsive. In automatic mode, the Load handler and a timer start the run without user
 * action and the form closes when it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TiendaNegocio;
using TiendaNegocioAlmacen;
using TiendaComun;
using galriVik.Genericas;
using BusinessObjects;

namespace galriVik.Almacenes
{
    /// <summary>
    /// Form for the stock recalculation. The warehouse and product code boxes act as inclusive
    /// ranges. Progress goes to ultraListView1, and products that threw an exception are listed in
    /// tLog.
    /// </summary>
    public class frmRegenerarAcumulado : ControlFormulario.FormBase
    {
        private TextBox txtLog;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton bRegenerar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private GroupBox groupBox1;
        private TextBox tDescArtFin;
        private TextBox tDescAlmFin;
        private TextBox tDescArtIni;
        private TextBox tDescAlmIni;
        private TextBox tCodArtFin;
        private Label label3;
        private TextBox tCodArtIni;
        private Label label4;
        private TextBox tCodAlmacenFin;
        private Label lbl;
        private TextBox tCodAlmacenIni;
        private Label label1;
        private Label lblArticulo;
        private Label label6;
        private Label lblAlmacen;
        private Label label2;
        /// <summary>
        /// Business object that does every database step of the run: optional repair, deletion and
        /// regeneration of accumulations.
        /// </summary>
        private AlmacenClass gestorAlmacen = new AlmacenClass();
        private GroupBox groupBox2;
        private TextBox tLog;
        private Timer timer1;
        private CheckBox chkReparar;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Warehouse code received from the caller. When non-empty, Load copies it into both ends
        /// of the warehouse range, which limits the run to that warehouse, and only then can
        /// automatic mode start.
        /// </summary>
        string codigoAlmacen = "";
        /// <summary>
        /// Product code received from the caller. When non-empty, Load copies it into both ends of
        /// the product range.
        /// </summary>
        string producto = "";
        /// <summary>
        /// Fiscal year passed to every eliminaAcumulado and regenerarAcumulado call. It is also the
        /// period argument of the opening step.
        /// </summary>
        string ejercicio = "";
        /// <summary>
        /// Stop request flag. btnSalir_Click sets it while a run is active, and the loops read it
        /// between warehouses and between products. It stays true only if the user confirms the
        /// stop. It is not reset before a new run.
        /// </summary>
        bool parar = false;
        /// <summary>
        /// When true, the timer starts the run once after Load and button1_Click closes the form
        /// when the run ends.
        /// </summary>
        bool automatico = false;

        /// <summary>
        /// Run for a given year and warehouse, with the product range left empty (all products).
        /// With auto true and a non-empty warehouse, the recalculation starts on its own.
        /// </summary>
        public frmRegenerarAcumulado(string ejerc, string codAlmacen,bool auto)
        {
            InitializeComponent();
            this.codigoAlmacen = codAlmacen;
            this.ejercicio = ejerc;
            this.automatico = auto;
        }
        /// <summary>
        /// Same as the other constructor, but also limits the product range to a single code.
        /// </summary>
        public frmRegenerarAcumulado(string ejerc, string codAlmacen,string codproducto,bool auto)
        {
            InitializeComponent();
            this.codigoAlmacen = codAlmacen;
            this.ejercicio = ejerc;
            this.automatico = auto;
            this.producto = codproducto;
        }
        
        private void btnRegenerar_Click(object sender, EventArgs e)
        {
        }
        private void ultraButton1_Click(object sender, EventArgs e)
        {

        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prefills the filter boxes from the constructor values. The Validating handlers are
        /// called directly so that the descriptions are filled in. Their CancelEventArgs result is
        /// ignored, so an unknown code only clears the box and shows a message.
        /// </summary>
        private void frmGenerarInventario_Load(object sender, EventArgs e)
        {
            ultraGroupBox1.Text = "Regenerar acumulados del almacén " + codigoAlmacen;
            if (this.producto != "")
            {
                tCodArtIni.Text = this.producto;
                // The Validating handler fills tDescArtIni, or empties tCodArtIni if the code does
                // not exist.
                tCodArtIni_Validating(sender, new System.ComponentModel.CancelEventArgs());

                tCodArtFin.Text = this.producto;
                tCodArtFin_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }

            if (this.codigoAlmacen != "")
            {
                tCodAlmacenIni.Text = this.codigoAlmacen;
                tCodAlmacenIni_Validating(sender, new System.ComponentModel.CancelEventArgs());

                tCodAlmacenFin.Text = this.codigoAlmacen;
                tCodAlmacenFin_Validating(sender, new System.ComponentModel.CancelEventArgs());
                // timer1 is already enabled in InitializeComponent. Its tick starts a run only
                // when automatico is true, so this line matters only for that case.
                if (this.automatico)
                {
                    timer1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// bRegenerar is disabled exactly while Regenerar is running. In that state the button does
        /// not close the form; it sets parar so that the loops can ask for confirmation. Otherwise
        /// it closes the form.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            if (!this.bRegenerar.Enabled)
            {
                parar = true;
                bSalir.Text = "Parando el proceso. Espere por favor...";
                // Lets the new button text paint immediately, because this handler runs inside a
                // DoEvents call made from the processing loop.
                System.Windows.Forms.Application.DoEvents();
            }
            else
                this.Close();
        }

        /// <summary>
        /// Runs the whole recalculation on the UI thread. It disables bRegenerar and shows the wait
        /// cursor, and restores both at the end. If the warehouse query loads nothing, no rows are
        /// updated, no message is shown and the method just restores the controls.
        /// </summary>
        private void Regenerar()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.bRegenerar.Enabled = false;
            bool almacenIntervalo = false;
            bool articuloIntervalo = false;
            // A range is applied only when both ends are filled. For example, an initial code with
            // an empty final code processes every warehouse. The non-short-circuit & evaluates
            // both comparisons, which has no side effects here.
            if ((this.tCodAlmacenIni.Text != "")
            & (this.tCodAlmacenFin.Text != ""))
            {
                almacenIntervalo = true;
            }
            if ((this.tCodArtIni.Text != "")
              & (this.tCodArtFin.Text != ""))
            {
                articuloIntervalo = true;
            }

            // Almacenes a procesar
            ErpAlmacenCollection almacenes = new ErpAlmacenCollection();
            ErpProductoCollection articulos = new ErpProductoCollection();

            // Recalcular solo los artículos seleccionados, en caso contrario hacerlo para todos los artículos
            ErpProductoCollection articulos2 = new ErpProductoCollection();

            int posListView = 0;

            almacenes.Query.Select(almacenes.Query.AlmacenCodigo);
            // Between is inclusive on both ends. Without a range, the query has no Where clause
            // and loads every warehouse code.
            if (almacenIntervalo) almacenes.Query.Where(almacenes.Query.AlmacenCodigo.Between(tCodAlmacenIni.Text, tCodAlmacenFin.Text));
            // The repair step below runs only inside this branch, so it needs at least one
            // warehouse to be loaded.
            if (almacenes.Query.Load())
            {

                ultraListView1.PerformAction(Infragistics.Win.UltraWinListView.UltraListViewAction.BeginUpdate);
                ultraListView1.Items["1"].SubItems["Progreso"].Value = 0;
                ultraListView1.Items["1"].SubItems["Resultado"].Value = "Procesando...";
                ultraListView1.Refresh();
                Application.DoEvents();

                // Reparar el almacén (dimensiones ...), esto actúa siempre sobre todos los almacenes
                if (chkReparar.Checked)
                {
                    txtLog.Text = gestorAlmacen.reparaAlmacen();
                    ultraListView1.Items["1"].SubItems["Progreso"].Value = 100;
                    ultraListView1.Items["1"].SubItems["Resultado"].Value = "Correcto";
                }
                else
                {
                    ultraListView1.Items["1"].SubItems["Progreso"].Value = 0;
                    ultraListView1.Items["1"].SubItems["Resultado"].Value = "Omitido";
                }

                ultraListView1.PerformAction(Infragistics.Win.UltraWinListView.UltraListViewAction.EndUpdate);
                // The stop check runs before each warehouse. Answering No clears parar and
                // restores the button text, and processing continues with this warehouse.
                foreach (ErpAlmacen almacen in almacenes)
                {
                    // A Yes answer breaks out with parar still true, which later selects the
                    // "stopped by the user" message.
                    if (parar)
                    {
                        if (mbox.msgbox("¿Desea detener el proceso?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            break;
                        }
                        else
                        {
                            bSalir.Text = "ESC Salir";
                            parar = false;
                        }
                    }
                    // Procesar todos los artículos de un almacén
                    // Se recalcula solo acumulado, siempre los 12 meses y el acumulado y ejercicio seleccionados

                    lblAlmacen.Text = almacen.AlmacenCodigo;

                    // recuperar los artículos de cada almacén
                    articulos2.Query.Select(articulos2.Query.ProductoCodigo);
                    // Only ProductoCodigo is selected, so each loaded product carries just its
                    // code. The same articulos2 collection and its Query object are reused for
                    // every warehouse.
                    if (articuloIntervalo)
                    {
                        // With equal start and end codes, a Like on the single code is used
                        // instead of Between.
                        if (tCodArtIni.Text != tCodArtFin.Text)
                            articulos2.Query.Where(articulos2.Query.ProductoCodigo.Between(tCodArtIni.Text, tCodArtFin.Text));
                        else
                            articulos2.Query.Where(articulos2.Query.ProductoCodigo.Like(tCodArtIni.Text));
                    }
                    if (articulos2.Query.Load())
                    {
                        foreach (ErpProducto articulo in articulos2)
                        {
                            // An exception in any step for one product is caught per product. The
                            // code is appended to tLog and the loop goes on with the next product,
                            // so one failure does not abort the run.
                            try
                            {
                                if (parar)
                                {
                                    if (mbox.msgbox("¿Desea detener el proceso?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                    {
                                        // This break only leaves the product loop. The parar check
                                        // after the loop then ends the warehouse loop as well.
                                        break;
                                    }
                                    else
                                    {
                                        bSalir.Text = "ESC Salir";
                                        parar = false;
                                    }
                                }

                                lblArticulo.Text = articulo.ProductoCodigo;

                                // Borrar los movimientos de ese producto, este ejercicio y ese almacén
                                ultraListView1.Items["2"].SubItems["Progreso"].Value = 0;
                                ultraListView1.Items["2"].SubItems["Resultado"].Value = "Procesando...";
                                ultraListView1.Refresh();
                                Application.DoEvents();   // Poner en procesos largos si no da el error del keystate inválido de infragistics6
                                // Deletes this product's accumulations for the year and warehouse.
                                // The empty second argument is the period value also used for the
                                // general total below. A false result marks row "2" as "Errores"
                                // but does not stop the regeneration steps.
                                if (gestorAlmacen.eliminaAcumulado(ejercicio, "", articulo.ProductoCodigo, almacen.AlmacenCodigo))
                                {
                                    ultraListView1.Items["2"].SubItems["Progreso"].Value = 100;
                                    ultraListView1.Items["2"].SubItems["Resultado"].Value = "Correcto";
                                }
                                else
                                {
                                    ultraListView1.Items["2"].SubItems["Progreso"].Value = 100;
                                    ultraListView1.Items["2"].SubItems["Resultado"].Value = "Errores";
                                }

                                ultraListView1.PerformAction(Infragistics.Win.UltraWinListView.UltraListViewAction.EndUpdate);

                                // Regenerar meses
                                // Apertura y cierre
                                ultraListView1.Items["3"].SubItems["Progreso"].Value = 0;
                                ultraListView1.Items["3"].SubItems["Resultado"].Value = "Procesando...";
                                // Opening step, row "3". The year itself is passed as the period
                                // argument, as written by the existing comment on apertura.
                                if (gestorAlmacen.regenerarAcumulado(this.ejercicio, this.ejercicio, articulo.ProductoCodigo, almacen.AlmacenCodigo))
                                {
                                    ultraListView1.Items["3"].SubItems["Progreso"].Value = 100;
                                    ultraListView1.Items["3"].SubItems["Resultado"].Value = "Correcto";
                                }
                                else
                                {
                                    ultraListView1.Items["3"].SubItems["Progreso"].Value = 100;
                                    ultraListView1.Items["3"].SubItems["Resultado"].Value = "Errores";
                                }
                                // todos los demás ... mes > 0
                                for (int i = 1; i <= 12; i++)
                                {
                                    // Maps month number to list row key: month 1 uses key "4" and
                                    // month 12 uses key "15", after rows 1 to 3 for repair,
                                    // deletion and opening.
                                    posListView = i + 3;
                                    ultraListView1.PerformAction(Infragistics.Win.UltraWinListView.UltraListViewAction.EndUpdate);
                                    ultraListView1.Items[posListView.ToString()].SubItems["Progreso"].Value = 0;
                                    ultraListView1.Items[posListView.ToString()].SubItems["Resultado"].Value = "Procesando...";
                                    // Each month is regenerated separately, with the month number
                                    // as text ("1" to "12"). A failure only marks that month's
                                    // row.
                                    if (gestorAlmacen.regenerarAcumulado(this.ejercicio, i.ToString(), articulo.ProductoCodigo, almacen.AlmacenCodigo))
                                    {
                                        ultraListView1.Items[posListView.ToString()].SubItems["Progreso"].Value = 100;
                                        ultraListView1.Items[posListView.ToString()].SubItems["Resultado"].Value = "Correcto";
                                    }
                                    else
                                    {
                                        ultraListView1.Items[posListView.ToString()].SubItems["Progreso"].Value = 100;
                                        ultraListView1.Items[posListView.ToString()].SubItems["Resultado"].Value = "Errores";
                                    }
                                }
                                ultraListView1.PerformAction(Infragistics.Win.UltraWinListView.UltraListViewAction.EndUpdate);

                                // Generar los acumulados finales
                                ultraListView1.Items["16"].SubItems["Progreso"].Value = 0;
                                ultraListView1.Items["16"].SubItems["Resultado"].Value = "Procesando...";
                                // General total, row "16". It runs after all months with an empty
                                // period.
                                if (gestorAlmacen.regenerarAcumulado(this.ejercicio, "", articulo.ProductoCodigo, almacen.AlmacenCodigo))
                                {
                                    ultraListView1.Items["16"].SubItems["Progreso"].Value = 100;
                                    ultraListView1.Items["16"].SubItems["Resultado"].Value = "Correcto";
                                }
                                else
                                {
                                    ultraListView1.Items["16"].SubItems["Progreso"].Value = 100;
                                    ultraListView1.Items["16"].SubItems["Resultado"].Value = "Errores";
                                }
                                ultraListView1.Refresh();
                                Application.DoEvents();   // Poner en procesos largos si no da el error del keystate inválido de infragistics6
                            }
                            catch (Exception)
                            {
                                // Anotar los que han dado errores
                                tLog.Text = tLog.Text + articulo.ProductoCodigo + "\r\n";
                            }
                        }
                    }

                    // Still true only if the user confirmed a stop inside the product loop. A No
                    // answer there has already reset it.
                    if (parar)
                    {
                        break;
                    }
                }

                // The completion message distinguishes a normal end from a confirmed stop, using
                // the final value of parar.
                if (!parar)
                    mbox.msgbox("Proceso de recálculo finalizado", false);
                else
                {
                    mbox.msgbox("Proceso de recálculo detenido por el usuario", false);
                    bSalir.Text = "ESC Salir";
                }
            }

            // Re-enabling bRegenerar makes btnSalir_Click close the form again instead of
            // requesting a stop.
            this.bRegenerar.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Common entry for the button, the tedita key and the automatic timer. The warning dialog
        /// is modal, so the run starts only after it is dismissed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            mbox.msgbox("Atención, este proceso puede durar bastante, es recomendable ejecutarlo cuando no haya más usuarios conectados.", false);
            Application.DoEvents();
            Regenerar();
            // In automatic mode the form closes after the run, whether it finished or was stopped.
            if (this.automatico) this.Close();
        }

        /// <summary>
        /// Keyboard shortcuts. Alt plus texporta reveals the hidden action log group box, Escape
        /// behaves like the exit button, and tedita and tbusca run the recalculation and the
        /// search. The key codes in KeyData come from TiendaComun.
        /// </summary>
        private void frmRegenerarAcumulado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == TiendaComun.KeyData.texporta)
            {
                e.Handled = true;
                ultraExpandableGroupBox1.Visible = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btnSalir_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tedita)
            {
                e.Handled = true;
                button1_Click(sender, e);

            }
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                // Return is handled by mcontrol from the base form, called with argument 1.
                this.mcontrol(1);
            }
        }

        #region Buscadores
        /// <summary>
        /// The lookup fills whichever range box has focus. If another control is active, nothing
        /// happens.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Chooses the lookup by the focused control's Name, so these strings must match the
            // designer names. The selected value is not passed through the Validating handlers, so
            // no description is filled in.
            switch (ActiveControl.Name)
            {
                case "tCodAlmacenIni":
                    tCodAlmacenIni.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen,false,false);
                    break;
                case "tCodAlmacenFin":
                    tCodAlmacenFin.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen,false,false);
                    break;
                case "tCodArtIni":
                    tCodArtIni.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Venta_Base, "", false,false);
                    break;
                case "tCodArtFin":
                    tCodArtFin.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Venta_Base, "", false,false);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// An unknown warehouse code is cleared and focus stays in the box. An empty box is
        /// accepted and leaves the range open. On success, the description box is filled.
        /// </summary>
        private void tCodAlmacenIni_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAlmacenIni.Text != "")
            {
                string descripcion = "";
                if (!AlmacenCN.ExisteCodigo(tCodAlmacenIni.Text, out descripcion))
                {
                    mbox.msgbox("El código de almacén no existe", false);
                    tCodAlmacenIni.Text = "";
                    e.Cancel = true;
                }
                else tDescAlmIni.Text = descripcion;
            }
        }

        /// <summary>
        /// Same check as tCodAlmacenIni_Validating, applied to the final warehouse code and
        /// tDescAlmFin.
        /// </summary>
        private void tCodAlmacenFin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAlmacenFin.Text != "")
            {
                string descripcion = "";
                if (!AlmacenCN.ExisteCodigo(tCodAlmacenFin.Text, out descripcion))
                {
                    mbox.msgbox("El código de almacén no existe", false);
                    tCodAlmacenFin.Text = "";
                    e.Cancel = true;
                }
                else tDescAlmFin.Text = descripcion;
            }
        }

        /// <summary>
        /// Same existence check against ProductoCN for the initial product code. The description
        /// goes to tDescArtIni.
        /// </summary>
        private void tCodArtIni_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodArtIni.Text != "")
            {
                string descripcion = "";
                if (!ProductoCN.ExisteCodigo(tCodArtIni.Text, out descripcion))
                {
                    mbox.msgbox("El código de artículo no existe", false);
                    tCodArtIni.Text = "";
                    e.Cancel = true;
                }
                else tDescArtIni.Text = descripcion;
            }
        }

        /// <summary>
        /// Same existence check against ProductoCN for the final product code. The description goes
        /// to tDescArtFin.
        /// </summary>
        private void tCodArtFin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodArtFin.Text != "")
            {
                string descripcion = "";
                if (!ProductoCN.ExisteCodigo(tCodArtFin.Text, out descripcion))
                {
                    mbox.msgbox("El código de artículo no existe", false);
                    tCodArtFin.Text = "";
                    e.Cancel = true;
                }
                else tDescArtFin.Text = descripcion;
            }
        }

        /// <summary>
        /// One-shot trigger. Because the timer is enabled at design time, the first tick after the
        /// form appears either starts the automatic run or does nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before the long run so that it cannot tick again while
            // DoEvents pumps messages during processing.
            timer1.Enabled = false;
            if (this.automatico) button1_Click(sender, new System.EventArgs());
        }

        /// <summary>
        /// Releases the designer's component container, which owns timer1, and then the base form's
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Designer layout. ultraListView1 gets 16 fixed rows keyed "1" to "16" that Regenerar
        /// updates by key: repair, deletion, opening, the twelve months and the general total. The
        /// decimal "Progreso" column is edited through ultraProgressBar1 and "Resultado" holds the
        /// status text. gradientPanel1, pannel3, lblTitulo, Titulo and botonbusqueda belong to the
        /// base form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegenerarAcumulado));
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Reconstruyendo Movimientos", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(resources.GetObject("ultraListView1.Items"), null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Eliminando acumulados", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(resources.GetObject("ultraListView1.Items1"), null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando periodo de apertura", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem4 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Enero", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem5 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Febrero", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem6 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Marzo", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem7 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Abril", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem8 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Mayo", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem9 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Junio", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem10 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Julio", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem11 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Agosto", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem12 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Septiembre", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem13 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Octubre", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem14 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Noviembre", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem15 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulados Diciembre", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem16 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Generando acumulado general", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(null, null),
                new Infragistics.Win.UltraWinListView.UltraListViewSubItem(new decimal(new int[] { 0, 0, 0, 0 }), null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Resultado");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Progreso");
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tDescArtFin = new System.Windows.Forms.TextBox();
            this.tDescAlmFin = new System.Windows.Forms.TextBox();
            this.tDescArtIni = new System.Windows.Forms.TextBox();
            this.tDescAlmIni = new System.Windows.Forms.TextBox();
            this.tCodArtFin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tCodArtIni = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tCodAlmacenFin = new System.Windows.Forms.TextBox();
            this.lbl = new System.Windows.Forms.Label();
            this.tCodAlmacenIni = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bRegenerar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tLog = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.chkReparar = new System.Windows.Forms.CheckBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.chkReparar);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.ultraGroupBox1);
            this.gradientPanel1.Controls.Add(this.ultraExpandableGroupBox1);
            this.gradientPanel1.Controls.Add(this.ultraProgressBar1);
            this.gradientPanel1.Size = new System.Drawing.Size(953, 558);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.ultraProgressBar1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraExpandableGroupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkReparar, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(953, 33);
            this.lblTitulo.Text = "Recálculo de stock";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(953, 558);
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Location = new System.Drawing.Point(336, 326);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(75, 23);
            this.ultraProgressBar1.TabIndex = 29;
            this.ultraProgressBar1.Text = "[Formatted]";
            this.ultraProgressBar1.Visible = false;
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(6, 190);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(262, 172);
            this.txtLog.TabIndex = 30;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(649, 162);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(12, 501);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(649, 162);
            this.ultraExpandableGroupBox1.TabIndex = 29;
            this.ultraExpandableGroupBox1.Text = "Registro de acciones";
            this.ultraExpandableGroupBox1.Visible = false;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(643, 140);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.lblArticulo);
            this.ultraGroupBox1.Controls.Add(this.label6);
            this.ultraGroupBox1.Controls.Add(this.lblAlmacen);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.ultraListView1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 127);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(649, 368);
            this.ultraGroupBox1.TabIndex = 30;
            this.ultraGroupBox1.Text = "Regenerando acumulados ...";
            // 
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(354, 27);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(289, 13);
            this.lblArticulo.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(243, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Procesando artículo:";
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.Location = new System.Drawing.Point(128, 27);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(109, 13);
            this.lblAlmacen.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Procesando almacén:";
            // 
            // ultraListView1
            // 
            ultraListViewItem1.Key = "1";
            ultraListViewItem2.Key = "2";
            ultraListViewItem3.Key = "3";
            ultraListViewItem4.Key = "4";
            ultraListViewItem5.Key = "5";
            ultraListViewItem6.Key = "6";
            ultraListViewItem7.Key = "7";
            ultraListViewItem8.Key = "8";
            ultraListViewItem9.Key = "9";
            ultraListViewItem10.Key = "10";
            ultraListViewItem11.Key = "11";
            ultraListViewItem12.Key = "12";
            ultraListViewItem13.Key = "13";
            ultraListViewItem14.Key = "14";
            ultraListViewItem15.Key = "15";
            ultraListViewItem16.Key = "16";
            this.ultraListView1.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem3,
            ultraListViewItem4,
            ultraListViewItem5,
            ultraListViewItem6,
            ultraListViewItem7,
            ultraListViewItem8,
            ultraListViewItem9,
            ultraListViewItem10,
            ultraListViewItem11,
            ultraListViewItem12,
            ultraListViewItem13,
            ultraListViewItem14,
            ultraListViewItem15,
            ultraListViewItem16});
            this.ultraListView1.ItemSettings.DefaultImage = global::galriVik.Properties.Resources.emblem_system;
            this.ultraListView1.Location = new System.Drawing.Point(12, 43);
            this.ultraListView1.MainColumn.DataType = typeof(string);
            this.ultraListView1.MainColumn.Key = "Acción";
            this.ultraListView1.MainColumn.VisiblePositionInDetailsView = 0;
            this.ultraListView1.MainColumn.Width = 400;
            this.ultraListView1.Name = "ultraListView1";
            this.ultraListView1.Size = new System.Drawing.Size(631, 319);
            ultraListViewSubItemColumn1.DataType = typeof(string);
            ultraListViewSubItemColumn1.Key = "Resultado";
            ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 2;
            ultraListViewSubItemColumn1.Width = 100;
            ultraListViewSubItemColumn2.DataType = typeof(decimal);
            ultraListViewSubItemColumn2.EditorControl = this.ultraProgressBar1;
            ultraListViewSubItemColumn2.Key = "Progreso";
            ultraListViewSubItemColumn2.VisiblePositionInDetailsView = 1;
            ultraListViewSubItemColumn2.Width = 110;
            this.ultraListView1.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2});
            this.ultraListView1.TabIndex = 0;
            this.ultraListView1.Text = "Procesos";
            this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListView1.ViewSettingsDetails.AllowColumnMoving = false;
            this.ultraListView1.ViewSettingsDetails.AllowColumnSizing = false;
            this.ultraListView1.ViewSettingsDetails.AllowColumnSorting = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tDescArtFin);
            this.groupBox1.Controls.Add(this.tDescAlmFin);
            this.groupBox1.Controls.Add(this.tDescArtIni);
            this.groupBox1.Controls.Add(this.tDescAlmIni);
            this.groupBox1.Controls.Add(this.tCodArtFin);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tCodArtIni);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tCodAlmacenFin);
            this.groupBox1.Controls.Add(this.lbl);
            this.groupBox1.Controls.Add(this.tCodAlmacenIni);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(649, 83);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtro";
            // 
            // tDescArtFin
            // 
            this.tDescArtFin.Location = new System.Drawing.Point(477, 50);
            this.tDescArtFin.Name = "tDescArtFin";
            this.tDescArtFin.Size = new System.Drawing.Size(166, 21);
            this.tDescArtFin.TabIndex = 11;
            this.tDescArtFin.Tag = "I";
            // 
            // tDescAlmFin
            // 
            this.tDescAlmFin.Location = new System.Drawing.Point(477, 23);
            this.tDescAlmFin.MaxLength = 15;
            this.tDescAlmFin.Name = "tDescAlmFin";
            this.tDescAlmFin.Size = new System.Drawing.Size(166, 21);
            this.tDescAlmFin.TabIndex = 10;
            this.tDescAlmFin.Tag = "I";
            // 
            // tDescArtIni
            // 
            this.tDescArtIni.Location = new System.Drawing.Point(164, 50);
            this.tDescArtIni.Name = "tDescArtIni";
            this.tDescArtIni.Size = new System.Drawing.Size(158, 21);
            this.tDescArtIni.TabIndex = 9;
            this.tDescArtIni.Tag = "I";
            // 
            // tDescAlmIni
            // 
            this.tDescAlmIni.Location = new System.Drawing.Point(164, 23);
            this.tDescAlmIni.MaxLength = 15;
            this.tDescAlmIni.Name = "tDescAlmIni";
            this.tDescAlmIni.Size = new System.Drawing.Size(158, 21);
            this.tDescAlmIni.TabIndex = 8;
            this.tDescAlmIni.Tag = "I";
            // 
            // tCodArtFin
            // 
            this.tCodArtFin.Location = new System.Drawing.Point(404, 50);
            this.tCodArtFin.Name = "tCodArtFin";
            this.tCodArtFin.Size = new System.Drawing.Size(71, 21);
            this.tCodArtFin.TabIndex = 3;
            this.tCodArtFin.Tag = "B";
            this.tCodArtFin.Validating += new System.ComponentModel.CancelEventHandler(this.tCodArtFin_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(332, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Artículo final:";
            // 
            // tCodArtIni
            // 
            this.tCodArtIni.Location = new System.Drawing.Point(89, 50);
            this.tCodArtIni.Name = "tCodArtIni";
            this.tCodArtIni.Size = new System.Drawing.Size(72, 21);
            this.tCodArtIni.TabIndex = 2;
            this.tCodArtIni.Tag = "B";
            this.tCodArtIni.Validating += new System.ComponentModel.CancelEventHandler(this.tCodArtIni_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Artículo incial:";
            // 
            // tCodAlmacenFin
            // 
            this.tCodAlmacenFin.Location = new System.Drawing.Point(404, 23);
            this.tCodAlmacenFin.MaxLength = 15;
            this.tCodAlmacenFin.Name = "tCodAlmacenFin";
            this.tCodAlmacenFin.Size = new System.Drawing.Size(71, 21);
            this.tCodAlmacenFin.TabIndex = 1;
            this.tCodAlmacenFin.Tag = "B";
            this.tCodAlmacenFin.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacenFin_Validating);
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(328, 26);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(74, 13);
            this.lbl.TabIndex = 2;
            this.lbl.Text = "Almacén final:";
            // 
            // tCodAlmacenIni
            // 
            this.tCodAlmacenIni.Location = new System.Drawing.Point(89, 23);
            this.tCodAlmacenIni.MaxLength = 15;
            this.tCodAlmacenIni.Name = "tCodAlmacenIni";
            this.tCodAlmacenIni.Size = new System.Drawing.Size(72, 21);
            this.tCodAlmacenIni.TabIndex = 0;
            this.tCodAlmacenIni.Tag = "B";
            this.tCodAlmacenIni.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacenIni_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Almacén incial:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bRegenerar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 529);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(953, 29);
            this.toolStrip1.TabIndex = 33;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bRegenerar
            // 
            this.bRegenerar.Image = Resource22.emblem_system;
            this.bRegenerar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRegenerar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bRegenerar.Name = "bRegenerar";
            this.bRegenerar.Size = new System.Drawing.Size(131, 26);
            this.bRegenerar.Text = "F4 Iniciar recálculo";
            this.bRegenerar.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtLog);
            this.groupBox2.Controls.Add(this.tLog);
            this.groupBox2.Location = new System.Drawing.Point(667, 127);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(274, 368);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Log de articulos no actualizados";
            // 
            // tLog
            // 
            this.tLog.Location = new System.Drawing.Point(6, 20);
            this.tLog.Multiline = true;
            this.tLog.Name = "tLog";
            this.tLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tLog.Size = new System.Drawing.Size(262, 164);
            this.tLog.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // chkReparar
            // 
            this.chkReparar.AutoSize = true;
            this.chkReparar.Location = new System.Drawing.Point(673, 502);
            this.chkReparar.Name = "chkReparar";
            this.chkReparar.Size = new System.Drawing.Size(274, 17);
            this.chkReparar.TabIndex = 35;
            this.chkReparar.Text = "Reparar almacén (todos los almacenes y productos)";
            this.chkReparar.UseVisualStyleBackColor = true;
            // 
            // frmRegenerarAcumulado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(953, 558);
            this.Name = "frmRegenerarAcumulado";
            this.Titulo = "Recálculo de stock";
            this.Load += new System.EventHandler(this.frmGenerarInventario_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRegenerarAcumulado_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
