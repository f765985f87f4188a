/*
 * Lets the user split the pieces of one warehouse stock line into consumption lines for a work
 * sub-order. For each line the user picks how many pieces, how much of each piece is consumed,
 * which package the pieces come from and where the leftover goes. Manual entries go through añade,
 * and results from FrmRegistraResultado go through rellena_recalculo; both either merge into an
 * existing line with the same consumption, package, leftover type and charge flag, or append new
 * lines to consumos, which bindingSource1 shows in the grid. The shared dictionary detalle_consumo
 * keeps a measure breakdown per line, built from the temporal collection that FrmRegistraDetalle
 * fills. The modo given to the constructor and the product's package setting, applied in Load,
 * decide which inputs are live and whether Shown jumps straight into result registration with the
 * form shrunk to nothing. Saving only sets DialogResult to OK after its checks pass, leaving
 * consumos and detalle_consumo public on the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using ControlFormulario;
using BusinessObjects;
using System.Drawing.Design;
using galriVik.Orden;

namespace galriVik.Orden
{
    /// <summary>
    /// Derives from ControlFormulario.FormBase, whose Existe_cfg, mcontrol, gradientPanel1, pannel3
    /// and lblTitulo this form uses.
    /// </summary>
    public class FrmSeleccionaPiezaAlmacen : ControlFormulario.FormBase
    {
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        /// <summary>
        /// Public and starts empty; the grid shows it through bindingSource1, and the save handler
        /// refuses to close while it has no lines.
        /// </summary>
        public BusinessObjects.ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
        /// <summary>
        /// Stock line being split: Variable is used as the measure of one piece, and Disponible as
        /// the total number of pieces that may be assigned across all lines.
        /// </summary>
        private ErpVistaAlmacenPiezas linea = new ErpVistaAlmacenPiezas();
        /// <summary>
        /// Sub-order the lines are created for; its IdSuborden becomes SubOrdenFk on each new line
        /// and is passed to every package lookup.
        /// </summary>
        private ErpSubOrdenTrabajo suborden = new ErpSubOrdenTrabajo();
        /// <summary>
        /// Breakdown of measures per consumption line, keyed by the line entity itself; entries are
        /// only created when a breakdown exists, and they are removed whenever their line is
        /// deleted from the grid or merged into another line.
        /// </summary>
        public Dictionary<BusinessObjects.ErpConsumoSubOrden, BusinessObjects.ErpDetalleConsumoCollection> detalle_consumo = new Dictionary<BusinessObjects.ErpConsumoSubOrden, BusinessObjects.ErpDetalleConsumoCollection>();
        /// <summary>
        /// Breakdown of a single piece as returned by FrmRegistraDetalle; an empty collection means
        /// no breakdown, and limpia_linea and btnlimpiaconsumo_Click replace it with a new empty
        /// one.
        /// </summary>
        private  BusinessObjects.ErpDetalleConsumoCollection temporal = new BusinessObjects.ErpDetalleConsumoCollection();
        private string articulo = "";
        /// <summary>
        /// When true the form runs result registration as soon as it is shown and closes itself
        /// afterwards; Load sets it to true, turns it off for package-managed products in modes 3
        /// and 4, and Shown turns it off when metal.cfg is found.
        /// </summary>
        private bool automatico = false;
        /// <summary>
        /// Read at the end of Load, so setting it before the form loads puts automatico back to
        /// true after the package rule; the metal.cfg check in Shown still wins over it.
        /// </summary>
        public bool fuerza_auto = false;
        private string alm = "";
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit editpiezaconsumo;
        private System.Windows.Forms.Label labelpieza;
        private System.Windows.Forms.Button btnanadir;
        private System.Windows.Forms.Label labelCV;
        private DevExpress.XtraEditors.TextEdit ediconsumo;
        private DevExpress.XtraGrid.Columns.GridColumn collote;
        private DevExpress.XtraGrid.Columns.GridColumn colsobrante;
        private DevExpress.XtraGrid.Columns.GridColumn coldestino;
        private DevExpress.XtraGrid.Columns.GridColumn colconsumo;
        private DevExpress.XtraEditors.TextEdit editpaquete;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbsobrante;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Screen mode from the constructor, handled as 0 to 4 in the Load switch; modes 1 and 4
        /// also enable automatic package picking, and mode 1 adds the total check on save.
        /// </summary>
        private int modo = -1;
        private System.Windows.Forms.ToolStripButton btnbuscar;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit editmedida;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit editpieza;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn Coldestinocod;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        /// <summary>
        /// Set in Load; when true, new pieces become one line of one piece each instead of being
        /// merged into matching lines.
        /// </summary>
        private bool desglose_unitario = false;
        /// <summary>
        /// Image cache for the unbound Quitar column, holding the stop bitmap under the key
        /// Elimina.
        /// </summary>
        Hashtable Images = new Hashtable();
        Bitmap Img_Elimina = null;
        private Button btncalculaconsumo;
        private ToolStrip botonera;
        private ToolStripButton btnverconsumo;
        private Button btnlimpiaconsumo;
        private ToolStripButton btnregistrarresultado;
        private ToolStripButton btnpaquete;
        private Label labelinsertame;
        /// <summary>
        /// Measure caption shown in labelCV and as the colvariable header, and passed on to
        /// frmSeleccionaPaquetesConsumo.
        /// </summary>
        string labelmedida = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores its arguments; nothing from them reaches the controls until the Load
        /// handler, so the entry fields are filled there.
        /// </summary>
        public FrmSeleccionaPiezaAlmacen(BusinessObjects.ErpVistaAlmacenPiezas linea_, String cod_articulo_, string alm_, ErpSubOrdenTrabajo sub_orden_, string label_medida,int modo_)
        {
            InitializeComponent();
            linea = linea_;
            articulo = cod_articulo_;
            alm = alm_;
            suborden = sub_orden_;
            labelmedida = label_medida;
            // The stop bitmap is built once here and reused for every row of the Quitar column.
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);
            modo = modo_;

        }

        /// <summary>
        /// While the package box has focus Buscar is shown and the package button is disabled, so
        /// the shared search key in the form's KeyUp handler reaches only one of the two handlers.
        /// </summary>
        private void editpaquete_Enter(object sender, EventArgs e)
        {
            btnbuscar.Visible = true;
            btnpaquete.Enabled = false;
        }

        /// <summary>
        /// Undoes editpaquete_Enter when focus leaves the package box, bringing the package button
        /// back.
        /// </summary>
        private void editpaquete_Leave(object sender, EventArgs e)
        {
            btnbuscar.Visible = false;
            btnpaquete.Enabled = true;
        }

        /// <summary>
        /// Builds a consumption line from the current entry fields only to describe the request to
        /// frmSeleccionaPaquetesConsumo; the object is never added to consumos. A returned package
        /// is written into the box and checked at once, while -1 clears the box.
        /// </summary>
        private void btnbuscar_Click(object sender, EventArgs e)
        {

            BusinessObjects.ErpConsumoSubOrden local_con = new BusinessObjects.ErpConsumoSubOrden();
            // Dots are removed before parsing so a grouped n0 display such as 1.200 parses as
            // 1200; int.Parse throws FormatException if the text is empty or holds other non-digit
            // characters.
            local_con.Cantidad = int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", ""));
            local_con.CodAlmacen = alm;
            local_con.CodArticulo = articulo;
            local_con.ConsumoPieza = int.Parse(this.ediconsumo.Text.Trim().Replace(".", ""));
            local_con.MedidaPieza = linea.Variable;
            local_con.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
            // Leftover of one piece: a 3000 measure consumed at 1200 leaves 1800.
            local_con.SobrantePieza = linea.Variable.GetValueOrDefault() - local_con.ConsumoPieza.GetValueOrDefault();

            // Combo index maps to a stored pair: 0 Cliente, 1 Merma and 2 Almacén No Se Cobra are
            // stored as that TipoSobrante with SeCobraAlmacen false, while 3 Almacén Se Cobra is
            // stored as TipoSobrante 2 with SeCobraAlmacen true; the grid's Destino column turns
            // the pair back into the same four texts.
            int destino = this.cmbsobrante.SelectedIndex;
            if (destino != 3)
            {
                local_con.TipoSobrante = destino;
                local_con.SeCobraAlmacen = false;
            }
            else
            {
                local_con.TipoSobrante = 2;
                local_con.SeCobraAlmacen = true;
            }
            frmSeleccionaPaquetesConsumo form = new frmSeleccionaPaquetesConsumo(local_con,labelmedida,suborden.IdSuborden.GetValueOrDefault());
            form.ShowDialog();
            form.Dispose();
            // seleccion is -1 when the dialog returned no package.
            if (form.seleccion != -1)
            {
                this.editpaquete.Text = form.seleccion.ToString();
                // Validation is called directly because setting Text does not raise Validating,
                // which only fires as focus leaves the control.
                this.editpaquete_Validating(sender, new CancelEventArgs());
            }
            else
            {
                this.editpaquete.Text = "";
            }
        }

        /// <summary>
        /// Accepts either a package id or a lot code, finds one matching package, then requires it
        /// to appear in ErpVistaPaquetes with Estado 1 before rewriting the box with the numeric
        /// id. On any failure it shows a message, clears the box and puts focus back, without
        /// setting e.Cancel.
        /// </summary>
        private void editpaquete_Validating(object sender, CancelEventArgs e)
        {
            //Primero comprobamos que existe el paquete
            if (this.editpaquete.Text.Trim() != "")
            {
                BusinessObjects.ErpPaquete local_paquete = new BusinessObjects.ErpPaquete();
                local_paquete.Query.es.Top = 1;
                // The typed text is compared with both IdPaquete and LotePaquete, and Top 1 keeps
                // a single row when several match.
                local_paquete.Query.Where(local_paquete.Query.IdPaquete.Equal(this.editpaquete.Text.Trim())|local_paquete.Query.LotePaquete.Equal(this.editpaquete.Text.Trim()));
                if (local_paquete.Query.Load())
                {
                    BusinessObjects.ErpVistaPaquetes local_paq = new ErpVistaPaquetes();
                    local_paq.Query.Where(local_paq.Query.Estado.Equal(1) & local_paq.Query.IdPaquete.Equal(local_paquete.IdPaquete.GetValueOrDefault()));
                    if (local_paq.Query.Load())
                    {
                        // The box ends up holding the id even when a lot code was typed, because
                        // añade later reads it with int.Parse.
                        this.editpaquete.Text = local_paquete.IdPaquete.GetValueOrDefault().ToString();
                    }
                    else
                    {
                        mbox.msgbox("Paquete no esta abierto Pulse F5 para Abrirlo", false);
                        this.editpaquete.Text = "";
                        this.editpaquete.Focus();
                    }
                }
                else
                {
                    mbox.msgbox("Paquete no existente", false);
                    this.editpaquete.Text = "";
                    this.editpaquete.Focus();
                }
            }
            else
            {
                this.editpaquete.Text = "";
            }
            
        }
    
        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Fills the header and entry fields from the stock line, then applies the mode and the
        /// product's package setting to the controls; automatico is set to true here so that only
        /// the later rules can turn it off.
        /// </summary>
        private void FrmSeleccionaPiezaAlmacen_Load(object sender, EventArgs e)
        {
            //Comprobamos configuración
            desglose_unitario = FormBase.Existe_cfg("desglose_unitario_piezas.cfg");
            bindingSource1.DataSource = this.consumos;
            this.labelCV.Text = labelmedida;
            colvariable.Caption = labelmedida;
            // The consumption field starts at the full measure, so by default a whole piece is
            // consumed with zero leftover.
            this.editmedida.Text = linea.Variable.GetValueOrDefault().ToString("n0");
            this.editpieza.Text = linea.Disponible.GetValueOrDefault().ToString();
            this.cmbsobrante.SelectedIndex = 0;
            this.ediconsumo.Text = linea.Variable.GetValueOrDefault().ToString();
            automatico = true;
            // Modes 0 and 1 take the piece count from the sub-order quantity and lock the
            // consumption inputs, and mode 0 also hides the toolbar and package controls. Modes 2
            // to 4 start at one piece, and mode 2 also disables the package box and hides the
            // Paquete column.
            switch (modo)
            {
                case 0: //Muestra todos los datos sin modificar nada en stock.
                    this.cmbsobrante.Enabled = false;
                    this.ediconsumo.Enabled = false;
                    this.editpiezaconsumo.Text = suborden.Cantidad.GetValueOrDefault().ToString();
                    btncalculaconsumo.Enabled = false;
                    this.btnverconsumo.Visible = false;
                    this.btnregistrarresultado.Enabled = false;
                    botonera.Visible = false;
                    btnverconsumo.Visible = false;
                    this.btnpaquete.Visible = false;
                    this.editpaquete.Enabled = false;
                    break;
                case 1: //Readonly vista mat primas al editar  no seleccionar paquete

                    this.cmbsobrante.Enabled = false;
                    this.ediconsumo.Enabled = false;
                    this.editpiezaconsumo.Text = suborden.Cantidad.GetValueOrDefault().ToString();
                    btncalculaconsumo.Enabled = false;
                    this.btnverconsumo.Visible = false;
                    this.btnregistrarresultado.Enabled = false;
                    break;
                case 2: //Inicio Alta
                    this.editpiezaconsumo.Text = "1";
                    this.editpaquete.Enabled = false;
                    this.collote.Visible = false;
                    this.ediconsumo.Enabled = false;
                    break;
                case 3: //Editar Consumo Ordenes Trabajo
                    this.editpiezaconsumo.Text = "1";
                    this.ediconsumo.Enabled = false;
                    break;
                case 4: //Inicio Alta//Solicitud, Proveedores, Pedidos Proveedores

                    this.editpiezaconsumo.Text = "1";
                    this.ediconsumo.Enabled = false;
                    break;
            }
            //Comprobamos si el artículo esta gestionado por paquetes
            BusinessObjects.ErpProducto local_prod = new ErpProducto();
            // Loads the product by article code; a null ProductoGestionPaquete counts as false, so
            // the form then behaves as for a product without packages.
            local_prod.Query.Where(local_prod.Query.ProductoCodigo.Equal(articulo));
            local_prod.Query.Load();
            // Without package management the package box, the Paquete column and the package
            // button are switched off; añade and rellena_recalculo test editpaquete.Enabled, so
            // they then skip all package work.
            if (!local_prod.ProductoGestionPaquete.GetValueOrDefault())
            {
                this.editpaquete.Enabled = false;
                this.collote.Visible = false;
                btnpaquete.Visible = false;
            }
            else
            {
                // For package-managed products in modes 3 and 4 the form stays open for manual
                // entry instead of running result registration straight away.
                if (this.modo == 3 || this.modo==4)
                {
                    automatico = false;
                }
            }
            // The toolbar strip is hidden when both of its buttons are hidden, as in mode 0 or in
            // mode 1 for a product without packages.
            if (!this.btnpaquete.Visible && !this.btnverconsumo.Visible) this.botonera.Visible = false;
            // Applied after the package rule so that it overrides it.
            if (fuerza_auto) automatico = true;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Adds the entry panel's values to consumos after checking the piece count, the
        /// consumption and package room. It totals the existing lines against Disponible, then
        /// checks the typed package or picks one automatically when the package box is enabled.
        /// Finally it merges into a matching line or appends new ones, updating detalle_consumo
        /// from temporal. A consumption larger than the measure resets the entry line; the other
        /// failed checks return with the fields as typed.
        /// </summary>
        private void añade()
        {
            // Only the exact text 0 is rejected here.
            if (this.editpiezaconsumo.Text.Trim()=="0")
            {
                mbox.msgbox("Seleccione número de Piezas, Operación Cancelada", false);
                this.editpiezaconsumo.Focus();
            }
            else
            {
                int piezas = int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", ""));
                int consumo = int.Parse(this.ediconsumo.Text.Trim().Replace(".", ""));
                // Consumption cannot exceed the piece measure: 3500 on a 3000 piece is refused and
                // the entry line is reset.
                if (consumo > linea.Variable.GetValueOrDefault())
                {
                    mbox.msgbox("La Cantidad de Consumo es superior a la medida de la Pieza Seleccionada", false);
                    limpia_linea();
                    return;
                }
                // Pieces already assigned per package id, with key -1 for lines without a package;
                // it is only filled when the package box is enabled and no package was typed, and
                // it feeds the automatic package choice below.
                Dictionary<int,int> paquete_ = new Dictionary<int,int>(); //Control de consumo de piezas.
                
                // -1 means no package throughout this method, matching how existing lines with a
                // null PaqueteFk are compared below.
                int paqueteseleccionado = -1;
                //tomamos el paquete indicado
                if (this.editpaquete.Text.Trim() != "") paqueteseleccionado = int.Parse(this.editpaquete.Text.Trim());
                // editpieza totals the pieces of every existing line for the Disponible check;
                // editmedida totals only the lines already in the typed package, for that
                // package's own available count.
                int editpieza = 0;
                int editmedida = 0;
                foreach (BusinessObjects.ErpConsumoSubOrden i in this.consumos) //Revisamos los consumos
                {

                    //Etiquetado normal
                    editpieza += i.Cantidad.GetValueOrDefault(); //Aqui para etiquetado sin paquete utilizamos el total
                    if (this.editpaquete.Enabled)
                    {
                        if (paqueteseleccionado != -1)
                        {

                            // HasValue keeps lines without a package out of the total, since
                            // GetValueOrDefault would give them 0 and they would match a package
                            // typed as 0.
                            if (i.PaqueteFk.GetValueOrDefault() == paqueteseleccionado && i.PaqueteFk.HasValue)
                            {
                                editmedida += i.Cantidad.GetValueOrDefault();
                            }
                        }
                        else
                        {
                            if (i.PaqueteFk.HasValue)
                            {
                                if (!paquete_.ContainsKey(i.PaqueteFk.GetValueOrDefault()))
                                {
                                    paquete_.Add(i.PaqueteFk.GetValueOrDefault(), i.Cantidad.GetValueOrDefault());
                                }
                                else
                                {
                                    paquete_[i.PaqueteFk.GetValueOrDefault()] = paquete_[i.PaqueteFk.GetValueOrDefault()] + i.Cantidad.GetValueOrDefault();
                                }
                            }
                            else
                            {
                                if (!paquete_.ContainsKey(-1))
                                {
                                    paquete_.Add(-1, i.Cantidad.GetValueOrDefault());
                                }
                                else
                                {
                                    paquete_[-1] = paquete_[-1] + i.Cantidad.GetValueOrDefault();
                                }
                            }
                        }
                    }

                    
                }
                //Ahora  sumamos la que ya estaba introducida
                editpieza += int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", ""));
                editmedida += int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", ""));
                // Both totals include the pieces being entered: Disponible 10 with 7 already
                // assigned and 4 entered gives 11, so the entry is refused.
                if (editpieza > this.linea.Disponible.GetValueOrDefault())
                {
                    mbox.msgbox("El Número de Piezas no pude ser superior al diponible de la misma", false);
                    this.editpiezaconsumo.Focus();
                    return;
                }
                else
                {
                    if (this.editpaquete.Enabled)
                    {

                        if (paqueteseleccionado != -1)
                        {
                            //Para evitar cagadas , comprobamos que el paquete es valido para la pieza si
                            BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection local_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                            // The package view is queried for this warehouse, article, measure and
                            // sub-order, restricted to the typed package; a false return is
                            // handled as package not found. Otherwise the first row's Disponible
                            // caps editmedida, and a null Disponible sets no cap.
                            if (local_paquetes.CustomCargarAlmacenPaquete((string)this.alm, articulo, linea.Variable.GetValueOrDefault(), this.suborden.IdSuborden.GetValueOrDefault(), paqueteseleccionado))
                            {
                                if (editmedida > ((ErpVistaAlmacenPiezasPaquetes)local_paquetes[0]).Disponible.GetValueOrDefault() && ((ErpVistaAlmacenPiezasPaquetes)local_paquetes[0]).Disponible!=null)
                                {
                                    mbox.msgbox("El Disponible del Paquete se ha Visto Superado, Operación Cancelada", false);
                                    this.editpaquete.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                mbox.msgbox("Paquete no Localizado, Consulte el estado del mismo desde la gestión de paquetes", false);
                                this.editpaquete.Focus();
                                return;
                            }
                        }
                        else
                        {
                            //Comprobamos si hay algún paquete al que se le pueda cargar
                            if (modo == 4 || modo==1)
                            {
                                // With no package typed, modes 4 and 1 pick one: the entry stays
                                // without a package if the -1 lookup returns rows and its
                                // Disponible has room for the existing unpackaged pieces plus the
                                // new ones; otherwise the first package from
                                // CustomCargarAlmacenSinRetal with room is taken. Other modes keep
                                // -1.
                                BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection local_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                                if (local_paquetes.CustomCargarAlmacenPaquete((string)this.alm, articulo, linea.Variable.GetValueOrDefault(), this.suborden.IdSuborden.GetValueOrDefault(), -1))
                                {
                                    int editmedidaLocal = 0;
                                    if (paquete_.ContainsKey(-1))
                                    {
                                        editmedidaLocal = paquete_[-1];
                                    }
                                    editmedidaLocal = editmedidaLocal + piezas;
                                    // Example: 5 pieces already without a package plus 3 new
                                    // against a Disponible of 8 gives 8, which fits, so no package
                                    // is set; with a Disponible of 7 the package search below
                                    // runs.
                                    if (editmedidaLocal <= ((ErpVistaAlmacenPiezasPaquetes)local_paquetes[0]).Disponible.GetValueOrDefault() && ((ErpVistaAlmacenPiezasPaquetes)local_paquetes[0]).Disponible != null)
                                    {
                                        //comprobamos la medida.
                                        paqueteseleccionado = -1; //Cargamos en el paquete por defecto.

                                    }
                                    else
                                    {
                                        // Reset to -1 so that the entry is still added without a
                                        // package if none of the listed packages has room.
                                        paqueteseleccionado = -1;
                                        local_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                                        if (local_paquetes.CustomCargarAlmacenSinRetal((string)this.alm, articulo, linea.Variable.GetValueOrDefault(), this.suborden.IdSuborden.GetValueOrDefault()))
                                        {
                                            // Packages are tried in the order the collection
                                            // returns them, and the first with room for its
                                            // assigned pieces plus the new ones wins.
                                            foreach (BusinessObjects.ErpVistaAlmacenPiezasPaquetes item in local_paquetes)
                                            {
                                                int existente = piezas;
                                                if (paquete_.ContainsKey(item.Idpaquete.GetValueOrDefault()))
                                                {
                                                    existente = existente + paquete_[item.Idpaquete.GetValueOrDefault()];
                                                }
                                                if (existente <= item.Disponible.GetValueOrDefault() && item.Disponible != null)
                                                {
                                                    paqueteseleccionado = item.Idpaquete.GetValueOrDefault();
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {

                                    // Same search as above, used when the -1 lookup returns
                                    // nothing.
                                    paqueteseleccionado = -1;
                                    local_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                                    if (local_paquetes.CustomCargarAlmacenSinRetal((string)this.alm, articulo, linea.Variable.GetValueOrDefault(), this.suborden.IdSuborden.GetValueOrDefault()))
                                    {
                                        foreach (BusinessObjects.ErpVistaAlmacenPiezasPaquetes item in local_paquetes)
                                        {
                                            int existente = piezas;
                                            if (paquete_.ContainsKey(item.Idpaquete.GetValueOrDefault()))
                                            {
                                                existente = existente + paquete_[item.Idpaquete.GetValueOrDefault()];
                                            }
                                            if (existente <= item.Disponible.GetValueOrDefault() && item.Disponible != null)
                                            {
                                                paqueteseleccionado = item.Idpaquete.GetValueOrDefault();
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                       
                    }
                    bool encontrado = false;

                    // Grouped mode: an existing line with the same consumption, package (-1 for
                    // none), leftover type and charge flag receives the new pieces; the break
                    // after the merge means only the first match changes.
                    if (!this.desglose_unitario)
                    {
                        bool Sobrante_se_cobra_almacen = false;
                        int destino = this.cmbsobrante.SelectedIndex;
                        // Index 3 is matched as the pair TipoSobrante 2 with charge flag true, the
                        // same way new lines store it.
                        if (destino == 3)
                        {
                            destino = 2;
                            Sobrante_se_cobra_almacen = true;
                        }
                        //Comprobamos si existente
                        foreach (BusinessObjects.ErpConsumoSubOrden i in this.consumos) //Revisamos los consumos
                        {
                            int local_paquete = -1;
                            if (i.PaqueteFk != null)
                            {
                                local_paquete = i.PaqueteFk.GetValueOrDefault();
                            }
                            if (i.ConsumoPieza.GetValueOrDefault() == int.Parse(this.ediconsumo.Text.Trim().Replace(".", "")) 
                                && local_paquete == paqueteseleccionado
                                && i.TipoSobrante == destino 
                                && i.SeCobraAlmacen.GetValueOrDefault() == Sobrante_se_cobra_almacen)
                            {
                                //Agregamos unidades
                                encontrado = true;
                                // Only the piece count grows; the consumption per piece is part of
                                // the match and stays the same.
                                i.Cantidad = i.Cantidad + int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", "")); //Sumamos solo piezas ya que son los nuevos registros de detalle
                                //comprobamos si existe el detalle de consumo si es asi aniadimos valores
                                if (!detalle_consumo.ContainsKey(i))
                                {
                                    // When the matched line has no breakdown yet and this entry
                                    // brings one, a breakdown is made whose first row holds the
                                    // line's earlier pieces at its own consumption, followed by
                                    // the temporal rows multiplied by the new piece count.
                                    // Example: 3 pieces at 1200 plus 2 new pieces with temporal
                                    // rows of 1 at 500 and 1 at 700 gives 3 at 1200, 2 at 500 and
                                    // 2 at 700. With an empty temporal no breakdown is created.
                                    if(this.temporal.Count>0)
                                    {
                                        BusinessObjects.ErpDetalleConsumoCollection deta_consumo = new BusinessObjects.ErpDetalleConsumoCollection();
                                        BusinessObjects.ErpDetalleConsumo detalle_ = deta_consumo.AddNew();
                                        detalle_.Cantidad = i.Cantidad.GetValueOrDefault() - int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".",""));
                                        detalle_.Medida = i.ConsumoPieza.GetValueOrDefault();
                                        foreach (BusinessObjects.ErpDetalleConsumo item in this.temporal)
                                        {
                                            detalle_ = deta_consumo.AddNew();
                                            detalle_.Cantidad = int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", "")) * item.Cantidad.GetValueOrDefault();
                                            detalle_.Medida = item.Medida;
                                        }
                                        detalle_consumo.Add(i, deta_consumo);
                                    }
                                }
                                else
                                {
                                    //Recupermos datos
                                    BusinessObjects.ErpDetalleConsumoCollection det_consumo = detalle_consumo[i];
                                    //comprobamos el detalle
                                    if (this.temporal.Count > 0)
                                    {
                                        // With an existing breakdown, each temporal row adds piece
                                        // count times its quantity to the row with the same
                                        // measure, or is appended when no row has that measure.
                                        foreach (BusinessObjects.ErpDetalleConsumo local_det in temporal)
                                        {
                                            //comprobamos si existe
                                            bool encontrado_detalle = false;
                                            foreach (BusinessObjects.ErpDetalleConsumo busca_det in det_consumo)
                                            {
                                                if (local_det.Medida.GetValueOrDefault() == busca_det.Medida)
                                                {
                                                    busca_det.Cantidad = busca_det.Cantidad.GetValueOrDefault() + int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", "")) * local_det.Cantidad.GetValueOrDefault();
                                                    encontrado_detalle = true;
                                                    break;
                                                }
                                            }
                                            if (!encontrado_detalle)
                                            {
                                                BusinessObjects.ErpDetalleConsumo detalle = det_consumo.AddNew();
                                                detalle.Cantidad = int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", "")) * local_det.Cantidad.GetValueOrDefault();
                                                detalle.Medida = local_det.Medida;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without a new breakdown the pieces are added to the row
                                        // whose measure equals the line's consumption, so the
                                        // breakdown still sums to the line's quantity.
                                        bool encontrado_detalle = false;
                                        foreach (BusinessObjects.ErpDetalleConsumo busca_det in det_consumo)
                                        {
                                            if (i.ConsumoPieza.GetValueOrDefault() == busca_det.Medida)
                                            {
                                                busca_det.Cantidad = busca_det.Cantidad.GetValueOrDefault() + int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", ""));
                                                encontrado_detalle = true;
                                                break;
                                            }
                                        }
                                        if (!encontrado_detalle)
                                        {
                                            BusinessObjects.ErpDetalleConsumo detalle = det_consumo.AddNew();
                                            detalle.Cantidad = int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", ""));
                                            detalle.Medida = i.ConsumoPieza.GetValueOrDefault();
                                        }
                                    }   
                                }
                                break;
                            }
                        }
                        //Revisamos encontrado
                        if (!encontrado)
                        {
                            //Aniadimos
                            BusinessObjects.ErpConsumoSubOrden nuevo = this.consumos.AddNew();
                            // No match: a new line gets the entered pieces and consumption, the
                            // stock line's measure, the chosen package if any, and the leftover
                            // pair from the combo.
                            nuevo.Cantidad = int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", ""));
                            nuevo.CodAlmacen = alm;
                            nuevo.CodArticulo = articulo;
                            nuevo.ConsumoPieza = int.Parse(this.ediconsumo.Text.Trim().Replace(".", ""));
                            nuevo.MedidaPieza = linea.Variable;
                            //Comprobamos si hay paquete
                            if (paqueteseleccionado != -1)
                            {
                                nuevo.PaqueteFk = paqueteseleccionado;
                                BusinessObjects.ErpPaquete local_paq = new ErpPaquete();
                                local_paq.LoadByPrimaryKey(paqueteseleccionado);
                                // The display name is the package id, or id and lot joined by a
                                // dash when the lot is not blank, for example 57 - L3.
                                nuevo.PaqueteNombre = local_paq.IdPaquete.GetValueOrDefault().ToString();
                                //Nombre es diferente.
                                if (local_paq.LotePaquete != null && local_paq.LotePaquete.Trim()!="")
                                {
                                    nuevo.PaqueteNombre = local_paq.IdPaquete.GetValueOrDefault().ToString() + " - " + local_paq.LotePaquete;

                                }
                            }
                            //En este caso ponemos a cero la pieza
                            nuevo.SobrantePieza = linea.Variable.GetValueOrDefault() - nuevo.ConsumoPieza.GetValueOrDefault();

                            int destino_ = this.cmbsobrante.SelectedIndex;

                            if (destino_ != 3)
                            {
                                nuevo.TipoSobrante = destino_;
                                nuevo.SeCobraAlmacen = false;
                            }
                            else
                            {
                                nuevo.TipoSobrante = 2;
                                nuevo.SeCobraAlmacen = true;
                            }


                            nuevo.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
                            //Rellenamos también el detalle de consumo
                            if (this.temporal.Count > 0)
                            {
                                // The breakdown is scaled by the piece count: 4 pieces with a
                                // temporal row of 1 at 500 store 4 at 500.
                                BusinessObjects.ErpDetalleConsumoCollection deta_consumo = new BusinessObjects.ErpDetalleConsumoCollection();
                                foreach (BusinessObjects.ErpDetalleConsumo item in this.temporal)
                                {
                                    BusinessObjects.ErpDetalleConsumo detalle_ = deta_consumo.AddNew();
                                    detalle_.Cantidad = int.Parse(this.editpiezaconsumo.Text.Trim().Replace(".", "")) * item.Cantidad.GetValueOrDefault();
                                    detalle_.Medida = item.Medida;
                                }
                                detalle_consumo.Add(nuevo, deta_consumo);

                            }

                        }
                    }
                    else //Desglose unitario : añade una línea de consumo por cada pieza y no agrupa
                    {
                        #region clone
                        // Unit breakdown: one line with Cantidad 1 per piece, each with its own
                        // copy of the breakdown at the original quantities, and no merging even
                        // with matching lines.
                        for (int i = 0; i < piezas; i++)
                        {
                            BusinessObjects.ErpConsumoSubOrden nuevo = this.consumos.AddNew();
                            nuevo.Cantidad = 1;
                            nuevo.CodAlmacen = alm;
                            nuevo.CodArticulo = articulo;
                            nuevo.ConsumoPieza = int.Parse(this.ediconsumo.Text.Trim().Replace(".", ""));
                            nuevo.MedidaPieza = linea.Variable;
                            //Comprobamos si hay paquete
                            if (paqueteseleccionado != -1)
                            {

                                nuevo.PaqueteFk = paqueteseleccionado;
                                BusinessObjects.ErpPaquete local_paq = new ErpPaquete();
                                local_paq.LoadByPrimaryKey(paqueteseleccionado);
                                nuevo.PaqueteNombre = local_paq.IdPaquete.GetValueOrDefault().ToString();
                                //Nombre es diferente.
                                if (local_paq.LotePaquete != null && local_paq.LotePaquete.Trim() != "")
                                {
                                    nuevo.PaqueteNombre = local_paq.IdPaquete.GetValueOrDefault().ToString() + " - " + local_paq.LotePaquete;
                                }
                            }
                            //En este caso ponemos a cero la pieza
                            nuevo.SobrantePieza = linea.Variable.GetValueOrDefault() - nuevo.ConsumoPieza.GetValueOrDefault();
                            int destino = this.cmbsobrante.SelectedIndex;

                            if (destino != 3)
                            {
                                nuevo.TipoSobrante = destino;
                                nuevo.SeCobraAlmacen = false;
                            }
                            else
                            {
                                nuevo.TipoSobrante = 2;
                                nuevo.SeCobraAlmacen = true;
                            }
                            nuevo.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
                            //Rellenamos también el detalle de consumo
                            if (this.temporal.Count > 0)
                            {
                                BusinessObjects.ErpDetalleConsumoCollection deta_consumo = new BusinessObjects.ErpDetalleConsumoCollection();
                                foreach (BusinessObjects.ErpDetalleConsumo item in this.temporal)
                                {
                                    BusinessObjects.ErpDetalleConsumo detalle_ = deta_consumo.AddNew();
                                    detalle_.Cantidad = item.Cantidad.GetValueOrDefault();
                                    detalle_.Medida = item.Medida;
                                }
                                detalle_consumo.Add(nuevo, deta_consumo);

                            }
                        }
                        #endregion
                    }
                    // Clears the entry line and temporal so that the next entry starts without a
                    // breakdown.
                    limpia_linea();
                    bindingSource1.ResetBindings(false);
                }
            }

        }

        /// <summary>
        /// Adding runs from the MouseClick and KeyUp handlers; Click does nothing.
        /// </summary>
        private void btnanadir_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the entry panel to its starting values: one piece, the full measure as
        /// consumption, no package, the first leftover option and an empty breakdown, with the
        /// calculator button shown again and the clear button and hint hidden.
        /// </summary>
        private void limpia_linea()
        {
            this.editpiezaconsumo.Text = "1";
            this.ediconsumo.Text = linea.Variable.GetValueOrDefault().ToString();
            this.editpaquete.Text = "";
            this.cmbsobrante.SelectedIndex = 0;
            editpiezaconsumo.Focus();
            btncalculaconsumo.Visible = true;
            temporal = new BusinessObjects.ErpDetalleConsumoCollection();
            btnlimpiaconsumo.Visible = false;
            labelinsertame.Visible = false;
        }

        /// <summary>
        /// Warns and refocuses when the consumption is larger than the measure, but does not cancel
        /// the event; añade repeats the same check before adding.
        /// </summary>
        private void ediconsumo_Validating(object sender, CancelEventArgs e)
        {
            if (int.Parse(this.ediconsumo.Text.Trim().Replace(".", "")) > linea.Variable.GetValueOrDefault())
            {
                mbox.msgbox("El consumo no puede ser mayor que la medida original, Operación Cancelada", false);
                this.ediconsumo.Focus();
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
        /// Requires at least one line, and in mode 1 with a non-zero sub-order Medida requires the
        /// pieces on all lines to equal the sub-order quantity exactly; a quantity of 6 with lines
        /// of 4 and 3 pieces is refused. On success only DialogResult is set.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (this.consumos.Count == 0)
            {
                mbox.msgbox("No existen Piezas Asignadas, Operación Cancelada", false);
                this.editpiezaconsumo.Focus();
            }
            else
            {
                if (this.modo == 1)
                {
                    if (suborden.Medida.GetValueOrDefault() != 0)
                    {
                        int totaldehojas = 0;
                        foreach (ErpConsumoSubOrden item in consumos)
                        {
                            totaldehojas = totaldehojas + item.Cantidad.GetValueOrDefault();
                        }
                        if (totaldehojas != (int)suborden.Cantidad.GetValueOrDefault())
                        {
                            mbox.msgbox("La Cantidad de Piezas asignadas supera la solicitud inicial del cliente, cancele la solicitud y vuelva a intentarlo", false);
                            return;
                        }
                    }
                }

                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Down and Enter pass 1, and Up passes -1, to base.mcontrol; the other entry fields' KeyUp
        /// handlers follow the same pattern.
        /// </summary>
        private void editpaquete_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                base.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                base.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Enter)
            {
                base.mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Escape closes the form, the TiendaComun save key without Ctrl runs the save, F4 runs
        /// result registration while its button is enabled, and the TiendaComun search key goes to
        /// either the package button or Buscar, whichever the focus state has made available.
        /// </summary>
        private void FrmSeleccionaPiezaAlmacen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            //Guardar los datos
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {

                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.F4 && this.btnregistrarresultado.Enabled)
            {

                e.Handled = true;
                toolStripButton1_Click(sender, new EventArgs());
            }
            //Boton seleccion de Paquete
            if (e.KeyCode == TiendaComun.KeyData.tbusca && this.btnpaquete.Enabled && this.btnpaquete.Visible)
            {
                e.Handled = true;
                btnpaquete_Click(sender, new EventArgs());
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca && this.btnbuscar.Visible)
            {
                e.Handled = true;
                btnbuscar_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Focus goes to the piece count first. In automatic mode the form is shrunk to zero size
        /// without a border and result registration runs at once; that handler then closes the form
        /// with or without OK.
        /// </summary>
        private void FrmSeleccionaPiezaAlmacen_Shown(object sender, EventArgs e)
        {
            this.editpiezaconsumo.Focus();
            bool ot_metal = Existe_cfg("metal.cfg");
            if (ot_metal) automatico = false;
            if (this.automatico)
            {
                this.Height = 0;
                this.Width = 0;
                this.FormBorderStyle = FormBorderStyle.None;
                toolStripButton1_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Feeds the stop bitmap from Images to the unbound Quitar column for every row.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == this.colquitaruta && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

        /// <summary>
        /// A click on a Quitar cell is hit-tested against the grid, the column is recognised by its
        /// caption, and after confirmation the current row of bindingSource1 loses its breakdown
        /// entry and is marked as deleted.
        /// </summary>
        private void gridView4_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0)
                return;
            Point point = gridControl2.PointToClient(Control.MousePosition);

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView4.CalcHitInfo(point);

            // Make sure the user clicks a row and not afield header.
            if (info.InRowCell)
            {
                int rowIndex = info.RowHandle;

                // Get the corresponding column.
                DevExpress.XtraGrid.Columns.GridColumn column = info.Column;
                // The caption must stay Quitar, as set in InitializeComponent, for this test to
                // match.
                if (column.Caption == "Quitar")
                {
                    if (mbox.msgbox("¿ Deseas Quitar la Pieza ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // The breakdown entry is removed before the line is marked deleted, so
                            // detalle_consumo holds no entry for a line removed from the grid.
                            BusinessObjects.ErpConsumoSubOrden debeliminar = (BusinessObjects.ErpConsumoSubOrden)bindingSource1.Current;
                            if (detalle_consumo.ContainsKey(debeliminar)) detalle_consumo.Remove(debeliminar);
                            debeliminar.MarkAsDeleted();
                            bindingSource1.ResetBindings(false);
                       }
                        catch
                        {
                        }
                    }
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void editpiezaconsumo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                base.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                base.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Enter)
            {
                base.mcontrol(1);
                e.Handled = true;
            }
        }

        private void ediconsumo_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                base.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                base.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Enter)
            {
                base.mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Discards the breakdown from the calculator and puts the full measure back as
        /// consumption, swapping the calculator button back in.
        /// </summary>
        private void btnlimpiaconsumo_Click(object sender, EventArgs e)
        {
            //Tenemos que borrar la matriz de control.
            this.temporal = new BusinessObjects.ErpDetalleConsumoCollection();
            this.ediconsumo.Text = this.linea.Variable.GetValueOrDefault().ToString();
            this.ediconsumo.Focus();
            this.btncalculaconsumo.Visible = true;
            this.btnlimpiaconsumo.Visible = false;
            labelinsertame.Visible = false;
        }

        /// <summary>
        /// Opens FrmRegistraDetalle for the piece measure. On OK its piezas become temporal, its
        /// consumo fills the now locked consumption field, and the clear button and red hint
        /// replace the calculator button; the breakdown is used when the entry is next added.
        /// </summary>
        private void btncalculaconsumo_Click(object sender, EventArgs e)
        {
            //Lanza formulario
            FrmRegistraDetalle form = new FrmRegistraDetalle(this.linea.Variable.GetValueOrDefault());
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.temporal = form.piezas;
                this.ediconsumo.Enabled = false;
                this.ediconsumo.Text = form.consumo.ToString();
                this.btnlimpiaconsumo.Visible = true;
                this.labelinsertame.Visible = true;
                this.btncalculaconsumo.Visible = false;
                this.mcontrol(1);
            }
            form.Dispose();
        }

        /// <summary>
        /// Enter on the add button runs añade, just as a mouse click does.
        /// </summary>
        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                añade();
            }
        }

        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            añade();
        }

        private void cmbsobrante_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                base.mcontrol(1);
                e.Handled = true;
            }
        }

        private void botonera_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the breakdown viewer for the current line; a line without an entry in
        /// detalle_consumo opens nothing.
        /// </summary>
        private void btnverconsumo_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0)
                return;
            BusinessObjects.ErpConsumoSubOrden elegido = (BusinessObjects.ErpConsumoSubOrden)bindingSource1.Current;
            if (detalle_consumo.ContainsKey(elegido))
            {
                FrmRegistraDetalleVer form = new FrmRegistraDetalleVer(elegido, detalle_consumo[elegido]);
                form.ShowDialog();
                form.Dispose();
            }

        }

        /// <summary>
        /// The pieces still free are Disponible minus the pieces on all current lines: 10 available
        /// and 6 assigned leaves 4 for FrmRegistraResultado. On OK each returned line is merged
        /// through rellena_recalculo with its own breakdown; in automatic mode the form then closes
        /// with OK, or closes plainly when the dialog is cancelled.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int piezas_ocupadas = 0;
            foreach (BusinessObjects.ErpConsumoSubOrden item in consumos)
            {
                piezas_ocupadas+= item.Cantidad.GetValueOrDefault();
            }
            // Once the lines use up Disponible nothing is left to assign, so the dialog is not
            // opened.
            if (piezas_ocupadas >= linea.Disponible)
            {
                mbox.msgbox("Se ha consumido todas las piezas disponibles en operaciones anteriores, elimine las combinaciones existentes y vuelva a intentarlo", false);
                return;
            }
            int piezas =  linea.Disponible.GetValueOrDefault()-piezas_ocupadas; 
           


            FrmRegistraResultado form = new FrmRegistraResultado(linea.Variable.GetValueOrDefault(), piezas);
            if (form.ShowDialog() == DialogResult.OK)
            {
                BusinessObjects.ErpConsumoSubOrdenCollection consumos_total = form.consumos_final;
                Dictionary<BusinessObjects.ErpConsumoSubOrden, BusinessObjects.ErpDetalleConsumoCollection> detalles_total = form.detalles_final;
                foreach (BusinessObjects.ErpConsumoSubOrden item in consumos_total)
                {
                    // detalles_total is indexed by each returned line, so every line in
                    // consumos_final needs an entry there.
                    rellena_recalculo(item, detalles_total[item]);
                }
                limpia_linea();
                bindingSource1.ResetBindings(false);
                if (this.automatico) this.DialogResult = DialogResult.OK;
            }
            else
            {
                if (this.automatico) this.Close();
            }
            form.Dispose();

        }

        /// <summary>
        /// Merges one line returned by FrmRegistraResultado into consumos with the same steps as
        /// añade, but takes the piece count, consumption, leftover type and charge flag from
        /// consumo_f. No package is typed here, so only modes 4 and 1 choose one automatically. The
        /// parameter temporal hides the field of the same name, so every temporal below is the
        /// breakdown passed in.
        /// </summary>
        private void rellena_recalculo(BusinessObjects.ErpConsumoSubOrden consumo_f, BusinessObjects.ErpDetalleConsumoCollection temporal)
        {

            // Pieces of the returned line, used both for the package room checks and as the amount
            // added.
            int editpieza = consumo_f.Cantidad.GetValueOrDefault();
            Dictionary<int, int> paquete_ = new Dictionary<int, int>(); //Control de consumo de piezas.

           
            int paqueteseleccionado = -1;
            // Totals existing lines per package, key -1 for lines without one, only when packages
            // are in use.
            if (this.editpaquete.Enabled)
            {
                foreach (BusinessObjects.ErpConsumoSubOrden i in this.consumos) //Revisamos los consumos
                {
                    if (this.editpaquete.Enabled)
                    {
                        if (i.PaqueteFk.HasValue)
                        {
                            if (!paquete_.ContainsKey(i.PaqueteFk.GetValueOrDefault()))
                            {
                                paquete_.Add(i.PaqueteFk.GetValueOrDefault(), i.Cantidad.GetValueOrDefault());
                            }
                            else
                            {
                                paquete_[i.PaqueteFk.GetValueOrDefault()] = paquete_[i.PaqueteFk.GetValueOrDefault()] + i.Cantidad.GetValueOrDefault();
                            }
                        }
                        else
                        {
                            if (!paquete_.ContainsKey(-1))
                            {
                                paquete_.Add(-1, i.Cantidad.GetValueOrDefault());
                            }
                            else
                            {
                                paquete_[-1] = paquete_[-1] + i.Cantidad.GetValueOrDefault();
                            }
                        }
                    }


                }
            }
            if (this.editpaquete.Enabled)
            {
                if (modo == 4 || modo == 1)
                {
                    BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection local_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                    // Same choice as in añade: stay without a package if the -1 lookup has room
                    // for the unpackaged pieces plus these, else take the first package from
                    // CustomCargarAlmacenSinRetal with room, else keep -1.
                    if (local_paquetes.CustomCargarAlmacenPaquete((string)this.alm, articulo, linea.Variable.GetValueOrDefault(), this.suborden.IdSuborden.GetValueOrDefault(), -1))
                    {
                        int editmedidaLocal = 0;
                        if (paquete_.ContainsKey(-1))
                        {
                            editmedidaLocal = paquete_[-1];
                        }
                        editmedidaLocal = editmedidaLocal + editpieza;
                        if (editmedidaLocal <= ((ErpVistaAlmacenPiezasPaquetes)local_paquetes[0]).Disponible.GetValueOrDefault() && ((ErpVistaAlmacenPiezasPaquetes)local_paquetes[0]).Disponible != null)
                        {
                            //comprobamos la medida.
                            paqueteseleccionado = -1; //Cargamos en el paquete por defecto.

                        }
                        else
                        {
                            paqueteseleccionado = -1;
                            local_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                            if (local_paquetes.CustomCargarAlmacenSinRetal((string)this.alm, articulo, linea.Variable.GetValueOrDefault(), this.suborden.IdSuborden.GetValueOrDefault()))
                            {
                                foreach (BusinessObjects.ErpVistaAlmacenPiezasPaquetes item in local_paquetes)
                                {
                                    int existente = editpieza;
                                    if (paquete_.ContainsKey(item.Idpaquete.GetValueOrDefault()))
                                    {
                                        existente = existente + paquete_[item.Idpaquete.GetValueOrDefault()];
                                    }
                                    if (existente <= item.Disponible.GetValueOrDefault() && item.Disponible != null)
                                    {
                                        paqueteseleccionado = item.Idpaquete.GetValueOrDefault();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {

                        paqueteseleccionado = -1;
                        local_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                        if (local_paquetes.CustomCargarAlmacenSinRetal((string)this.alm, articulo, linea.Variable.GetValueOrDefault(), this.suborden.IdSuborden.GetValueOrDefault()))
                        {
                            foreach (BusinessObjects.ErpVistaAlmacenPiezasPaquetes item in local_paquetes)
                            {
                                int existente = editpieza;
                                if (paquete_.ContainsKey(item.Idpaquete.GetValueOrDefault()))
                                {
                                    existente = existente + paquete_[item.Idpaquete.GetValueOrDefault()];
                                }
                                if (existente <= item.Disponible.GetValueOrDefault() && item.Disponible != null)
                                {
                                    paqueteseleccionado = item.Idpaquete.GetValueOrDefault();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            bool encontrado = false;
            // Matching uses consumo_f's leftover type and charge flag directly instead of the
            // combo.
            if (!this.desglose_unitario)
            {
                foreach (BusinessObjects.ErpConsumoSubOrden i in this.consumos) //Revisamos los consumos
                {
                    int local_paquete = -1;
                    if (i.PaqueteFk != null)
                    {
                        local_paquete = i.PaqueteFk.GetValueOrDefault();
                    }
                    if (i.ConsumoPieza.GetValueOrDefault() == consumo_f.ConsumoPieza.GetValueOrDefault()
                        && local_paquete == paqueteseleccionado
                        && i.TipoSobrante == consumo_f.TipoSobrante.GetValueOrDefault()
                        && i.SeCobraAlmacen.GetValueOrDefault() == consumo_f.SeCobraAlmacen.GetValueOrDefault())
                    {
                        //Agregamos unidades
                        encontrado = true;
                        // The returned pieces are added to the matched line.
                        i.Cantidad = i.Cantidad + editpieza; //Sumamos solo piezas ya que son los nuevos registros de detalle
                        //comprobamos si existe el detalle de consumo si es asi aniadimos valores
                        if (!detalle_consumo.ContainsKey(i))
                        {
                            // Unlike in añade, breakdown rows here are copied and summed at their
                            // given quantities, without multiplying by the piece count.
                            if (temporal.Count > 0)
                            {
                                BusinessObjects.ErpDetalleConsumoCollection deta_consumo = new BusinessObjects.ErpDetalleConsumoCollection();
                                BusinessObjects.ErpDetalleConsumo detalle_ = deta_consumo.AddNew();
                                // The first row keeps the matched line's earlier pieces at its own
                                // consumption: 2 added to a line of 3 gives 5, and 5 minus 2
                                // stores 3.
                                detalle_.Cantidad = i.Cantidad.GetValueOrDefault() - editpieza;
                                detalle_.Medida = i.ConsumoPieza.GetValueOrDefault();
                                foreach (BusinessObjects.ErpDetalleConsumo item in temporal)
                                {
                                    detalle_ = deta_consumo.AddNew();
                                    detalle_.Cantidad = item.Cantidad.GetValueOrDefault();
                                    detalle_.Medida = item.Medida;
                                }
                                detalle_consumo.Add(i, deta_consumo);
                            }
                        }
                        else
                        {
                            //Recupermos datos
                            BusinessObjects.ErpDetalleConsumoCollection det_consumo = detalle_consumo[i];
                            //comprobamos el detalle
                            if (temporal.Count > 0)
                            {
                                foreach (BusinessObjects.ErpDetalleConsumo local_det in temporal)
                                {
                                    //comprobamos si existe
                                    bool encontrado_detalle = false;
                                    foreach (BusinessObjects.ErpDetalleConsumo busca_det in det_consumo)
                                    {
                                        if (local_det.Medida.GetValueOrDefault() == busca_det.Medida)
                                        {
                                            busca_det.Cantidad = busca_det.Cantidad.GetValueOrDefault() + local_det.Cantidad.GetValueOrDefault();
                                            encontrado_detalle = true;
                                            break;
                                        }
                                    }
                                    if (!encontrado_detalle)
                                    {
                                        BusinessObjects.ErpDetalleConsumo detalle = det_consumo.AddNew();
                                        detalle.Cantidad = local_det.Cantidad.GetValueOrDefault();
                                        detalle.Medida = local_det.Medida;
                                    }
                                }
                            }
                            else
                            {
                                bool encontrado_detalle = false;
                                foreach (BusinessObjects.ErpDetalleConsumo busca_det in det_consumo)
                                {
                                    if (i.ConsumoPieza.GetValueOrDefault() == busca_det.Medida)
                                    {
                                        busca_det.Cantidad = busca_det.Cantidad.GetValueOrDefault() + editpieza;
                                        encontrado_detalle = true;
                                        break;
                                    }
                                }
                                if (!encontrado_detalle)
                                {
                                    BusinessObjects.ErpDetalleConsumo detalle = det_consumo.AddNew();
                                    detalle.Cantidad = editpieza;
                                    detalle.Medida = i.ConsumoPieza.GetValueOrDefault();
                                }
                            }
                        }
                        // Only the first matching line is changed.
                        break;
                    }
                }
                //Revisamos encontrado
                if (!encontrado)
                {
                    //Aniadimos
                    BusinessObjects.ErpConsumoSubOrden nuevo = this.consumos.AddNew();
                    // New line from the returned values; no breakdown is stored when the returned
                    // one is empty.
                    nuevo.Cantidad = editpieza;
                    nuevo.CodAlmacen = alm;
                    nuevo.CodArticulo = articulo;
                    nuevo.ConsumoPieza = consumo_f.ConsumoPieza.GetValueOrDefault();
                    nuevo.MedidaPieza = linea.Variable;
                    //Comprobamos si hay paquete
                    if (paqueteseleccionado != -1)
                    {
                        nuevo.PaqueteFk = paqueteseleccionado;
                        BusinessObjects.ErpPaquete local_paq = new ErpPaquete();
                        local_paq.LoadByPrimaryKey(paqueteseleccionado);
                        nuevo.PaqueteNombre = local_paq.IdPaquete.GetValueOrDefault().ToString();
                        //Nombre es diferente.
                        if (local_paq.LotePaquete != null && local_paq.LotePaquete.Trim() != "")
                        {
                            nuevo.PaqueteNombre = local_paq.IdPaquete.GetValueOrDefault().ToString() + " - " + local_paq.LotePaquete;

                        }
                    }
                    //En este caso ponemos a cero la pieza
                    nuevo.SobrantePieza = linea.Variable.GetValueOrDefault() - nuevo.ConsumoPieza.GetValueOrDefault();
                    nuevo.TipoSobrante = consumo_f.TipoSobrante;
                    nuevo.SeCobraAlmacen = consumo_f.SeCobraAlmacen.GetValueOrDefault();
                    nuevo.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
                    //Rellenamos también el detalle de consumo
                    if (temporal.Count > 0)
                    {
                        BusinessObjects.ErpDetalleConsumoCollection deta_consumo = new BusinessObjects.ErpDetalleConsumoCollection();
                        foreach (BusinessObjects.ErpDetalleConsumo item in temporal)
                        {
                            BusinessObjects.ErpDetalleConsumo detalle_ = deta_consumo.AddNew();
                            detalle_.Cantidad = item.Cantidad.GetValueOrDefault();
                            detalle_.Medida = item.Medida;
                        }
                        detalle_consumo.Add(nuevo, deta_consumo);

                    }

                }
            }
            else //Desglose unitario : añade una línea de consumo por cada pieza y no agrupa
            {
                #region clone
                // Unit breakdown: one single-piece line per returned piece, each with a full copy
                // of the returned breakdown.
                for (int i = 0; i < editpieza; i++)
                {
                    BusinessObjects.ErpConsumoSubOrden nuevo = this.consumos.AddNew();
                    nuevo.Cantidad = 1;
                    nuevo.CodAlmacen = alm;
                    nuevo.CodArticulo = articulo;
                    nuevo.ConsumoPieza = consumo_f.ConsumoPieza.GetValueOrDefault();
                    nuevo.MedidaPieza = linea.Variable;
                    //Comprobamos si hay paquete
                    if (paqueteseleccionado != -1)
                    {

                        nuevo.PaqueteFk = paqueteseleccionado;
                        BusinessObjects.ErpPaquete local_paq = new ErpPaquete();
                        local_paq.LoadByPrimaryKey(paqueteseleccionado);
                        nuevo.PaqueteNombre = local_paq.IdPaquete.GetValueOrDefault().ToString();
                        //Nombre es diferente.
                        if (local_paq.LotePaquete != null && local_paq.LotePaquete.Trim() != "")
                        {
                            nuevo.PaqueteNombre = local_paq.IdPaquete.GetValueOrDefault().ToString() + " - " + local_paq.LotePaquete;

                        }
                    }
                    //En este caso ponemos a cero la pieza
                    nuevo.SobrantePieza = linea.Variable.GetValueOrDefault() - nuevo.ConsumoPieza.GetValueOrDefault();
                    nuevo.TipoSobrante = consumo_f.TipoSobrante;
                    nuevo.SeCobraAlmacen = consumo_f.SeCobraAlmacen.GetValueOrDefault();
                    nuevo.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
                    //Rellenamos también el detalle de consumo
                    if (temporal.Count > 0)
                    {
                        BusinessObjects.ErpDetalleConsumoCollection deta_consumo = new BusinessObjects.ErpDetalleConsumoCollection();
                        foreach (BusinessObjects.ErpDetalleConsumo item in temporal)
                        {
                            BusinessObjects.ErpDetalleConsumo detalle_ = deta_consumo.AddNew();
                            detalle_.Cantidad = item.Cantidad.GetValueOrDefault();
                            detalle_.Medida = item.Medida;
                        }
                        detalle_consumo.Add(nuevo, deta_consumo);

                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Moves the current line to a package chosen in frmSeleccionaPaquetesConsumo. A real
        /// package must have room for the pieces already in it plus this line's. If another line
        /// with the same consumption, leftover type and charge flag is already in the target
        /// package, this line's pieces and breakdown are folded into it and this line is deleted;
        /// otherwise this line just gets the new package, or loses it when -1 is chosen.
        /// </summary>
        private void btnpaquete_Click(object sender, EventArgs e)
        {
            //tomamos paquete seleccionado
            if (gridView4.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpConsumoSubOrden elegido = (BusinessObjects.ErpConsumoSubOrden)bindingSource1.Current;
                // local_con is the same object as the selected line, so assigning to it changes
                // the grid row directly.
                BusinessObjects.ErpConsumoSubOrden local_con = elegido;
                frmSeleccionaPaquetesConsumo form = new frmSeleccionaPaquetesConsumo(local_con, this.labelmedida, suborden.IdSuborden.GetValueOrDefault());
                if (form.ShowDialog() == DialogResult.OK)
                {
                    int paquete_a_elegir = form.seleccion;
                    int paquete_elegido = -1;
                    if (local_con.PaqueteFk != null) paquete_elegido = local_con.PaqueteFk.GetValueOrDefault();
                    // Choosing the package the line already has changes nothing.
                    if (paquete_elegido == paquete_a_elegir)
                    {
                        form.Dispose();
                        return;
                    }
                    if (paquete_a_elegir != -1)
                    {
                        int editmedida = 0;
                        foreach (BusinessObjects.ErpConsumoSubOrden i in this.consumos) //Revisamos los consumos
                        {
                            // Lifted nullable equality: lines without a package never count toward
                            // the target package.
                            if (i.PaqueteFk == paquete_a_elegir)
                            {
                                editmedida += i.Cantidad.GetValueOrDefault();
                            }
                        }
                        //Agregar la linea actual

                        editmedida += local_con.Cantidad.GetValueOrDefault();
                        //comprobamos la medida.
                        BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection local_paquetes = new ErpVistaAlmacenPiezasPaquetesCollection();
                        // The room lookup uses the line's own MedidaPieza, and a false return is
                        // handled as package not found; a package with Disponible 10 holding 8
                        // pieces cannot take a line of 3.
                        if (local_paquetes.CustomCargarAlmacenPaquete((string)this.alm, articulo, local_con.MedidaPieza.GetValueOrDefault(), this.suborden.IdSuborden.GetValueOrDefault(), paquete_a_elegir))
                        {
                            if (editmedida > ((ErpVistaAlmacenPiezasPaquetes)local_paquetes[0]).Disponible.GetValueOrDefault() && ((ErpVistaAlmacenPiezasPaquetes)local_paquetes[0]).Disponible != null)
                            {
                                mbox.msgbox("El Disponible del Paquete se ha Visto Superado, Operación Cancelada", false);
                                this.editpaquete.Focus();
                                form.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            mbox.msgbox("Paquete no Localizado, Consulte el estado del mismo desde la gestión de paquetes", false);
                            this.editpaquete.Focus();
                            form.Dispose();
                            return;
                        }
                    }
                    bool encontrado = false;
                    //Buscamos otra línea con el mismo consumo en el paquete elegido
                    foreach (BusinessObjects.ErpConsumoSubOrden i in this.consumos) //Revisamos los consumos
                    {
                        // Skips lines sharing all four keys with the current line, which includes
                        // the current line itself, so it is never merged into itself.
                        if (!(i.ConsumoPieza.GetValueOrDefault() == local_con.ConsumoPieza.GetValueOrDefault()
                        && i.TipoSobrante.GetValueOrDefault() == local_con.TipoSobrante
                        && i.PaqueteFk == local_con.PaqueteFk
                        && i.SeCobraAlmacen.GetValueOrDefault() == local_con.SeCobraAlmacen.GetValueOrDefault()))
                        {
                            int local_paquete = -1;
                            if (i.PaqueteFk != null)
                            {
                                local_paquete = i.PaqueteFk.GetValueOrDefault();
                            }
                            if (i.ConsumoPieza.GetValueOrDefault() == local_con.ConsumoPieza.GetValueOrDefault()
                                        && local_paquete == paquete_a_elegir
                                        && i.TipoSobrante == local_con.TipoSobrante.GetValueOrDefault()
                                        && i.SeCobraAlmacen.GetValueOrDefault() == local_con.SeCobraAlmacen.GetValueOrDefault())
                            {
                                //Agregamos unidades
                                encontrado = true;
                                i.Cantidad = i.Cantidad + local_con.Cantidad.GetValueOrDefault(); //Sumamos solo piezas ya que son los nuevos registros de detalle
                                int valor_a_agregar = local_con.Cantidad.GetValueOrDefault();
                                // If the moved line has a breakdown it is loaded into the field
                                // temporal, so the merge below adds its rows to the target line's
                                // breakdown, multiplied by the moved piece count as in añade.
                                if (detalle_consumo.Count > 0)
                                {
                                    if (detalle_consumo.ContainsKey(local_con))
                                    {
                                        this.temporal = detalle_consumo[local_con];
                                    }
                                }
                                //comprobamos si existe el detalle de consumo si es asi aniadimos valores
                                if (!detalle_consumo.ContainsKey(i))
                                {
                                    if (this.temporal.Count > 0)
                                    {
                                        BusinessObjects.ErpDetalleConsumoCollection deta_consumo = new BusinessObjects.ErpDetalleConsumoCollection();
                                        BusinessObjects.ErpDetalleConsumo detalle_ = deta_consumo.AddNew();
                                        detalle_.Cantidad = i.Cantidad.GetValueOrDefault() - valor_a_agregar;
                                        detalle_.Medida = i.ConsumoPieza.GetValueOrDefault();
                                        foreach (BusinessObjects.ErpDetalleConsumo item in this.temporal)
                                        {
                                            detalle_ = deta_consumo.AddNew();
                                            detalle_.Cantidad = valor_a_agregar * item.Cantidad.GetValueOrDefault();
                                            detalle_.Medida = item.Medida;
                                        }
                                        detalle_consumo.Add(i, deta_consumo);
                                    }
                                }
                                else
                                {
                                    //Recupermos datos
                                    BusinessObjects.ErpDetalleConsumoCollection det_consumo = detalle_consumo[i];
                                    //comprobamos el detalle
                                    if (this.temporal.Count > 0)
                                    {
                                        foreach (BusinessObjects.ErpDetalleConsumo local_det in temporal)
                                        {
                                            //comprobamos si existe
                                            bool encontrado_detalle = false;
                                            foreach (BusinessObjects.ErpDetalleConsumo busca_det in det_consumo)
                                            {
                                                if (local_det.Medida.GetValueOrDefault() == busca_det.Medida)
                                                {
                                                    busca_det.Cantidad = busca_det.Cantidad.GetValueOrDefault() + valor_a_agregar * local_det.Cantidad.GetValueOrDefault();
                                                    encontrado_detalle = true;
                                                    break;
                                                }
                                            }
                                            if (!encontrado_detalle)
                                            {
                                                BusinessObjects.ErpDetalleConsumo detalle = det_consumo.AddNew();
                                                detalle.Cantidad = valor_a_agregar * local_det.Cantidad.GetValueOrDefault();
                                                detalle.Medida = local_det.Medida;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        bool encontrado_detalle = false;
                                        foreach (BusinessObjects.ErpDetalleConsumo busca_det in det_consumo)
                                        {
                                            if (i.ConsumoPieza.GetValueOrDefault() == busca_det.Medida)
                                            {
                                                busca_det.Cantidad = busca_det.Cantidad.GetValueOrDefault() + valor_a_agregar;
                                                encontrado_detalle = true;
                                                break;
                                            }
                                        }
                                        if (!encontrado_detalle)
                                        {
                                            BusinessObjects.ErpDetalleConsumo detalle = det_consumo.AddNew();
                                            detalle.Cantidad = valor_a_agregar;
                                            detalle.Medida = i.ConsumoPieza.GetValueOrDefault();
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                    //No existe: asignamos el paquete a la línea actual, el típico caso de estar en sinpaquete y querer seleccionar uno
                    if (!encontrado)
                    {
                        // No line to merge into: the package and its display name are written onto
                        // the current line, or both are cleared when -1 was chosen.
                        if (paquete_a_elegir != -1)
                        {
                            local_con.PaqueteFk = paquete_a_elegir;
                            BusinessObjects.ErpPaquete pack = new ErpPaquete();
                            pack.LoadByPrimaryKey(paquete_a_elegir);
                            local_con.PaqueteNombre = pack.IdPaquete.GetValueOrDefault().ToString();
                            //Nombre es diferente.
                            if (pack.LotePaquete != null && pack.LotePaquete.Trim() != "")
                            {
                                local_con.PaqueteNombre = pack.IdPaquete.GetValueOrDefault().ToString() + " - " + pack.LotePaquete;

                            }
                        }
                        else
                        {
                            local_con.PaqueteFk = null;
                            local_con.PaqueteNombre = null;
                        }

                    }
                    else
                    {
                        //Eliminamos la línea
                        if (detalle_consumo.ContainsKey(local_con)) detalle_consumo.Remove(local_con);
                        // After its breakdown entry is dropped, the merged line is marked deleted
                        // because its pieces now belong to the other line.
                        local_con.MarkAsDeleted();
                    }

                    bindingSource1.ResetBindings(false);
                }
                form.Dispose();
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form cleans up.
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
        /// Builds the header with the read-only piece count and measure, the entry panel, the
        /// read-only grid and the bottom toolbar. The Destino column is an unbound expression
        /// showing Cliente for TipoSobrante 0, Merma for 1, and otherwise one of the two Almacén
        /// texts chosen by SeCobraAlmacen. The calculator and clear buttons share one position, and
        /// the code shows one while hiding the other; Buscar starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaPiezaAlmacen));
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
            this.btnverconsumo = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelinsertame = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbsobrante = new System.Windows.Forms.ComboBox();
            this.editpaquete = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.editpiezaconsumo = new DevExpress.XtraEditors.TextEdit();
            this.labelpieza = new System.Windows.Forms.Label();
            this.btnanadir = new System.Windows.Forms.Button();
            this.ediconsumo = new DevExpress.XtraEditors.TextEdit();
            this.btncalculaconsumo = new System.Windows.Forms.Button();
            this.btnlimpiaconsumo = new System.Windows.Forms.Button();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.btnregistrarresultado = new System.Windows.Forms.ToolStripButton();
            this.btnbuscar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpiezaconsumo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ediconsumo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.groupControl2);
            this.gradientPanel1.Size = new System.Drawing.Size(761, 536);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(761, 33);
            this.lblTitulo.Text = "Selección de Piezas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(761, 536);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.panel5);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 33);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(761, 74);
            this.groupControl2.TabIndex = 147;
            this.groupControl2.Text = "Piezas Seleccionadas Disponibles";
            this.groupControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl2_Paint);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 22);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(757, 50);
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
            this.panel7.Size = new System.Drawing.Size(757, 50);
            this.panel7.TabIndex = 148;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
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
            this.editmedida.Properties.Appearance.Options.UseTextOptions = true;
            this.editmedida.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editmedida.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editmedida.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editmedida.Properties.ReadOnly = true;
            this.editmedida.Size = new System.Drawing.Size(77, 20);
            this.editmedida.TabIndex = 166;
            this.editmedida.TabStop = false;
            // 
            // label6
            // 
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
            this.editpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.editpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpieza.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editpieza.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editpieza.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpieza.Properties.ReadOnly = true;
            this.editpieza.Size = new System.Drawing.Size(44, 20);
            this.editpieza.TabIndex = 164;
            this.editpieza.TabStop = false;
            // 
            // labelCV
            // 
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
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 107);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(761, 429);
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
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(737, 390);
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 114);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl2.Size = new System.Drawing.Size(737, 276);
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
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowFooter = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
            this.gridView4.Click += new System.EventHandler(this.gridView4_Click);
            // 
            // colquitaruta
            // 
            this.colquitaruta.Caption = "Quitar";
            this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colquitaruta.FieldName = "colquitaruta";
            this.colquitaruta.Name = "colquitaruta";
            this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaruta.Visible = true;
            this.colquitaruta.VisibleIndex = 6;
            this.colquitaruta.Width = 82;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colpiezas
            // 
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.DisplayFormat.FormatString = "n0";
            this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpiezas.FieldName = "Cantidad";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 0;
            this.colpiezas.Width = 70;
            // 
            // colvariable
            // 
            this.colvariable.Caption = "Variable";
            this.colvariable.DisplayFormat.FormatString = "n0";
            this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariable.FieldName = "MedidaPieza";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 96;
            // 
            // collote
            // 
            this.collote.Caption = "Paquete";
            this.collote.FieldName = "PaqueteNombre";
            this.collote.Name = "collote";
            this.collote.Visible = true;
            this.collote.VisibleIndex = 5;
            this.collote.Width = 107;
            // 
            // colsobrante
            // 
            this.colsobrante.Caption = "Sobrante";
            this.colsobrante.DisplayFormat.FormatString = "n0";
            this.colsobrante.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsobrante.FieldName = "SobrantePieza";
            this.colsobrante.Name = "colsobrante";
            this.colsobrante.Visible = true;
            this.colsobrante.VisibleIndex = 3;
            // 
            // coldestino
            // 
            this.coldestino.Caption = "Destino";
            this.coldestino.FieldName = "coldestino";
            this.coldestino.Name = "coldestino";
            this.coldestino.UnboundExpression = "Iif([TipoSobrante]== 0, 'Cliente' , Iif([TipoSobrante]== 1, 'Merma' ,Iif(IsNull([SeCobraAlmacen])  Or [SeCobraAlmacen] == false,'Almacén No Se Cobra'  ,'Almacén Se Cobra' ) ))";
            this.coldestino.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coldestino.Visible = true;
            this.coldestino.VisibleIndex = 4;
            this.coldestino.Width = 124;
            // 
            // colconsumo
            // 
            this.colconsumo.Caption = "Consumo";
            this.colconsumo.DisplayFormat.FormatString = "n0";
            this.colconsumo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colconsumo.FieldName = "ConsumoPieza";
            this.colconsumo.Name = "colconsumo";
            this.colconsumo.Visible = true;
            this.colconsumo.VisibleIndex = 2;
            // 
            // Coldestinocod
            // 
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
            this.botonera.AutoSize = false;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnpaquete,
            this.btnverconsumo});
            this.botonera.Location = new System.Drawing.Point(0, 72);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(737, 42);
            this.botonera.TabIndex = 149;
            this.botonera.Text = "toolStrip2";
            this.botonera.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.botonera_ItemClicked);
            // 
            // btnpaquete
            // 
            this.btnpaquete.Image = Resource32.folder_saved_search;
            this.btnpaquete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpaquete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpaquete.Name = "btnpaquete";
            this.btnpaquete.Size = new System.Drawing.Size(166, 39);
            this.btnpaquete.Text = "F12 Selecciona Paquete";
            this.btnpaquete.Click += new System.EventHandler(this.btnpaquete_Click);
            // 
            // btnverconsumo
            // 
            this.btnverconsumo.Image = Resource32.edit_find;
            this.btnverconsumo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnverconsumo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnverconsumo.Name = "btnverconsumo";
            this.btnverconsumo.Size = new System.Drawing.Size(169, 39);
            this.btnverconsumo.Text = "Ver Detalle de Consumo";
            this.btnverconsumo.Click += new System.EventHandler(this.btnverconsumo_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelinsertame);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.cmbsobrante);
            this.panel3.Controls.Add(this.editpaquete);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.editpiezaconsumo);
            this.panel3.Controls.Add(this.labelpieza);
            this.panel3.Controls.Add(this.btnanadir);
            this.panel3.Controls.Add(this.ediconsumo);
            this.panel3.Controls.Add(this.btncalculaconsumo);
            this.panel3.Controls.Add(this.btnlimpiaconsumo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(737, 72);
            this.panel3.TabIndex = 147;
            // 
            // labelinsertame
            // 
            this.labelinsertame.AutoSize = true;
            this.labelinsertame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelinsertame.ForeColor = System.Drawing.Color.Red;
            this.labelinsertame.Location = new System.Drawing.Point(421, 48);
            this.labelinsertame.Name = "labelinsertame";
            this.labelinsertame.Size = new System.Drawing.Size(303, 13);
            this.labelinsertame.TabIndex = 207;
            this.labelinsertame.Text = "Definido Desglose de Piezas, Pulse (+)  para Insertar";
            this.labelinsertame.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(288, 23);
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
            this.label4.Location = new System.Drawing.Point(449, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 189;
            this.label4.Tag = "";
            this.label4.Text = "Des. Sobrante";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbsobrante
            // 
            this.cmbsobrante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsobrante.FormattingEnabled = true;
            this.cmbsobrante.Items.AddRange(new object[] {
            "Cliente",
            "Merma",
            "Almacén No Se Cobra",
            "Almacén Se Cobra"});
            this.cmbsobrante.Location = new System.Drawing.Point(529, 20);
            this.cmbsobrante.Name = "cmbsobrante";
            this.cmbsobrante.Size = new System.Drawing.Size(148, 21);
            this.cmbsobrante.TabIndex = 3;
            this.cmbsobrante.SelectedIndexChanged += new System.EventHandler(this.cmbsobrante_SelectedIndexChanged);
            this.cmbsobrante.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbsobrante_KeyUp);
            // 
            // editpaquete
            // 
            this.editpaquete.Location = new System.Drawing.Point(343, 20);
            this.editpaquete.Name = "editpaquete";
            this.editpaquete.Properties.Appearance.Options.UseTextOptions = true;
            this.editpaquete.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editpaquete.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.editpaquete.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editpaquete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpaquete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.label3.Location = new System.Drawing.Point(106, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 14);
            this.label3.TabIndex = 162;
            this.label3.Tag = "";
            this.label3.Text = "Consumo";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // editpiezaconsumo
            // 
            this.editpiezaconsumo.Location = new System.Drawing.Point(53, 20);
            this.editpiezaconsumo.Name = "editpiezaconsumo";
            this.editpiezaconsumo.Properties.Appearance.Options.UseTextOptions = true;
            this.editpiezaconsumo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editpiezaconsumo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.editpiezaconsumo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editpiezaconsumo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpiezaconsumo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpiezaconsumo.Properties.Mask.EditMask = "n0";
            this.editpiezaconsumo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editpiezaconsumo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpiezaconsumo.Size = new System.Drawing.Size(47, 20);
            this.editpiezaconsumo.TabIndex = 0;
            this.editpiezaconsumo.EditValueChanged += new System.EventHandler(this.editpiezaconsumo_EditValueChanged);
            this.editpiezaconsumo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editpiezaconsumo_KeyUp);
            // 
            // labelpieza
            // 
            this.labelpieza.AutoSize = true;
            this.labelpieza.Location = new System.Drawing.Point(10, 23);
            this.labelpieza.Name = "labelpieza";
            this.labelpieza.Size = new System.Drawing.Size(37, 13);
            this.labelpieza.TabIndex = 161;
            this.labelpieza.Tag = "";
            this.labelpieza.Text = "Piezas";
            this.labelpieza.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnanadir
            // 
            this.btnanadir.Image = Resource22.list_add;
            this.btnanadir.Location = new System.Drawing.Point(683, 13);
            this.btnanadir.Name = "btnanadir";
            this.btnanadir.Size = new System.Drawing.Size(41, 32);
            this.btnanadir.TabIndex = 4;
            this.btnanadir.UseVisualStyleBackColor = true;
            this.btnanadir.Click += new System.EventHandler(this.btnanadir_Click);
            this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnanadir_KeyUp);
            this.btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseClick);
            // 
            // ediconsumo
            // 
            this.ediconsumo.Location = new System.Drawing.Point(161, 20);
            this.ediconsumo.Name = "ediconsumo";
            this.ediconsumo.Properties.Appearance.Options.UseTextOptions = true;
            this.ediconsumo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ediconsumo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.ediconsumo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.ediconsumo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ediconsumo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ediconsumo.Properties.Mask.EditMask = "n0";
            this.ediconsumo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ediconsumo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ediconsumo.Size = new System.Drawing.Size(83, 20);
            this.ediconsumo.TabIndex = 1;
            this.ediconsumo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ediconsumo_KeyUp);
            this.ediconsumo.Validating += new System.ComponentModel.CancelEventHandler(this.ediconsumo_Validating);
            // 
            // btncalculaconsumo
            // 
            this.btncalculaconsumo.Image = Resource22.accessories_calculator;
            this.btncalculaconsumo.Location = new System.Drawing.Point(250, 13);
            this.btncalculaconsumo.Name = "btncalculaconsumo";
            this.btncalculaconsumo.Size = new System.Drawing.Size(35, 34);
            this.btncalculaconsumo.TabIndex = 191;
            this.btncalculaconsumo.TabStop = false;
            this.btncalculaconsumo.UseVisualStyleBackColor = true;
            this.btncalculaconsumo.Click += new System.EventHandler(this.btncalculaconsumo_Click);
            // 
            // btnlimpiaconsumo
            // 
            this.btnlimpiaconsumo.Image = Resource22.edit_clear;
            this.btnlimpiaconsumo.Location = new System.Drawing.Point(250, 13);
            this.btnlimpiaconsumo.Name = "btnlimpiaconsumo";
            this.btnlimpiaconsumo.Size = new System.Drawing.Size(35, 34);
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
            this.btnregistrarresultado,
            this.btnbuscar,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 536);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(761, 39);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 146;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = Resource32.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(100, 36);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // btnregistrarresultado
            // 
            this.btnregistrarresultado.Image = galriVik.Properties.Resources.accessories_calculator;
            this.btnregistrarresultado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnregistrarresultado.Name = "btnregistrarresultado";
            this.btnregistrarresultado.Size = new System.Drawing.Size(159, 36);
            this.btnregistrarresultado.Text = "F4 Registrar Resultado";
            this.btnregistrarresultado.ToolTipText = "F3";
            this.btnregistrarresultado.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnbuscar
            // 
            this.btnbuscar.Image = Resource32.system_search;
            this.btnbuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(99, 36);
            this.btnbuscar.Text = "F12 Buscar";
            this.btnbuscar.Visible = false;
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmSeleccionaPiezaAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 575);
            this.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.Name = "FrmSeleccionaPiezaAlmacen";
            this.Text = "Selección de Piezas";
            this.Titulo = "Selección de Piezas";
            this.Load += new System.EventHandler(this.FrmSeleccionaPiezaAlmacen_Load);
            this.Shown += new System.EventHandler(this.FrmSeleccionaPiezaAlmacen_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaPiezaAlmacen_KeyUp);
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpiezaconsumo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ediconsumo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
