/*
 * Modal WinForms dialog for building a list of piece lines to take out of stock for one product in
 * one warehouse. Each line holds a count, a measure and an optional package. The constructor
 * copies any existing lines into the form's own collection. Load fills the product header, the
 * dimension labels and the left-hand list of usual measures. Lines are added from the typed fields
 * (btnanadir_Click) or from the usual-measures grid through FrmNumPiezas (bNuevoDetalle_Click);
 * both check stock and, when no package is given, spread the pieces between stock outside packages
 * and package rows. On save the list is handed back through the public piezas field with
 * DialogResult OK.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Design;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using BusinessObjects;
using ControlFormulario;
using TiendaComun;
using System.Security.Cryptography;
using System.Timers;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Linq;
using DevExpress.XtraReports.UI;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    public class FrmRegistraSalidaPiezasPaquete : ControlFormulario.FormBase
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private BindingNavigator eRP_CLIENTEBindingNavigator;
        private ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        /// <summary>
        /// Result read by the caller. It stays the empty collection created here until a successful
        /// save replaces it with erpPiezasPeticionLineasCollection1, so read it only after
        /// DialogResult is OK.
        /// </summary>
        public ErpPiezasPeticionLineasCollection piezas = new ErpPiezasPeticionLineasCollection();
        private ToolStripButton bSalir;
        GroupControl groupControl7;
        Panel panel6;
        GridControl gridControl2;
        GridView gridView4;
        private GridColumn colquitaruta;
        GridView gridView1;
        private Panel panel3;
        private TextEdit edtcv;
        private Label labelCV;
        private System.Windows.Forms.Button btnanadir;
        private BindingSource bindingSource1;
        private GridColumn colpiezas;

        /// <summary>
        /// Product loaded in Load by cod_art and passed to establece_fijos for its fixed
        /// dimensions.
        /// </summary>
        private ErpProducto prod = new ErpProducto();
        /// <summary>
        /// Product code and warehouse come from the constructor, and every stock query in both add
        /// paths filters by the two of them.
        /// </summary>
        private string cod_art = "";
        private string alm = "";
        private GridColumn colvariable;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private TextEdit edtpieza;
        private Label labelpieza;
        private Panel paneltotal;
        private Panel panelresultado;
        private Panel panelalmacen;
        /// <summary>
        /// Running product of each fixed dimension's value divided by 1000, built in
        /// establece_fijos. It starts at 1 and stays 1 when no dimension is fixed. For example,
        /// fixed dimensions 2000 and 3000 give 1 × 2 × 3 = 6.
        /// </summary>
        private decimal multiplicador = 1;
        private GroupControl groupControlalmacen;
        private Panel panel5;
        private Panel panel4;
        private TextEdit editdes;
        private TextEdit editcod;
        private Label labelmm3;
        private Label labelmm2;
        private Label labelmm1;
        private TextEdit editfija1;
        private Label labelterceramadera;
        private Label labelsegundamadera;
        private TextEdit editfija2;
        private Label labelprimeramadera;
        private TextEdit editfija3;
        private ToolStrip toolStrip2;
        private ToolStripButton bNuevoDetalle;
        private ErpPiezasComprasCollection erpPiezasComprasCollection1;
        private BindingSource bindingSourcealmacen;
        private GridControl gridControl5;
        private GridView gridView9;
        private GridColumn colvariableprov;
        private GridView gridView10;
        private GroupControl groupControl1;
        /// <summary>
        /// Working list shown in the right-hand grid through bindingSource1. The constructor seeds
        /// it, both add paths merge into it and the Quitar column marks lines deleted.
        /// </summary>
        private ErpPiezasPeticionLineasCollection erpPiezasPeticionLineasCollection1;
        /// <summary>
        /// Image cache keyed by name. The constructor stores the stop icon under "Elimina" and
        /// gridView4_CustomUnboundColumnData reads it back for the Quitar column.
        /// </summary>
        private System.Collections.Hashtable Images = new System.Collections.Hashtable();
        private System.Drawing.Bitmap Img_Elimina = null;
        /// <summary>
        /// If set to true before the form loads, Load hides the entry panels and the Quitar column
        /// and disables saving, which leaves a read-only view of the lines.
        /// </summary>
        public bool no_edicion = false;
        /// <summary>
        /// Mode passed to the constructor. Only the value 1 has an effect: it switches the titles
        /// in Load to the transfer wording.
        /// </summary>
        private int modo = 0;
        private Label label2;
        private TextEdit editpaquete;

        public int consumo = 0;
        private ToolStripButton btnbuscar;
        private GridColumn colpaquetenom;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Copies each incoming line's count, measure and package into
        /// erpPiezasPeticionLineasCollection1 instead of binding the caller's collection, so edits
        /// here leave the caller's lines alone. InitializeComponent must run first because it
        /// creates that collection and its binding. For lines with a package, the package record is
        /// loaded to build the name shown in the grid.
        /// </summary>
        public FrmRegistraSalidaPiezasPaquete(ErpPiezasPeticionLineasCollection piezas_,string cod_producto, string alm_,int modo_=0)
        {

            InitializeComponent();

            cod_art = cod_producto;
            alm = alm_;
            modo = modo_;
            // The stop image must be in Images before the grid first asks
            // gridView4_CustomUnboundColumnData for the Quitar column.
            this.Img_Elimina = new Bitmap(ControlFormulario.Resource22.SeñalStop__Cancelar__22x22);
            Images.Add("Elimina", Img_Elimina);
            foreach (ErpPiezasPeticionLineas pie in piezas_)
            {
                ErpPiezasPeticionLineas nw = erpPiezasPeticionLineasCollection1.AddNew();
                nw.Cantidad = pie.Cantidad;
                nw.Medida = pie.Medida;
                // Lines without a package keep Paquete null and get no display name, so their
                // Paquete cell stays blank.
                if (pie.Paquete != null)
                {
                    nw.Paquete = pie.Paquete ?? 0;
                    ErpPaquete pa = new ErpPaquete();
                    pa.LoadByPrimaryKey(nw.Paquete ?? 0);
                    // The display name is the package id alone, extended to "id - lot" when the
                    // package has a non-blank lot; package 12 with lot L3 shows as "12 - L3".
                    nw.NomPaquete = (pa.IdPaquete ?? 0) + "";
                    if (pa.LotePaquete != null && pa.LotePaquete.Trim() != "")
                        nw.NomPaquete = (pa.IdPaquete ?? 0) + " - "+pa.LotePaquete;
                }
            }
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }
        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            edtpieza.Focus();
        }

        /// <summary>
        /// Runs after the constructor. It fills the product header, lays out the dimension labels
        /// through establece_fijos, loads the usual measures and sets the entry fields to 1 piece
        /// and measure 0.
        /// </summary>
        private void FrmRegistraSalidaPiezasPaquete_Load(object sender, EventArgs e)
        {
            if(modo==1)
            {
                this.Titulo = "Registro de Piezas a Traspasar";
                this.Text = "Registro de Piezas a Traspasar";
                groupControl7.Text = "Registro de Piezas a Traspasar";
            }

            // If the code is not found, the header stays empty and the dimensions keep their
            // designed state, but the usual measures below are still loaded.
            prod.Query.Where(prod.Query.ProductoCodigo == cod_art);
            if (prod.Query.Load())
            {
                editcod.Text = prod.ProductoCodigo;
                editdes.Text = prod.ProductoDescripcion;


                ErpUnidadMedida uni = new ErpUnidadMedida();
                // Chain of lookups: the product's unit of measure, then its measure id, then that
                // measure's detail rows. The number of detail rows is taken as the number of
                // dimensions.
                if (uni.LoadByPrimaryKey(prod.ProductoUnidadMedida ?? 0))
                {

                    ErpMedidaDetalleCollection medida = new ErpMedidaDetalleCollection();
                    medida.Query.Where(medida.Query.MedidadetalleMedidafk == (uni.MedidaId ?? 0));
                    if (medida.Query.Load())
                    {
                        int dimensiones = medida.Count;
                        establece_fijos(dimensiones, medida, prod);
                    }



                }
            }

            // Fills erpPiezasComprasCollection1, the source of the left-hand grid from which
            // bNuevoDetalle_Click takes the measure.
            erpPiezasComprasCollection1.CustomCargarPiezas(cod_art);

            // The measure starts at 0, so pressing add without typing one is refused by the cv <=
            // 0 check in btnanadir_Click.
            edtpieza.EditValue = 1;
            edtcv.EditValue = 0;



            // Both grids are rebound after their collections were filled so they show the seeded
            // lines and the usual measures.
            bindingSource1.ResetBindings(false);

            bindingSourcealmacen.ResetBindings(false);

            // no_edicion is read only here, so it must be set between construction and showing the
            // form.
            if (no_edicion == true)
            {
                panelalmacen.Visible = false;
                panel3.Visible = false;

                colquitaruta.Visible = false;
                eRP_CLIENTEBindingNavigatorSaveItem.Enabled = false;
            }

        }

        /// <summary>
        /// Shows labels and boxes for 0 to 3 dimensions; any other count matches no case and leaves
        /// the controls as designed. A dimension with a non-zero fixed value on the product
        /// (ProductoMin1..3) shows that value with one decimal and multiplies multiplicador by
        /// value/1000. A zero value shows "MV", and that dimension's description becomes the
        /// caption of both Variable columns and labelCV. Example: two dimensions with Min1 2000 and
        /// Min2 0 show 2000 and MV, multiplicador becomes 2, and the captions take d[1]'s
        /// description.
        /// </summary>
        private void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d,ErpProducto prod)
        {
            switch (dimensiones)
            {
                // With no dimensions the boxes get "0" but stay hidden as designed.
                case 0:
                    editfija1.Text = "0";
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    break;
                // A single dimension is treated as variable whatever the product's fixed values
                // are, and multiplicador is set back to 1.
                case 1:
                    labelprimeramadera.Visible = true;
                    editfija1.Visible = true;
                    labelmm1.Visible = true;
                    editfija1.Text = "MV";
                    multiplicador = 1;
                    // d[0] is the only detail row, and its description names the variable column
                    // in both grids and the entry label.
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


                    // d[0] and d[1] exist here because the case number equals the detail row
                    // count. If both values are zero, the second description overwrites the first
                    // in the captions.
                    if ((prod.ProductoMin1 ?? 0) != 0)
                    {
                        multiplicador = multiplicador * ((prod.ProductoMin1 ?? 0)/1000);
                        editfija1.Text = (prod.ProductoMin1 ?? 0).ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    if ((prod.ProductoMin2 ?? 0) != 0)
                    {
                        multiplicador = multiplicador * ((prod.ProductoMin2 ?? 0) / 1000);
                        editfija2.Text = (prod.ProductoMin2 ?? 0).ToString("n1");
                    }
                    else
                    {
                        editfija2.Text = "MV";
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[1].MedidadetalleDescripcion;
                        labelCV.Text = d[1].MedidadetalleDescripcion;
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

                    // Same rule as the two-dimension case, applied to three dimensions; the last
                    // zero dimension in order names the variable columns.
                    if ((prod.ProductoMin1 ?? 0) != 0)
                    {
                        multiplicador = multiplicador * ((prod.ProductoMin1 ?? 0) / 1000);
                        editfija1.Text = (prod.ProductoMin1 ?? 0).ToString("n1");
                    }
                    else
                    {
                        editfija1.Text = "MV";
                        colvariable.Caption = d[0].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[0].MedidadetalleDescripcion;
                        labelCV.Text = d[0].MedidadetalleDescripcion;
                    }
                    if ((prod.ProductoMin2 ?? 0) != 0)
                    {
                        multiplicador = multiplicador * ((prod.ProductoMin2 ?? 0) / 1000);
                        editfija2.Text = (prod.ProductoMin2 ?? 0).ToString("n1");
                    }
                    else
                    {
                        editfija2.Text = "MV";
                        colvariable.Caption = d[1].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[1].MedidadetalleDescripcion;
                        labelCV.Text = d[1].MedidadetalleDescripcion;
                    }
                    if ((prod.ProductoMin3 ?? 0) != 0)
                    {
                        multiplicador = multiplicador * ((prod.ProductoMin3 ?? 0) / 1000);
                        editfija3.Text = (prod.ProductoMin3 ?? 0).ToString("n1");
                    }
                    else
                    {
                        editfija3.Text = "MV";
                        colvariable.Caption = d[2].MedidadetalleDescripcion;
                        colvariableprov.Caption = d[2].MedidadetalleDescripcion;
                        labelCV.Text = d[2].MedidadetalleDescripcion;
                    }

                    break;
            }
        }

        private void recarga()
        {

        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validate commits pending edits; if it fails, nothing happens and the form stays open. An
        /// empty list is refused with a message. Otherwise the working collection itself becomes
        /// piezas, and setting DialogResult closes the modal form with OK.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {

            }
            else
            {

                if (erpPiezasPeticionLineasCollection1.Count == 0)
                {
                    mbox.msgbox("Registre las Piezas", false);
                    return;
                }
                piezas = erpPiezasPeticionLineasCollection1;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Adds the typed piece count, measure and optional package to the list. It is reached
        /// through the button's MouseClick and Enter-key handlers. Checks run in order: positive
        /// count and measure, package open, total for the measure against warehouse stock, then
        /// package stock. When no package is given, an allocation step follows. Any failure shows a
        /// message and returns before the list changes.
        /// </summary>
        private void btnanadir_Click(object sender, EventArgs e)
        {
            // Validation runs first so that editpaquete_Validating has already replaced a lot code
            // with a package id before int.Parse reads the box. pq = -1 stands for no package.
            this.Validate();
            ErpPiezasPeticionLineasCollection a = new ErpPiezasPeticionLineasCollection();
            int cv = (int)edtcv.EditValue;
            int np = Convert.ToInt32(edtpieza.EditValue);
            int pq = -1;
            if (editpaquete.Text.Trim() != "")
                pq = int.Parse(editpaquete.Text.Trim());

            if (np <= 0)
            {
                mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                edtpieza.Focus();
                return;
            }
            if (cv <= 0)
            {
                mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                edtcv.Focus();
                return;
            }
            // The state check applies only to a package found in ErpVistaPaquetes; the package
            // must have Estado 1 or the line is refused.
            if (pq != -1)
            {
                ErpVistaPaquetes paq = new ErpVistaPaquetes();
                paq.Query.Where(paq.Query.IdPaquete == pq);
                if (paq.Query.Load())
                {
                    if(paq.Estado!=1)
                    {
                        mbox.msgbox("El paquete seleccionado no esta abierto, comprube el estado del Paquete con (F5) y abreló desde la opción editar paquete.",false);
                        return;
                    }
                        
                }
      
            }

            // npmedida totals the lines already listed for this measure across all packages, so
            // the stock check covers the whole request. Example: available 10, 8 already listed, 3
            // more typed gives 3 + 8 = 11 > 10, so it is refused.
            int npmedida = 0;

            foreach (ErpPiezasPeticionLineas planilla in erpPiezasPeticionLineasCollection1)
            {

                if (planilla.Medida ==cv)
                {

                    npmedida += planilla.Cantidad ?? 0;
                }
            }

            

            ErpVistaAlmacenPiezasCollection te = new ErpVistaAlmacenPiezasCollection();

            // Without a stock row for this warehouse, product and measure, the measure cannot be
            // taken out at all. When rows exist, only the first one is compared.
            if (te.CustomCargarAlmacenIgual(alm, cod_art, cv))
            {
                if (te[0].Disponible < np + npmedida)
                {
                    mbox.msgbox("Las Piezas introducida superar el stock disponible de la Medida, Stock Disponible: " + (te[0].Disponible ?? 0).ToString("n0"), false);
                    return;
                }
            }
            else
            {
                mbox.msgbox("La Medida Introducida no Tiene stock para realizar la Salida", false);
                return;
            }

            // With an explicit package, the same cumulative check is repeated against that
            // package's stock. It counts only listed lines with this measure and this same
            // package.
            if (pq != -1)
            {
                //comprobar si la medida esta disponible para la cantidad en el paquete

                int cantidadmedida = 0;
                foreach (ErpPiezasPeticionLineas planilla in erpPiezasPeticionLineasCollection1)
                {

                    if (planilla.Medida == cv && planilla.Paquete==pq)
                    {

                        cantidadmedida += planilla.Cantidad ?? 0;
                    }
                }
                ErpVistaAlmacenPiezasPaquetesCollection te2 = new ErpVistaAlmacenPiezasPaquetesCollection();

                if (te2.CustomCargarAlmacenPaqueteSinExcep(alm, cod_art, cv,pq))
                {
                    if (te2[0].Disponible < np + cantidadmedida)
                    {
                        mbox.msgbox("Las Piezas introducida superar el stock disponible del Paquete para la Medida Introducida, Stock Disponible : " + (te2[0].Disponible ?? 0).ToString("n0"), false);
                        return;
                    }
                }
                else
                {
                    mbox.msgbox("Las Piezas introducida superar el stock disponible del Paquete Introducido, Stock Disponible: 0", false);
                    return;
                }
            }




            // paquetes maps a package id to the pieces of this measure already listed for it. Key
            // -1 collects lines without a package. The map is used to work out how much room each
            // source still has.
            Dictionary<int, int> paquetes = new Dictionary<int, int>();
            ErpPiezasPeticionLineasCollection restantes = new ErpPiezasPeticionLineasCollection();

            //factorizar en paquetes
            if (pq == -1)
            {
                foreach (ErpPiezasPeticionLineas planilla in erpPiezasPeticionLineasCollection1)
                {
                    if (planilla.Medida == cv)
                    {
                        if (planilla.Paquete != null)
                        {
                            if (!paquetes.ContainsKey(planilla.Paquete ?? 0))
                            {
                                paquetes.Add(planilla.Paquete ?? 0, planilla.Cantidad ?? 0);
                            }
                            else
                            {
                                paquetes[planilla.Paquete ?? 0] = paquetes[planilla.Paquete ?? 0] + (planilla.Cantidad ?? 0);
                            }
                        }
                        else
                        {
                            // Lines without a package accumulate under -1 so they can be compared
                            // with the stock queried outside packages.
                            if (!paquetes.ContainsKey(-1))
                            {
                                paquetes.Add(-1, planilla.Cantidad ?? 0);
                            }
                            else
                            {
                                paquetes[-1] = paquetes[-1] + (planilla.Cantidad ?? 0);
                            }
                        }
                    }
                }
                bool mtd = false;
                //cuando no hay paquetes para asignar nada, buscar en almacen si se puede volver a completar desde retales.
                ErpVistaAlmacenPiezasPaquetesCollection rt = new ErpVistaAlmacenPiezasPaquetesCollection();


                // Allocation tries to fit all np pieces into one source: first stock outside
                // packages (package -1), then the first package row from
                // CustomCargarAlmacenSinRetal with room, which becomes pq. Example: np 3 with 1
                // piece already listed outside packages and 2 available there gives 3 + 1 = 4 > 2.
                // A package with 5 available and nothing listed then gives 3 <= 5 and is chosen.
                if (rt.CustomCargarAlmacenPaqueteSinExcep(alm, cod_art, cv, -1))
                {
                    int cpst2 = np;
                    if (paquetes.ContainsKey(-1))
                        cpst2 = cpst2 + paquetes[-1];
                    if (cpst2 <= rt[0].Disponible)
                    {
                        //vale para seguir en retales todo, no hay que completar con paquetes.
                        mtd = true;
                    }
                    else
                    {
                        //en retales con los retales disponibles falta y hay que completar con paquetes cerrados,comprobamos si se puede
                        rt = new ErpVistaAlmacenPiezasPaquetesCollection();

                        // Rows are tried in the order CustomCargarAlmacenSinRetal returns them,
                        // and the first with room wins.
                        if (rt.CustomCargarAlmacenSinRetal(alm, cod_art, cv, 0))
                        {
                            foreach (ErpVistaAlmacenPiezasPaquetes pe in rt)
                            {
                                int cpst = np;
                                if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                                {
                                    cpst = cpst + paquetes[pe.Idpaquete ?? 0];
                                }
                                // Room in a package counts the pieces already listed for it plus
                                // the new np.
                                if (cpst <= pe.Disponible)
                                {
                                    pq = pe.Idpaquete ?? 0;
                                    mtd = true;
                                    break;
                                }
                            }

                        }
                    }

                }
                else
                {
                    //en retales no existe la medida deseada o no hay stock en retales, consultamos en paquetes cerrados que si se pueda
                    rt = new ErpVistaAlmacenPiezasPaquetesCollection();

                    if (rt.CustomCargarAlmacenSinRetal(alm, cod_art, cv, 0))
                    {
                        foreach (ErpVistaAlmacenPiezasPaquetes pe in rt)
                        {
                            int cpst = np;
                            if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                            {
                                cpst = cpst + paquetes[pe.Idpaquete ?? 0];
                            }
                            if (cpst <= pe.Disponible)
                            {
                                pq = pe.Idpaquete ?? 0;
                                mtd = true;
                                break;
                            }
                        }

                    }
                }

                // Fallback when no single source fits. Each piece becomes a line of 1 in the
                // staging collection a and goes outside packages while that stock has room,
                // otherwise to the first package row with room. paquetes is updated after every
                // piece so later pieces see earlier placements. Example: np 3, 2 available outside
                // with 1 listed. Piece 1 goes outside (2 <= 2), piece 2 goes to package A with 1
                // available, and piece 3 skips A (2 > 1) and goes to package B.
                if (!mtd)
                {
                    //comprobar uno a uno a que paqute asignar
                    for (int i = np; i > 0; i--)
                    {
                        ErpPiezasPeticionLineas pl;
                        pl = a.AddNew();
                        pl.Medida = cv;
                        pl.Cantidad = 1;

                        rt = new ErpVistaAlmacenPiezasPaquetesCollection();
                        // Stock is queried again for every piece; only the running totals in
                        // paquetes change between pieces.
                        if (rt.CustomCargarAlmacenPaqueteSinExcep(alm, cod_art, cv, -1))
                        {
                            int cpst2 = 1;
                            if (paquetes.ContainsKey(-1))
                                cpst2 = cpst2 + paquetes[-1];
                            if (cpst2 <= rt[0].Disponible)
                            {
                                //vale para seguir en retales todo, no hay que completar con paquetes.
                                pl.Paquete = null;
                                if (paquetes.ContainsKey(-1))
                                    paquetes[-1] = paquetes[-1] + 1;
                                else
                                    paquetes.Add(-1, 1);
                            }
                            else
                            {

                                rt = new ErpVistaAlmacenPiezasPaquetesCollection();
                                bool enc1 = false;
                                //en retales con los retales disponibles falta y hay que completar con paquetes cerrados,comprobamos si se puede

                                if (rt.CustomCargarAlmacenSinRetal(alm, cod_art, cv, 0))
                                {
                                    foreach (ErpVistaAlmacenPiezasPaquetes pe in rt)
                                    {
                                        // For one piece the room check is pieces already listed
                                        // for the package plus 1, compared with that package's
                                        // available stock.
                                        int cpst = 0;
                                        if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                                        {
                                            cpst = paquetes[pe.Idpaquete ?? 0];
                                        }
                                        cpst = cpst + 1;
                                        if (cpst <= pe.Disponible)
                                        {
                                            enc1 = true;
                                            pl.Paquete = pe.Idpaquete ?? 0;
                                            if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                                                paquetes[pe.Idpaquete ?? 0] = paquetes[pe.Idpaquete ?? 0] + 1;
                                            else
                                                paquetes.Add(pe.Idpaquete ?? 0, 1);
                                            break;
                                        }
                                    }
                                    // If any piece finds no room, the whole add is abandoned. The
                                    // pieces staged in a are dropped and the list stays as it was.
                                    if (!enc1)
                                    {
                                        mbox.msgbox("Las Piezas introducida superar el stock disponible de la medida, revise paquetes cerrados (F5) y realize la apertura si es necesario desde la opción Editar Paquete. ", false);
                                        return;
                                    }
                                }
                                else
                                {
                                    mbox.msgbox("Las Piezas introducida superar el stock disponible de la medida, revise paquetes cerrados (F5) y realize la apertura si es necesario desde la opción Editar Paquete. ", false);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            //en retales no existe la medida deseada o no hay stock en retales, consultamos en paquetes cerrados que si se pueda
                            rt = new ErpVistaAlmacenPiezasPaquetesCollection();

                            bool enc1 = false;
                            if (rt.CustomCargarAlmacenSinRetal(alm, cod_art, cv, 0))
                            {
                                foreach (ErpVistaAlmacenPiezasPaquetes pe in rt)
                                {
                                    int cpst = 0;
                                    if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                                    {
                                        cpst = paquetes[pe.Idpaquete ?? 0];
                                    }
                                    cpst = cpst + 1;
                                    if (cpst <= pe.Disponible)
                                    {
                                        enc1 = true;
                                        pl.Paquete = pe.Idpaquete ?? 0;
                                        if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                                            paquetes[pe.Idpaquete ?? 0] = paquetes[pe.Idpaquete ?? 0] + 1;
                                        else
                                            paquetes.Add(pe.Idpaquete ?? 0, 1);
                                        break;
                                    }
                                }
                                if (!enc1)
                                {
                                    mbox.msgbox("Las Piezas introducida superar el stock disponible de la medida, revise paquetes cerrados (F5) y realize la apertura si es necesario desde la opción Editar Paquete. ", false);
                                    return;
                                }
                            }
                            else
                            {
                                mbox.msgbox("Las Piezas introducida superar el stock disponible de la medida, revise paquetes cerrados (F5) y realize la apertura si es necesario desde la opción Editar Paquete. ", false);
                                return;
                            }
                        }
                    }


                }
            }


            // a is empty when a package was typed or when all pieces fitted one source, pq or
            // outside packages. Then np is added to an existing line with the same measure and
            // package, or a new line is created.
            if (a.Count == 0)
            {
                bool add = false;
                foreach (ErpPiezasPeticionLineas planilla in erpPiezasPeticionLineasCollection1)
                {
                    int px = -1;
                    if (planilla.Paquete != null)
                        px = planilla.Paquete ?? 0;
                    // px turns a null package into -1 so it can be compared with the no-package
                    // value in pq.
                    if (planilla.Medida ==cv && px ==pq)
                    {
                        add = true;
                        planilla.Cantidad = planilla.Cantidad + np;
                        break;
                    }
                }
                if (!add)
                {
                    ErpPiezasPeticionLineas planilla = erpPiezasPeticionLineasCollection1.AddNew();
                    planilla.Medida = cv;
                    planilla.Cantidad = np;

                    // The package display name is built the same way as in the constructor.
                    if (pq != -1)
                    {
                        planilla.Paquete = pq;
                        ErpPaquete paq = new ErpPaquete();
                        paq.LoadByPrimaryKey(pq);
                        planilla.NomPaquete = (paq.IdPaquete ?? 0) + "";
                        if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                            planilla.NomPaquete = (paq.IdPaquete ?? 0) + " - " + paq.LotePaquete;
                    }
                }
            }
            else
            {
                // Staged single-piece lines are merged one at a time. Comparing the nullable
                // Paquete values matches null with null, so pieces without a package join the
                // existing line without a package, and each package's pieces join that package's
                // line.
                foreach (ErpPiezasPeticionLineas pet in a)
                {
                    bool add = false;
                    foreach (ErpPiezasPeticionLineas planilla in erpPiezasPeticionLineasCollection1)
                    {
                        if (planilla.Medida == pet.Medida && planilla.Paquete == pet.Paquete)
                        {
                            add = true;
                            planilla.Cantidad = planilla.Cantidad + pet.Cantidad;
                            break;
                        }
                    }
                    if (!add)
                    {
                        ErpPiezasPeticionLineas planilla = erpPiezasPeticionLineasCollection1.AddNew();
                        planilla.Medida = pet.Medida ?? 0;
                        planilla.Cantidad = pet.Cantidad ?? 0;

                        if (pet.Paquete != null)
                        {
                            planilla.Paquete = pet.Paquete;
                            ErpPaquete paq = new ErpPaquete();
                            paq.LoadByPrimaryKey(pet.Paquete??0);
                            planilla.NomPaquete = (paq.IdPaquete ?? 0) + "";
                            if(paq.LotePaquete!=null && paq.LotePaquete.Trim()!="")
                                planilla.NomPaquete = (paq.IdPaquete ?? 0) + " - "+paq.LotePaquete;
                        }
                    }
                }
            }

            // The grid is rebound and the inputs reset to 1 piece, no package and measure 0 for
            // the next entry.
            bindingSource1.ResetBindings(false);
            edtpieza.EditValue = 1;
            editpaquete.Text = "";
            edtcv.EditValue = 0;
            gridView9.Focus();


        }

        /// <summary>
        /// Form-level shortcuts, each tested on its own. Escape closes the form. The save key
        /// (KeyData.tguarda without Ctrl) saves only while the save button is enabled, so it
        /// respects no_edicion. Numeric-keypad plus runs bNuevoDetalle_Click, and the search key
        /// opens the package picker.
        /// </summary>
        private void FrmRegistraSalidaPiezasPaquete_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == KeyData.tguarda && eRP_CLIENTEBindingNavigatorSaveItem.Enabled == true && e.Control == false)
            {
                e.Handled = true;

                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());


            }
            if (e.KeyCode == Keys.Add)
            {
                e.Handled = true;

                bNuevoDetalle_Click(sender, new EventArgs());

            }
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                btnbuscar_Click(sender, new EventArgs());
            }

        }

        /// <summary>
        /// Shared KeyUp for edtpieza and edtcv: Down and Return call mcontrol with 1, and Up calls
        /// it with -1.
        /// </summary>
        private void edtpaq_KeyUp(object sender, KeyEventArgs e)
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
        /// Supplies the stop image for every row of the unbound Quitar column, which has no data
        /// field of its own.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if ((e.Column == colquitaruta) && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

        /// <summary>
        /// Marks a line deleted when the click hits a cell of the column captioned "Quitar" and the
        /// user confirms. The match is by caption text, so changing that caption stops deletion.
        /// The line affected is bindingSource1.Current.
        /// </summary>
        private void gridView4_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0)
                return;

            // The screen mouse position is converted to grid coordinates for the hit test.
            Point pt = gridControl2.PointToClient(Control.MousePosition);
            GridHitInfo info = gridView4.CalcHitInfo(pt);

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
                            ErpPiezasPeticionLineas ln = (ErpPiezasPeticionLineas)this.bindingSource1.Current;
                            // Any exception while marking or rebinding is caught and ignored.
                            ln.MarkAsDeleted();
                            this.bindingSource1.ResetBindings(false);
                        }
                        catch
                        {

                        }

                    }
                    return;
                }

            }
        }



        private void edtpaq_Validating(object sender, CancelEventArgs e)
        {
           
        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void edtpaq_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The form opens with focus on the usual-measures grid.
        /// </summary>
        private void FrmRegistraSalidaPiezasPaquete_Shown(object sender, EventArgs e)
        {
            gridView9.Focus();
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Return on the button runs the add. The button's Click goes to the empty
        /// btnanadir_Click_1, while MouseClick calls btnanadir_Click, so a mouse click and Enter
        /// each add once.
        /// </summary>
        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnanadir_Click(sender, new EventArgs());

            }
        }

        private void btnanadir_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marking Spin as handled stops spin gestures from changing the piece count or measure;
        /// edtpieza and edtcv share this handler.
        /// </summary>
        private void edtpaq_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void edtpaq_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selecting the whole value on entry lets typing replace the default 1 or 0.
        /// </summary>
        private void edtpieza_Enter(object sender, EventArgs e)
        {
            this.edtpieza.SelectAll();
        }

        private void edtcv_Enter(object sender, EventArgs e)
        {
            this.edtcv.SelectAll();
        }

        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            btnanadir_Click(sender, new EventArgs());

        }

        private void editfija2_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a line for the measure of the selected usual-measures row and asks FrmNumPiezas for
        /// the piece count and package. Nothing happens without a selected row or when the dialog
        /// is not OK. From there it runs the same checks, allocation and merge as btnanadir_Click,
        /// with the dialog's values in place of the typed fields. The dialog is disposed on every
        /// return path.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (gridView9.SelectedRowsCount > 0)
            {

                ErpPiezasCompras cm = (ErpPiezasCompras)bindingSourcealmacen.Current;
                ErpPiezasPeticionLineasCollection t = new ErpPiezasPeticionLineasCollection();

                FrmNumPiezas n = new FrmNumPiezas();
                // The dialog receives the warehouse. Its piezas and paquete fields are read after
                // OK, and paquete -1 means no package.
                n.alm = alm;




                if (n.ShowDialog() == DialogResult.OK)
                {
                    this.Validate();
                    ErpPiezasPeticionLineasCollection a = new ErpPiezasPeticionLineasCollection();


                    // The measure comes from the selected usual-measures row, or 0 when it has
                    // none, which the check below refuses.
                    int cv = cm.Medida ?? 0;


                    int np = n.piezas;
                    int pq = n.paquete;

                    if (np <= 0)
                    {
                        mbox.msgbox("El número de Piezas No Puede ser 0 ó Negativa", false);
                        n.Dispose();
                        return;
                    }
                    if (cv <= 0)
                    {
                        mbox.msgbox("La cantidad Variable No puede ser 0 ó Negativa", false);
                        n.Dispose();
                        return;
                    }
                    if (pq != -1)
                    {
                        ErpVistaPaquetes paq = new ErpVistaPaquetes();
                        paq.Query.Where(paq.Query.IdPaquete == pq);
                        if (paq.Query.Load())
                        {
                            if (paq.Estado != 1)
                            {
                                mbox.msgbox("El paquete seleccionado no esta abierto, comprube el estado del Paquete con (F5) y abreló desde la opción editar paquete.", false);
                                n.Dispose();
                                return;
                            }

                        }

                    }

                    // Same cumulative check as in btnanadir_Click: lines already listed for the
                    // measure count against the warehouse stock.
                    int npmedida = 0;

                    foreach (ErpPiezasPeticionLineas planilla in erpPiezasPeticionLineasCollection1)
                    {

                        if (planilla.Medida == cv)
                        {

                            npmedida += planilla.Cantidad ?? 0;
                        }
                    }



                    ErpVistaAlmacenPiezasCollection te = new ErpVistaAlmacenPiezasCollection();

                    if (te.CustomCargarAlmacenIgual(alm, cod_art, cv))
                    {
                        if (te[0].Disponible < np + npmedida)
                        {
                            mbox.msgbox("Las Piezas introducida superar el stock disponible de la Medida, Stock Disponible: " + (te[0].Disponible ?? 0).ToString("n0"), false);
                            n.Dispose();
                            return;
                        }
                    }
                    else
                    {
                        mbox.msgbox("La Medida Introducida no Tiene stock para realizar la Salida", false);
                        n.Dispose();
                        return;
                    }

                    if (pq != -1)
                    {
                        //comprobar si la medida esta disponible para la cantidad en el paquete

                        int cantidadmedida = 0;
                        foreach (ErpPiezasPeticionLineas planilla in erpPiezasPeticionLineasCollection1)
                        {

                            // Only lines with this measure and this same package count toward the
                            // package's stock.
                            if (planilla.Medida == cv && planilla.Paquete == pq)
                            {

                                cantidadmedida += planilla.Cantidad ?? 0;
                            }
                        }
                        ErpVistaAlmacenPiezasPaquetesCollection te2 = new ErpVistaAlmacenPiezasPaquetesCollection();

                        if (te2.CustomCargarAlmacenPaqueteSinExcep(alm, cod_art, cv, pq))
                        {
                            if (te2[0].Disponible < np + cantidadmedida)
                            {
                                mbox.msgbox("Las Piezas introducida superar el stock disponible del Paquete para la Medida Introducida, Stock Disponible : " + (te2[0].Disponible ?? 0).ToString("n0"), false);
                                n.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            mbox.msgbox("Las Piezas introducida superar el stock disponible del Paquete Introducido, Stock Disponible: 0", false);
                            n.Dispose();
                            return;
                        }
                    }

                    // paquetes holds the pieces of this measure already listed, per package, with
                    // -1 for no package, as in btnanadir_Click.
                    Dictionary<int, int> paquetes = new Dictionary<int, int>();
                    ErpPiezasPeticionLineasCollection restantes = new ErpPiezasPeticionLineasCollection();

                    //factorizar en paquetes
                    if (pq == -1)
                    {
                        foreach (ErpPiezasPeticionLineas planilla in erpPiezasPeticionLineasCollection1)
                        {
                            if (planilla.Medida == cv)
                            {
                                if (planilla.Paquete != null)
                                {
                                    if (!paquetes.ContainsKey(planilla.Paquete ?? 0))
                                    {
                                        paquetes.Add(planilla.Paquete ?? 0, planilla.Cantidad ?? 0);
                                    }
                                    else
                                    {
                                        paquetes[planilla.Paquete ?? 0] = paquetes[planilla.Paquete ?? 0] + (planilla.Cantidad ?? 0);
                                    }
                                }
                                else
                                {
                                    if (!paquetes.ContainsKey(-1))
                                    {
                                        paquetes.Add(-1, planilla.Cantidad ?? 0);
                                    }
                                    else
                                    {
                                        paquetes[-1] = paquetes[-1] + (planilla.Cantidad ?? 0);
                                    }
                                }
                            }
                        }
                        // All pieces are first fitted into one source; pq is set when a package
                        // takes them.
                        bool mtd = false;
                        //cuando no hay paquetes para asignar nada, buscar en almacen si se puede volver a completar desde retales.
                        ErpVistaAlmacenPiezasPaquetesCollection rt = new ErpVistaAlmacenPiezasPaquetesCollection();


                        if (rt.CustomCargarAlmacenPaqueteSinExcep(alm, cod_art, cv, -1))
                        {
                            int cpst2 = np;
                            if (paquetes.ContainsKey(-1))
                                cpst2 = cpst2 + paquetes[-1];
                            if (cpst2 <= rt[0].Disponible)
                            {
                                //vale para seguir en retales todo, no hay que completar con paquetes.
                                mtd = true;
                            }
                            else
                            {
                                //en retales con los retales disponibles falta y hay que completar con paquetes cerrados,comprobamos si se puede
                                rt = new ErpVistaAlmacenPiezasPaquetesCollection();

                                if (rt.CustomCargarAlmacenSinRetal(alm, cod_art, cv, 0))
                                {
                                    foreach (ErpVistaAlmacenPiezasPaquetes pe in rt)
                                    {
                                        int cpst = np;
                                        if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                                        {
                                            cpst = cpst + paquetes[pe.Idpaquete ?? 0];
                                        }
                                        if (cpst <= pe.Disponible)
                                        {
                                            pq = pe.Idpaquete ?? 0;
                                            mtd = true;
                                            break;
                                        }
                                    }

                                }
                            }

                        }
                        else
                        {
                            //en retales no existe la medida deseada o no hay stock en retales, consultamos en paquetes cerrados que si se pueda
                            rt = new ErpVistaAlmacenPiezasPaquetesCollection();

                            if (rt.CustomCargarAlmacenSinRetal(alm, cod_art, cv, 0))
                            {
                                foreach (ErpVistaAlmacenPiezasPaquetes pe in rt)
                                {
                                    int cpst = np;
                                    if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                                    {
                                        cpst = cpst + paquetes[pe.Idpaquete ?? 0];
                                    }
                                    if (cpst <= pe.Disponible)
                                    {
                                        pq = pe.Idpaquete ?? 0;
                                        mtd = true;
                                        break;
                                    }
                                }

                            }
                        }

                        // Per-piece placement into a, as in btnanadir_Click. A piece with no room
                        // abandons the add and disposes the dialog.
                        if (!mtd)
                        {
                            //comprobar uno a uno a que paqute asignar
                            for (int i = np; i > 0; i--)
                            {
                                ErpPiezasPeticionLineas pl;
                                pl = a.AddNew();
                                pl.Medida = cv;
                                pl.Cantidad = 1;

                                rt = new ErpVistaAlmacenPiezasPaquetesCollection();
                                // Stock outside packages is queried again for each piece.
                                if (rt.CustomCargarAlmacenPaqueteSinExcep(alm, cod_art, cv, -1))
                                {
                                    int cpst2 = 1;
                                    if (paquetes.ContainsKey(-1))
                                        cpst2 = cpst2 + paquetes[-1];
                                    if (cpst2 <= rt[0].Disponible)
                                    {
                                        //vale para seguir en retales todo, no hay que completar con paquetes.
                                        pl.Paquete = null;
                                        if (paquetes.ContainsKey(-1))
                                            paquetes[-1] = paquetes[-1] + 1;
                                        else
                                            paquetes.Add(-1, 1);
                                    }
                                    else
                                    {

                                        rt = new ErpVistaAlmacenPiezasPaquetesCollection();
                                        bool enc1 = false;
                                        //en retales con los retales disponibles falta y hay que completar con paquetes cerrados,comprobamos si se puede

                                        if (rt.CustomCargarAlmacenSinRetal(alm, cod_art, cv, 0))
                                        {
                                            foreach (ErpVistaAlmacenPiezasPaquetes pe in rt)
                                            {
                                                int cpst = 0;
                                                if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                                                {
                                                    cpst = paquetes[pe.Idpaquete ?? 0];
                                                }
                                                cpst = cpst + 1;
                                                if (cpst <= pe.Disponible)
                                                {
                                                    enc1 = true;
                                                    pl.Paquete = pe.Idpaquete ?? 0;
                                                    if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                                                        paquetes[pe.Idpaquete ?? 0] = paquetes[pe.Idpaquete ?? 0] + 1;
                                                    else
                                                        paquetes.Add(pe.Idpaquete ?? 0, 1);
                                                    break;
                                                }
                                            }
                                            if (!enc1)
                                            {
                                                mbox.msgbox("Las Piezas introducida superar el stock disponible de la medida, revise paquetes cerrados (F5) y realize la apertura si es necesario desde la opción Editar Paquete. ", false);
                                                n.Dispose();
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            mbox.msgbox("Las Piezas introducida superar el stock disponible de la medida, revise paquetes cerrados (F5) y realize la apertura si es necesario desde la opción Editar Paquete. ", false);
                                            n.Dispose();
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    //en retales no existe la medida deseada o no hay stock en retales, consultamos en paquetes cerrados que si se pueda
                                    rt = new ErpVistaAlmacenPiezasPaquetesCollection();

                                    bool enc1 = false;
                                    if (rt.CustomCargarAlmacenSinRetal(alm, cod_art, cv, 0))
                                    {
                                        foreach (ErpVistaAlmacenPiezasPaquetes pe in rt)
                                        {
                                            int cpst = 0;
                                            if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                                            {
                                                cpst = paquetes[pe.Idpaquete ?? 0];
                                            }
                                            cpst = cpst + 1;
                                            if (cpst <= pe.Disponible)
                                            {
                                                enc1 = true;
                                                pl.Paquete = pe.Idpaquete ?? 0;
                                                if (paquetes.ContainsKey(pe.Idpaquete ?? 0))
                                                    paquetes[pe.Idpaquete ?? 0] = paquetes[pe.Idpaquete ?? 0] + 1;
                                                else
                                                    paquetes.Add(pe.Idpaquete ?? 0, 1);
                                                break;
                                            }
                                        }
                                        if (!enc1)
                                        {
                                            mbox.msgbox("Las Piezas introducida superar el stock disponible de la medida, revise paquetes cerrados (F5) y realize la apertura si es necesario desde la opción Editar Paquete. ", false);
                                            n.Dispose();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        mbox.msgbox("Las Piezas introducida superar el stock disponible de la medida, revise paquetes cerrados (F5) y realize la apertura si es necesario desde la opción Editar Paquete. ", false);
                                        n.Dispose();
                                        return;
                                    }
                                }
                            }


                        }
                    }


                    // Merge into the list. A single source adds np to the matching line or creates
                    // one, with a null package compared as -1. Staged pieces are merged per
                    // measure and package.
                    if (a.Count == 0)
                    {
                        bool add = false;
                        foreach (ErpPiezasPeticionLineas planilla in erpPiezasPeticionLineasCollection1)
                        {
                            int px = -1;
                            if (planilla.Paquete != null)
                                px = planilla.Paquete ?? 0;
                            if (planilla.Medida == cv && px == pq)
                            {
                                add = true;
                                planilla.Cantidad = planilla.Cantidad + np;
                                break;
                            }
                        }
                        if (!add)
                        {
                            ErpPiezasPeticionLineas planilla = erpPiezasPeticionLineasCollection1.AddNew();
                            planilla.Medida = cv;
                            planilla.Cantidad = np;

                            if (pq != -1)
                            {
                                planilla.Paquete = pq;
                                ErpPaquete paq = new ErpPaquete();
                                paq.LoadByPrimaryKey(pq);
                                planilla.NomPaquete = (paq.IdPaquete ?? 0) + "";
                                if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                                    planilla.NomPaquete = (paq.IdPaquete ?? 0) + " - " + paq.LotePaquete;
                            }
                        }
                    }
                    else
                    {
                        foreach (ErpPiezasPeticionLineas pet in a)
                        {
                            bool add = false;
                            foreach (ErpPiezasPeticionLineas planilla in erpPiezasPeticionLineasCollection1)
                            {
                                if (planilla.Medida == pet.Medida && planilla.Paquete == pet.Paquete)
                                {
                                    add = true;
                                    planilla.Cantidad = planilla.Cantidad + pet.Cantidad;
                                    break;
                                }
                            }
                            if (!add)
                            {
                                ErpPiezasPeticionLineas planilla = erpPiezasPeticionLineasCollection1.AddNew();
                                planilla.Medida = pet.Medida ?? 0;
                                planilla.Cantidad = pet.Cantidad ?? 0;

                                if (pet.Paquete != null)
                                {
                                    planilla.Paquete = pet.Paquete;
                                    ErpPaquete paq = new ErpPaquete();
                                    paq.LoadByPrimaryKey(pet.Paquete ?? 0);
                                    planilla.NomPaquete = (paq.IdPaquete ?? 0) + "";
                                    if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                                        planilla.NomPaquete = (paq.IdPaquete ?? 0) + " - " + paq.LotePaquete;
                                }
                            }
                        }
                    }

                    // Rebinds and resets the typed inputs, as the other add path does.
                    bindingSource1.ResetBindings(false);
                    edtpieza.EditValue = 1;
                    editpaquete.Text = "";
                    edtcv.EditValue = 0;
                    gridView9.Focus();
                }
                // Dispose call for the normal path and for a dialog that was not OK.
                n.Dispose();
            }
        }

        /// <summary>
        /// Double-clicking a usual measure acts like the Seleccionar button.
        /// </summary>
        private void gridView9_DoubleClick(object sender, EventArgs e)
        {
            bNuevoDetalle_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Resolves the text as a package id or a lot code, takes the first match and replaces the
        /// text with the package id, so btnanadir_Click can parse it as an integer. With no match,
        /// a message is shown and the box is cleared and refocused; e.Cancel is not set, so an add
        /// then treats the entry as no package. Blank text becomes empty.
        /// </summary>
        private void editpaquete_Validating(object sender, CancelEventArgs e)
        {
            if (editpaquete.Text.Trim() != "")
            {
                ErpPaquete paq = new ErpPaquete();
                paq.Query.es.Top = 1;
                paq.Query.Where(paq.Query.IdPaquete == editpaquete.Text.Trim() || paq.Query.LotePaquete == editpaquete.Text.Trim());
                if (paq.Query.Load())
                {
                    editpaquete.Text = (paq.IdPaquete ?? 0).ToString();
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
        /// The search button shows only while the package box has focus. The search shortcut in the
        /// form's KeyUp calls btnbuscar_Click whatever its visibility.
        /// </summary>
        private void editpaquete_Enter(object sender, EventArgs e)
        {
            btnbuscar.Visible = true;
        }

        private void editpaquete_Leave(object sender, EventArgs e)
        {
            btnbuscar.Visible = false;
        }

        /// <summary>
        /// Opens the package picker for the warehouse with mode 1. seleccion -1 means nothing was
        /// chosen and clears the box. A chosen id is written into the box and run through
        /// editpaquete_Validating so it is checked like typed input.
        /// </summary>
        private void btnbuscar_Click(object sender, EventArgs e)
        {
            frmSeleccionaPaquetes nw = new frmSeleccionaPaquetes(1,alm);
            nw.ShowDialog();
            nw.Dispose();
            if (nw.seleccion != -1)
            {
                int idsel = nw.seleccion;
                editpaquete.Text = idsel.ToString();
                editpaquete_Validating(sender, new CancelEventArgs());
            }
            else
            {
                editpaquete.Text = "";
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form's own cleanup.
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
        /// Builds the layout. At the top is a product header with code, description and up to three
        /// dimension boxes, hidden until establece_fijos shows them. On the left is the
        /// usual-measures grid, bound through bindingSourcealmacen to erpPiezasComprasCollection1.
        /// On the right is the grid of listed lines, bound through bindingSource1 to
        /// erpPiezasPeticionLineasCollection1 and sorted by measure, above an entry row for piece
        /// count, package and measure. A bottom bar holds save, search and exit. Both grids are
        /// read-only, so lines change only through the handlers wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraSalidaPiezasPaquete));
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.btnbuscar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpPiezasPeticionLineasCollection1 = new BusinessObjects.ErpPiezasPeticionLineasCollection();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpaquetenom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.editpaquete = new DevExpress.XtraEditors.TextEdit();
            this.edtpieza = new DevExpress.XtraEditors.TextEdit();
            this.labelpieza = new System.Windows.Forms.Label();
            this.btnanadir = new System.Windows.Forms.Button();
            this.edtcv = new DevExpress.XtraEditors.TextEdit();
            this.labelCV = new System.Windows.Forms.Label();
            this.paneltotal = new System.Windows.Forms.Panel();
            this.panelresultado = new System.Windows.Forms.Panel();
            this.panelalmacen = new System.Windows.Forms.Panel();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcealmacen = new System.Windows.Forms.BindingSource(this.components);
            this.erpPiezasComprasCollection1 = new BusinessObjects.ErpPiezasComprasCollection();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colvariableprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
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
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            producto_codigoLabel = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).BeginInit();
            this.paneltotal.SuspendLayout();
            this.panelresultado.SuspendLayout();
            this.panelalmacen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcealmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.paneltotal);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(773, 586);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneltotal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(773, 33);
            this.lblTitulo.Text = "Registro Salida de Piezas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(773, 586);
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
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(159, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 144;
            label1.Text = "Descrip.:";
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
            this.btnbuscar,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 557);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(773, 29);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = ControlFormulario.Resource22.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // btnbuscar
            // 
            this.btnbuscar.Image = ControlFormulario.Resource22.system_search;
            this.btnbuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(89, 26);
            this.btnbuscar.Text = "F12 Buscar";
            this.btnbuscar.Visible = false;
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = ((System.Drawing.Image)(resources.GetObject("bSalir.Image")));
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
            this.groupControl7.Size = new System.Drawing.Size(491, 393);
            this.groupControl7.TabIndex = 144;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Registro Salida de Piezas";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl2);
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(467, 354);
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 68);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(467, 286);
            this.gridControl2.TabIndex = 146;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpPiezasPeticionLineasCollection1;
            // 
            // erpPiezasPeticionLineasCollection1
            // 
            this.erpPiezasPeticionLineasCollection1.AllowDelete = true;
            this.erpPiezasPeticionLineasCollection1.AllowEdit = true;
            this.erpPiezasPeticionLineasCollection1.AllowNew = true;
            this.erpPiezasPeticionLineasCollection1.EnableHierarchicalBinding = true;
            this.erpPiezasPeticionLineasCollection1.Filter = "";
            this.erpPiezasPeticionLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPiezasPeticionLineasCollection1.Sort = "";
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colquitaruta,
            this.colpiezas,
            this.colvariable,
            this.colpaquetenom});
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
            this.gridView4.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvariable, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
            this.gridView4.Click += new System.EventHandler(this.gridView4_Click);
            // 
            // colquitaruta
            // 
            this.colquitaruta.AppearanceHeader.Options.UseTextOptions = true;
            this.colquitaruta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colquitaruta.Caption = "Quitar";
            this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colquitaruta.FieldName = "colquitaruta";
            this.colquitaruta.Name = "colquitaruta";
            this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaruta.Visible = true;
            this.colquitaruta.VisibleIndex = 3;
            this.colquitaruta.Width = 96;
            // 
            // colpiezas
            // 
            this.colpiezas.AppearanceHeader.Options.UseTextOptions = true;
            this.colpiezas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.DisplayFormat.FormatString = "n0";
            this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpiezas.FieldName = "Cantidad";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 0;
            this.colpiezas.Width = 67;
            // 
            // colvariable
            // 
            this.colvariable.AppearanceHeader.Options.UseTextOptions = true;
            this.colvariable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colvariable.Caption = "Variable";
            this.colvariable.DisplayFormat.FormatString = "n0";
            this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariable.FieldName = "Medida";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 101;
            // 
            // colpaquetenom
            // 
            this.colpaquetenom.Caption = "Paquete";
            this.colpaquetenom.FieldName = "NomPaquete";
            this.colpaquetenom.Name = "colpaquetenom";
            this.colpaquetenom.Visible = true;
            this.colpaquetenom.VisibleIndex = 2;
            this.colpaquetenom.Width = 159;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnanadir);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.editpaquete);
            this.panel3.Controls.Add(this.edtpieza);
            this.panel3.Controls.Add(this.labelpieza);
            this.panel3.Controls.Add(this.edtcv);
            this.panel3.Controls.Add(this.labelCV);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(467, 68);
            this.panel3.TabIndex = 147;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(115, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 14);
            this.label2.TabIndex = 192;
            this.label2.Tag = "";
            this.label2.Text = "Paquete";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // editpaquete
            // 
            this.editpaquete.Location = new System.Drawing.Point(170, 25);
            this.editpaquete.Name = "editpaquete";
            this.editpaquete.Properties.Appearance.Options.UseTextOptions = true;
            this.editpaquete.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editpaquete.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.editpaquete.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editpaquete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpaquete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpaquete.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpaquete.Size = new System.Drawing.Size(100, 20);
            this.editpaquete.TabIndex = 3;
            this.editpaquete.Enter += new System.EventHandler(this.editpaquete_Enter);
            this.editpaquete.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editpaquete_KeyUp);
            this.editpaquete.Leave += new System.EventHandler(this.editpaquete_Leave);
            this.editpaquete.Validating += new System.ComponentModel.CancelEventHandler(this.editpaquete_Validating);
            // 
            // edtpieza
            // 
            this.edtpieza.Location = new System.Drawing.Point(57, 25);
            this.edtpieza.Name = "edtpieza";
            this.edtpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtpieza.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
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
            this.labelpieza.Location = new System.Drawing.Point(17, 28);
            this.labelpieza.Name = "labelpieza";
            this.labelpieza.Size = new System.Drawing.Size(37, 13);
            this.labelpieza.TabIndex = 161;
            this.labelpieza.Tag = "";
            this.labelpieza.Text = "Piezas";
            this.labelpieza.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnanadir
            // 
            this.btnanadir.Image = ControlFormulario.Resource22.list_remove;
            this.btnanadir.Location = new System.Drawing.Point(411, 22);
            this.btnanadir.Name = "btnanadir";
            this.btnanadir.Size = new System.Drawing.Size(28, 25);
            this.btnanadir.TabIndex = 5;
            this.btnanadir.UseVisualStyleBackColor = true;
            this.btnanadir.Click += new System.EventHandler(this.btnanadir_Click_1);
            this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnanadir_KeyUp);
            this.btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseClick);
            this.btnanadir.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseUp);
            // 
            // edtcv
            // 
            this.edtcv.Location = new System.Drawing.Point(328, 25);
            this.edtcv.Name = "edtcv";
            this.edtcv.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcv.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtcv.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcv.Properties.Mask.EditMask = "n0";
            this.edtcv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcv.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcv.Size = new System.Drawing.Size(77, 20);
            this.edtcv.TabIndex = 4;
            this.edtcv.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.edtpaq_Spin);
            this.edtcv.Enter += new System.EventHandler(this.edtcv_Enter);
            this.edtcv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtpaq_KeyUp);
            // 
            // labelCV
            // 
            this.labelCV.Location = new System.Drawing.Point(273, 28);
            this.labelCV.Name = "labelCV";
            this.labelCV.Size = new System.Drawing.Size(51, 13);
            this.labelCV.TabIndex = 156;
            this.labelCV.Tag = "";
            this.labelCV.Text = "Medida";
            this.labelCV.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // paneltotal
            // 
            this.paneltotal.Controls.Add(this.panelresultado);
            this.paneltotal.Controls.Add(this.panelalmacen);
            this.paneltotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneltotal.Location = new System.Drawing.Point(0, 164);
            this.paneltotal.Name = "paneltotal";
            this.paneltotal.Size = new System.Drawing.Size(773, 393);
            this.paneltotal.TabIndex = 148;
            // 
            // panelresultado
            // 
            this.panelresultado.Controls.Add(this.groupControl7);
            this.panelresultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelresultado.Location = new System.Drawing.Point(282, 0);
            this.panelresultado.Name = "panelresultado";
            this.panelresultado.Size = new System.Drawing.Size(491, 393);
            this.panelresultado.TabIndex = 1;
            // 
            // panelalmacen
            // 
            this.panelalmacen.Controls.Add(this.groupControlalmacen);
            this.panelalmacen.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelalmacen.Location = new System.Drawing.Point(0, 0);
            this.panelalmacen.Name = "panelalmacen";
            this.panelalmacen.Size = new System.Drawing.Size(282, 393);
            this.panelalmacen.TabIndex = 0;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel5);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 0);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControlalmacen.Size = new System.Drawing.Size(282, 393);
            this.groupControlalmacen.TabIndex = 144;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Medidas Habituales";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.gridControl5);
            this.panel5.Controls.Add(this.toolStrip2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(12, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(258, 354);
            this.panel5.TabIndex = 141;
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.bindingSourcealmacen;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 37);
            this.gridControl5.MainView = this.gridView9;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(258, 317);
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
            this.colvariableprov});
            this.gridView9.GridControl = this.gridControl5;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsBehavior.ReadOnly = true;
            this.gridView9.OptionsMenu.EnableColumnMenu = false;
            this.gridView9.OptionsNavigation.AutoMoveRowFocus = false;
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
            // gridView10
            // 
            this.gridView10.GridControl = this.gridControl5;
            this.gridView10.Name = "gridView10";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(258, 37);
            this.toolStrip2.TabIndex = 147;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = ControlFormulario.Resource22.list_remove;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(93, 34);
            this.bNuevoDetalle.Text = "Seleccionar";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(773, 131);
            this.groupControl1.TabIndex = 149;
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
            this.panel4.Size = new System.Drawing.Size(769, 107);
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
            this.editdes.Size = new System.Drawing.Size(321, 20);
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
            // FrmRegistraSalidaPiezasPaquete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 586);
            this.Name = "FrmRegistraSalidaPiezasPaquete";
            this.Text = "Registro Salida de Piezas";
            this.Titulo = "Registro Salida de Piezas";
            this.Load += new System.EventHandler(this.FrmRegistraSalidaPiezasPaquete_Load);
            this.Shown += new System.EventHandler(this.FrmRegistraSalidaPiezasPaquete_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraSalidaPiezasPaquete_KeyUp);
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
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpieza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcv.Properties)).EndInit();
            this.paneltotal.ResumeLayout(false);
            this.panelresultado.ResumeLayout(false);
            this.panelalmacen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcealmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija3.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
