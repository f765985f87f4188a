/*
 * Modal form that splits the line row passed in as padre into pieces, each a count and a variable
 * measure, and writes their total back to that line. Load reads the line's product and the
 * dimension details of its unit; establece_fijos shows the fixed dimensions and builds
 * multiplicador, which every row total then depends on. Rows come from the caller's piezas, from
 * manual entry, or from the side grid of warehouse or ordered pieces, and an added row whose
 * measure already exists is merged into it. After each change recalcula flags a total that differs
 * from the line. Saving stamps warehouse, article and package on the rows, sets the line quantity
 * and hands the rows back through piezas.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace galriVik.AlbaranProveedor
{
    /// <summary>
    /// gradientPanel1, pannel3, lblTitulo and Titulo are set up in InitializeComponent but are not
    /// declared in this class, so they come from FormBase.
    /// </summary>
    public class FrmRegistraPiezas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Line being broken into pieces; Load reads its article code, save reads its warehouse
        /// code and order-line id and overwrites its APLinea_Cantidad with the pieces' total.
        /// </summary>
        TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow padre;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private BindingNavigator eRP_CLIENTEBindingNavigator;
        private ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControlpaquete;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Panel panel4;
        private Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Panel panel3;
        private Panel panel5;
        private Label labelmm3;
        private Label labelmm2;
        private Label labelmm1;
        private DevExpress.XtraEditors.TextEdit editfija1;
        private Label labelterceramadera;
        private Label labelsegundamadera;
        private DevExpress.XtraEditors.TextEdit editfija2;
        private Label labelprimeramadera;
        private DevExpress.XtraEditors.TextEdit editfija3;
        private Button button2;
        private Button button3;
        private Button button1;
        private DevExpress.XtraEditors.TextEdit edtcv;
        private Label labelCV;
        private Button btnanadir;
        /// <summary>
        /// Both input and output: the constructor replaces it with the caller's collection, recarga
        /// copies it into the grid, and a successful save points it at the grid collection so the
        /// caller can read the result.
        /// </summary>
        public BusinessObjects.ErpVistaPiezasComprasCollection piezas = new BusinessObjects.ErpVistaPiezasComprasCollection();
        private BindingSource bindingSource1;
        private BusinessObjects.ErpVistaPiezasComprasCollection erpVistaPiezasComprasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private DevExpress.XtraGrid.Columns.GridColumn coltotal;
        private Label labelsupera;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.TextEdit edtpieza;
        private Label labelpieza;
        private DevExpress.XtraEditors.TextEdit editcod;
        private DevExpress.XtraEditors.TextEdit editdes;
        private DevExpress.XtraEditors.TextEdit edtdespaq;
        private DevExpress.XtraEditors.TextEdit edtpaq;
        private Panel paneltotal;
        private Panel panelresultado;
        private Panel panelalmacen;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private Panel panel9;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn colvariableprov;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private ToolStrip toolStrip2;
        private ToolStripButton bNuevoDetalle;
        private BindingSource bindingSourcealmacen;
        private BusinessObjects.ErpPiezasComprasCollection erpPiezasComprasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colstockpiezas;
        private ToolStripButton btnsolicitud;
        int modo_medida = 1;//si 0 medidas almacen si 1 piezas pedidas
        /// <summary>
        /// Product of the product's non-zero fixed dimensions, each divided by 1000, starting from
        /// 1; it turns a row's measure into a per-piece quantity in recarga, btnanadir_Click and
        /// bNuevoDetalle_Click.
        /// </summary>
        decimal multiplicador = 1;
        /// <summary>
        /// Holds the stop icon under the key "Elimina", which gridView4_CustomUnboundColumnData
        /// returns for every cell of the Quitar column.
        /// </summary>
        System.Collections.Hashtable Images = new Hashtable();
        Bitmap Img_Elimina = null;
        /// <summary>
        /// False puts the form in read-only mode: Load disables the editing controls and KeyUp
        /// ignores the save, new-package and search shortcuts.
        /// </summary>
        bool edita = true;
        /// <summary>
        /// Decided in Load and read in Shown: true puts the first focus on the pieces editor, false
        /// on the package editor.
        /// </summary>
        bool foco_pieza = false;
        /// <summary>
        /// Set by the caller before the form loads, since recarga reads it during Load; true
        /// switches to the order-linked layout and to the stock checks done on save.
        /// </summary>
        public bool desde_pedido = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The bitmap is stored in Images here, so the Quitar column has its icon before the grid
        /// asks for unbound data.
        /// </summary>
        public FrmRegistraPiezas(TiendaDatos.AlbaranProvDS.ERP_ALB_PROV_LINEASRow lineas, BusinessObjects.ErpVistaPiezasComprasCollection piezas_,bool edita_piezas)
        {

            InitializeComponent();
            padre = lineas;
            piezas = piezas_;
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);
            edita = edita_piezas;
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the package search dialog; a selection other than -1 is written to edtpaq and then
        /// checked by calling edtpaq_Validating directly, because setting Text from code does not
        /// raise Validating.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            galriVik.Paquetes.frmSeleccionaPaquetes busca = new galriVik.Paquetes.frmSeleccionaPaquetes(1);
            busca.ShowDialog();
            busca.Dispose();
            if (busca.seleccion != -1)
            {
                edtpaq.Text = busca.seleccion.ToString();
                edtpaq_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            edtpaq.Focus();
        }

        /// <summary>
        /// Clears the package so the rows are saved without one; the save only assigns PaqueteFk
        /// when edtpaq holds a package that loads.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            edtpaq.Text = "";
            edtdespaq.Text = "";
            edtpieza.Focus();
        }

        /// <summary>
        /// Load order matters: the product and its unit are read first so establece_fijos can set
        /// multiplicador before recarga computes any totals from it. If the product does not load,
        /// neither step runs and the grid stays empty.
        /// </summary>
        void FrmRegistraPiezas_Load(object sender, EventArgs e)
        {
            // Default entry is one piece with measure 0; btnanadir_Click rejects the 0, forcing a
            // measure to be typed.
            edtpieza.EditValue = 1;
            edtcv.EditValue = 0;
            BusinessObjects.ErpProducto articulo = new BusinessObjects.ErpProducto();
            articulo.Query.Where(articulo.Query.ProductoCodigo.Equal(padre.APLinea_CodArticulo));
            if (articulo.Query.Load())
            {

                editcod.Text = articulo.ProductoCodigo;
                editdes.Text = articulo.ProductoDescripcion;
                BusinessObjects.ErpUnidadMedida unidad_vieja = new BusinessObjects.ErpUnidadMedida();
                if (unidad_vieja.LoadByPrimaryKey(articulo.ProductoUnidadMedida.GetValueOrDefault()))
                {
                    // Appends the unit code in parentheses to the Total column caption, so the
                    // summed footer reads in that unit.
                    coltotal.Caption = coltotal.Caption + " (" + unidad_vieja.MedidaCodigo+")";
                    BusinessObjects.ErpMedidaDetalleCollection dimensiones = new BusinessObjects.ErpMedidaDetalleCollection();
                    dimensiones.Query.Where(dimensiones.Query.MedidadetalleMedidafk.Equal(unidad_vieja.MedidaId.GetValueOrDefault()));
                    if (dimensiones.Query.Load())
                    {
                        int cont_dimensiones = dimensiones.Count;
                        establece_fijos(cont_dimensiones, dimensiones, articulo);
                        // With existing pieces on a package-managed product, the package of the
                        // first piece is shown, so all rows are assumed to share it.
                        if (piezas.Count > 0)
                        {
                            if (articulo.ProductoGestionPaquete.GetValueOrDefault())
                            {
                                if (piezas[0].PaqueteFk.HasValue)
                                {
                                    BusinessObjects.ErpPaquete pquete_ = new BusinessObjects.ErpPaquete();
                                    pquete_.LoadByPrimaryKey(piezas[0].PaqueteFk.GetValueOrDefault());
                                    edtpaq.Text = pquete_.IdPaquete.ToString();
                                    edtdespaq.Text = pquete_.LotePaquete;

                                }
                                // Package-managed products start in the package editor, others in
                                // the pieces editor.
                                foco_pieza = false;
                            }
                            else
                                foco_pieza = true;
                        }
                        else
                        {
                            if (articulo.ProductoGestionPaquete.GetValueOrDefault())
                            {                                
                                foco_pieza = false;
                            }
                            else
                            {
                                foco_pieza = true;
                            }
                        }
                    }
                }
                // Runs even when the unit or its dimensions fail to load; then multiplicador stays
                // at 1 and the package group keeps its designer visibility.
                recarga();
            }
            // Read-only mode also hides the Quitar column, the side panel and the save button, so
            // only Escape or Salir leaves the form.
            if (edita == false)
            {
                colquitaruta.Visible = false;
                edtpaq.Enabled = false;
                button3.Enabled = false;
                button1.Enabled = false;
                button2.Enabled = false;
                btnanadir.Enabled = false;
                edtpieza.Enabled = false;
                edtcv.Enabled = false;
                panelalmacen.Visible = false;
                eRP_CLIENTEBindingNavigatorSaveItem.Visible = false;
            }
        }
        /// <summary>
        /// Shows one fixed-dimension editor per dimension detail (0 to 3) and builds multiplicador
        /// from the product's ProductoMin values. A ProductoMin of 0 marks that dimension as the
        /// variable one: its editor shows "MV" and its description becomes the caption of the
        /// measure label and both measure columns. Example with two dimensions, Min1 = 200 and Min2
        /// = 0: multiplicador = 1 * 200 / 1000 = 0.2, editfija1 shows 200.0, editfija2 shows MV. It
        /// multiplies into the current multiplicador, so it must run only once per form.
        /// </summary>
        void establece_fijos(int dimensiones, BusinessObjects.ErpMedidaDetalleCollection d, BusinessObjects.ErpProducto prod)
        {
            // The package group is shown only for products that manage packages; save and the
            // F-key shortcuts check this visibility.
            groupControlpaquete.Visible = prod.ProductoGestionPaquete.GetValueOrDefault();
            switch (dimensiones)
            {
                // No dimensions: multiplicador stays at its current value and no fixed editors are
                // shown.
                case 0:
                    editfija1.Text = "0";
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    break;
                // A single dimension is always the variable one, so multiplicador is reset to 1
                // and the product's ProductoMin values are not read.
                case 1:
                    labelprimeramadera.Visible = true;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija1.Text = "MV";
                    multiplicador = 1;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    colvariable.Caption = d[0].MedidadetalleDescripcion;
                    colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                    labelCV.Text = d[0].MedidadetalleDescripcion;
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    labelsegundamadera.Visible = false;
                    editfija2.Visible = false;
                    labelmm2.Visible = false;
                    labelterceramadera.Visible = false;
                    editfija3.Visible = false;
                    labelmm3.Visible = false;
                    break;
                case 2:
                    labelprimeramadera.Visible = true;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true;
                    labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    editfija3.Text = "0";
                    labelterceramadera.Visible = false;
                    editfija3.Visible = false;
                    labelmm3.Visible = false;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija2.Visible = true;
                    labelmm2.Visible = true;
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        multiplicador = multiplicador * prod.ProductoMin1.GetValueOrDefault() / 1000;
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        labelCV.Text = d[0].MedidadetalleDescripcion;
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        multiplicador = multiplicador * prod.ProductoMin2.GetValueOrDefault() / 1000;
                        editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija2.Text = "MV";
                        labelCV.Text = d[1].MedidadetalleDescripcion;
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[1].MedidadetalleDescripcion;

                    }
                    break;
                case 3:
                    labelprimeramadera.Visible = true;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true;
                    labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    labelterceramadera.Visible = true;
                    labelterceramadera.Text = d[2].MedidadetalleDescripcion;
                    editfija3.Visible = true;
                    labelmm3.Visible = true;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija2.Visible = true;
                    labelmm2.Visible = true;
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    {
                        multiplicador = multiplicador * prod.ProductoMin1.GetValueOrDefault() / 1000;
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        labelCV.Text = d[0].MedidadetalleDescripcion;
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                    }

                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    {
                        multiplicador = multiplicador * prod.ProductoMin2.GetValueOrDefault() / 1000;
                        editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija2.Text = "MV";
                        labelCV.Text = d[1].MedidadetalleDescripcion;
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[1].MedidadetalleDescripcion;

                    }
                    if (prod.ProductoMin3.GetValueOrDefault() != 0)
                    {
                        multiplicador = multiplicador * prod.ProductoMin3.GetValueOrDefault() / 1000;
                        editfija3.Text = prod.ProductoMin3.GetValueOrDefault().ToString("n1");
                    }
                    else
                    {
                        editfija3.Text = "MV";
                        labelCV.Text = d[2].MedidadetalleDescripcion;
                        colvariable.Caption = d[2].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[2].MedidadetalleDescripcion;

                    }
                    break;

            }

        }
        /// <summary>
        /// Rebuilds the grid from piezas, computing Total = round(Medida / 1000 * multiplicador, 4)
        /// * Piezas. Example: Medida 3000, multiplicador 0.2, Piezas 5 gives round(0.6, 4) * 5 =
        /// 3.0. The rounding is per piece, before multiplying by the count.
        /// </summary>
        void recarga()
        {
            erpVistaPiezasComprasCollection1.QueryReset();
            foreach (var p in piezas)
            {
                var nueva = erpVistaPiezasComprasCollection1.AddNew();
                nueva.Piezas = p.Piezas;
                
                nueva.Medida = p.Medida;                
                nueva.Total = Math.Round(p.Medida.GetValueOrDefault()/1000*multiplicador,4,MidpointRounding.AwayFromZero)*p.Piezas.GetValueOrDefault();
            }
            
            // Outside the order flow the side grid lists the article's pieces once; inside it, the
            // form is widened, the mode toggle and count column appear, and recarga_modo loads the
            // list for the current modo_medida.
            if (desde_pedido == false)
            {
                erpPiezasComprasCollection1.CustomCargarPiezas(padre.APLinea_CodArticulo);
                bindingSourcealmacen.ResetBindings(false);
            }
            else
            {
                //establecer opciones
                btnsolicitud.Visible = true;
                panelalmacen.Width = 293;
                Width = 852;
                colstockpiezas.Visible = true;
                recarga_modo();
            }
            // Bindings are refreshed before recalcula so the grid shows the same rows whose totals
            // are being checked.
            bindingSource1.ResetBindings(false);
            recalcula();
        }

        /// <summary>
        /// Sums the row totals, applies the metal multiplier when that global flag is on, and shows
        /// labelsupera when the result differs from the line quantity. Example: totals 3.0 and 1.5
        /// give 4.5; a line quantity of 4.5 hides the label, 5 shows it, and 0 always hides it, so
        /// a line with no quantity takes any total. The returned flag mirrors the label.
        /// </summary>
        bool recalcula()
        {
            Boolean val = true;
            decimal total; total = 0;
            foreach (var r in erpVistaPiezasComprasCollection1)
            {
                total = total+r.Total.GetValueOrDefault();
            }
            if (BusinessObjects.DBHelperBusiness.metal == true)
                total = TiendaNegocio.OrdenCN.establece_Multiplicador_metal(editcod.Text, total);
            if (total != padre.APLinea_Cantidad && padre.APLinea_Cantidad != 0)
            {

                labelsupera.Visible = true;
                val = false;
            }
            else
                labelsupera.Visible = false;
            return val;
        }

        void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Save path. An empty grid stops here. In the order flow the totals must match the line's
        /// sign and may exceed the pending quantity only after confirmation. Then, outside the
        /// order flow, a total differing from the line needs confirmation too; both confirmed paths
        /// stamp the rows and overwrite the line quantity, and DialogResult OK ends the dialog.
        /// </summary>
        void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate runs pending Validating handlers first, so a package typed but not yet left
            // is checked before it is read below.
            if (!Validate()) return;
            if (erpVistaPiezasComprasCollection1.Count == 0)
            {
                mbox.msgbox("Piezas No Definidas, Imposible Continuar", false);
            }
            else
            {
                if (desde_pedido)
                {
                    BusinessObjects.ErpPedProvLineas linea = new BusinessObjects.ErpPedProvLineas();
                    if (linea.LoadByPrimaryKey(padre.APLinea_PedidoLinea_id))
                    {
                        decimal total;
                        total = 0;
                        foreach (var r in erpVistaPiezasComprasCollection1)
                        {
                            total = total + r.Total.GetValueOrDefault();
                        }

                        // A total of 0 passes both sign checks; only strictly opposite signs are
                        // refused.
                        if (total > 0 && padre.APLinea_Cantidad < 0)
                        {
                            mbox.msgbox("No se Puede Operar con distinto signo, dado que el total es positivo y la cantidad de la linea es negativa", false);
                            return;
                        }
                        if (total < 0 && padre.APLinea_Cantidad > 0)
                        {
                            mbox.msgbox("No se Puede Operar con distinto signo dato que el total es negativo y la cantidad de la linea es positiva", false);
                            return;
                        }
                        
                        // Sums the quantities of every other line tied to the same order line,
                        // excluding this one so its old quantity is not counted twice.
                        decimal cant_recibida; cant_recibida = 0;
                        BusinessObjects.ErpAlbProvLineasCollection lineas_recibidas = new BusinessObjects.ErpAlbProvLineasCollection();
                        lineas_recibidas.Query.Where(lineas_recibidas.Query.APLineaPedidoLineaId.Equal(padre.APLinea_PedidoLinea_id) &
                            lineas_recibidas.Query.APLineaId.NotEqual(padre.APLinea_Id));
                        if (lineas_recibidas.Query.Load())
                        {
                            foreach (var q in lineas_recibidas)
                            {
                                cant_recibida += q.APLineaCantidad.GetValueOrDefault();
                            }
                        }
                        // Pending = |ordered| - |already received|. Example: ordered 100, received
                        // 70, total 40: 40 > 30, so the user must confirm. The check runs only if
                        // the order line loads.
                        if ((Math.Abs(total) > Math.Abs(linea.PPLineaCantidad.GetValueOrDefault()) - Math.Abs(cant_recibida)))
                        {
                            if ((mbox.msgbox("La cantidad introducida sobrepasa la cantidad pendiente de recibir. Si Continua Se Producirá un descuadre en el Pendiente de Recibir de la Línea quedando Negativo, Pará arreglar el descuadre vaya a línea de Pedido y Pulse sobre la Opción Igualar Cantidad Solicitada a Cantidad Recibida. ¿ Deseas Continuar ?", "Entrada Almacén",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, false)) == DialogResult.No) return;
                        }
                    }

                }

                // In the order flow a mismatch with the line is not asked about; the else branch
                // below writes the new total directly.
                if (labelsupera.Visible && !desde_pedido)
                {
                    if ((mbox.msgbox("La Cantidad Total de las Piezas introducidas es distinta a la Cantidad Introducida en la línea. Si continua se establecerá el nuevo valor, Para poder restablecer el valor anterior deberas cancelar la operación actual ¿ Deseas Continuar ?", "Atención",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, false)) == DialogResult.Yes)
                    {
                        int paquete;
                        paquete = -1;
                        // The package is read only when the group is visible and the text is
                        // non-blank; an id that does not load leaves paquete at -1 and the rows
                        // keep their PaqueteFk.
                        if (groupControlpaquete.Visible)
                        {
                            if (edtpaq.Text.Trim() != "")
                            {
                                BusinessObjects.ErpPaquete p = new BusinessObjects.ErpPaquete();
                                if (p.LoadByPrimaryKey(Int32.Parse(edtpaq.Text.Trim())))
                                {
                                    paquete = p.IdPaquete.GetValueOrDefault();
                                }
                            }
                        }
                        decimal total;
                        total = 0;
                        foreach (var r in erpVistaPiezasComprasCollection1)
                        {
                            total = total + r.Total.GetValueOrDefault();                            
                            r.CodigoAlm = padre.APLinea_CodAlmacen;
                            r.CodigoArt = padre.APLinea_CodArticulo;

                            if (!(paquete == -1))
                                r.PaqueteFk = paquete;

                        }
                        // The line receives the same metal-adjusted total that recalcula compares
                        // against, so reopening the form with these pieces shows no mismatch.
                        if (BusinessObjects.DBHelperBusiness.metal == true)
                            padre.APLinea_Cantidad = TiendaNegocio.OrdenCN.establece_Multiplicador_metal(editcod.Text, total);
                        else
                            padre.APLinea_Cantidad = total;
                    }
                    else
                        return;
                }

                else
                {
                    int paquete;
                    paquete = -1;
                    if (groupControlpaquete.Visible)
                    {
                        if (edtpaq.Text.Trim() != "")
                        {
                            BusinessObjects.ErpPaquete p = new BusinessObjects.ErpPaquete();
                            if (p.LoadByPrimaryKey(Int32.Parse(edtpaq.Text.Trim())))
                            {
                                paquete = p.IdPaquete.GetValueOrDefault();
                            }
                        }
                    }
                    decimal total;
                    total = 0;
                    foreach (var r in erpVistaPiezasComprasCollection1)
                    {
                        total = total + r.Total.GetValueOrDefault();
                        r.CodigoAlm = padre.APLinea_CodAlmacen;
                        r.CodigoArt = padre.APLinea_CodArticulo;

                        if (!(paquete == -1))
                            r.PaqueteFk = paquete;

                    }
                    if (BusinessObjects.DBHelperBusiness.metal == true)
                        padre.APLinea_Cantidad = TiendaNegocio.OrdenCN.establece_Multiplicador_metal(editcod.Text, total);
                    else
                        padre.APLinea_Cantidad = total;

                }

                // Handing back the grid collection, not a copy, means the caller sees the stamped
                // CodigoAlm, CodigoArt and PaqueteFk values.
                piezas = erpVistaPiezasComprasCollection1;
                DialogResult = DialogResult.OK;
            }
        }

        void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds the typed count and measure as a row. Only a count of exactly 0 is refused, so
        /// negative counts give negative totals, which the save's sign checks later compare with
        /// the line. A measure already in the grid is merged: 4 pieces at 3000 plus 2 more give one
        /// row of 6 pieces, and its total is recomputed from the new count rather than added.
        /// </summary>
        void btnanadir_Click(object sender, EventArgs e)
        {
            Validate();
            int medida = (int)edtcv.EditValue;
            int piezas = Convert.ToInt32(edtpieza.EditValue);
            if (piezas == 0)
            {
                mbox.msgbox("El número de Piezas No Puede ser 0 ", false); edtpieza.Focus();
                return;
            }
            if (medida <= 0)
            {
                mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false); edtcv.Focus();
                return;
            }
            int posicion = bindingSource1.Find("Medida", medida);
            if (posicion != -1)
            {
                BusinessObjects.ErpVistaPiezasCompras actual = (BusinessObjects.ErpVistaPiezasCompras)bindingSource1[posicion];
                actual.Piezas = actual.Piezas.GetValueOrDefault() + piezas;
                actual.Total = Math.Round(actual.Medida.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero) * actual.Piezas.GetValueOrDefault();

            }
            else
            {
                var nueva = erpVistaPiezasComprasCollection1.AddNew();
                nueva.Medida = medida;
                nueva.Piezas = piezas;
                nueva.Total = Math.Round(nueva.Medida.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero) * nueva.Piezas.GetValueOrDefault();

            }
            // After each add the editors return to 1 piece and measure 0, and focus goes back to
            // the pieces editor ready for the next entry.
            bindingSource1.ResetBindings(false);
            recalcula();
            edtpieza.Focus();
            edtpieza.EditValue = 1;
            edtcv.EditValue = 0;
            edtpieza.SelectAll();
        }

        /// <summary>
        /// Escape closes without setting DialogResult, so the caller gets no OK and the line is
        /// untouched. The save, new and search shortcuts respect edita and the package group's
        /// visibility; Add picks from the side grid while it is visible.
        /// </summary>
        void FrmRegistraPiezas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && edita == true && !e.Control) { e.Handled = true; eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs()); } //-->Guardar
            if (e.KeyCode == TiendaComun.KeyData.tnuevo && groupControlpaquete.Visible == true && edita == true) { e.Handled = true; button3_Click(sender, new EventArgs()); } //nuevo
            if (e.KeyCode == TiendaComun.KeyData.telimina && groupControlpaquete.Visible == true && edita == true) { } //eliminar
            if (e.KeyCode == TiendaComun.KeyData.tbusca && groupControlpaquete.Visible == true && edita == true) { e.Handled = true; button1_Click(sender, new EventArgs()); } //buscar        
            if (e.KeyCode == Keys.Add && panelalmacen.Visible==true) { e.Handled = true; bNuevoDetalle_Click(sender, new EventArgs()); }
        }
        /// <summary>
        /// Shared by the package, pieces and measure editors, so Up, Down and Enter behave alike in
        /// all three; Enter moves forward like Down.
        /// </summary>
        void edtpaq_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true; mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true; mcontrol(-1);
            }
            if (e.KeyCode == Keys.Enter)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Quitar is an unbound column; every row gets the same icon from Images.
        /// </summary>
        void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colquitaruta & e.IsGetData == true)
            {
                e.Value = Images["Elimina"];
            }
        }


        /// <summary>
        /// Hit-tests the mouse position so only a click inside a Quitar cell asks for removal; the
        /// row removed is bindingSource1's current row, marked deleted rather than removed from the
        /// collection.
        /// </summary>
        void gridView4_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0) return;
            Point pt = gridControl2.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView4.CalcHitInfo(pt);
            if (info.InRowCell)
            {
                int rowHandle = info.RowHandle;
                GridColumn column = info.Column;
                if (column.Caption == "Quitar")
                {
                    if (MessageBox.Show("¿Desea Quitar la pieza?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            BusinessObjects.ErpVistaPiezasCompras pieza = (BusinessObjects.ErpVistaPiezasCompras)bindingSource1.Current;
                            pieza.MarkAsDeleted();
                            bindingSource1.ResetBindings(false);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Blank clears the description. Otherwise the package must load and also have a row in the
        /// package view with Estado 0; failing either, a message is shown and both fields are
        /// cleared. Cancel is never set, so focus is free to leave.
        /// </summary>
        void edtpaq_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtpaq.Text.Trim() != "")
            {
                BusinessObjects.ErpPaquete p = new BusinessObjects.ErpPaquete();
                if (p.LoadByPrimaryKey(int.Parse(edtpaq.Text.Trim())))
                {
                    BusinessObjects.ErpVistaPaquetes paq = new BusinessObjects.ErpVistaPaquetes();
                    paq.Query.Where(paq.Query.Estado.Equal(0)
                        & paq.Query.IdPaquete.Equal(p.IdPaquete.GetValueOrDefault()));
                    if (paq.Query.Load())
                    {
                        edtpaq.Text = p.IdPaquete.GetValueOrDefault().ToString();
                        edtdespaq.Text = p.LotePaquete;
                    }
                    else
                    {
                        mbox.msgbox("Paquete no cerrado", false);

                        edtdespaq.Text = "";
                        edtpaq.Text = "";
                        edtpaq.Focus();
                    }
                }
                else
                {
                    mbox.msgbox("Paquete no existente", false);
                    edtdespaq.Text = "";
                    edtpaq.Text = "";
                    edtpaq.Focus();
                }

            }
            else
            {
                edtdespaq.Text = "";
            }
        }

        /// <summary>
        /// Same flow as the search button, but the id comes from the new-package dialog's id_p,
        /// with -1 meaning nothing was created.
        /// </summary>
        void button3_Click(object sender, EventArgs e)
        {
            galriVik.Paquetes.FrmNuevoPaquete busca = new galriVik.Paquetes.FrmNuevoPaquete();
            busca.ShowDialog();
            busca.Dispose();
            if (busca.id_p != -1)
            {
                int id;
                id = busca.id_p;
                edtpaq.Text = id.ToString();
                edtpaq_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
            edtpaq.Focus();
        }

        void edtpaq_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Focus is chosen in Shown, after the form is visible, using the foco_pieza value decided
        /// during Load.
        /// </summary>
        void FrmRegistraPiezas_Shown(object sender, EventArgs e)
        {
            if (foco_pieza)
                edtpieza.Focus();
            else
                edtpaq.Focus();
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Enter on the add button adds a row; mouse clicks reach btnanadir_Click through the
        /// MouseClick handler.
        /// </summary>
        void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnanadir_Click(sender, new EventArgs());
            }
        }

        private void btnanadir_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by the three numeric editors; marking spin events handled keeps their values from
        /// being stepped.
        /// </summary>
        private void edtpaq_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void edtpaq_Enter(object sender, EventArgs e)
        {
            edtpaq.SelectAll();
        }

        private void edtpieza_Enter(object sender, EventArgs e)
        {
            edtpieza.SelectAll();
        }

        private void edtcv_Enter(object sender, EventArgs e)
        {
            edtcv.SelectAll();
        }

        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            btnanadir_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Adds the selected side-grid row's measure with a count asked for in FrmNumPiezas, using
        /// the same zero checks, merge-by-measure and total formula as btnanadir_Click. Nothing
        /// happens when no row is selected or the count dialog is not confirmed.
        /// </summary>
        void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (gridView9.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpPiezasCompras actual = (BusinessObjects.ErpPiezasCompras)bindingSourcealmacen.Current;
                galriVik.Orden.FrmNumPiezas num_piezas = new galriVik.Orden.FrmNumPiezas();
                if (num_piezas.ShowDialog() == DialogResult.OK)
                {
                    Validate();
                    int medida = actual.Medida.GetValueOrDefault();
                    int piezas = num_piezas.piezas;
                    if (piezas == 0)
                    {
                        mbox.msgbox("El número de Piezas No Puede ser 0 ", false); edtpieza.Focus();
                        return;
                    }
                    if (medida <= 0)
                    {
                        mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false); edtcv.Focus();
                        return;
                    }
                    int posicion = bindingSource1.Find("Medida", medida);
                    if (posicion != -1)
                    {
                        BusinessObjects.ErpVistaPiezasCompras pieza = (BusinessObjects.ErpVistaPiezasCompras)bindingSource1[posicion];
                        pieza.Piezas = pieza.Piezas.GetValueOrDefault() + piezas;
                        pieza.Total = Math.Round(pieza.Medida.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero) * pieza.Piezas.GetValueOrDefault();
                    }
                    else
                    {
                        var nueva = erpVistaPiezasComprasCollection1.AddNew();
                        nueva.Medida = medida;
                        nueva.Piezas = piezas;
                        nueva.Total = Math.Round(nueva.Medida.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero) * nueva.Piezas.GetValueOrDefault();
                    }                    
                    bindingSource1.ResetBindings(false);
                    recalcula();
                    
                    // Resets the manual editors as after a manual add, but leaves focus on the
                    // side grid for picking further rows.
                    edtpieza.EditValue = 1;
                    edtcv.EditValue = 0;                    
                    gridView9.Focus();
                }
                num_piezas.Dispose();
            }
        }

        void gridView9_DoubleClick(object sender, EventArgs e)
        {
            bNuevoDetalle_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Loads the side grid for the current modo_medida: 0 lists the warehouse inventory for
        /// this line's warehouse and article, 1 lists the pieces asked for on the linked order
        /// line. The toggle button's text names the other mode, which a click switches to.
        /// </summary>
        void recarga_modo()
        {
            erpPiezasComprasCollection1.QueryReset();
            if (modo_medida == 0)
            {
                btnsolicitud.Text = "Piezas Pedidas";
                groupControlalmacen.Text = "Medidas Almacén";                
                erpPiezasComprasCollection1.CustomCargarAlmacenTotalInventario(padre.APLinea_CodAlmacen, padre.APLinea_CodArticulo);
                colstockpiezas.Caption = "Stock Piezas";
            }
            else
            {
                btnsolicitud.Text = "Medidas Almacén"; 
                groupControlalmacen.Text = "Piezas Pedidas";
                colstockpiezas.Caption = "Piezas Pedidas";
                erpPiezasComprasCollection1.CustomCargarAlmacenPedidas(padre.APLinea_PedidoLinea_id);
            }
            bindingSourcealmacen.ResetBindings(false);
        }

        /// <summary>
        /// Flips modo_medida between 0 and 1 and reloads the side grid each time.
        /// </summary>
        void btnsolicitud_Click(object sender, EventArgs e)
        {
            if (modo_medida == 0)
            {
                modo_medida = 1;
                recarga_modo();
            }
            else
            {
                modo_medida = 0;
                recarga_modo();
            }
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
        /// Designer layout. The add button's Click event goes to an empty handler, with adding done
        /// through MouseClick and KeyUp; the pieces and measure editors reuse the package editor's
        /// Spin and KeyUp handlers. The stock column stays hidden until recarga shows it in the
        /// order flow, and the Total column shows a summed footer in four decimals.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label producto_codigoLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraPiezas));
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(components);
            eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            bSalir = new System.Windows.Forms.ToolStripButton();
            groupControlpaquete = new DevExpress.XtraEditors.GroupControl();
            panel5 = new System.Windows.Forms.Panel();
            edtpaq = new DevExpress.XtraEditors.TextEdit();
            edtdespaq = new DevExpress.XtraEditors.TextEdit();
            button2 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            groupControl7 = new DevExpress.XtraEditors.GroupControl();
            panel6 = new System.Windows.Forms.Panel();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            erpVistaPiezasComprasCollection1 = new BusinessObjects.ErpVistaPiezasComprasCollection();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            coltotal = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panel3 = new System.Windows.Forms.Panel();
            edtpieza = new DevExpress.XtraEditors.TextEdit();
            labelpieza = new System.Windows.Forms.Label();
            labelsupera = new System.Windows.Forms.Label();
            btnanadir = new System.Windows.Forms.Button();
            edtcv = new DevExpress.XtraEditors.TextEdit();
            labelCV = new System.Windows.Forms.Label();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            panel4 = new System.Windows.Forms.Panel();
            editdes = new DevExpress.XtraEditors.TextEdit();
            editcod = new DevExpress.XtraEditors.TextEdit();
            labelmm3 = new System.Windows.Forms.Label();
            labelmm2 = new System.Windows.Forms.Label();
            labelmm1 = new System.Windows.Forms.Label();
            editfija1 = new DevExpress.XtraEditors.TextEdit();
            labelterceramadera = new System.Windows.Forms.Label();
            labelsegundamadera = new System.Windows.Forms.Label();
            editfija2 = new DevExpress.XtraEditors.TextEdit();
            labelprimeramadera = new System.Windows.Forms.Label();
            editfija3 = new DevExpress.XtraEditors.TextEdit();
            paneltotal = new System.Windows.Forms.Panel();
            panelresultado = new System.Windows.Forms.Panel();
            panelalmacen = new System.Windows.Forms.Panel();
            groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            panel9 = new System.Windows.Forms.Panel();
            gridControl5 = new DevExpress.XtraGrid.GridControl();
            bindingSourcealmacen = new System.Windows.Forms.BindingSource(components);
            erpPiezasComprasCollection1 = new BusinessObjects.ErpPiezasComprasCollection();
            gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colvariableprov = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            toolStrip2 = new System.Windows.Forms.ToolStrip();
            bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            btnsolicitud = new System.Windows.Forms.ToolStripButton();
            colstockpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            producto_codigoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(eRP_CLIENTEBindingNavigator)).BeginInit();
            eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControlpaquete)).BeginInit();
            groupControlpaquete.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edtpaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtdespaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl7)).BeginInit();
            groupControl7.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edtpieza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtcv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(editdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(editfija1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(editfija2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(editfija3.Properties)).BeginInit();
            paneltotal.SuspendLayout();
            panelresultado.SuspendLayout();
            panelalmacen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControlalmacen)).BeginInit();
            groupControlalmacen.SuspendLayout();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourcealmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView10)).BeginInit();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(paneltotal);
            gradientPanel1.Controls.Add(groupControlpaquete);
            gradientPanel1.Controls.Add(groupControl1);
            gradientPanel1.Controls.Add(eRP_CLIENTEBindingNavigator);
            gradientPanel1.Size = new System.Drawing.Size(746, 632);
            gradientPanel1.Controls.SetChildIndex(eRP_CLIENTEBindingNavigator, 0);
            gradientPanel1.Controls.SetChildIndex(groupControl1, 0);
            gradientPanel1.Controls.SetChildIndex(groupControlpaquete, 0);
            gradientPanel1.Controls.SetChildIndex(paneltotal, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTitulo.Size = new System.Drawing.Size(746, 33);
            lblTitulo.Text = "Registro de Piezas";
            // 
            // pannel3
            // 
            pannel3.Size = new System.Drawing.Size(746, 632);
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Location = new System.Drawing.Point(7, 19);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 143;
            producto_codigoLabel.Text = "Código:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(159, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 144;
            label1.Text = "Descrip.:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(7, 44);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 13);
            label3.TabIndex = 147;
            label3.Text = "Dimensiones:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(32, 54);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(44, 13);
            label5.TabIndex = 147;
            label5.Text = "Código:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(175, 54);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(79, 13);
            label4.TabIndex = 148;
            label4.Text = "Núm. Paquete:";
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit3
            // 
            repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            eRP_CLIENTEBindingNavigator.AddNewItem = null;
            eRP_CLIENTEBindingNavigator.CountItem = null;
            eRP_CLIENTEBindingNavigator.DeleteItem = null;
            eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            eRP_CLIENTEBindingNavigatorSaveItem,
            bSalir});
            eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 603);
            eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            eRP_CLIENTEBindingNavigator.PositionItem = null;
            eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(746, 29);
            eRP_CLIENTEBindingNavigator.TabIndex = 145;
            eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            eRP_CLIENTEBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // bSalir
            // 
            bSalir.Image = galriVik.Properties.Resources.system_log_out;
            bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            bSalir.Name = "bSalir";
            bSalir.Size = new System.Drawing.Size(78, 26);
            bSalir.Text = "ESC Salir";
            bSalir.Click += new System.EventHandler(bSalir_Click);
            // 
            // groupControlpaquete
            // 
            groupControlpaquete.AppearanceCaption.Options.UseTextOptions = true;
            groupControlpaquete.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControlpaquete.Controls.Add(panel5);
            groupControlpaquete.Dock = System.Windows.Forms.DockStyle.Top;
            groupControlpaquete.Location = new System.Drawing.Point(0, 154);
            groupControlpaquete.Name = "groupControlpaquete";
            groupControlpaquete.Size = new System.Drawing.Size(746, 115);
            groupControlpaquete.TabIndex = 29;
            groupControlpaquete.Text = "Asignar Paquetes";
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.White;
            panel5.Controls.Add(edtpaq);
            panel5.Controls.Add(edtdespaq);
            panel5.Controls.Add(button2);
            panel5.Controls.Add(button3);
            panel5.Controls.Add(button1);
            panel5.Controls.Add(label4);
            panel5.Controls.Add(label5);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(2, 22);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(742, 91);
            panel5.TabIndex = 141;
            panel5.Paint += new System.Windows.Forms.PaintEventHandler(panel5_Paint);
            // 
            // edtpaq
            // 
            edtpaq.Location = new System.Drawing.Point(82, 52);
            edtpaq.Name = "edtpaq";
            edtpaq.Properties.Appearance.Options.UseTextOptions = true;
            edtpaq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            edtpaq.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            edtpaq.Properties.AppearanceFocused.Options.UseBackColor = true;
            edtpaq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtpaq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtpaq.Properties.Mask.EditMask = "n0";
            edtpaq.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edtpaq.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtpaq.Size = new System.Drawing.Size(77, 20);
            edtpaq.TabIndex = 1;
            edtpaq.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(edtpaq_Spin);
            edtpaq.Enter += new System.EventHandler(edtpaq_Enter);
            edtpaq.KeyUp += new System.Windows.Forms.KeyEventHandler(edtpaq_KeyUp);
            edtpaq.Validating += new System.ComponentModel.CancelEventHandler(edtpaq_Validating);
            // 
            // edtdespaq
            // 
            edtdespaq.Location = new System.Drawing.Point(260, 52);
            edtdespaq.Name = "edtdespaq";
            edtdespaq.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            edtdespaq.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            edtdespaq.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            edtdespaq.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            edtdespaq.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtdespaq.Properties.ReadOnly = true;
            edtdespaq.Size = new System.Drawing.Size(381, 20);
            edtdespaq.TabIndex = 159;
            edtdespaq.TabStop = false;
            // 
            // button2
            // 
            button2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button2.CausesValidation = false;
            button2.Image = galriVik.Properties.Resources.delete_16x;
            button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button2.Location = new System.Drawing.Point(297, 9);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(140, 27);
            button2.TabIndex = 152;
            button2.TabStop = false;
            button2.Text = "Sin Asignación (F9)";
            button2.UseVisualStyleBackColor = true;
            button2.Visible = false;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // button3
            // 
            button3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button3.CausesValidation = false;
            button3.Image = Resource22.document_new;
            button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button3.Location = new System.Drawing.Point(21, 9);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(130, 26);
            button3.TabIndex = 151;
            button3.TabStop = false;
            button3.Text = "Nuevo (F10)";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new System.EventHandler(button3_Click);
            // 
            // button1
            // 
            button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button1.CausesValidation = false;
            button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button1.Location = new System.Drawing.Point(157, 10);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(130, 26);
            button1.TabIndex = 149;
            button1.TabStop = false;
            button1.Text = "Buscar (F5)";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // groupControl7
            // 
            groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl7.Controls.Add(panel6);
            groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl7.Location = new System.Drawing.Point(0, 0);
            groupControl7.Name = "groupControl7";
            groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            groupControl7.Size = new System.Drawing.Size(535, 334);
            groupControl7.TabIndex = 144;
            groupControl7.TabStop = true;
            groupControl7.Text = "Registro de Piezas";
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.Color.White;
            panel6.Controls.Add(gridControl2);
            panel6.Controls.Add(panel3);
            panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            panel6.Location = new System.Drawing.Point(12, 27);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(511, 295);
            panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            gridControl2.DataSource = bindingSource1;
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.Location = new System.Drawing.Point(0, 58);
            gridControl2.MainView = gridView4;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(511, 237);
            gridControl2.TabIndex = 146;
            gridControl2.TabStop = false;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView4,
            gridView1});
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = erpVistaPiezasComprasCollection1;
            // 
            // erpVistaPiezasComprasCollection1
            // 
            erpVistaPiezasComprasCollection1.AllowDelete = true;
            erpVistaPiezasComprasCollection1.AllowEdit = true;
            erpVistaPiezasComprasCollection1.AllowNew = true;
            erpVistaPiezasComprasCollection1.EnableHierarchicalBinding = true;
            erpVistaPiezasComprasCollection1.Filter = "";
            erpVistaPiezasComprasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            erpVistaPiezasComprasCollection1.Sort = "";
            // 
            // gridView4
            // 
            gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colquitaruta,
            colpiezas,
            colvariable,
            coltotal});
            gridView4.GridControl = gridControl2;
            gridView4.Name = "gridView4";
            gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView4.OptionsBehavior.Editable = false;
            gridView4.OptionsBehavior.ReadOnly = true;
            gridView4.OptionsMenu.EnableColumnMenu = false;
            gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            gridView4.OptionsView.ColumnAutoWidth = false;
            gridView4.OptionsView.ShowFooter = true;
            gridView4.OptionsView.ShowGroupPanel = false;
            gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridView4_CustomUnboundColumnData);
            gridView4.Click += new System.EventHandler(gridView4_Click);
            // 
            // colquitaruta
            // 
            colquitaruta.Caption = "Quitar";
            colquitaruta.ColumnEdit = repositoryItemPictureEdit1;
            colquitaruta.FieldName = "colquitaruta";
            colquitaruta.Name = "colquitaruta";
            colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            colquitaruta.Visible = true;
            colquitaruta.VisibleIndex = 3;
            colquitaruta.Width = 82;
            // 
            // colpiezas
            // 
            colpiezas.Caption = "Piezas";
            colpiezas.DisplayFormat.FormatString = "n0";
            colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpiezas.FieldName = "Piezas";
            colpiezas.Name = "colpiezas";
            colpiezas.Visible = true;
            colpiezas.VisibleIndex = 0;
            colpiezas.Width = 70;
            // 
            // colvariable
            // 
            colvariable.Caption = "Variable";
            colvariable.DisplayFormat.FormatString = "n0";
            colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colvariable.FieldName = "Medida";
            colvariable.Name = "colvariable";
            colvariable.Visible = true;
            colvariable.VisibleIndex = 1;
            colvariable.Width = 89;
            // 
            // coltotal
            // 
            coltotal.Caption = "Total";
            coltotal.DisplayFormat.FormatString = "n4";
            coltotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotal.FieldName = "Total";
            coltotal.Name = "coltotal";
            coltotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:n4}")});
            coltotal.Visible = true;
            coltotal.VisibleIndex = 2;
            coltotal.Width = 95;
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl2;
            gridView1.Name = "gridView1";
            // 
            // panel3
            // 
            panel3.Controls.Add(edtpieza);
            panel3.Controls.Add(labelpieza);
            panel3.Controls.Add(labelsupera);
            panel3.Controls.Add(btnanadir);
            panel3.Controls.Add(edtcv);
            panel3.Controls.Add(labelCV);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(511, 58);
            panel3.TabIndex = 147;
            // 
            // edtpieza
            // 
            edtpieza.Location = new System.Drawing.Point(62, 20);
            edtpieza.Name = "edtpieza";
            edtpieza.Properties.Appearance.Options.UseTextOptions = true;
            edtpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            edtpieza.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            edtpieza.Properties.AppearanceFocused.Options.UseBackColor = true;
            edtpieza.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtpieza.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtpieza.Properties.Mask.EditMask = "n0";
            edtpieza.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edtpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtpieza.Size = new System.Drawing.Size(47, 20);
            edtpieza.TabIndex = 2;
            edtpieza.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(edtpaq_Spin);
            edtpieza.Enter += new System.EventHandler(edtpieza_Enter);
            edtpieza.KeyUp += new System.Windows.Forms.KeyEventHandler(edtpaq_KeyUp);
            // 
            // labelpieza
            // 
            labelpieza.AutoSize = true;
            labelpieza.Location = new System.Drawing.Point(22, 23);
            labelpieza.Name = "labelpieza";
            labelpieza.Size = new System.Drawing.Size(37, 13);
            labelpieza.TabIndex = 161;
            labelpieza.Tag = "";
            labelpieza.Text = "Piezas";
            labelpieza.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelsupera
            // 
            labelsupera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelsupera.AutoSize = true;
            labelsupera.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelsupera.ForeColor = System.Drawing.Color.Red;
            labelsupera.Location = new System.Drawing.Point(294, 21);
            labelsupera.Name = "labelsupera";
            labelsupera.Size = new System.Drawing.Size(210, 13);
            labelsupera.TabIndex = 159;
            labelsupera.Text = "El total es distinto a la cantidad de la Línea";
            // 
            // btnanadir
            // 
            btnanadir.Image = Resource22.list_add;
            btnanadir.Location = new System.Drawing.Point(253, 17);
            btnanadir.Name = "btnanadir";
            btnanadir.Size = new System.Drawing.Size(28, 25);
            btnanadir.TabIndex = 4;
            btnanadir.UseVisualStyleBackColor = true;
            btnanadir.Click += new System.EventHandler(btnanadir_Click_1);
            btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(btnanadir_KeyUp);
            btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler(btnanadir_MouseClick);
            btnanadir.MouseUp += new System.Windows.Forms.MouseEventHandler(btnanadir_MouseUp);
            // 
            // edtcv
            // 
            edtcv.Location = new System.Drawing.Point(170, 20);
            edtcv.Name = "edtcv";
            edtcv.Properties.Appearance.Options.UseTextOptions = true;
            edtcv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            edtcv.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            edtcv.Properties.AppearanceFocused.Options.UseBackColor = true;
            edtcv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtcv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtcv.Properties.Mask.EditMask = "n0";
            edtcv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edtcv.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtcv.Size = new System.Drawing.Size(77, 20);
            edtcv.TabIndex = 3;
            edtcv.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(edtpaq_Spin);
            edtcv.Enter += new System.EventHandler(edtcv_Enter);
            edtcv.KeyUp += new System.Windows.Forms.KeyEventHandler(edtpaq_KeyUp);
            // 
            // labelCV
            // 
            labelCV.Location = new System.Drawing.Point(115, 23);
            labelCV.Name = "labelCV";
            labelCV.Size = new System.Drawing.Size(51, 13);
            labelCV.TabIndex = 156;
            labelCV.Tag = "";
            labelCV.Text = "profundo";
            labelCV.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl1.Controls.Add(panel4);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 33);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(746, 121);
            groupControl1.TabIndex = 28;
            groupControl1.Text = "Información del Producto";
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.White;
            panel4.Controls.Add(editdes);
            panel4.Controls.Add(editcod);
            panel4.Controls.Add(labelmm3);
            panel4.Controls.Add(labelmm2);
            panel4.Controls.Add(labelmm1);
            panel4.Controls.Add(editfija1);
            panel4.Controls.Add(labelterceramadera);
            panel4.Controls.Add(labelsegundamadera);
            panel4.Controls.Add(editfija2);
            panel4.Controls.Add(labelprimeramadera);
            panel4.Controls.Add(editfija3);
            panel4.Controls.Add(label3);
            panel4.Controls.Add(label1);
            panel4.Controls.Add(producto_codigoLabel);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(2, 22);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(742, 97);
            panel4.TabIndex = 140;
            // 
            // editdes
            // 
            editdes.Location = new System.Drawing.Point(218, 17);
            editdes.Name = "editdes";
            editdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            editdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            editdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            editdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            editdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            editdes.Properties.ReadOnly = true;
            editdes.Size = new System.Drawing.Size(423, 20);
            editdes.TabIndex = 158;
            // 
            // editcod
            // 
            editcod.Location = new System.Drawing.Point(56, 17);
            editcod.Name = "editcod";
            editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            editcod.Properties.ReadOnly = true;
            editcod.Size = new System.Drawing.Size(97, 20);
            editcod.TabIndex = 157;
            // 
            // labelmm3
            // 
            labelmm3.AutoSize = true;
            labelmm3.Location = new System.Drawing.Point(545, 61);
            labelmm3.Name = "labelmm3";
            labelmm3.Size = new System.Drawing.Size(23, 13);
            labelmm3.TabIndex = 156;
            labelmm3.Text = "mm";
            labelmm3.Visible = false;
            // 
            // labelmm2
            // 
            labelmm2.AutoSize = true;
            labelmm2.Location = new System.Drawing.Point(380, 61);
            labelmm2.Name = "labelmm2";
            labelmm2.Size = new System.Drawing.Size(23, 13);
            labelmm2.TabIndex = 155;
            labelmm2.Text = "mm";
            labelmm2.Visible = false;
            // 
            // labelmm1
            // 
            labelmm1.AutoSize = true;
            labelmm1.Location = new System.Drawing.Point(215, 61);
            labelmm1.Name = "labelmm1";
            labelmm1.Size = new System.Drawing.Size(23, 13);
            labelmm1.TabIndex = 154;
            labelmm1.Text = "mm";
            labelmm1.Visible = false;
            // 
            // editfija1
            // 
            editfija1.Location = new System.Drawing.Point(132, 58);
            editfija1.Name = "editfija1";
            editfija1.Properties.Appearance.Options.UseTextOptions = true;
            editfija1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            editfija1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            editfija1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            editfija1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            editfija1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            editfija1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            editfija1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            editfija1.Properties.Mask.UseMaskAsDisplayFormat = true;
            editfija1.Properties.ReadOnly = true;
            editfija1.Size = new System.Drawing.Size(77, 20);
            editfija1.TabIndex = 148;
            editfija1.TabStop = false;
            editfija1.Visible = false;
            // 
            // labelterceramadera
            // 
            labelterceramadera.Location = new System.Drawing.Point(402, 61);
            labelterceramadera.Name = "labelterceramadera";
            labelterceramadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelterceramadera.Size = new System.Drawing.Size(54, 13);
            labelterceramadera.TabIndex = 153;
            labelterceramadera.Tag = "";
            labelterceramadera.Text = "Medida3";
            labelterceramadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            labelterceramadera.Visible = false;
            // 
            // labelsegundamadera
            // 
            labelsegundamadera.Location = new System.Drawing.Point(236, 61);
            labelsegundamadera.Name = "labelsegundamadera";
            labelsegundamadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelsegundamadera.Size = new System.Drawing.Size(55, 13);
            labelsegundamadera.TabIndex = 152;
            labelsegundamadera.Tag = "";
            labelsegundamadera.Text = "Medida2";
            labelsegundamadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            labelsegundamadera.Visible = false;
            // 
            // editfija2
            // 
            editfija2.Location = new System.Drawing.Point(297, 58);
            editfija2.Name = "editfija2";
            editfija2.Properties.Appearance.Options.UseTextOptions = true;
            editfija2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            editfija2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            editfija2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            editfija2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            editfija2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            editfija2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            editfija2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            editfija2.Properties.Mask.UseMaskAsDisplayFormat = true;
            editfija2.Properties.ReadOnly = true;
            editfija2.Size = new System.Drawing.Size(77, 20);
            editfija2.TabIndex = 149;
            editfija2.TabStop = false;
            editfija2.Visible = false;
            // 
            // labelprimeramadera
            // 
            labelprimeramadera.Location = new System.Drawing.Point(63, 61);
            labelprimeramadera.Name = "labelprimeramadera";
            labelprimeramadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelprimeramadera.Size = new System.Drawing.Size(63, 13);
            labelprimeramadera.TabIndex = 151;
            labelprimeramadera.Tag = "";
            labelprimeramadera.Text = "Medida1";
            labelprimeramadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            labelprimeramadera.Visible = false;
            // 
            // editfija3
            // 
            editfija3.Location = new System.Drawing.Point(462, 58);
            editfija3.Name = "editfija3";
            editfija3.Properties.Appearance.Options.UseTextOptions = true;
            editfija3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            editfija3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            editfija3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            editfija3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            editfija3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            editfija3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            editfija3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            editfija3.Properties.Mask.UseMaskAsDisplayFormat = true;
            editfija3.Properties.ReadOnly = true;
            editfija3.Size = new System.Drawing.Size(77, 20);
            editfija3.TabIndex = 150;
            editfija3.TabStop = false;
            editfija3.Visible = false;
            // 
            // paneltotal
            // 
            paneltotal.Controls.Add(panelresultado);
            paneltotal.Controls.Add(panelalmacen);
            paneltotal.Dock = System.Windows.Forms.DockStyle.Fill;
            paneltotal.Location = new System.Drawing.Point(0, 269);
            paneltotal.Name = "paneltotal";
            paneltotal.Size = new System.Drawing.Size(746, 334);
            paneltotal.TabIndex = 149;
            // 
            // panelresultado
            // 
            panelresultado.Controls.Add(groupControl7);
            panelresultado.Dock = System.Windows.Forms.DockStyle.Fill;
            panelresultado.Location = new System.Drawing.Point(211, 0);
            panelresultado.Name = "panelresultado";
            panelresultado.Size = new System.Drawing.Size(535, 334);
            panelresultado.TabIndex = 1;
            // 
            // panelalmacen
            // 
            panelalmacen.Controls.Add(groupControlalmacen);
            panelalmacen.Dock = System.Windows.Forms.DockStyle.Left;
            panelalmacen.Location = new System.Drawing.Point(0, 0);
            panelalmacen.Name = "panelalmacen";
            panelalmacen.Size = new System.Drawing.Size(211, 334);
            panelalmacen.TabIndex = 0;
            // 
            // groupControlalmacen
            // 
            groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControlalmacen.Controls.Add(panel9);
            groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControlalmacen.Location = new System.Drawing.Point(0, 0);
            groupControlalmacen.Name = "groupControlalmacen";
            groupControlalmacen.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            groupControlalmacen.Size = new System.Drawing.Size(211, 334);
            groupControlalmacen.TabIndex = 144;
            groupControlalmacen.TabStop = true;
            groupControlalmacen.Text = "Medidas Habituales";
            // 
            // panel9
            // 
            panel9.BackColor = System.Drawing.Color.White;
            panel9.Controls.Add(gridControl5);
            panel9.Controls.Add(toolStrip2);
            panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            panel9.Location = new System.Drawing.Point(12, 27);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(187, 295);
            panel9.TabIndex = 141;
            // 
            // gridControl5
            // 
            gridControl5.DataSource = bindingSourcealmacen;
            gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl5.Location = new System.Drawing.Point(0, 37);
            gridControl5.MainView = gridView9;
            gridControl5.Name = "gridControl5";
            gridControl5.Size = new System.Drawing.Size(187, 258);
            gridControl5.TabIndex = 146;
            gridControl5.TabStop = false;
            gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView9,
            gridView10});
            // 
            // bindingSourcealmacen
            // 
            bindingSourcealmacen.DataSource = erpPiezasComprasCollection1;
            // 
            // erpPiezasComprasCollection1
            // 
            erpPiezasComprasCollection1.AllowDelete = true;
            erpPiezasComprasCollection1.AllowEdit = true;
            erpPiezasComprasCollection1.AllowNew = true;
            erpPiezasComprasCollection1.EnableHierarchicalBinding = true;
            erpPiezasComprasCollection1.Filter = "";
            erpPiezasComprasCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            erpPiezasComprasCollection1.Sort = "";
            // 
            // gridView9
            // 
            gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colvariableprov,
            colstockpiezas});
            gridView9.GridControl = gridControl5;
            gridView9.Name = "gridView9";
            gridView9.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView9.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView9.OptionsBehavior.Editable = false;
            gridView9.OptionsBehavior.ReadOnly = true;
            gridView9.OptionsMenu.EnableColumnMenu = false;
            gridView9.OptionsNavigation.AutoMoveRowFocus = false;
            gridView9.OptionsView.ShowDetailButtons = false;
            gridView9.OptionsView.ShowFooter = true;
            gridView9.OptionsView.ShowGroupPanel = false;
            gridView9.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colvariableprov, DevExpress.Data.ColumnSortOrder.Ascending)});
            gridView9.DoubleClick += new System.EventHandler(gridView9_DoubleClick);
            // 
            // colvariableprov
            // 
            colvariableprov.AppearanceHeader.Options.UseTextOptions = true;
            colvariableprov.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colvariableprov.Caption = "Variable";
            colvariableprov.DisplayFormat.FormatString = "n0";
            colvariableprov.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colvariableprov.FieldName = "Medida";
            colvariableprov.Name = "colvariableprov";
            colvariableprov.Visible = true;
            colvariableprov.VisibleIndex = 0;
            colvariableprov.Width = 64;
            // 
            // gridView10
            // 
            gridView10.GridControl = gridControl5;
            gridView10.Name = "gridView10";
            // 
            // toolStrip2
            // 
            toolStrip2.AutoSize = false;
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            bNuevoDetalle,
            btnsolicitud});
            toolStrip2.Location = new System.Drawing.Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(187, 37);
            toolStrip2.TabIndex = 147;
            toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            bNuevoDetalle.Image = Resource22.list_remove;
            bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bNuevoDetalle.Name = "bNuevoDetalle";
            bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            bNuevoDetalle.Size = new System.Drawing.Size(93, 34);
            bNuevoDetalle.Text = "Seleccionar";
            bNuevoDetalle.ToolTipText = "F10";
            bNuevoDetalle.Click += new System.EventHandler(bNuevoDetalle_Click);
            // 
            // btnsolicitud
            // 
            btnsolicitud.Image = Resource22.document_open;
            btnsolicitud.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnsolicitud.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnsolicitud.Name = "btnsolicitud";
            btnsolicitud.Size = new System.Drawing.Size(128, 26);
            btnsolicitud.Text = "Medidas Almacén";
            btnsolicitud.Visible = false;
            btnsolicitud.Click += new System.EventHandler(btnsolicitud_Click);
            // 
            // colstockpiezas
            // 
            colstockpiezas.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colstockpiezas.AppearanceCell.Options.UseFont = true;
            colstockpiezas.AppearanceHeader.Options.UseTextOptions = true;
            colstockpiezas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colstockpiezas.Caption = "Stock Piezas ";
            colstockpiezas.DisplayFormat.FormatString = "n0";
            colstockpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colstockpiezas.FieldName = "Cantidad";
            colstockpiezas.Name = "colstockpiezas";
            // 
            // FrmRegistraPiezas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(746, 632);
            Name = "FrmRegistraPiezas";
            Text = "Registro de Piezas";
            Titulo = "Registro de Piezas";
            Load += new System.EventHandler(FrmRegistraPiezas_Load);
            Shown += new System.EventHandler(FrmRegistraPiezas_Shown);
            KeyUp += new System.Windows.Forms.KeyEventHandler(FrmRegistraPiezas_KeyUp);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(eRP_CLIENTEBindingNavigator)).EndInit();
            eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControlpaquete)).EndInit();
            groupControlpaquete.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(edtpaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtdespaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl7)).EndInit();
            groupControl7.ResumeLayout(false);
            panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(edtpieza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtcv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(editdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(editfija1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(editfija2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(editfija3.Properties)).EndInit();
            paneltotal.ResumeLayout(false);
            panelresultado.ResumeLayout(false);
            panelalmacen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControlalmacen)).EndInit();
            groupControlalmacen.ResumeLayout(false);
            panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSourcealmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView10)).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
