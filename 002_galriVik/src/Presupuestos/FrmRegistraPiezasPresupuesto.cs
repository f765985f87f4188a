/*
 * Edits the list of pieces (a count of pieces at a variable measure) behind one budget line and
 * writes their summed total back to that line's quantity. On load, the product's measure details
 * decide which fixed dimensions are shown, and multiplicador is built from the non-zero fixed
 * values, each divided by 1000. Every piece row's Total is Math.Round(Medida / 1000 *
 * multiplicador, 4) times Piezas. The caller's rows are copied into
 * erpVistaPiezasComprasCollection1, which backs the main grid; pieces are added either by typing a
 * count and a measure or by picking a measure from a side grid that shows habitual measures or
 * warehouse stock. recalcula keeps a warning label in step with whether the total differs from the
 * line quantity, and the save handler reads that label, updates the line quantity, exposes the
 * edited collection through piezas and returns DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using TiendaDatos;
using ControlFormulario;
using Ionic.Zlib;
using DevExpress.XtraLayout;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;
using TiendaComun;
using TiendaNegocio;
using galriVik.Orden;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Presupuestos
{
    /// <summary>
    /// Form opened for one budget line row with its current pieces; after it returns
    /// DialogResult.OK, piezas holds the edited collection.
    /// </summary>
    public class FrmRegistraPiezasPresupuesto : FormBase
    {
        /// <summary>
        /// Budget line being detailed. Its article and warehouse codes drive every lookup, and its
        /// PresLinea_Cantidad is both compared against the pieces total and overwritten on save.
        /// </summary>
        TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow padre;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelmm3;
        private System.Windows.Forms.Label labelmm2;
        private System.Windows.Forms.Label labelmm1;
        private DevExpress.XtraEditors.TextEdit editfija1;
        private System.Windows.Forms.Label labelterceramadera;
        private System.Windows.Forms.Label labelsegundamadera;
        private DevExpress.XtraEditors.TextEdit editfija2;
        private System.Windows.Forms.Label labelprimeramadera;
        private DevExpress.XtraEditors.TextEdit editfija3;
        private DevExpress.XtraEditors.TextEdit edtcv;
        private System.Windows.Forms.Label labelCV;
        private System.Windows.Forms.Button btnanadir;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVistaPiezasComprasCollection erpVistaPiezasComprasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private System.Windows.Forms.Label labelsupera;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.TextEdit edtpieza;
        private System.Windows.Forms.Label labelpieza;
        private DevExpress.XtraEditors.TextEdit editcod;
        private DevExpress.XtraEditors.TextEdit editdes;
        private System.Windows.Forms.Panel paneltotal;
        private System.Windows.Forms.Panel panelresultado;
        private System.Windows.Forms.Panel panelalmacen;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn colvariableprov;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bNuevoDetalle;
        private System.Windows.Forms.BindingSource bindingSourcealmacen;
        private BusinessObjects.ErpPiezasComprasCollection erpPiezasComprasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidadpiezas;
        private System.Windows.Forms.ToolStripButton btnsolicitud;
        private DevExpress.XtraGrid.Columns.GridColumn colpaquete;
        /// <summary>
        /// Pieces handed in by the constructor and copied into the grid by recarga, which only
        /// reads them. On save this field is pointed at erpVistaPiezasComprasCollection1 itself.
        /// </summary>
        public ErpVistaPiezasComprasCollection piezas = new ErpVistaPiezasComprasCollection();
        /// <summary>
        /// Product of the non-zero fixed dimensions, each divided by 1000, set by establece_fijos
        /// during Load. It stays 1 when the product has no measure details or no fixed values.
        /// Every Total in this form uses it, so it must be final before recarga runs.
        /// </summary>
        private decimal multiplicador = decimal.One;
        /// <summary>
        /// Image cache for the unbound delete column; the key "Elimina" is read by
        /// gridView4_CustomUnboundColumnData.
        /// </summary>
        System.Collections.Hashtable Images = new System.Collections.Hashtable();
        private Bitmap Img_Elimina = null;
        /// <summary>
        /// False opens the form read-only. Load then hides the inputs, the delete column, the side
        /// panel and the save button, and the save shortcut in KeyUp is ignored.
        /// </summary>
        private bool edita = true;
        private bool foco_pieza = false;
        /// <summary>
        /// Selects the side grid's contents: 0 lists habitual measures with their matching stock,
        /// and 1 lists the warehouse inventory. Starting at 1 means the form opens on warehouse
        /// stock.
        /// </summary>
        private int modo_medida = 1;
        /// <summary>
        /// Set by recarga when any incoming row belongs to a package that loads. Load uses it only
        /// in read-only mode, to reveal the package column.
        /// </summary>
        private bool tiene_paquete = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stores the line and the incoming pieces without touching the database. All loading waits
        /// for Load, which needs the controls that InitializeComponent creates.
        /// </summary>
        public FrmRegistraPiezasPresupuesto(TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineas, ErpVistaPiezasComprasCollection piezas_, bool edita_piezas)
        {
            InitializeComponent();
            padre = lineas;

            
            this.piezas = piezas_;
      
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);

            edita = edita_piezas;
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        private void button2_Click(object sender, EventArgs e)
        {
            


        }

        /// <summary>
        /// Runs setup in a fixed order: product lookup, then measure details and multiplicador,
        /// then recarga, then the read-only switches. The read-only step must come last because
        /// tiene_paquete is only known after recarga.
        /// </summary>
        private void FrmRegistraPiezasPresupuesto_Load(object sender, EventArgs e)
        {
            // The variable starts at 0, which btnanadir_Click rejects, so a measure must be typed
            // before a first add succeeds.
            edtpieza.EditValue = 1;
            edtcv.EditValue = 0;
            ErpProducto p = new ErpProducto();
            // If no product matches the line's article code, nothing below runs, both grids stay
            // empty, and save refuses because there are no pieces.
            p.Query.Where(p.Query.ProductoCodigo.Equal(padre.PresLinea_CodArticulo));
            if (p.Query.Load())
            {
                editcod.Text = p.ProductoCodigo;
                editdes.Text = p.ProductoDescripcion;

                ErpUnidadMedida u = new ErpUnidadMedida();

                // A null unit of measure is looked up as key 0. When that lookup or the detail
                // load fails, establece_fijos is skipped and multiplicador stays 1.
                if (u.LoadByPrimaryKey(p.ProductoUnidadMedida.GetValueOrDefault()))
                {
                    ErpMedidaDetalleCollection d = new ErpMedidaDetalleCollection();
                    d.Query.Where(d.Query.MedidadetalleMedidafk == u.MedidaId.GetValueOrDefault());
                    if(d.Query.Load())
                    {
                        // The number of measure detail rows picks the layout case in
                        // establece_fijos; details are indexed in the order the query returns
                        // them.
                        int dimensiones = d.Count ;
                        establece_fijos(dimensiones,d ,p);
                        foco_pieza = true;
                    }
                }

                recarga();
          
            }

            // Read-only mode disables input and hides the editing controls. The package column is
            // shown only here, and only when recarga found a package.
            if(!edita)
            {
                colquitaruta.Visible = false;
                btnanadir.Enabled = false;
                edtpieza.Enabled = false;
                edtcv.Enabled = false;
                panelalmacen.Visible = false;
                eRP_CLIENTEBindingNavigatorSaveItem.Visible = false;
                if(tiene_paquete)
                    colpaquete.Visible = true;
            }
        }

        /// <summary>
        /// Shows one field per measure detail and folds each non-zero fixed value of the product
        /// into multiplicador. A zero fixed value marks that dimension as the variable one: its
        /// field shows "MV", and its description becomes the caption of labelCV and of both
        /// Variable columns; if several are zero, the last one wins. Example: with two details,
        /// ProductoMin1 = 150 and ProductoMin2 = 0 give multiplicador = 1 × 150 / 1000 = 0.15, the
        /// first field shows 150 with one decimal and the second shows "MV". Because it multiplies
        /// into the field, it must run only once.
        /// </summary>
        private void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d,ErpProducto prod)
        {
            switch (dimensiones)
            {
                // With no details, no fields are made visible and multiplicador keeps its initial
                // 1.
                case 0: editfija1.Text = "0";
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    break;
                // A single detail is always the variable one, so no fixed value is read and
                // multiplicador is set back to 1.
                case 1:
                    labelprimeramadera.Visible = true;

                    editfija1.Visible = true;
                       labelmm1.Visible = true;
                    editfija1.Text = "MV";
                    multiplicador = decimal.One;
                   
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    colvariable.Caption = d[0].MedidadetalleDescripcion;
                    colvariableprov.Caption = d[0].MedidadetalleDescripcion;

                    editfija2.Text = "0";
                    editfija3.Text = "0";

                    labelCV.Text = d[0].MedidadetalleDescripcion;

                    labelsegundamadera.Visible = false;
                    editfija2.Visible = false;
                    labelmm2.Visible = false;
                    labelterceramadera.Visible=false;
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
                    editfija3.Visible = false; labelmm3.Visible = false;

                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija2.Visible = true;
                    labelmm2.Visible = true;

                    if (prod.ProductoMin1.GetValueOrDefault() != decimal.Zero)
                    {
                        multiplicador *= prod.ProductoMin1.GetValueOrDefault() / 1000;
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1"); 
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        labelCV.Text = d[0].MedidadetalleDescripcion;
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                    }

                    if (prod.ProductoMin2.GetValueOrDefault() != decimal.Zero)
                    {
                        multiplicador *= prod.ProductoMin2.GetValueOrDefault() / 1000;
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

                // With three details, up to three factors are multiplied. For example,
                // ProductoMin1 = 40, ProductoMin2 = 0 and ProductoMin3 = 100 give 0.04 × 0.1 =
                // 0.004, with the second dimension variable. Counts above three match no case and
                // leave every field hidden.
                case 3:

                    labelprimeramadera.Visible = true;
                    labelprimeramadera.Text = d[0].MedidadetalleDescripcion;
                    labelsegundamadera.Visible = true;
                    labelsegundamadera.Text = d[1].MedidadetalleDescripcion;
                    labelterceramadera.Visible = true;
                    labelterceramadera.Text = d[2].MedidadetalleDescripcion;
                    editfija3.Visible = true; labelmm3.Visible = true;

                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija2.Visible = true;
                    labelmm2.Visible = true;

                    if (prod.ProductoMin1.GetValueOrDefault() != decimal.Zero)
                    {
                        multiplicador *= prod.ProductoMin1.GetValueOrDefault() / 1000;
                        editfija1.Text = prod.ProductoMin1.GetValueOrDefault().ToString("n1"); 
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        labelCV.Text = d[0].MedidadetalleDescripcion;

                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                    }

                    if (prod.ProductoMin2.GetValueOrDefault() != decimal.Zero)
                    {
                        multiplicador *= prod.ProductoMin2.GetValueOrDefault() / 1000;
                        editfija2.Text = prod.ProductoMin2.GetValueOrDefault().ToString("n1"); 
                    }
                    else
                    {
                        editfija2.Text = "MV";
                        labelCV.Text = d[1].MedidadetalleDescripcion;
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[1].MedidadetalleDescripcion;
                    }


                    if (prod.ProductoMin3.GetValueOrDefault() != decimal.Zero)
                    {
                        multiplicador *= prod.ProductoMin3.GetValueOrDefault() / 1000;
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
        /// Rebuilds the main grid from piezas, copying Piezas and Medida but recomputing Total from
        /// the current multiplicador instead of copying it. Example: Medida 2500, Piezas 4 and
        /// multiplicador 0.15 give round(2.5 × 0.15, 4) = 0.375, times 4 = 1.5. It then refreshes
        /// the side grid and the mismatch label.
        /// </summary>
        private void recarga()
        {
  
            erpVistaPiezasComprasCollection1.QueryReset();


            foreach (ErpVistaPiezasCompras f in piezas)
            {
                ErpVistaPiezasCompras n = erpVistaPiezasComprasCollection1.AddNew();
                n.Piezas = f.Piezas;
                n.Medida = f.Medida;
                // Rounding happens per piece, to 4 decimals away from zero, before the count is
                // applied, so a row Total is always the rounded unit value times the piece count.
                n.Total = Math.Round((decimal)f.Medida.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero) * f.Piezas.GetValueOrDefault();

                // A row with a package gets the package id as its display name, plus " - " and the
                // lot when the lot is non-blank. A package that fails to load leaves the name
                // empty.
                if (f.PaqueteFk.HasValue)
                {
                    ErpPaquete p = new ErpPaquete();
                    if (p.LoadByPrimaryKey(f.PaqueteFk.GetValueOrDefault()))
                    {
                        n.NomPaquete = p.IdPaquete.GetValueOrDefault().ToString();
                        if (p.LotePaquete != null)
                            if (p.LotePaquete.Trim() != "")
                                n.NomPaquete = n.NomPaquete + " - " + p.LotePaquete;


                       tiene_paquete = true;
  
                    }

        
                }
            }

            recarga_modo();

     
            bindingSource1.ResetBindings(false);
            recalcula();

          
        }

        /// <summary>
        /// Fills the side grid for the current modo_medida. The toolbar button is given the name of
        /// the other mode, since clicking it switches to that one.
        /// </summary>
        private void recarga_modo()
        {
            erpPiezasComprasCollection1.QueryReset();

            if (modo_medida == 0)
            {

                btnsolicitud.Text = "Medidas Almacén";
                groupControlalmacen.Text = "Medidas Habituales";


                // In habitual mode, each measure's Cantidad becomes the pieces in stock at exactly
                // that measure in the line's warehouse, taken from the first matching row, or 0
                // when nothing matches.
                if(erpPiezasComprasCollection1.CustomCargarPiezas(padre.PresLinea_CodArticulo))
                    foreach(ErpPiezasCompras f in erpPiezasComprasCollection1)
                    {
                        ErpVistaAlmacenPiezasCollection al = new ErpVistaAlmacenPiezasCollection();

                        if(al.CustomCargarAlmacenIgual(padre.PresLinea_CodAlmacen,padre.PresLinea_CodArticulo,f.Medida.GetValueOrDefault ()))
                            f.Cantidad = al[0].Piezas.GetValueOrDefault();
                        else
                            f.Cantidad = 0;
                    }
             }
            else
            {
                btnsolicitud.Text = "Medidas Habituales";
                groupControlalmacen.Text = "Medidas Almacén";
                // Warehouse mode fills the collection from one inventory query for the line's
                // warehouse and article, with no per-row stock lookup.
                erpPiezasComprasCollection1.CustomCargarAlmacenTotalInventario(padre.PresLinea_CodAlmacen, padre.PresLinea_CodArticulo);
    

            }
                bindingSourcealmacen.ResetBindings(false);
        }

        /// <summary>
        /// Sums the row Totals and shows labelsupera when that sum differs from a non-zero line
        /// quantity. A line quantity of 0 never counts as a mismatch. Example: totals of 1.5 and
        /// 0.75 against a quantity of 3 give 2.25 ≠ 3, so the label shows and false is returned.
        /// Callers in this form ignore the return value; the save handler reads labelsupera.Visible
        /// instead.
        /// </summary>
        private bool recalcula()
        {
            bool ret = true;

            decimal total;
            total = 0;

            foreach (ErpVistaPiezasCompras f in erpVistaPiezasComprasCollection1)
            {

                total += f.Total.GetValueOrDefault();
               
     
            }

            // When the metal flag is on, the sum goes through
            // OrdenCN.establece_Multiplicador_metal with the product code before the comparison,
            // which is the same adjustment the save handler applies.
            if(DBHelperBusiness.metal)
                total = OrdenCN.establece_Multiplicador_metal(editcod.Text ,total);

            if (total != padre.PresLinea_Cantidad && padre.PresLinea_Cantidad != 0)
            {
                labelsupera.Visible = true;
                ret = false;
            }
            else labelsupera.Visible = false;


            return ret;
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Requires at least one piece row. It then sets the line quantity to the summed total
        /// (metal-adjusted when that flag is on) and stamps each row with the line's warehouse and
        /// article codes. When the total disagrees with the line, the user must confirm the
        /// overwrite, and answering No returns without closing. It ends by pointing piezas at the
        /// edited collection and setting DialogResult.OK.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate commits any pending edit in the focused editor before the rows are read.
            if (!this.Validate())
                return;

         

            if (erpVistaPiezasComprasCollection1.Count == 0)
            {
                mbox.msgbox("Piezas No Definidas, Imposible Continuar", false);
                return;
            }

            // Relies on recalcula having run after the last change, since only the label's
            // visibility is checked here.
            if (labelsupera.Visible)
            {
                if (mbox.msgbox("La Cantidad Total de las Piezas introducidas es distinta a la Cantidad Introducida en la línea. Si continua se establecerá el nuevo valor, Para poder restablecer el valor anterior deberas cancelar la operación actual ¿ Deseas Continuar ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {

                    decimal total;
                    total = 0;

                    foreach (ErpVistaPiezasCompras f in erpVistaPiezasComprasCollection1)
                    {

                        total += f.Total.GetValueOrDefault();
                        f.CodigoAlm = padre.PresLinea_CodAlmacen;
                        f.CodigoArt = padre.PresLinea_CodArticulo;
                    }


                    if (DBHelperBusiness.metal)
                        padre.PresLinea_Cantidad = OrdenCN.establece_Multiplicador_metal(editcod.Text, total); 
                    else
                        padre.PresLinea_Cantidad = total ;
                }
                else
                    return;
            }
            else
            {
                decimal total;
                total = 0;

                foreach (ErpVistaPiezasCompras f in erpVistaPiezasComprasCollection1)
                {

                    total += f.Total.GetValueOrDefault();
                    f.CodigoAlm = padre.PresLinea_CodAlmacen;
                    f.CodigoArt = padre.PresLinea_CodArticulo;

                }


           

                if (DBHelperBusiness.metal)
                    padre.PresLinea_Cantidad = OrdenCN.establece_Multiplicador_metal(editcod.Text, total);
                else
                    padre.PresLinea_Cantidad = total;


            }
        

            this.piezas = erpVistaPiezasComprasCollection1;

            // Setting DialogResult closes the form when it is shown modally. bSalir and Escape
            // close without setting it, leaving the line unchanged.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
    
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
       
            this.Close();

        }

        /// <summary>
        /// Adds the typed pieces. Both the count and the measure must be positive. A measure
        /// already in the grid is merged by adding to its Piezas and recomputing Total; otherwise a
        /// new row is added. Example: an existing row with Medida 2500 and 4 pieces, plus 2 more,
        /// becomes 6 pieces with Total 0.375 × 6 = 2.25 when multiplicador is 0.15.
        /// </summary>
        private void btnanadir_Click(object sender, EventArgs e)
        {
            this.Validate();

            int var = Convert.ToInt32(edtcv.EditValue);
            int pz = Convert.ToInt32(edtpieza.EditValue);

            if (pz <= 0)
            {
                mbox.msgbox("El número de Piezas No Puede ser 0 o Negativo ", false);
                edtpieza.Focus();
                return;
            }

            if (var <= 0)
            {
                mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                edtcv.Focus();
                return;
            }

            // Find matches on Medida, so a measure never appears in two rows; only its piece count
            // grows.
            int fila = bindingSource1.Find("Medida", var);

            if (fila != -1)
            {
                ErpVistaPiezasCompras row_piezas = (ErpVistaPiezasCompras)bindingSource1[fila];
                row_piezas.Piezas = row_piezas.Piezas.GetValueOrDefault() + pz;
                row_piezas.Total = Math.Round((decimal)row_piezas.Medida.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero) * row_piezas.Piezas.GetValueOrDefault();
            }
            else
            {
                ErpVistaPiezasCompras n = erpVistaPiezasComprasCollection1.AddNew();

                n.Medida = var;
                n.Piezas = pz;
                n.Total = Math.Round((decimal)n.Medida.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero) * n.Piezas.GetValueOrDefault();
            }

            // Refreshes the grid and the mismatch label, then resets the inputs for the next
            // entry, with focus back on the piece count.
            bindingSource1.ResetBindings(false);
            recalcula();

            edtpieza.Focus();
            edtpieza.EditValue = 1;
            edtcv.EditValue = 0;
            edtpieza.SelectAll();
        }

        /// <summary>
        /// Keyboard shortcuts: Escape closes without saving; KeyData.tguarda saves unless the form
        /// is read-only or Ctrl is held; the numeric-pad Add key picks the selected side-grid
        /// measure, but only while that panel is visible.
        /// </summary>
        private void FrmRegistraPiezasPresupuesto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == KeyData.tguarda && edita && !e.Control)
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
            }


            if (e.KeyCode == Keys.Add && panelalmacen.Visible)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());

            }

        }

        /// <summary>
        /// Shared KeyUp handler for both input editors: Down and Enter pass 1 to mcontrol, and Up
        /// passes -1.
        /// </summary>
        private void edtpaq_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol (1);


            }
            if(e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Enter)
            {
                mcontrol(1);
                e.Handled = true;
            }

        }

        /// <summary>
        /// Supplies the stop image for every row of the unbound delete column.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colquitaruta & e.IsGetData)
            {
                e.Value = Images["Elimina"];

            }
        }

        /// <summary>
        /// Hit-tests the click point, so only a click on a cell in the column captioned "Quitar"
        /// deletes a row. After confirmation, the binding source's current row is marked deleted.
        /// Renaming that caption would stop deletion from working. Any exception raised during
        /// removal is swallowed.
        /// </summary>
        private void gridView4_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0)
                return;

            Point p1 = gridControl2.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridView4.CalcHitInfo(p1);

            if (hi.InRowCell)
            {
                int rowHandle = hi.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn column = hi.Column;

                if (column.Caption == "Quitar")
                {

                    if (MessageBox.Show("¿Desea Quitar la pieza?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        try
                        {
                            ErpVistaPiezasCompras row = (ErpVistaPiezasCompras)bindingSource1.Current;
                            row.MarkAsDeleted();
                            bindingSource1.ResetBindings(false);
                        }
                        catch { }
                    }

                }
            }
        }

        private void edtpaq_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {

        
        }

        private void edtpaq_VisibleChanged(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Puts the cursor in the piece count once the form is on screen.
        /// </summary>
        private void FrmRegistraPiezasPresupuesto_Shown(object sender, EventArgs e)
        {
            edtpieza.Focus();
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter on the add button adds the pieces.
        /// </summary>
        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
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
        /// Marking Spin as handled stops the editors from changing their value on Up/Down keys or
        /// the mouse wheel, leaving those keys to edtpaq_KeyUp.
        /// </summary>
        private void edtpaq_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void edtpaq_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selecting all lets a newly typed value replace the old one on entry.
        /// </summary>
        private void edtpieza_Enter(object sender, EventArgs e)
        {
            edtpieza.SelectAll();
        }

        /// <summary>
        /// Same select-all on entry for the variable measure.
        /// </summary>
        private void edtcv_Enter(object sender, EventArgs e)
        {
            edtcv.SelectAll();
        }

        /// <summary>
        /// The add button's Click event is wired to the empty btnanadir_Click_1, so the add runs
        /// from here and from btnanadir_KeyUp. Wiring Click to btnanadir_Click as well would add
        /// twice per mouse click.
        /// </summary>
        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            btnanadir_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Adds pieces at the measure of the selected side-grid row, asking for the count through
        /// FrmNumPiezas. Merging with an existing measure and the Total formula work as in
        /// btnanadir_Click. The dialog is disposed on every path, including the early returns. Runs
        /// from the toolbar button, a double-click on the side grid, and the Add key.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (gridView9.SelectedRowsCount > 0)
            {
                ErpPiezasCompras m = (ErpPiezasCompras)bindingSourcealmacen.Current;

                FrmNumPiezas f = new FrmNumPiezas();

                if (f.ShowDialog() == DialogResult.OK)
                {

                    this.Validate();

                    // A side-grid row with no measure reads as 0 and is rejected below.
                    int var = m.Medida.GetValueOrDefault();
                    int pz = f.piezas;

                    if (pz <= 0)
                    {
                        mbox.msgbox("El número de Piezas No Puede ser 0 o Negativo ", false);
                        edtpieza.Focus();
                        f.Dispose();
                        return;
                    }

                    if (var <= 0)
                    {
                        mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                        edtcv.Focus();
                        f.Dispose();

                        return;
                    }


                    int fila = bindingSource1.Find("Medida", var);

                    if (fila != -1)
                    {
                        ErpVistaPiezasCompras row_piezas = (ErpVistaPiezasCompras)bindingSource1[fila];
                        row_piezas.Piezas = row_piezas.Piezas.GetValueOrDefault() + pz;
                        row_piezas.Total = Math.Round((decimal)row_piezas.Medida.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero) * row_piezas.Piezas.GetValueOrDefault();

                    }
                    else
                    {

                        ErpVistaPiezasCompras n = erpVistaPiezasComprasCollection1.AddNew();

                        n.Medida = var;

                        n.Piezas = pz;

                        n.Total = Math.Round((decimal)n.Medida.GetValueOrDefault() / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero) * n.Piezas.GetValueOrDefault();

                    }

                    bindingSource1.ResetBindings(false);
                    recalcula();
                  
                    edtpieza.EditValue = 1;
                    edtcv.EditValue = 0;


                    // Focus returns to the side grid so more measures can be picked in a row.
                    gridView9.Focus();
                }

                f.Dispose();

            }

        }

        private void gridView9_DoubleClick(object sender, EventArgs e)
        {
            bNuevoDetalle_Click(sender, new EventArgs());
        }

        private void edtcv_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flips between modes 0 and 1 and refills only the side grid; the pieces already entered
        /// are not affected.
        /// </summary>
        private void btnsolicitud_Click(object sender, EventArgs e)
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
        /// Designer layout. gridControl2 shows bindingSource1 over
        /// erpVistaPiezasComprasCollection1, and gridControl5 shows bindingSourcealmacen over
        /// erpPiezasComprasCollection1, with gridView9 sorted by measure ascending. Both grid views
        /// are read-only, so rows change only through the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label producto_codigoLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraPiezasPresupuesto));
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaPiezasComprasCollection1 = new BusinessObjects.ErpVistaPiezasComprasCollection();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.edtpieza = new DevExpress.XtraEditors.TextEdit();
            this.labelpieza = new System.Windows.Forms.Label();
            this.labelsupera = new System.Windows.Forms.Label();
            this.btnanadir = new System.Windows.Forms.Button();
            this.edtcv = new DevExpress.XtraEditors.TextEdit();
            this.labelCV = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.editdes = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.labelmm3 = new System.Windows.Forms.Label();
            this.labelmm2 = new System.Windows.Forms.Label();
            this.labelmm1 = new System.Windows.Forms.Label();
            this.editfija1 = new DevExpress.XtraEditors.TextEdit();
            this.labelterceramadera = new System.Windows.Forms.Label();
            this.labelsegundamadera = new System.Windows.Forms.Label();
            this.editfija2 = new DevExpress.XtraEditors.TextEdit();
            this.labelprimeramadera = new System.Windows.Forms.Label();
            this.editfija3 = new DevExpress.XtraEditors.TextEdit();
            this.paneltotal = new System.Windows.Forms.Panel();
            this.panelresultado = new System.Windows.Forms.Panel();
            this.panelalmacen = new System.Windows.Forms.Panel();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel9 = new System.Windows.Forms.Panel();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcealmacen = new System.Windows.Forms.BindingSource(this.components);
            this.erpPiezasComprasCollection1 = new BusinessObjects.ErpPiezasComprasCollection();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colvariableprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidadpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.btnsolicitud = new System.Windows.Forms.ToolStripButton();
            producto_codigoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija3.Properties)).BeginInit();
            this.paneltotal.SuspendLayout();
            this.panelresultado.SuspendLayout();
            this.panelalmacen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcealmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.paneltotal);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(836, 632);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneltotal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(836, 33);
            this.lblTitulo.Text = "Registro de Piezas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(836, 632);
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
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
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
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 603);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(836, 29);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(543, 449);
            this.groupControl7.TabIndex = 144;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Registro de Piezas";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl2);
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(519, 410);
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 58);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(519, 352);
            this.gridControl2.TabIndex = 146;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaPiezasComprasCollection1;
            // 
            // erpVistaPiezasComprasCollection1
            // 
            this.erpVistaPiezasComprasCollection1.AllowDelete = true;
            this.erpVistaPiezasComprasCollection1.AllowEdit = true;
            this.erpVistaPiezasComprasCollection1.AllowNew = true;
            this.erpVistaPiezasComprasCollection1.EnableHierarchicalBinding = true;
            this.erpVistaPiezasComprasCollection1.Filter = "";
            this.erpVistaPiezasComprasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaPiezasComprasCollection1.Sort = "";
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colquitaruta,
            this.colpiezas,
            this.colvariable,
            this.colpaquete});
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
            this.colquitaruta.VisibleIndex = 2;
            this.colquitaruta.Width = 82;
            // 
            // colpiezas
            // 
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.DisplayFormat.FormatString = "n0";
            this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpiezas.FieldName = "Piezas";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 0;
            this.colpiezas.Width = 81;
            // 
            // colvariable
            // 
            this.colvariable.Caption = "Variable";
            this.colvariable.DisplayFormat.FormatString = "n0";
            this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariable.FieldName = "Medida";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 111;
            // 
            // colpaquete
            // 
            this.colpaquete.Caption = "Paquete";
            this.colpaquete.FieldName = "NomPaquete";
            this.colpaquete.Name = "colpaquete";
            this.colpaquete.Width = 87;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.edtpieza);
            this.panel3.Controls.Add(this.labelpieza);
            this.panel3.Controls.Add(this.labelsupera);
            this.panel3.Controls.Add(this.btnanadir);
            this.panel3.Controls.Add(this.edtcv);
            this.panel3.Controls.Add(this.labelCV);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(519, 58);
            this.panel3.TabIndex = 147;
            // 
            // edtpieza
            // 
            this.edtpieza.Location = new System.Drawing.Point(62, 20);
            this.edtpieza.Name = "edtpieza";
            this.edtpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtpieza.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.edtpieza.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpieza.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpieza.Properties.Mask.EditMask = "n0";
            this.edtpieza.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpieza.Size = new System.Drawing.Size(47, 20);
            this.edtpieza.TabIndex = 2;
            this.edtpieza.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.edtpaq_Spin);
            this.edtpieza.Enter += new System.EventHandler(this.edtpieza_Enter);
            this.edtpieza.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtpaq_KeyUp);
            // 
            // labelpieza
            // 
            this.labelpieza.AutoSize = true;
            this.labelpieza.Location = new System.Drawing.Point(22, 23);
            this.labelpieza.Name = "labelpieza";
            this.labelpieza.Size = new System.Drawing.Size(37, 13);
            this.labelpieza.TabIndex = 161;
            this.labelpieza.Tag = "";
            this.labelpieza.Text = "Piezas";
            this.labelpieza.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelsupera
            // 
            this.labelsupera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelsupera.AutoSize = true;
            this.labelsupera.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelsupera.ForeColor = System.Drawing.Color.Red;
            this.labelsupera.Location = new System.Drawing.Point(302, 21);
            this.labelsupera.Name = "labelsupera";
            this.labelsupera.Size = new System.Drawing.Size(210, 13);
            this.labelsupera.TabIndex = 159;
            this.labelsupera.Text = "El total es distinto a la cantidad de la Línea";
            // 
            // btnanadir
            // 
            this.btnanadir.Image = Resource22.list_add;
            this.btnanadir.Location = new System.Drawing.Point(253, 17);
            this.btnanadir.Name = "btnanadir";
            this.btnanadir.Size = new System.Drawing.Size(28, 25);
            this.btnanadir.TabIndex = 4;
            this.btnanadir.UseVisualStyleBackColor = true;
            this.btnanadir.Click += new System.EventHandler(this.btnanadir_Click_1);
            this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnanadir_KeyUp);
            this.btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseClick);
            this.btnanadir.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseUp);
            // 
            // edtcv
            // 
            this.edtcv.Location = new System.Drawing.Point(170, 20);
            this.edtcv.Name = "edtcv";
            this.edtcv.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcv.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.edtcv.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.Mask.EditMask = "n0";
            this.edtcv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcv.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcv.Size = new System.Drawing.Size(77, 20);
            this.edtcv.TabIndex = 3;
            this.edtcv.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.edtpaq_Spin);
            this.edtcv.EditValueChanged += new System.EventHandler(this.edtcv_EditValueChanged);
            this.edtcv.Enter += new System.EventHandler(this.edtcv_Enter);
            this.edtcv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtpaq_KeyUp);
            // 
            // labelCV
            // 
            this.labelCV.Location = new System.Drawing.Point(115, 23);
            this.labelCV.Name = "labelCV";
            this.labelCV.Size = new System.Drawing.Size(51, 13);
            this.labelCV.TabIndex = 156;
            this.labelCV.Tag = "";
            this.labelCV.Text = "profundo";
            this.labelCV.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(836, 121);
            this.groupControl1.TabIndex = 28;
            this.groupControl1.Text = "Información del Producto";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.editdes);
            this.panel4.Controls.Add(this.editcod);
            this.panel4.Controls.Add(this.labelmm3);
            this.panel4.Controls.Add(this.labelmm2);
            this.panel4.Controls.Add(this.labelmm1);
            this.panel4.Controls.Add(this.editfija1);
            this.panel4.Controls.Add(this.labelterceramadera);
            this.panel4.Controls.Add(this.labelsegundamadera);
            this.panel4.Controls.Add(this.editfija2);
            this.panel4.Controls.Add(this.labelprimeramadera);
            this.panel4.Controls.Add(this.editfija3);
            this.panel4.Controls.Add(label3);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(producto_codigoLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(832, 97);
            this.panel4.TabIndex = 140;
            // 
            // editdes
            // 
            this.editdes.Location = new System.Drawing.Point(218, 17);
            this.editdes.Name = "editdes";
            this.editdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editdes.Properties.ReadOnly = true;
            this.editdes.Size = new System.Drawing.Size(423, 20);
            this.editdes.TabIndex = 158;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(56, 17);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(97, 20);
            this.editcod.TabIndex = 157;
            // 
            // labelmm3
            // 
            this.labelmm3.AutoSize = true;
            this.labelmm3.Location = new System.Drawing.Point(545, 61);
            this.labelmm3.Name = "labelmm3";
            this.labelmm3.Size = new System.Drawing.Size(23, 13);
            this.labelmm3.TabIndex = 156;
            this.labelmm3.Text = "mm";
            this.labelmm3.Visible = false;
            // 
            // labelmm2
            // 
            this.labelmm2.AutoSize = true;
            this.labelmm2.Location = new System.Drawing.Point(380, 61);
            this.labelmm2.Name = "labelmm2";
            this.labelmm2.Size = new System.Drawing.Size(23, 13);
            this.labelmm2.TabIndex = 155;
            this.labelmm2.Text = "mm";
            this.labelmm2.Visible = false;
            // 
            // labelmm1
            // 
            this.labelmm1.AutoSize = true;
            this.labelmm1.Location = new System.Drawing.Point(215, 61);
            this.labelmm1.Name = "labelmm1";
            this.labelmm1.Size = new System.Drawing.Size(23, 13);
            this.labelmm1.TabIndex = 154;
            this.labelmm1.Text = "mm";
            this.labelmm1.Visible = false;
            // 
            // editfija1
            // 
            this.editfija1.Location = new System.Drawing.Point(132, 58);
            this.editfija1.Name = "editfija1";
            this.editfija1.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija1.Properties.ReadOnly = true;
            this.editfija1.Size = new System.Drawing.Size(77, 20);
            this.editfija1.TabIndex = 148;
            this.editfija1.TabStop = false;
            this.editfija1.Visible = false;
            // 
            // labelterceramadera
            // 
            this.labelterceramadera.Location = new System.Drawing.Point(402, 61);
            this.labelterceramadera.Name = "labelterceramadera";
            this.labelterceramadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelterceramadera.Size = new System.Drawing.Size(54, 13);
            this.labelterceramadera.TabIndex = 153;
            this.labelterceramadera.Tag = "";
            this.labelterceramadera.Text = "Medida3";
            this.labelterceramadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelterceramadera.Visible = false;
            // 
            // labelsegundamadera
            // 
            this.labelsegundamadera.Location = new System.Drawing.Point(236, 61);
            this.labelsegundamadera.Name = "labelsegundamadera";
            this.labelsegundamadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelsegundamadera.Size = new System.Drawing.Size(55, 13);
            this.labelsegundamadera.TabIndex = 152;
            this.labelsegundamadera.Tag = "";
            this.labelsegundamadera.Text = "Medida2";
            this.labelsegundamadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelsegundamadera.Visible = false;
            // 
            // editfija2
            // 
            this.editfija2.Location = new System.Drawing.Point(297, 58);
            this.editfija2.Name = "editfija2";
            this.editfija2.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija2.Properties.ReadOnly = true;
            this.editfija2.Size = new System.Drawing.Size(77, 20);
            this.editfija2.TabIndex = 149;
            this.editfija2.TabStop = false;
            this.editfija2.Visible = false;
            // 
            // labelprimeramadera
            // 
            this.labelprimeramadera.Location = new System.Drawing.Point(63, 61);
            this.labelprimeramadera.Name = "labelprimeramadera";
            this.labelprimeramadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelprimeramadera.Size = new System.Drawing.Size(63, 13);
            this.labelprimeramadera.TabIndex = 151;
            this.labelprimeramadera.Tag = "";
            this.labelprimeramadera.Text = "Medida1";
            this.labelprimeramadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelprimeramadera.Visible = false;
            // 
            // editfija3
            // 
            this.editfija3.Location = new System.Drawing.Point(462, 58);
            this.editfija3.Name = "editfija3";
            this.editfija3.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija3.Properties.ReadOnly = true;
            this.editfija3.Size = new System.Drawing.Size(77, 20);
            this.editfija3.TabIndex = 150;
            this.editfija3.TabStop = false;
            this.editfija3.Visible = false;
            // 
            // paneltotal
            // 
            this.paneltotal.Controls.Add(this.panelresultado);
            this.paneltotal.Controls.Add(this.panelalmacen);
            this.paneltotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneltotal.Location = new System.Drawing.Point(0, 154);
            this.paneltotal.Name = "paneltotal";
            this.paneltotal.Size = new System.Drawing.Size(836, 449);
            this.paneltotal.TabIndex = 149;
            // 
            // panelresultado
            // 
            this.panelresultado.Controls.Add(this.groupControl7);
            this.panelresultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelresultado.Location = new System.Drawing.Point(293, 0);
            this.panelresultado.Name = "panelresultado";
            this.panelresultado.Size = new System.Drawing.Size(543, 449);
            this.panelresultado.TabIndex = 1;
            // 
            // panelalmacen
            // 
            this.panelalmacen.Controls.Add(this.groupControlalmacen);
            this.panelalmacen.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelalmacen.Location = new System.Drawing.Point(0, 0);
            this.panelalmacen.Name = "panelalmacen";
            this.panelalmacen.Size = new System.Drawing.Size(293, 449);
            this.panelalmacen.TabIndex = 0;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel9);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 0);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControlalmacen.Size = new System.Drawing.Size(293, 449);
            this.groupControlalmacen.TabIndex = 144;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Medidas Habituales";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.gridControl5);
            this.panel9.Controls.Add(this.toolStrip2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(12, 27);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(269, 410);
            this.panel9.TabIndex = 141;
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.bindingSourcealmacen;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 37);
            this.gridControl5.MainView = this.gridView9;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(269, 373);
            this.gridControl5.TabIndex = 146;
            this.gridControl5.TabStop = false;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9,
            this.gridView10});
            // 
            // bindingSourcealmacen
            // 
            this.bindingSourcealmacen.DataSource = this.erpPiezasComprasCollection1;
            // 
            // erpPiezasComprasCollection1
            // 
            this.erpPiezasComprasCollection1.AllowDelete = true;
            this.erpPiezasComprasCollection1.AllowEdit = true;
            this.erpPiezasComprasCollection1.AllowNew = true;
            this.erpPiezasComprasCollection1.EnableHierarchicalBinding = true;
            this.erpPiezasComprasCollection1.Filter = "";
            this.erpPiezasComprasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPiezasComprasCollection1.Sort = "";
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colvariableprov,
            this.colcantidadpiezas});
            this.gridView9.GridControl = this.gridControl5;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsBehavior.ReadOnly = true;
            this.gridView9.OptionsMenu.EnableColumnMenu = false;
            this.gridView9.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView9.OptionsView.ShowDetailButtons = false;
            this.gridView9.OptionsView.ShowFooter = true;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            this.gridView9.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvariableprov, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView9.DoubleClick += new System.EventHandler(this.gridView9_DoubleClick);
            // 
            // colvariableprov
            // 
            this.colvariableprov.AppearanceHeader.Options.UseTextOptions = true;
            this.colvariableprov.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colvariableprov.Caption = "Variable";
            this.colvariableprov.DisplayFormat.FormatString = "n0";
            this.colvariableprov.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariableprov.FieldName = "Medida";
            this.colvariableprov.Name = "colvariableprov";
            this.colvariableprov.Visible = true;
            this.colvariableprov.VisibleIndex = 0;
            this.colvariableprov.Width = 64;
            // 
            // colcantidadpiezas
            // 
            this.colcantidadpiezas.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcantidadpiezas.AppearanceCell.Options.UseFont = true;
            this.colcantidadpiezas.AppearanceHeader.Options.UseTextOptions = true;
            this.colcantidadpiezas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colcantidadpiezas.Caption = "Stock Piezas ";
            this.colcantidadpiezas.DisplayFormat.FormatString = "n0";
            this.colcantidadpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcantidadpiezas.FieldName = "Cantidad";
            this.colcantidadpiezas.Name = "colcantidadpiezas";
            this.colcantidadpiezas.Visible = true;
            this.colcantidadpiezas.VisibleIndex = 1;
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.gridControl5;
            this.gridView10.Name = "gridView10";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle,
            this.btnsolicitud});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(269, 37);
            this.toolStrip2.TabIndex = 147;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = Resource22.list_remove;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(93, 34);
            this.bNuevoDetalle.Text = "Seleccionar";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // btnsolicitud
            // 
            this.btnsolicitud.Image = Resource22.document_open;
            this.btnsolicitud.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsolicitud.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsolicitud.Name = "btnsolicitud";
            this.btnsolicitud.Size = new System.Drawing.Size(128, 34);
            this.btnsolicitud.Text = "Medidas Almacén";
            this.btnsolicitud.Click += new System.EventHandler(this.btnsolicitud_Click);
            // 
            // FrmRegistraPiezasPresupuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 632);
            this.Name = "FrmRegistraPiezasPresupuesto";
            this.Text = "Registro de Piezas";
            this.Titulo = "Registro de Piezas";
            this.Load += new System.EventHandler(this.FrmRegistraPiezasPresupuesto_Load);
            this.Shown += new System.EventHandler(this.FrmRegistraPiezasPresupuesto_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraPiezasPresupuesto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija3.Properties)).EndInit();
            this.paneltotal.ResumeLayout(false);
            this.panelresultado.ResumeLayout(false);
            this.panelalmacen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcealmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }
    }


}
