/*
 * Lets an operator on a touch screen split one stock line of pieces (linea) into consumption rows
 * for a sub-order. Each row holds a piece count, a consumed measure, a leftover destination and
 * optionally a package; rows are collected in consumos, with optional per-row cut breakdowns in
 * detalle_consumo. Rows come either from the manual input strip through añade, or from the
 * FrmRegistraResultadoTactil dialog through toolStripButton1_Click and rellena_recalculo. Both
 * paths may pick a package and merge into a matching row unless desglose_unitario asks for one row
 * per piece. The constructor runs before Load, which applies the modo layout and package rules,
 * and Shown may then run the result dialog unattended; no Save call is made in this form.
 */
using KeyData = TiendaComun.KeyData;
using System;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using ControlFormulario;
using System.Collections;
using System.Collections.Generic;

using DevExpress.XtraEditors;

namespace galriVik.Orden
{
    public class FrmSeleccionaPiezaAlmacenTactil : FormBase
    {
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Panel panel5;
        private Panel panel7;
        private Label labelCV;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private GridView gridView1;
        private Panel panel3;
        private Label labelpieza;
        private Button btnanadir;
        private DevExpress.XtraGrid.Columns.GridColumn collote;
        private DevExpress.XtraGrid.Columns.GridColumn colsobrante;
        private DevExpress.XtraGrid.Columns.GridColumn coldestino;
        private DevExpress.XtraGrid.Columns.GridColumn colconsumo;
        /// <summary>
        /// Package typed by id or lot. Empty means no package is chosen. editpaquete_Validating
        /// rewrites a found lot into its numeric id so that añade can int.Parse it.
        /// </summary>
        private TextEdit editpaquete;
        private Label label3;
        private Label label1;
        private Label label4;
        private BindingNavigator eRP_CLIENTEBindingNavigator;
        private ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private ToolStripButton bSalir;
        private ToolStripButton btnbuscar;
        private Label label5;
        private TextEdit editmedida;
        private Label label6;
        private TextEdit editpieza;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn Coldestinocod;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private Button btncalculaconsumo;
        private ToolStrip botonera;
        private ToolStripButton btnverconsumo;
        private Button btnlimpiaconsumo;
        /// <summary>
        /// Opens the result dialog (toolStripButton1_Click). F4 only fires it while this button
        /// stays enabled, and modes 0 and 1 turn it off.
        /// </summary>
        private ToolStripButton btnregistrarresultado;
        private ToolStripButton btnpaquete;
        private Button button1;
        /// <summary>
        /// Piece count for the next row. Parse sites strip dots first, so "1.200" written by n0
        /// formatting with a dot group separator reads as 1200.
        /// </summary>
        private TextEdit editpiezaconsumo;
        private Button button3;
        private Button button2;
        /// <summary>
        /// Consumed measure per piece. It starts at linea.Variable and must not exceed it. Every
        /// listed mode disables it for typing, so its text then changes only through code such as
        /// btncalculaconsumo_Click and limpia_linea.
        /// </summary>
        private TextEdit ediconsumo;
        /// <summary>
        /// Leftover destination index: 0 Cliente, 1 Merma, 2 Almacén No Se Cobra, 3 Almacén Se
        /// Cobra. Index 3 is stored as TipoSobrante 2 with SeCobraAlmacen true, which the Destino
        /// column expression turns back into "Almacén Se Cobra".
        /// </summary>
        private ComboBoxEdit cmbsobrante;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator5;
        private Label labelinsertame;

        /// <summary>
        /// Rows built by this form and bound to the grid through bindingSource1. Removal marks a
        /// row deleted instead of taking it out of the collection, and merging adds to an existing
        /// row's Cantidad rather than adding a row.
        /// </summary>
        public ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
        /// <summary>
        /// Stock line being split. Variable is the piece measure, shown next to an "mm" label, and
        /// Disponible is the number of pieces. All count and consumption checks compare against
        /// these two values.
        /// </summary>
        private ErpVistaAlmacenPiezas linea = new ErpVistaAlmacenPiezas();
        /// <summary>
        /// Sub-order the rows belong to. Its IdSuborden fills SubOrdenFk and the package lookups;
        /// its Cantidad and Medida feed the modo 0/1 prefill and the save check.
        /// </summary>
        private ErpSubOrdenTrabajo suborden=new ErpSubOrdenTrabajo();

        /// <summary>
        /// Cut breakdown per row, keyed by the row object itself, so an entry is found only through
        /// that same instance. Rows without a breakdown have no key. Each value lists
        /// Medida/Cantidad pairs.
        /// </summary>
        public Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
        /// <summary>
        /// Breakdown pending for the next manual row. btncalculaconsumo_Click fills it, and
        /// limpia_linea and btnlimpiaconsumo_Click replace it with an empty collection.
        /// btnpaquete_Click can also point it at an existing row's breakdown.
        /// </summary>
        private ErpDetalleConsumoCollection temporal = new ErpDetalleConsumoCollection();

        /// <summary>
        /// Product code. It is used for the product lookup in Load, the package queries and every
        /// new row.
        /// </summary>
        string articulo="";
        /// <summary>
        /// When true after Load and Shown, the form hides itself and runs the result dialog at
        /// once. Load sets it, clears it for package-managed products in modes 3 and 4, and forces
        /// it back on with fuerza_auto. Shown clears it again under the metal flag.
        /// </summary>
        bool automatico=false;
        /// <summary>
        /// Must be set between construction and Load. Load then sets automatico true regardless of
        /// the mode and product checks, though Shown can still clear it.
        /// </summary>
        public bool fuerza_auto = false;
        /// <summary>
        /// Warehouse code, copied into CodAlmacen of every row and passed to the package lookups.
        /// </summary>
        string alm="";
        /// <summary>
        /// Layout mode chosen by the caller. Load gives values 0 to 4 their control states, and
        /// only modes 1 and 4 let añade and rellena_recalculo pick a package automatically. Any
        /// other value keeps the designer layout.
        /// </summary>
        int modo=-1;
        /// <summary>
        /// Holds the stop bitmap under the key "Elimina". gridView4_CustomUnboundColumnData serves
        /// it to every cell of the Quitar column.
        /// </summary>
        Hashtable Images = new Hashtable();
        Bitmap Img_Elimina = null;

        /// <summary>
        /// Caption for the measure. It goes on labelCV and the Variable grid column, and is passed
        /// to the package picker.
        /// </summary>
        string labelmedida = "";
        /// <summary>
        /// Read in Load. When true, every added piece becomes its own row with Cantidad 1 instead
        /// of being merged into a matching row.
        /// </summary>
        bool desglose_unitario = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Keeps the stock line, product, warehouse, sub-order, measure caption and mode for the
        /// handlers below, and loads the stop bitmap for the Quitar column. Nothing is queried
        /// until Load.
        /// </summary>
        public FrmSeleccionaPiezaAlmacenTactil(ErpVistaAlmacenPiezas linea_,string cod_articulo_,string alm_, ErpSubOrdenTrabajo sub_orden_,string label_medida,int modo_)
        {
            InitializeComponent();
            linea = linea_;
            articulo=cod_articulo_;
            alm=alm_;
            suborden = sub_orden_;
            labelmedida = label_medida;

            Img_Elimina = new Bitmap(global::galriVik.Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);
            modo = modo_;
        }

        /// <summary>
        /// While the package field has focus, the Buscar Paquete button and its separator show and
        /// btnpaquete is disabled. The tbusca key in the form's KeyUp handler therefore reaches
        /// only btnbuscar_Click.
        /// </summary>
        private void editpaquete_Enter(object sender, EventArgs e)
        {
            btnbuscar.Visible = true;
            toolStripSeparator6.Visible = true;
            btnpaquete.Enabled = false ;

            editpaquete.SelectAll();
        }

        /// <summary>
        /// Reverses editpaquete_Enter, so tbusca goes back to reassigning the selected row's
        /// package.
        /// </summary>
        private void editpaquete_Leave(object sender, EventArgs e)
        {
            btnbuscar.Visible = false;
            toolStripSeparator6.Visible = false;
            btnpaquete.Enabled = true;

            
        }

        /// <summary>
        /// Builds a draft row from the current inputs, without adding it to consumos, so the
        /// package picker can list packages for that count and consumption. A picked id goes into
        /// editpaquete and is checked by editpaquete_Validating; seleccion -1 clears the field.
        /// </summary>
        private void btnbuscar_Click(object sender, EventArgs e)
        {
            ErpConsumoSubOrden detalle = new ErpConsumoSubOrden();
            // Dots are removed before parsing because the n0 format can write group separators as
            // dots.
            detalle.Cantidad = int.Parse(editpiezaconsumo.Text.Trim().Replace(".", ""));
            detalle.CodAlmacen = alm;
            detalle.CodArticulo = articulo;
            detalle.ConsumoPieza = int.Parse(ediconsumo.Text.Trim().Replace(".", ""));
            detalle.MedidaPieza = linea.Variable;
            detalle.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
            // Example: a measure of 2500 with a consumption of 1800 leaves a SobrantePieza of 700.
            detalle.SobrantePieza = linea.Variable.GetValueOrDefault() - detalle.ConsumoPieza.GetValueOrDefault();
            int kk = cmbsobrante.SelectedIndex;
            // Index 3 has no TipoSobrante of its own. It is stored as 2 with SeCobraAlmacen set,
            // the same mapping used in añade.
            if (kk != 3)
            {
                detalle.TipoSobrante = kk;
                detalle.SeCobraAlmacen = false;
            }
            else
            {
                detalle.TipoSobrante = 2;
                detalle.SeCobraAlmacen = true;
            }
            frmSeleccionaPaquetesConsumoTactil f = new frmSeleccionaPaquetesConsumoTactil(detalle, labelmedida,suborden.IdSuborden.GetValueOrDefault());
            f.ShowDialog();
            f.Dispose();
            if (f.seleccion != -1)
            {
                int val = f.seleccion;
                editpaquete.Text = val.ToString();

                editpaquete_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            else
            {
                editpaquete.Text = "";
            }
        }
       

        /// <summary>
        /// Resolves the text to a package: the first package whose id or lot equals the text, which
        /// must also have an ErpVistaPaquetes row with Estado 1. On success the text becomes the
        /// numeric id, so entering a lot code leaves its id in the field. Otherwise the user is
        /// told, and the field is cleared and refocused.
        /// </summary>
        private void editpaquete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
                if (editpaquete.Text.Trim() != "")
                {
                
                    ErpPaquete paquete = new ErpPaquete();
                    paquete.Query.es.Top = 1;
                    // Matches either column against the same trimmed text. Top 1 keeps a single
                    // record if several match.
                    paquete.Query.Where(paquete.Query.IdPaquete == editpaquete.Text.Trim() | paquete.Query.LotePaquete == editpaquete.Text.Trim());


                    if (paquete.Query.Load())
                    {
                        ErpVistaPaquetes vpaq = new ErpVistaPaquetes();
                        // A package that exists but has no Estado 1 row in the view is refused,
                        // and the message asks to open it with F5.
                        vpaq.Query.Where(vpaq.Query.Estado == 1 & vpaq.Query.IdPaquete == paquete.IdPaquete.GetValueOrDefault());
                        if (vpaq.Query.Load())
                        {
                            editpaquete.Text = paquete.IdPaquete.GetValueOrDefault().ToString();
                        }
                        else
                        {
                            mbox.msgbox("Paquete no esta abierto Pulse F5 para Abrirlo", false);
                            editpaquete.Text = "";
                            editpaquete.Focus();


                        }
                    }
                    else
                    {
                        mbox.msgbox("Paquete no existente", false);
                        editpaquete.Text = "";
                        editpaquete.Focus();
                    }
                }
                else
                {
                    editpaquete.Text = "";
                }
        }

        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Applies the sub-order mode and product rules to the input strip, and decides whether
        /// Shown should run the result dialog by itself. Order matters: automatico is set true
        /// before the mode switch, the product rule may clear it, and fuerza_auto is applied last
        /// so it wins over both.
        /// </summary>
        private void FrmSeleccionaPiezaAlmacenTactil_Load(object sender, EventArgs e)
        {
            // Read once here. añade and rellena_recalculo branch on it for every added row.
            desglose_unitario = FormBase.Existe_cfg("desglose_unitario_piezas.cfg");

            // consumos is bound before it has rows. Later changes reach the grid through
            // ResetBindings.
            bindingSource1.DataSource = consumos;
            labelCV.Text = labelmedida;
            colvariable.Caption = labelmedida;
            // n0 formats the measure with group separators; the parse sites strip dots to read
            // such text back.
            editmedida.Text = linea.Variable.GetValueOrDefault().ToString("n0");
            editpieza.Text = linea.Disponible.GetValueOrDefault().ToString();
            cmbsobrante.SelectedIndex = 0;
            ediconsumo.Text = linea.Variable.GetValueOrDefault().ToString();
            automatico = true;
            // Modes 0 and 1 prefill the count with the sub-order quantity and lock consumption,
            // leftover, calculator and result button. Mode 0 also hides the toolbars' package and
            // detail buttons and disables the package field. Modes 2 to 4 start at one piece, and
            // mode 2 also drops packages. Every listed mode locks ediconsumo.
            switch (modo)
            {
                case 0:
                    cmbsobrante.Enabled = false;
                    ediconsumo.Enabled = false;
                    editpiezaconsumo.Text = suborden.Cantidad.GetValueOrDefault().ToString();
                    btncalculaconsumo.Enabled = false;
                    btnverconsumo.Visible = false;
                    btnregistrarresultado.Enabled =false ;
                    botonera.Visible = false;
                    btnverconsumo.Visible =false ;
                    btnpaquete.Visible = false;
                    editpaquete.Enabled =false ;
                    break;
                case 1:
                    cmbsobrante.Enabled = false;
                    ediconsumo.Enabled = false;
                    editpiezaconsumo.Text = suborden.Cantidad.GetValueOrDefault().ToString();
                    btncalculaconsumo.Enabled = false;
                    btnverconsumo.Visible = false;
                     btnregistrarresultado.Enabled = false;
                    break;
                case 2:
                    editpiezaconsumo.Text = "1";
                    editpaquete.Enabled = false;
                    collote.Visible = false;
                     ediconsumo.Enabled = false;
                    break;
                case 3:
                    editpiezaconsumo.Text = "1";
                    ediconsumo.Enabled = false;
                    break;

                case 4:
                    editpiezaconsumo.Text = "1";
                    ediconsumo.Enabled = false;
                    break;
            }

            
            // Products without package management lose the package field, column and button in
            // every mode. With package management, modes 3 and 4 turn automatic mode off so that
            // the user can choose a package.
            ErpProducto prod = new ErpProducto();
            prod.Query.Where(prod.Query.ProductoCodigo == articulo);
            prod.Query.Load();
            if (!prod.ProductoGestionPaquete.GetValueOrDefault())
            {
                editpaquete.Enabled = false;
                collote.Visible = false;
                btnpaquete.Visible = false;

            }
            else
            {
                if (modo == 3 || modo == 4)
                {
                    automatico = false;
                }
            }

            // Hides the top toolbar when neither of its two buttons is left visible.
            if (!btnpaquete.Visible && !btnverconsumo.Visible) botonera.Visible = false;
             if (fuerza_auto) automatico = true ;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Adds the pieces typed in the input strip. It validates the input, checks the count
        /// against linea.Disponible and against a typed package, and picks a package in modes 1 and
        /// 4 when none was typed. It then merges into a matching row or creates new rows, carrying
        /// the pending breakdown in temporal. Any failed check returns before consumos changes.
        /// </summary>
        private void añade()
        {
            // Runs pending Validating handlers first, so an unopened package typed just before
            // pressing add is cleared before it is read below.
            if (!Validate()) return;
            // Only the literal text "0" is rejected here; any other count is taken as typed.
            if (editpiezaconsumo.Text.Trim() == "0")
            {
                mbox.msgbox("Seleccione número de Piezas, Operación Cancelada", false);
                editpiezaconsumo.Focus();
                return;
            }
            int val = int.Parse(editpiezaconsumo.Text.Trim().Replace(".", ""));
            int cv = int.Parse(ediconsumo.Text.Trim().Replace(".", ""));
            // Same bound as ediconsumo_Validating, checked again because that handler only warns.
            // Here the whole input line is reset.
            if (cv > linea.Variable.GetValueOrDefault())
            {
                mbox.msgbox("La Cantidad de Consumo es superior a la medida de la Pieza Seleccionada", false);
                limpia_linea();
                return;
            }
            // ac_paquete sums the Cantidad of existing rows by PaqueteFk, using -1 for rows
            // without a package. It is filled only when the package field is enabled and empty,
            // and it feeds the automatic pick below. total_paq_destino is filled only when a
            // package was typed.
            Dictionary<int, int> ac_paquete = new Dictionary<int, int>();
            int paquete = -1;
            // After editpaquete_Validating the field holds an id, so it is parsed as a plain
            // integer.
            if (editpaquete.Text.Trim() != "") paquete = int.Parse(editpaquete.Text.Trim());
            int totalpaquetes = 0;
            int total_paq_destino = 0;
            foreach (ErpConsumoSubOrden d in consumos)
            {
                totalpaquetes += d.Cantidad.GetValueOrDefault();
                if (editpaquete.Enabled)
                {
                    if (paquete != -1)
                    {
                        if (d.PaqueteFk == paquete) total_paq_destino += d.Cantidad.GetValueOrDefault();
                    }
                    else
                    {
                        if (d.PaqueteFk != null)
                        {
                            if (!ac_paquete.ContainsKey(d.PaqueteFk.GetValueOrDefault()))
                                ac_paquete.Add(d.PaqueteFk.GetValueOrDefault(), d.Cantidad.GetValueOrDefault());
                            else ac_paquete[d.PaqueteFk.GetValueOrDefault()] = ac_paquete[d.PaqueteFk.GetValueOrDefault()] + d.Cantidad.GetValueOrDefault();
                        }
                        else
                        {
                            if (!ac_paquete.ContainsKey(-1))
                                ac_paquete.Add(-1, d.Cantidad.GetValueOrDefault());
                            else ac_paquete[-1] = ac_paquete[-1] + d.Cantidad.GetValueOrDefault();
                        }
                    }
                 }
       

            }

            

         

            // The new pieces count toward both the overall total and the typed-package total.
            totalpaquetes += val;
            total_paq_destino += val;

            // Example: with Disponible 10 and existing rows of 4 and 3, adding 4 gives 11 > 10 and
            // the add is refused.
            if (totalpaquetes > linea.Disponible.GetValueOrDefault())
            {
                mbox.msgbox("El Número de Piezas no pude ser superior al diponible de la misma", false);
                editpiezaconsumo.Focus();
                return;
            }

            if (editpaquete.Enabled)
            {
                if (paquete != -1)
                {

                    // The typed package's Disponible for this product, measure and sub-order must
                    // cover its existing rows plus this add; only col[0] is checked.
                    ErpVistaAlmacenPiezasPaquetesCollection col = new ErpVistaAlmacenPiezasPaquetesCollection();
                    if (col.CustomCargarAlmacenPaquete(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), paquete))
                    {


                        // Example: package rows totalling 4 plus val 3 against a Disponible of 6
                        // are refused.
                        if (total_paq_destino > col[0].Disponible)
                        {
                            mbox.msgbox("El Disponible del Paquete se ha Visto Superado, Operación Cancelada", false);
                            editpaquete.Focus();
                            return;
                        }
                    }
                    else
                    {
                        mbox.msgbox("Paquete no Localizado, Consulte el estado del mismo desde la gestión de paquetes", false);
                        editpaquete.Focus();
                        return;

                    }




                }
                else
                {
                    // Automatic package choice runs only in modes 4 and 1. It first loads what
                    // CustomCargarAlmacenPaquete returns for -1. If that load fails, or its
                    // Disponible cannot take the rows already without a package plus this add,
                    // paquete is reset to -1. The first CustomCargarAlmacenSinRetal package whose
                    // Disponible covers its existing rows plus val is then used. If none fits,
                    // paquete stays -1.
                    if (modo == 4 || modo == 1)
                    {


                        ErpVistaAlmacenPiezasPaquetesCollection col = new ErpVistaAlmacenPiezasPaquetesCollection();
                        if (col.CustomCargarAlmacenPaquete(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), -1))
                        {


                            int acumulado = 0;
                            if (ac_paquete.ContainsKey(-1))
                            {
                                acumulado = ac_paquete[-1];
                            }

                            // Example: 5 pieces already without a package, val 3 and Disponible 6
                            // give 8 > 6, so the search below runs.
                            if (acumulado + val > col[0].Disponible.GetValueOrDefault())
                            {
                                // El paquete sin retal no tiene el disponible para asumir esta pieza
                                paquete = -1;
                                col = new ErpVistaAlmacenPiezasPaquetesCollection();
                                if (col.CustomCargarAlmacenSinRetal(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                                {
                                    foreach (ErpVistaAlmacenPiezasPaquetes p in col)
                                    {
                                        // Example: a package already holding 2 needs a Disponible
                                        // of at least 5 to take val 3.
                                        int v = val;
                                        if (ac_paquete.ContainsKey(p.Idpaquete.GetValueOrDefault()))
                                        {
                                            v = v + ac_paquete[p.Idpaquete.GetValueOrDefault()];
                                        }
                                        if (v <= p.Disponible)
                                        {
                                            paquete = p.Idpaquete.GetValueOrDefault();
                                            break;
                                        }
                                    }
                                }
                            }


                        }
                        else
                        {
                             // Same search as above, run when nothing loads for -1.
                             paquete = -1;
                                col = new ErpVistaAlmacenPiezasPaquetesCollection();
                                if (col.CustomCargarAlmacenSinRetal(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                                {
                                    foreach (ErpVistaAlmacenPiezasPaquetes p in col)
                                    {
                                        int v = val;
                                        if (ac_paquete.ContainsKey(p.Idpaquete.GetValueOrDefault()))
                                        {
                                            v = v + ac_paquete[p.Idpaquete.GetValueOrDefault()];
                                        }
                                        if (v <= p.Disponible)
                                        {
                                            paquete = p.Idpaquete.GetValueOrDefault();
                                            break;
                                        }
                                    }
                                }

                        }
                    }
                }
            }

            // Merged path: one row per combination of consumption, package and leftover index.
            if (!desglose_unitario)
            {


                bool pinsertada = false;
                foreach (ErpConsumoSubOrden c in consumos)
                {
                    int pk = -1;
                    if (c.PaqueteFk.HasValue) pk = c.PaqueteFk.GetValueOrDefault();
                    // A row matches when its consumption equals the typed one, its package (or -1)
                    // equals the chosen paquete, and its TipoSobrante equals the combo index. Only
                    // the first match is updated.
                    if (c.ConsumoPieza.GetValueOrDefault() == int.Parse(ediconsumo.Text.Trim().Replace(".", "")) && pk == paquete &&
                       c.TipoSobrante == cmbsobrante.SelectedIndex)
                    {
                        pinsertada = true;
                        c.Cantidad = c.Cantidad + val;
                        // The matched row had no breakdown yet, so one is built only if this add
                        // brings pending cuts. The earlier pieces are recorded as whole pieces at
                        // the row's consumption, then each pending cut is multiplied by val.
                        // Example: a row of 3 at 1800 that gets 2 more with a pending cut of 2 ×
                        // 900 ends with 3 × 1800 and 4 × 900.
                        if (!detalle_consumo.ContainsKey(c))
                        {
                            if (temporal.Count > 0)
                            {

                                ErpDetalleConsumoCollection ver = new ErpDetalleConsumoCollection();
                                ErpDetalleConsumo ldc = ver.AddNew();
                                ldc.Cantidad = c.Cantidad.GetValueOrDefault() - val;
                                ldc.Medida = c.ConsumoPieza.GetValueOrDefault();


                                foreach (ErpDetalleConsumo crr in temporal)
                                {
                                    ldc = ver.AddNew();
                                    ldc.Cantidad = val * crr.Cantidad.GetValueOrDefault();
                                    ldc.Medida = crr.Medida;
                                }
                                detalle_consumo.Add(c, ver);
                            }
                        }
                        else
                        {
                            // Existing breakdown: each pending cut is added by Medida, scaled by
                            // val. Without pending cuts, the val pieces are counted under the
                            // row's consumption, and a new entry is added if none matches.
                            ErpDetalleConsumoCollection ver = detalle_consumo[c];
                            if (temporal.Count > 0)
                            {
                                foreach (ErpDetalleConsumo dcc in temporal)
                                {
                                    bool insertat = false;
                                    foreach (ErpDetalleConsumo dlc in ver)
                                    {
                                        if (dcc.Medida.GetValueOrDefault() == dlc.Medida)
                                        {
                                            dlc.Cantidad = dlc.Cantidad.GetValueOrDefault() + (val * dcc.Cantidad.GetValueOrDefault());
                                            insertat = true;
                                            break;
                                        }

                                    }

                                    if (!insertat)
                                    {
                                        ErpDetalleConsumo ldc = ver.AddNew();
                                        ldc.Cantidad = val * dcc.Cantidad.GetValueOrDefault();
                                        ldc.Medida = dcc.Medida;
                                    }
                                }


                            }
                            else
                            {
                                bool insertat = false;
                                foreach (ErpDetalleConsumo dlc in ver)
                                {
                                    if (c.ConsumoPieza.GetValueOrDefault() == dlc.Medida)
                                    {
                                        dlc.Cantidad = dlc.Cantidad.GetValueOrDefault() + val;
                                        insertat = true;
                                        break;
                                    }

                                }

                                if (!insertat)
                                {
                                    ErpDetalleConsumo ldc = ver.AddNew();
                                    ldc.Cantidad = val;
                                    ldc.Medida = c.ConsumoPieza.GetValueOrDefault();
                                }

                            }


                        }
                        break;
                    }

                }
                // No matching row, so a new one is added. A breakdown entry is stored only when
                // cuts are pending, and each cut is scaled by val.
                if (!pinsertada)
                {
                    ErpConsumoSubOrden detalle = consumos.AddNew();
                    detalle.Cantidad = val;
                    detalle.CodAlmacen = alm;
                    detalle.CodArticulo = articulo;
                    detalle.ConsumoPieza = int.Parse(ediconsumo.Text.Trim().Replace(".", ""));
                    detalle.MedidaPieza = linea.Variable;
                    if (paquete != -1)
                    {
                        detalle.PaqueteFk = paquete;
                        ErpPaquete pa = new ErpPaquete();
                        // The name shows the id, or "id - lot" when the package has a non-blank
                        // lot.
                        pa.LoadByPrimaryKey(paquete);
                        detalle.PaqueteNombre = pa.IdPaquete.GetValueOrDefault().ToString();
                        if (pa.LotePaquete != null && pa.LotePaquete.Trim() != "")
                            detalle.PaqueteNombre = pa.IdPaquete.GetValueOrDefault().ToString() + " - " + pa.LotePaquete;

                    }
                    // Leftover is the piece measure minus the consumption.
                    detalle.SobrantePieza = linea.Variable.GetValueOrDefault() - detalle.ConsumoPieza.GetValueOrDefault();
                    int kk = cmbsobrante.SelectedIndex;
                    if (kk != 3)
                    {
                        detalle.TipoSobrante = kk;
                        detalle.SeCobraAlmacen = false;
                    }
                    else
                    {
                        detalle.TipoSobrante = 2;
                        detalle.SeCobraAlmacen = true;
                    }
                    detalle.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();

                    if (temporal.Count > 0)
                    {
                        ErpDetalleConsumoCollection tt = new ErpDetalleConsumoCollection();
                        foreach (ErpDetalleConsumo dc in temporal)
                        {
                            ErpDetalleConsumo ldc = tt.AddNew();
                            ldc.Cantidad = val * dc.Cantidad.GetValueOrDefault();
                            ldc.Medida = dc.Medida;
                        }
                        detalle_consumo.Add(detalle, tt);
                    }
                }
            }
            else
            {


                // Per-piece path: val rows with Cantidad 1, each getting its own unscaled copy of
                // the pending cuts.
                for (int i = 0; i < val; i++)
                {
                    ErpConsumoSubOrden detalle = consumos.AddNew();
                    detalle.Cantidad = 1;
                    detalle.CodAlmacen = alm;
                    detalle.CodArticulo = articulo;
                    detalle.ConsumoPieza = int.Parse(ediconsumo.Text.Trim().Replace(".", ""));
                    detalle.MedidaPieza = linea.Variable;
                    if (paquete != -1)
                    {
                        detalle.PaqueteFk = paquete;
                        ErpPaquete pa = new ErpPaquete();
                        pa.LoadByPrimaryKey(paquete);
                        detalle.PaqueteNombre = pa.IdPaquete.GetValueOrDefault().ToString();
                        if (pa.LotePaquete != null && pa.LotePaquete.Trim() != "")
                            detalle.PaqueteNombre = pa.IdPaquete.GetValueOrDefault().ToString() + " - " + pa.LotePaquete;
                    }
                    detalle.SobrantePieza = linea.Variable.GetValueOrDefault() - detalle.ConsumoPieza.GetValueOrDefault();
                    int kk = cmbsobrante.SelectedIndex;
                    if (kk != 3)
                    {
                        detalle.TipoSobrante = kk;
                        detalle.SeCobraAlmacen = false;
                    }
                    else
                    {
                        detalle.TipoSobrante = 2;
                        detalle.SeCobraAlmacen = true;
                    }
                    detalle.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
                    if (temporal.Count > 0)
                    {
                        ErpDetalleConsumoCollection tt = new ErpDetalleConsumoCollection();
                        foreach (ErpDetalleConsumo dc in temporal)
                        {
                            ErpDetalleConsumo ldc = tt.AddNew();
                            ldc.Cantidad = dc.Cantidad.GetValueOrDefault();
                            ldc.Medida = dc.Medida;
                        }
                        detalle_consumo.Add(detalle, tt);
                    }
                }
            }
            // Resets the inputs and drops the pending breakdown only after a successful add. The
            // early returns above keep what was typed.
            limpia_linea();
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Left empty; adding runs from MouseClick and from Return KeyUp, so a Return that also
        /// raises Click does not add twice.
        /// </summary>
        private void btnanadir_Click(object sender, EventArgs e)
        {
  
        }


        /// <summary>
        /// Returns the input strip to its start state: one piece, full measure as consumption, no
        /// package, leftover Cliente and no pending breakdown, with the calculator button shown
        /// again. It runs after each add, after the consumption check fails in añade, and after the
        /// result dialog.
        /// </summary>
        private void limpia_linea()
        {
                editpiezaconsumo.Text = "1";
                ediconsumo.Text = linea.Variable.GetValueOrDefault().ToString();
               editpaquete.Text  = "" ;
               cmbsobrante.SelectedIndex = 0;
                editpiezaconsumo.Focus();


                btncalculaconsumo.Visible = true;
                temporal = new ErpDetalleConsumoCollection();
                btnlimpiaconsumo.Visible = false;
                labelinsertame.Visible = false;
        }

        /// <summary>
        /// Only warns and refocuses. The value stays, and añade repeats the check.
        /// </summary>
        private void ediconsumo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (int.Parse(ediconsumo.Text.Trim().Replace(".", "")) > linea.Variable.GetValueOrDefault())
            {
                mbox.msgbox("El consumo no puede ser mayor que la medida original, Operación Cancelada", false);
                ediconsumo.Focus();
            }
        }

        private void editpiezaconsumo_EditValueChanged(object sender, EventArgs e)
        {

        }



        private void cmbsobrante_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts the assignment by setting DialogResult to OK. At least one row is required. In
        /// mode 1 with a non-zero sub-order Medida, the piece total must also equal
        /// suborden.Cantidad exactly.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (consumos.Count == 0)
            {
                mbox.msgbox("No existen Piezas Asignadas, Operación Cancelada", false);
                editpiezaconsumo.Focus();
                return;
            }
            if (modo == 1 && suborden.Medida.GetValueOrDefault() != 0)
            {
                int canti = 0;
                foreach (ErpConsumoSubOrden c in consumos)
                { canti +=c.Cantidad.GetValueOrDefault();
                }


                // Example: a sub-order Cantidad of 5 with rows of 3 and 1 (total 4) is refused, as
                // is a total of 6.
                if (canti != suborden.Cantidad.GetValueOrDefault())
                {
                    mbox.msgbox("La Cantidad de Piezas asignadas supera la solicitud inicial del cliente, cancele la solicitud y vuelva a intentarlo", false);
                    return;
                }
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Down and Return pass 1 to mcontrol, and Up passes -1. editpiezaconsumo and ediconsumo
        /// use the same mapping.
        /// </summary>
        private void editpaquete_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Form-level shortcuts. Escape closes the form, KeyData.tguarda without Ctrl saves, and F4
        /// registers a result while that button is enabled. KeyData.tbusca reassigns a package or
        /// searches for one, depending on which button is available.
        /// </summary>
        private void FrmSeleccionaPiezaAlmacenTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
            }

            if (e.KeyCode == Keys.F4 &&  btnregistrarresultado.Enabled)
            {
                e.Handled = true;
                toolStripButton1_Click(sender, new EventArgs());
            }
            // btnpaquete is disabled while editpaquete has focus, and btnbuscar is visible only
            // then, so at most one of these two branches runs.
            if (e.KeyCode == KeyData.tbusca && btnpaquete.Enabled  && btnpaquete.Visible)
            {
                e.Handled = true;
                btnpaquete_Click(sender, new EventArgs());
            }
            
            if (e.KeyCode == KeyData.tbusca && btnbuscar.Visible)
            {
                e.Handled = true;
                btnbuscar_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// In automatic mode the form opens the result dialog straight away. toolStripButton1_Click
        /// then ends the form with OK or closes it, so the user sees only that dialog. The metal
        /// flag turns automatic mode off even when fuerza_auto set it.
        /// </summary>
        private void FrmSeleccionaPiezaAlmacenTactil_Shown(object sender, EventArgs e)
        {
            editpiezaconsumo.Focus();
            bool metal = ControlFormulario.FormBase.Existe_cfg("metal.cfg");
            if (metal) automatico = false;
            if (automatico)
            {
                // Zero size and no border keep this form from showing while the dialog runs.
                Height = 0;
                Width = 0;
                FormBorderStyle = FormBorderStyle.None;
                toolStripButton1_Click(sender, new EventArgs());
            }
         
        }

        /// <summary>
        /// Every row's Quitar cell shows the stop bitmap. The column is unbound, so its value comes
        /// only from here.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colquitaruta & e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

        /// <summary>
        /// Removes a row when a cell in the column captioned "Quitar" is clicked and the removal
        /// confirmed. The row acted on is bindingSource1.Current. Its breakdown entry is dropped,
        /// and the row is marked deleted rather than removed from consumos.
        /// </summary>
        private void gridView4_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0) return;
            Point p = gridControl2.PointToClient(MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = gridView4.CalcHitInfo(p);
            if (hit.InRowCell)
            {
                int row = hit.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn columna = hit.Column;
                // Matched by caption text, so renaming the colquitaruta caption stops removal.
                if (columna.Caption == "Quitar")
                {
                    if (mbox.msgbox("¿ Deseas Quitar la Pieza ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false) == DialogResult.Yes)
                    {
                        try
                        {
                            ErpConsumoSubOrden c =(ErpConsumoSubOrden) bindingSource1.Current;
                            // The breakdown is dropped first because it is keyed by this row
                            // object.
                            if (detalle_consumo.ContainsKey(c)) detalle_consumo.Remove(c);
                            c.MarkAsDeleted();
                            bindingSource1.ResetBindings(false);

                        }
                        catch { }
                    }
                }

            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Same key mapping as editpaquete_KeyUp.
        /// </summary>
        private void editpiezaconsumo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        private void ediconsumo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Discards the pending breakdown and restores the full measure as the consumption,
        /// swapping the calculator button back in.
        /// </summary>
        private void btnlimpiaconsumo_Click(object sender, EventArgs e)
        {
            temporal = new ErpDetalleConsumoCollection();
            ediconsumo.Text = linea.Variable.GetValueOrDefault().ToString();
            ediconsumo.Focus();
            btncalculaconsumo.Visible = true;
            btnlimpiaconsumo.Visible = false;
            labelinsertame.Visible = false;
        }

        /// <summary>
        /// Opens the cut calculator for the piece measure. On OK its pieces become the pending
        /// breakdown and its consumo fills ediconsumo, which is then disabled, and a label prompts
        /// to press (+). Cancel keeps the current state.
        /// </summary>
        private void btncalculaconsumo_Click(object sender, EventArgs e)
        {
            FrmRegistraDetalleTactil f = new FrmRegistraDetalleTactil(linea.Variable.GetValueOrDefault());
            if (f.ShowDialog() == DialogResult.OK)
            {
                temporal = f.piezas;
                ediconsumo.Enabled = false;
                ediconsumo.Text = f.consumo.ToString();
                btnlimpiaconsumo.Visible = true;
                labelinsertame.Visible = true;
                btncalculaconsumo.Visible =false;
                mcontrol(1);
                
            }
            f.Dispose();
        }

        /// <summary>
        /// Shows the breakdown of the current row. A row without an entry does nothing.
        /// </summary>
        private void btnverconsumo_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0) return;
            ErpConsumoSubOrden pedina = (ErpConsumoSubOrden)bindingSource1.Current;

            if (detalle_consumo.ContainsKey(pedina))
            {
                FrmRegistraDetalleVer f = new FrmRegistraDetalleVer(pedina, detalle_consumo[pedina]);
                f.ShowDialog();
                f.Dispose();
            }
        }

        /// <summary>
        /// Return on the add button runs añade; Click itself is empty.
        /// </summary>
        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                añade();
            }
        }

        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            añade();
        }

        /// <summary>
        /// Return moves on through mcontrol(1); other keys are left to the combo.
        /// </summary>
        private void cmbsobrante_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        private void botonera_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Registers a result through FrmRegistraResultadoTactil, passing it the pieces still free.
        /// Each returned row is fed to rellena_recalculo with its own breakdown. Every row in
        /// consumos_final therefore needs a key in detalles_final, or the dictionary indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int totalpaquetes = 0;
            foreach (ErpConsumoSubOrden d in consumos)
            {
                totalpaquetes += d.Cantidad.GetValueOrDefault();
            }

            if (totalpaquetes >= linea.Disponible)
            {
                mbox.msgbox("Se ha consumido todas las piezas disponibles en operaciones anteriores, elimine las combinaciones existentes y vuelva a intentarlo", false);
                return;
            }

            // Example: 10 available with rows totalling 4 pass 6 to the dialog, while a total of
            // 10 or more stops at the check above.
            int disponible = linea.Disponible.GetValueOrDefault() - totalpaquetes;
            FrmRegistraResultadoTactil f = new FrmRegistraResultadoTactil(linea.Variable.GetValueOrDefault(), disponible);
            if (f.ShowDialog() == DialogResult.OK)
            {
                
              ErpConsumoSubOrdenCollection fconsumos=  f.consumos_final  ;
              Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> fdetalles= f.detalles_final  ;

              // Returned rows are merged one by one, so earlier ones can be match targets for
              // later ones.
              foreach (ErpConsumoSubOrden v in fconsumos)
              {
                  rellena_recalculo(v, fdetalles[v]);
              }

              
             

                limpia_linea();
                bindingSource1.ResetBindings(false);

                // In automatic mode the hidden form ends as soon as the dialog does: OK after rows
                // are filled, a plain close on cancel.
                if (automatico) DialogResult = DialogResult.OK;

                
            }
            else
            {
                if (automatico) Close();
            }
            f.Dispose();

        }



        /// <summary>
        /// Adds one row returned by the result dialog, using the same package choice and merge
        /// rules as añade. Count, consumption and TipoSobrante come from consumo_f instead of the
        /// inputs. The parameter temporal hides the field of the same name, so the pending manual
        /// breakdown is not used here.
        /// </summary>
        private void rellena_recalculo(ErpConsumoSubOrden consumo_f,ErpDetalleConsumoCollection temporal)
        {
                  // val is the row's piece count. No package is typed here, so paquete starts at
                  // -1 and only modes 4 and 1 can change it.
                  int val = consumo_f.Cantidad.GetValueOrDefault();
                  


                Dictionary<int, int> ac_paquete = new Dictionary<int, int>();
                int paquete = -1;
                int totalpaquetes = 0;
                int total_paq_destino = 0;
                foreach (ErpConsumoSubOrden d in consumos)
                {
                    totalpaquetes += d.Cantidad.GetValueOrDefault();
                    if (editpaquete.Enabled)
                     {
                        if (d.PaqueteFk.HasValue)
                        {
                            if (!ac_paquete.ContainsKey(d.PaqueteFk.GetValueOrDefault()))
                                ac_paquete.Add(d.PaqueteFk.GetValueOrDefault(), d.Cantidad.GetValueOrDefault());
                            else ac_paquete[d.PaqueteFk.GetValueOrDefault()] = ac_paquete[d.PaqueteFk.GetValueOrDefault()] + d.Cantidad.GetValueOrDefault();
                        }
                        else
                        {
                            if (!ac_paquete.ContainsKey(-1))
                                ac_paquete.Add(-1, d.Cantidad.GetValueOrDefault());
                            else ac_paquete[-1] = ac_paquete[-1] + d.Cantidad.GetValueOrDefault();
                        }
                    }
                }





                // Totals are accumulated but not checked against Disponible here; the dialog was
                // given the free count instead.
                totalpaquetes += val;
                total_paq_destino += val;


                if (editpaquete.Enabled)
                {
                    if (modo == 4 || modo == 1)
                    {


                        ErpVistaAlmacenPiezasPaquetesCollection col = new ErpVistaAlmacenPiezasPaquetesCollection();
                        if (col.CustomCargarAlmacenPaquete(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), -1))
                        {


                            int acumulado = 0;
                            if (ac_paquete.ContainsKey(-1))
                            {
                                acumulado = ac_paquete[-1];
                            }

                            // Same overflow test as in añade.
                            if (acumulado + val > col[0].Disponible.GetValueOrDefault())
                            {
                                // El paquete sin retal no tiene el disponible para asumir esta pieza
                                paquete = -1;
                                col = new ErpVistaAlmacenPiezasPaquetesCollection();
                                if (col.CustomCargarAlmacenSinRetal(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                                {
                                    foreach (ErpVistaAlmacenPiezasPaquetes p in col)
                                    {
                                        int v = val;
                                        if (ac_paquete.ContainsKey(p.Idpaquete.GetValueOrDefault()))
                                        {
                                            v = v + ac_paquete[p.Idpaquete.GetValueOrDefault()];
                                        }
                                        if (v <= p.Disponible)
                                        {
                                            paquete = p.Idpaquete.GetValueOrDefault();
                                            break;
                                        }
                                    }
                                }
                            }


                        }
                        else
                        {
                            paquete = -1;
                            col = new ErpVistaAlmacenPiezasPaquetesCollection();
                            if (col.CustomCargarAlmacenSinRetal(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                            {
                                foreach (ErpVistaAlmacenPiezasPaquetes p in col)
                                {
                                    int v = val;
                                    if (ac_paquete.ContainsKey(p.Idpaquete.GetValueOrDefault()))
                                    {
                                        v = v + ac_paquete[p.Idpaquete.GetValueOrDefault()];
                                    }
                                    if (v <= p.Disponible)
                                    {
                                        paquete = p.Idpaquete.GetValueOrDefault();
                                        break;
                                    }
                                }
                            }

                        }
                    }
                }

                if (!desglose_unitario)
                {


                    bool pinsertada = false;
                    foreach (ErpConsumoSubOrden c in consumos)
                    {
                        int pk = -1;
                        if (c.PaqueteFk.HasValue) pk = c.PaqueteFk.GetValueOrDefault();
                        // TipoSobrante is compared with the incoming row's value, not the combo
                        // index.
                        if (c.ConsumoPieza.GetValueOrDefault() == consumo_f.ConsumoPieza.GetValueOrDefault()&& pk == paquete &&
                           c.TipoSobrante == consumo_f.TipoSobrante.GetValueOrDefault())
                        {
                            pinsertada = true;
                            c.Cantidad = c.Cantidad + val;
                            // Unlike añade, the incoming breakdown quantities are used as given,
                            // not multiplied by val, so they act as totals for the incoming
                            // pieces. Example: a row of 3 at 1800 getting 2 pieces with cuts of 4
                            // × 900 ends with 3 × 1800 and 4 × 900.
                            if (!detalle_consumo.ContainsKey(c))
                            {
                                if (temporal.Count > 0)
                                {

                                    ErpDetalleConsumoCollection ver = new ErpDetalleConsumoCollection();
                                    ErpDetalleConsumo ldc = ver.AddNew();
                                    ldc.Cantidad = c.Cantidad.GetValueOrDefault() - val;
                                    ldc.Medida = c.ConsumoPieza.GetValueOrDefault();


                                    foreach (ErpDetalleConsumo crr in temporal)
                                    {
                                        ldc = ver.AddNew();
                                        ldc.Cantidad = crr.Cantidad.GetValueOrDefault();
                                        ldc.Medida = crr.Medida;
                                    }
                                    detalle_consumo.Add(c, ver);
                                }
                            }
                            else
                            {
                                // Existing breakdown: cuts are added by Medida as given. Without
                                // cuts, val pieces are added under the row's consumption.
                                ErpDetalleConsumoCollection ver = detalle_consumo[c];
                                if (temporal.Count > 0)
                                {
                                    foreach (ErpDetalleConsumo dcc in temporal)
                                    {
                                        bool insertat = false;
                                        foreach (ErpDetalleConsumo dlc in ver)
                                        {
                                            if (dcc.Medida.GetValueOrDefault() == dlc.Medida)
                                            {
                                                dlc.Cantidad = dlc.Cantidad.GetValueOrDefault() + dcc.Cantidad.GetValueOrDefault();
                                                insertat = true;
                                                break;
                                            }

                                        }

                                        if (!insertat)
                                        {
                                            ErpDetalleConsumo ldc = ver.AddNew();
                                            ldc.Cantidad = dcc.Cantidad.GetValueOrDefault();
                                            ldc.Medida = dcc.Medida;
                                        }
                                    }


                                }
                                else
                                {
                                    bool insertat = false;
                                    foreach (ErpDetalleConsumo dlc in ver)
                                    {
                                        if (c.ConsumoPieza.GetValueOrDefault() == dlc.Medida)
                                        {
                                            dlc.Cantidad = dlc.Cantidad.GetValueOrDefault() + val;
                                            insertat = true;
                                            break;
                                        }

                                    }

                                    if (!insertat)
                                    {
                                        ErpDetalleConsumo ldc = ver.AddNew();
                                        ldc.Cantidad = val;
                                        ldc.Medida = c.ConsumoPieza.GetValueOrDefault();
                                    }

                                }


                            }
                            break;
                        }

                    }
                    // New rows copy TipoSobrante from consumo_f and leave SeCobraAlmacen unset.
                    // The Destino column shows that as "Almacén No Se Cobra" when TipoSobrante is
                    // 2.
                    if (!pinsertada)
                    {
                        ErpConsumoSubOrden detalle = consumos.AddNew();
                        detalle.Cantidad = val;
                        detalle.CodAlmacen = alm;
                        detalle.CodArticulo = articulo;
                        detalle.ConsumoPieza = consumo_f.ConsumoPieza.GetValueOrDefault();
                        detalle.MedidaPieza = linea.Variable;
                        if (paquete != -1)
                        {
                            detalle.PaqueteFk = paquete;
                            ErpPaquete pa = new ErpPaquete();
                            pa.LoadByPrimaryKey(paquete);
                            detalle.PaqueteNombre = pa.IdPaquete.GetValueOrDefault().ToString();
                            if (pa.LotePaquete != null && pa.LotePaquete.Trim() != "")
                                detalle.PaqueteNombre = pa.IdPaquete.GetValueOrDefault().ToString() + " - " + pa.LotePaquete;

                        }
                        detalle.SobrantePieza = linea.Variable.GetValueOrDefault() - detalle.ConsumoPieza.GetValueOrDefault();
                        detalle.TipoSobrante = consumo_f.TipoSobrante;
                        detalle.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();

                        if (temporal.Count > 0)
                        {
                            ErpDetalleConsumoCollection tt = new ErpDetalleConsumoCollection();
                            foreach (ErpDetalleConsumo dc in temporal)
                            {
                                ErpDetalleConsumo ldc = tt.AddNew();
                                ldc.Cantidad = dc.Cantidad.GetValueOrDefault();
                                ldc.Medida = dc.Medida;
                            }
                            detalle_consumo.Add(detalle, tt);
                        }
                    }
                }
                else
                {


                    // Per-piece path: each of the val rows gets the full incoming breakdown,
                    // unscaled.
                    for (int i = 0; i < val; i++)
                    {
                        ErpConsumoSubOrden detalle = consumos.AddNew();
                        detalle.Cantidad = 1;
                        detalle.CodAlmacen = alm;
                        detalle.CodArticulo = articulo;
                        detalle.ConsumoPieza = consumo_f.ConsumoPieza.GetValueOrDefault();
                        detalle.MedidaPieza = linea.Variable;
                        if (paquete != -1)
                        {
                            detalle.PaqueteFk = paquete;
                            ErpPaquete pa = new ErpPaquete();
                            pa.LoadByPrimaryKey(paquete);
                            detalle.PaqueteNombre = pa.IdPaquete.GetValueOrDefault().ToString();
                            if (pa.LotePaquete != null && pa.LotePaquete.Trim() != "")
                                detalle.PaqueteNombre = pa.IdPaquete.GetValueOrDefault().ToString() + " - " + pa.LotePaquete;
                        }
                        detalle.SobrantePieza = linea.Variable.GetValueOrDefault() - detalle.ConsumoPieza.GetValueOrDefault();
                        detalle.TipoSobrante = consumo_f.TipoSobrante;
                        detalle.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
                        if (temporal.Count > 0)
                        {
                            ErpDetalleConsumoCollection tt = new ErpDetalleConsumoCollection();
                            foreach (ErpDetalleConsumo dc in temporal)
                            {
                                ErpDetalleConsumo ldc = tt.AddNew();
                                ldc.Cantidad = dc.Cantidad.GetValueOrDefault();
                                ldc.Medida = dc.Medida;
                            }
                            detalle_consumo.Add(detalle, tt);
                        }
                    }
                }
        }

        /// <summary>
        /// Moves the current row to the package picked in frmSeleccionaPaquetesConsumoTactil, or to
        /// no package when -1 comes back. Picking the package the row already has does nothing. A
        /// real package must have room for its rows plus this row. If another row then has the same
        /// consumption, leftover type and new package, this row is merged into it and marked
        /// deleted; otherwise only its package id and name change.
        /// </summary>
        private void btnpaquete_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount > 0)
            {
                ErpConsumoSubOrden detalle = (ErpConsumoSubOrden)bindingSource1.Current;
                frmSeleccionaPaquetesConsumoTactil f = new frmSeleccionaPaquetesConsumoTactil(detalle, labelmedida,suborden.IdSuborden.GetValueOrDefault());
                if (f.ShowDialog() == DialogResult.OK)
                {
                    int val = f.seleccion;

                    int pak = -1;
                    if (detalle.PaqueteFk.HasValue) pak = detalle.PaqueteFk.GetValueOrDefault();
                    if (pak == val)
                    {
                        f.Dispose();
                        return;
                    }

                    if (val != -1)
                    {
                        int total_paq_destino = 0;
                        foreach (ErpConsumoSubOrden d in consumos)
                        {
                            if (d.PaqueteFk == val) total_paq_destino += d.Cantidad.GetValueOrDefault();
                        }
                        // Example: a target package holding 4 with Disponible 6 cannot take a row
                        // of 3 (4 + 3 = 7).
                        total_paq_destino += detalle.Cantidad.GetValueOrDefault();




                        ErpVistaAlmacenPiezasPaquetesCollection col = new ErpVistaAlmacenPiezasPaquetesCollection();
                        if (col.CustomCargarAlmacenPaquete(alm, articulo, detalle.MedidaPieza.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), val))
                        {
                            if (total_paq_destino > col[0].Disponible)
                            {
                                mbox.msgbox("El Disponible del Paquete se ha Visto Superado, Operación Cancelada", false);
                                editpaquete.Focus();
                                f.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            mbox.msgbox("Paquete no Localizado, Consulte el estado del mismo desde la gestión de paquetes", false);
                            editpaquete.Focus();
                            f.Dispose();
                            return;

                        }
                    }


                    bool pinsertada = false;
                    foreach (ErpConsumoSubOrden c in consumos)
                    {
                        // Skips the row itself and any row with the same consumption, type and old
                        // package; only rows differing in one of these can be merge targets.
                        if (c.ConsumoPieza.GetValueOrDefault() != detalle.ConsumoPieza.GetValueOrDefault() || c.TipoSobrante.GetValueOrDefault() != detalle.TipoSobrante ||
                            c.PaqueteFk != detalle.PaqueteFk)
                        {
                            int pk = -1;
                            if (c.PaqueteFk.HasValue) pk = c.PaqueteFk.GetValueOrDefault();
                            if (c.ConsumoPieza.GetValueOrDefault() == detalle.ConsumoPieza.GetValueOrDefault() && pk == val &&
                               c.TipoSobrante == detalle.TipoSobrante.GetValueOrDefault())
                            {
                                pinsertada = true;
                                c.Cantidad = c.Cantidad + detalle.Cantidad.GetValueOrDefault();
                                int crx = detalle.Cantidad.GetValueOrDefault();
                                if (detalle_consumo.Count > 0)
                                {
                                    if (detalle_consumo.ContainsKey(detalle))
                                    {
                                        // The field temporal now refers to the moved row's
                                        // breakdown, and keeps that reference until limpia_linea
                                        // or btnlimpiaconsumo_Click replaces it.
                                        temporal = detalle_consumo[detalle];
                                    }
                                }

                                // Same rebuild as in añade, with crx (the moved row's count) in
                                // place of val.
                                if (!detalle_consumo.ContainsKey(c))
                                {
                                    if (temporal.Count > 0)
                                    {

                                        ErpDetalleConsumoCollection ver = new ErpDetalleConsumoCollection();
                                        ErpDetalleConsumo ldc = ver.AddNew();
                                        ldc.Cantidad = c.Cantidad.GetValueOrDefault() - crx;
                                        ldc.Medida = c.ConsumoPieza.GetValueOrDefault();


                                        foreach (ErpDetalleConsumo crr in temporal)
                                        {
                                            ldc = ver.AddNew();
                                            ldc.Cantidad = crx * crr.Cantidad.GetValueOrDefault();
                                            ldc.Medida = crr.Medida;
                                        }
                                        detalle_consumo.Add(c, ver);
                                    }
                                }
                                else
                                {
                                    ErpDetalleConsumoCollection ver = detalle_consumo[c];
                                    if (temporal.Count > 0)
                                    {
                                        foreach (ErpDetalleConsumo dcc in temporal)
                                        {
                                            bool insertat = false;
                                            foreach (ErpDetalleConsumo dlc in ver)
                                            {
                                                if (dcc.Medida.GetValueOrDefault() == dlc.Medida)
                                                {
                                                    dlc.Cantidad = dlc.Cantidad.GetValueOrDefault() + (crx * dcc.Cantidad.GetValueOrDefault());
                                                    insertat = true;
                                                    break;
                                                }

                                            }

                                            if (!insertat)
                                            {
                                                ErpDetalleConsumo ldc = ver.AddNew();
                                                ldc.Cantidad = crx * dcc.Cantidad.GetValueOrDefault();
                                                ldc.Medida = dcc.Medida;
                                            }
                                        }


                                    }
                                    else
                                    {
                                        bool insertat = false;
                                        foreach (ErpDetalleConsumo dlc in ver)
                                        {
                                            if (c.ConsumoPieza.GetValueOrDefault() == dlc.Medida)
                                            {
                                                dlc.Cantidad = dlc.Cantidad.GetValueOrDefault() + crx;
                                                insertat = true;
                                                break;
                                            }

                                        }

                                        if (!insertat)
                                        {
                                            ErpDetalleConsumo ldc = ver.AddNew();
                                            ldc.Cantidad = crx;
                                            ldc.Medida = c.ConsumoPieza.GetValueOrDefault();
                                        }

                                    }


                                }
                                break;
                            }
                        }

                    }
                    // No merge target, so the row is relabelled; both package fields are cleared
                    // when -1 was picked.
                    if (!pinsertada)
                    {
                        if (val != -1)
                        {
                            detalle.PaqueteFk = val;
                            ErpPaquete pa = new ErpPaquete();
                            pa.LoadByPrimaryKey(val);
                            detalle.PaqueteNombre = pa.IdPaquete.GetValueOrDefault().ToString();
                            if (pa.LotePaquete != null && pa.LotePaquete.Trim() != "")
                                detalle.PaqueteNombre = pa.IdPaquete.GetValueOrDefault().ToString() + " - " + pa.LotePaquete;
                        }
                        else
                        {
                            detalle.PaqueteFk = null;
                            detalle.PaqueteNombre = null;
                        }
                    }
                    else
                    {

                        // Merged: the moved row's pieces now live in the target, so its breakdown
                        // entry and the row itself are dropped.
                        if (detalle_consumo.ContainsKey(detalle)) detalle_consumo.Remove(detalle);
                        detalle.MarkAsDeleted();
                    }
                    bindingSource1.ResetBindings(false);
                }
                f.Dispose();
            }
        }

        /// <summary>
        /// Selects the whole text on entry, so new input replaces it.
        /// </summary>
        private void edtpieza_Enter(object sender, EventArgs e)
        {
            editpiezaconsumo.SelectAll();
        }

        private void edtcv_Enter(object sender, EventArgs e)
        {
            ediconsumo.SelectAll();
        }

        /// <summary>
        /// Numeric keypad for the piece count. entero is set before the keypad is shown. The result
        /// is written with n0 formatting, which the parse sites read back by stripping dots.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.FrmTecladoNumerico f = new galriVik.Genericas.FrmTecladoNumerico();
            f.entero = true;
            if (f.ShowDialog() == DialogResult.OK)
            {
                editpiezaconsumo.Text = Convert.ToDecimal(f.numero).ToString("n0");
            }
            f.Dispose();
        }

        /// <summary>
        /// Same keypad for consumption. ediconsumo_Validating is then run by hand, since setting
        /// Text does not raise Validating.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.FrmTecladoNumerico f = new galriVik.Genericas.FrmTecladoNumerico();
            f.entero = true;
            if (f.ShowDialog() == DialogResult.OK)
            {
                ediconsumo.Text = Convert.ToDecimal(f.numero).ToString("n0");
                ediconsumo_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            f.Dispose();
        }

        /// <summary>
        /// Text keyboard seeded with the current package text. The result is resolved at once by
        /// editpaquete_Validating.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.FrmTeclado f = new galriVik.Genericas.FrmTeclado(editpaquete.Text.Trim());
            if (f.ShowDialog() == DialogResult.OK)
            {
                editpaquete.Text = f.cadena;
                editpaquete_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            f.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a header with the line's count and measure, the input strip, the
        /// package/breakdown toolbar, the grid bound to bindingSource1, and the bottom bar with
        /// Guardar, Registrar Resultado, Buscar Paquete and Salir. The Destino column's expression
        /// turns TipoSobrante 0 and 1 into Cliente and Merma. For other values it uses
        /// SeCobraAlmacen, with null counting as false, to choose between the two warehouse texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaPiezaAlmacenTactil));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.editmedida = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.editpieza = new DevExpress.XtraEditors.TextEdit();
            this.labelCV = new System.Windows.Forms.Label();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsobrante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colconsumo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Coldestinocod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnpaquete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnverconsumo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelinsertame = new System.Windows.Forms.Label();
            this.cmbsobrante = new DevExpress.XtraEditors.ComboBoxEdit();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.ediconsumo = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.editpiezaconsumo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.editpaquete = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.labelpieza = new System.Windows.Forms.Label();
            this.btnanadir = new System.Windows.Forms.Button();
            this.btncalculaconsumo = new System.Windows.Forms.Button();
            this.btnlimpiaconsumo = new System.Windows.Forms.Button();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnregistrarresultado = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnbuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpieza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.botonera.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsobrante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ediconsumo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpiezaconsumo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.groupControl2);
            this.gradientPanel1.Size = new System.Drawing.Size(950, 678);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(950, 33);
            this.lblTitulo.Text = "Selección de Piezas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(950, 678);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.panel5);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 33);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(950, 74);
            this.groupControl2.TabIndex = 147;
            this.groupControl2.Text = "Piezas Seleccionadas Disponibles";
            this.groupControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl2_Paint);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 23);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(946, 49);
            this.panel5.TabIndex = 140;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.editmedida);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.editpieza);
            this.panel7.Controls.Add(this.labelCV);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(946, 49);
            this.panel7.TabIndex = 148;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(266, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 167;
            this.label5.Text = "mm";
            // 
            // editmedida
            // 
            this.editmedida.Location = new System.Drawing.Point(183, 17);
            this.editmedida.Name = "editmedida";
            this.editmedida.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editmedida.Properties.Appearance.Options.UseFont = true;
            this.editmedida.Properties.Appearance.Options.UseTextOptions = true;
            this.editmedida.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editmedida.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editmedida.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editmedida.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editmedida.Properties.ReadOnly = true;
            this.editmedida.Size = new System.Drawing.Size(77, 20);
            this.editmedida.TabIndex = 166;
            this.editmedida.TabStop = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 20);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 165;
            this.label6.Tag = "";
            this.label6.Text = "Piezas";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // editpieza
            // 
            this.editpieza.Location = new System.Drawing.Point(66, 17);
            this.editpieza.Name = "editpieza";
            this.editpieza.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editpieza.Properties.Appearance.Options.UseFont = true;
            this.editpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.editpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpieza.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editpieza.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editpieza.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpieza.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpieza.Properties.ReadOnly = true;
            this.editpieza.Size = new System.Drawing.Size(44, 20);
            this.editpieza.TabIndex = 164;
            this.editpieza.TabStop = false;
            // 
            // labelCV
            // 
            this.labelCV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCV.Location = new System.Drawing.Point(126, 20);
            this.labelCV.Name = "labelCV";
            this.labelCV.Size = new System.Drawing.Size(51, 13);
            this.labelCV.TabIndex = 156;
            this.labelCV.Tag = "";
            this.labelCV.Text = "profundo";
            this.labelCV.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 107);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(950, 571);
            this.groupControl7.TabIndex = 148;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Asignación de Piezas";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl2);
            this.panel6.Controls.Add(this.botonera);
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 28);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(926, 531);
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 159);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl2.Size = new System.Drawing.Size(926, 372);
            this.gridControl2.TabIndex = 146;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // gridView4
            // 
            this.gridView4.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView4.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView4.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView4.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView4.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView4.Appearance.Row.Options.UseFont = true;
            this.gridView4.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView4.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView4.ColumnPanelRowHeight = 30;
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colquitaruta,
            this.colpiezas,
            this.colvariable,
            this.collote,
            this.colsobrante,
            this.coldestino,
            this.colconsumo,
            this.Coldestinocod});
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView4.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowFooter = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.RowHeight = 50;
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
            this.gridView4.Click += new System.EventHandler(this.gridView4_Click);
            // 
            // colquitaruta
            // 
            this.colquitaruta.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquitaruta.AppearanceCell.Options.UseFont = true;
            this.colquitaruta.AppearanceCell.Options.UseTextOptions = true;
            this.colquitaruta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colquitaruta.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colquitaruta.AppearanceHeader.Options.UseFont = true;
            this.colquitaruta.AppearanceHeader.Options.UseTextOptions = true;
            this.colquitaruta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colquitaruta.Caption = "Quitar";
            this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colquitaruta.FieldName = "colquitaruta";
            this.colquitaruta.Name = "colquitaruta";
            this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaruta.Visible = true;
            this.colquitaruta.VisibleIndex = 6;
            this.colquitaruta.Width = 112;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colpiezas
            // 
            this.colpiezas.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colpiezas.AppearanceCell.Options.UseFont = true;
            this.colpiezas.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colpiezas.AppearanceHeader.Options.UseFont = true;
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.DisplayFormat.FormatString = "n0";
            this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpiezas.FieldName = "Cantidad";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 0;
            this.colpiezas.Width = 87;
            // 
            // colvariable
            // 
            this.colvariable.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colvariable.AppearanceCell.Options.UseFont = true;
            this.colvariable.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colvariable.AppearanceHeader.Options.UseFont = true;
            this.colvariable.Caption = "Variable";
            this.colvariable.DisplayFormat.FormatString = "n0";
            this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariable.FieldName = "MedidaPieza";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 103;
            // 
            // collote
            // 
            this.collote.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collote.AppearanceCell.Options.UseFont = true;
            this.collote.AppearanceCell.Options.UseTextOptions = true;
            this.collote.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.collote.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collote.AppearanceHeader.Options.UseFont = true;
            this.collote.AppearanceHeader.Options.UseTextOptions = true;
            this.collote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.collote.Caption = "Paquete";
            this.collote.FieldName = "PaqueteNombre";
            this.collote.Name = "collote";
            this.collote.Visible = true;
            this.collote.VisibleIndex = 5;
            this.collote.Width = 136;
            // 
            // colsobrante
            // 
            this.colsobrante.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colsobrante.AppearanceCell.Options.UseFont = true;
            this.colsobrante.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colsobrante.AppearanceHeader.Options.UseFont = true;
            this.colsobrante.Caption = "Sobrante";
            this.colsobrante.DisplayFormat.FormatString = "n0";
            this.colsobrante.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsobrante.FieldName = "SobrantePieza";
            this.colsobrante.Name = "colsobrante";
            this.colsobrante.Visible = true;
            this.colsobrante.VisibleIndex = 3;
            this.colsobrante.Width = 88;
            // 
            // coldestino
            // 
            this.coldestino.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coldestino.AppearanceCell.Options.UseFont = true;
            this.coldestino.AppearanceCell.Options.UseTextOptions = true;
            this.coldestino.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldestino.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coldestino.AppearanceHeader.Options.UseFont = true;
            this.coldestino.AppearanceHeader.Options.UseTextOptions = true;
            this.coldestino.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldestino.Caption = "Destino";
            this.coldestino.FieldName = "coldestino";
            this.coldestino.Name = "coldestino";
            this.coldestino.UnboundExpression = "Iif([TipoSobrante]== 0, 'Cliente' , Iif([TipoSobrante]== 1, 'Merma' ,Iif(IsNull([SeCobraAlmacen])  Or [SeCobraAlmacen] == false,'Almacén No Se Cobra'  ,'Almacén Se Cobra' ) ))";
            this.coldestino.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coldestino.Visible = true;
            this.coldestino.VisibleIndex = 4;
            this.coldestino.Width = 155;
            // 
            // colconsumo
            // 
            this.colconsumo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colconsumo.AppearanceCell.Options.UseFont = true;
            this.colconsumo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colconsumo.AppearanceHeader.Options.UseFont = true;
            this.colconsumo.Caption = "Consumo";
            this.colconsumo.DisplayFormat.FormatString = "n0";
            this.colconsumo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colconsumo.FieldName = "ConsumoPieza";
            this.colconsumo.Name = "colconsumo";
            this.colconsumo.Visible = true;
            this.colconsumo.VisibleIndex = 2;
            this.colconsumo.Width = 95;
            // 
            // Coldestinocod
            // 
            this.Coldestinocod.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Coldestinocod.AppearanceCell.Options.UseFont = true;
            this.Coldestinocod.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Coldestinocod.AppearanceHeader.Options.UseFont = true;
            this.Coldestinocod.Caption = "destinocod";
            this.Coldestinocod.FieldName = "TipoSobrante";
            this.Coldestinocod.Name = "Coldestinocod";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            // 
            // botonera
            // 
            this.botonera.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.botonera.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnpaquete,
            this.toolStripSeparator1,
            this.btnverconsumo,
            this.toolStripSeparator2});
            this.botonera.Location = new System.Drawing.Point(0, 96);
            this.botonera.Name = "botonera";
            this.botonera.ShowItemToolTips = false;
            this.botonera.Size = new System.Drawing.Size(926, 63);
            this.botonera.TabIndex = 149;
            this.botonera.Text = "toolStrip2";
            this.botonera.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.botonera_ItemClicked);
            // 
            // btnpaquete
            // 
            this.btnpaquete.AutoSize = false;
            this.btnpaquete.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.btnpaquete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnpaquete.Image = global::galriVik.Resource32.folder__saved_search_filtrar_;
            this.btnpaquete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpaquete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpaquete.Name = "btnpaquete";
            this.btnpaquete.Size = new System.Drawing.Size(140, 60);
            this.btnpaquete.Tag = 256;
            this.btnpaquete.Text = "Selecciona Paquete";
            this.btnpaquete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnpaquete.Click += new System.EventHandler(this.btnpaquete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 63);
            this.toolStripSeparator1.Tag = 256;
            // 
            // btnverconsumo
            // 
            this.btnverconsumo.AutoSize = false;
            this.btnverconsumo.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.btnverconsumo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnverconsumo.Image = global::galriVik.Resource32.folder__saved_search_filtrar_;
            this.btnverconsumo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnverconsumo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnverconsumo.Name = "btnverconsumo";
            this.btnverconsumo.Size = new System.Drawing.Size(140, 60);
            this.btnverconsumo.Tag = 256;
            this.btnverconsumo.Text = "Ver Detalle de Consumo";
            this.btnverconsumo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnverconsumo.Click += new System.EventHandler(this.btnverconsumo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
            this.toolStripSeparator2.Tag = 256;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelinsertame);
            this.panel3.Controls.Add(this.cmbsobrante);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.ediconsumo);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.editpiezaconsumo);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.editpaquete);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.labelpieza);
            this.panel3.Controls.Add(this.btnanadir);
            this.panel3.Controls.Add(this.btncalculaconsumo);
            this.panel3.Controls.Add(this.btnlimpiaconsumo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(926, 96);
            this.panel3.TabIndex = 147;
            // 
            // labelinsertame
            // 
            this.labelinsertame.AutoSize = true;
            this.labelinsertame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelinsertame.ForeColor = System.Drawing.Color.FromArgb(234, 52, 91);
            this.labelinsertame.Location = new System.Drawing.Point(614, 76);
            this.labelinsertame.Name = "labelinsertame";
            this.labelinsertame.Size = new System.Drawing.Size(303, 13);
            this.labelinsertame.TabIndex = 208;
            this.labelinsertame.Text = "Definido Desglose de Piezas, Pulse (+)  para Insertar";
            this.labelinsertame.Visible = false;
            // 
            // cmbsobrante
            // 
            this.cmbsobrante.Location = new System.Drawing.Point(685, 33);
            this.cmbsobrante.Name = "cmbsobrante";
            this.cmbsobrante.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbsobrante.Properties.Appearance.Options.UseFont = true;
            this.cmbsobrante.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbsobrante.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbsobrante.Properties.AutoHeight = false;
            this.cmbsobrante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbsobrante.Properties.DropDownItemHeight = 54;
            this.cmbsobrante.Properties.DropDownRows = 15;
            this.cmbsobrante.Properties.Items.AddRange(new object[] {
            "Cliente",
            "Merma",
            "Almacén No Se Cobra",
            "Almacén Se Cobra"});
            this.cmbsobrante.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.cmbsobrante.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbsobrante.Size = new System.Drawing.Size(164, 33);
            this.cmbsobrante.TabIndex = 3;
            this.cmbsobrante.SelectedIndexChanged += new System.EventHandler(this.cmbsobrante_SelectedIndexChanged);
            this.cmbsobrante.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbsobrante_KeyUp);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Image = global::galriVik.Resource32.input_keyboard;
            this.button3.Location = new System.Drawing.Point(542, 21);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(55, 54);
            this.button3.TabIndex = 199;
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = global::galriVik.Resource32.input_keyboard;
            this.button2.Location = new System.Drawing.Point(494, 64);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(55, 54);
            this.button2.TabIndex = 198;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ediconsumo
            // 
            this.ediconsumo.EditValue = "";
            this.ediconsumo.Location = new System.Drawing.Point(223, 35);
            this.ediconsumo.Name = "ediconsumo";
            this.ediconsumo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.ediconsumo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ediconsumo.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.ediconsumo.Properties.Appearance.Options.UseBackColor = true;
            this.ediconsumo.Properties.Appearance.Options.UseFont = true;
            this.ediconsumo.Properties.Appearance.Options.UseForeColor = true;
            this.ediconsumo.Properties.Appearance.Options.UseTextOptions = true;
            this.ediconsumo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ediconsumo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.ediconsumo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.ediconsumo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.ediconsumo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.ediconsumo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.ediconsumo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.ediconsumo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.ediconsumo.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.ediconsumo.Properties.DisplayFormat.FormatString = "n0";
            this.ediconsumo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ediconsumo.Properties.EditFormat.FormatString = "n0";
            this.ediconsumo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ediconsumo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ediconsumo.Properties.Mask.EditMask = "n0";
            this.ediconsumo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ediconsumo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ediconsumo.Size = new System.Drawing.Size(89, 22);
            this.ediconsumo.TabIndex = 1;
            this.ediconsumo.Enter += new System.EventHandler(this.edtcv_Enter);
            this.ediconsumo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ediconsumo_KeyUp);
            this.ediconsumo.Validating += new System.ComponentModel.CancelEventHandler(this.ediconsumo_Validating);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::galriVik.Resource32.input_keyboard;
            this.button1.Location = new System.Drawing.Point(105, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 54);
            this.button1.TabIndex = 196;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // editpiezaconsumo
            // 
            this.editpiezaconsumo.EditValue = "";
            this.editpiezaconsumo.Location = new System.Drawing.Point(51, 35);
            this.editpiezaconsumo.Name = "editpiezaconsumo";
            this.editpiezaconsumo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editpiezaconsumo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editpiezaconsumo.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.editpiezaconsumo.Properties.Appearance.Options.UseBackColor = true;
            this.editpiezaconsumo.Properties.Appearance.Options.UseFont = true;
            this.editpiezaconsumo.Properties.Appearance.Options.UseForeColor = true;
            this.editpiezaconsumo.Properties.Appearance.Options.UseTextOptions = true;
            this.editpiezaconsumo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editpiezaconsumo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editpiezaconsumo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editpiezaconsumo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editpiezaconsumo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editpiezaconsumo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.editpiezaconsumo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editpiezaconsumo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editpiezaconsumo.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editpiezaconsumo.Properties.DisplayFormat.FormatString = "n0";
            this.editpiezaconsumo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpiezaconsumo.Properties.EditFormat.FormatString = "n0";
            this.editpiezaconsumo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpiezaconsumo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editpiezaconsumo.Properties.Mask.EditMask = "n0";
            this.editpiezaconsumo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editpiezaconsumo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpiezaconsumo.Size = new System.Drawing.Size(49, 22);
            this.editpiezaconsumo.TabIndex = 0;
            this.editpiezaconsumo.Enter += new System.EventHandler(this.edtpieza_Enter);
            this.editpiezaconsumo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editpiezaconsumo_KeyUp);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(379, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 14);
            this.label1.TabIndex = 190;
            this.label1.Tag = "";
            this.label1.Text = "Paquete";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(603, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 189;
            this.label4.Tag = "";
            this.label4.Text = "Des. Sobrante";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // editpaquete
            // 
            this.editpaquete.Location = new System.Drawing.Point(436, 39);
            this.editpaquete.Name = "editpaquete";
            this.editpaquete.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editpaquete.Properties.Appearance.Options.UseFont = true;
            this.editpaquete.Properties.Appearance.Options.UseTextOptions = true;
            this.editpaquete.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editpaquete.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.editpaquete.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editpaquete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpaquete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpaquete.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editpaquete.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpaquete.Size = new System.Drawing.Size(100, 20);
            this.editpaquete.TabIndex = 2;
            this.editpaquete.Enter += new System.EventHandler(this.editpaquete_Enter);
            this.editpaquete.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editpaquete_KeyUp);
            this.editpaquete.Leave += new System.EventHandler(this.editpaquete_Leave);
            this.editpaquete.Validating += new System.ComponentModel.CancelEventHandler(this.editpaquete_Validating);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(166, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 14);
            this.label3.TabIndex = 162;
            this.label3.Tag = "";
            this.label3.Text = "Consumo";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelpieza
            // 
            this.labelpieza.AutoSize = true;
            this.labelpieza.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelpieza.Location = new System.Drawing.Point(8, 39);
            this.labelpieza.Name = "labelpieza";
            this.labelpieza.Size = new System.Drawing.Size(37, 13);
            this.labelpieza.TabIndex = 161;
            this.labelpieza.Tag = "";
            this.labelpieza.Text = "Piezas";
            this.labelpieza.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnanadir
            // 
            this.btnanadir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnanadir.Image = global::galriVik.Resource22.list_add;
            this.btnanadir.Location = new System.Drawing.Point(861, 20);
            this.btnanadir.Name = "btnanadir";
            this.btnanadir.Size = new System.Drawing.Size(55, 49);
            this.btnanadir.TabIndex = 4;
            this.btnanadir.UseVisualStyleBackColor = true;
            this.btnanadir.Click += new System.EventHandler(this.btnanadir_Click);
            this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnanadir_KeyUp);
            this.btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseClick);
            // 
            // btncalculaconsumo
            // 
            this.btncalculaconsumo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncalculaconsumo.Image = global::galriVik.Resource22.accessories_calculator;
            this.btncalculaconsumo.Location = new System.Drawing.Point(319, 19);
            this.btncalculaconsumo.Name = "btncalculaconsumo";
            this.btncalculaconsumo.Size = new System.Drawing.Size(54, 54);
            this.btncalculaconsumo.TabIndex = 191;
            this.btncalculaconsumo.TabStop = false;
            this.btncalculaconsumo.UseVisualStyleBackColor = true;
            this.btncalculaconsumo.Click += new System.EventHandler(this.btncalculaconsumo_Click);
            // 
            // btnlimpiaconsumo
            // 
            this.btnlimpiaconsumo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnlimpiaconsumo.Image = global::galriVik.Resource22.edit_clear;
            this.btnlimpiaconsumo.Location = new System.Drawing.Point(319, 21);
            this.btnlimpiaconsumo.Name = "btnlimpiaconsumo";
            this.btnlimpiaconsumo.Size = new System.Drawing.Size(54, 52);
            this.btnlimpiaconsumo.TabIndex = 192;
            this.btnlimpiaconsumo.TabStop = false;
            this.btnlimpiaconsumo.UseVisualStyleBackColor = true;
            this.btnlimpiaconsumo.Visible = false;
            this.btnlimpiaconsumo.Click += new System.EventHandler(this.btnlimpiaconsumo_Click);
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_CLIENTEBindingNavigatorSaveItem,
            this.toolStripSeparator3,
            this.btnregistrarresultado,
            this.toolStripSeparator4,
            this.btnbuscar,
            this.toolStripSeparator6,
            this.bSalir,
            this.toolStripSeparator5});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 678);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(950, 63);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 146;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.AutoSize = false;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = global::galriVik.Resource32.media_floppy_guardar_;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(120, 60);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "Guardar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 63);
            // 
            // btnregistrarresultado
            // 
            this.btnregistrarresultado.AutoSize = false;
            this.btnregistrarresultado.Image = global::galriVik.Resource32.accesories_calculator_calculadora_;
            this.btnregistrarresultado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnregistrarresultado.Name = "btnregistrarresultado";
            this.btnregistrarresultado.Size = new System.Drawing.Size(120, 60);
            this.btnregistrarresultado.Text = "Registrar Resultado";
            this.btnregistrarresultado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnregistrarresultado.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 63);
            // 
            // btnbuscar
            // 
            this.btnbuscar.AutoSize = false;
            this.btnbuscar.Image = global::galriVik.Resource32.system_search_buscar_;
            this.btnbuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(120, 60);
            this.btnbuscar.Text = "Buscar Paquete";
            this.btnbuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnbuscar.Visible = false;
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 63);
            this.toolStripSeparator6.Visible = false;
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = global::galriVik.Resource32.system_log_out1_salir_;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(120, 60);
            this.bSalir.Text = "Salir";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 63);
            // 
            // FrmSeleccionaPiezaAlmacenTactil
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 741);
            this.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmSeleccionaPiezaAlmacenTactil.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmSeleccionaPiezaAlmacenTactil";
            this.Text = "Selección de Piezas";
            this.Titulo = "Selección de Piezas";
            this.Load += new System.EventHandler(this.FrmSeleccionaPiezaAlmacenTactil_Load);
            this.Shown += new System.EventHandler(this.FrmSeleccionaPiezaAlmacenTactil_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaPiezaAlmacenTactil_KeyUp);
            this.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpieza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbsobrante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ediconsumo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpiezaconsumo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
