using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using DevExpress.XtraPrinting;

using ControlFormulario;

using BusinessObjects;

using TiendaNegocio;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

using EntitySpaces.Interfaces;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace galriVik.Orden
{
    public class FrmRegistraDevolucion : ControlFormulario.FormBase
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.Panel paneltotal;
        private System.Windows.Forms.Panel panelresultado;
        private System.Windows.Forms.Panel panelalmacen;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn colvariableprov;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bNuevoDetalle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit editdes;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.Label labelmm3;
        private System.Windows.Forms.Label labelmm2;
        private System.Windows.Forms.Label labelmm1;
        private DevExpress.XtraEditors.TextEdit editfija1;
        private System.Windows.Forms.Label labelterceramadera;
        private System.Windows.Forms.Label labelsegundamadera;
        private DevExpress.XtraEditors.TextEdit editfija2;
        private System.Windows.Forms.Label labelprimeramadera;
        private DevExpress.XtraEditors.TextEdit editfija3;
        private System.Windows.Forms.BindingSource bindingSourcealmacen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;

        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private DevExpress.XtraGrid.Columns.GridColumn colpaquetenom;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public BusinessObjects.ErpConsumoSubOrdenCollection piezas = new BusinessObjects.ErpConsumoSubOrdenCollection();
        private BusinessObjects.ErpConsumoSubOrdenCollection piezas_originales = new BusinessObjects.ErpConsumoSubOrdenCollection();
        BusinessObjects.ErpProducto prod = new BusinessObjects.ErpProducto();
        string cod_art = "";
        decimal multiplicador = 1;
        Hashtable Images = new Hashtable();
        Bitmap Img_Elimina = null;
        bool edita = true;
        bool foco_pieza = false;
        public int consumo = 0;
        int sub_orden_origen = 0;
        DevExpress.XtraGrid.Columns.GridColumn colpaqorginal;
        ErpConsumoSubOrdenCollection erpConsumoSubOrdenCollection1;
        string almacen = "";
        public bool solo_ver = false;
        ErpConsumoSubOrdenCollection originales;
        private System.ComponentModel.IContainer components = null;

        public FrmRegistraDevolucion(BusinessObjects.ErpConsumoSubOrdenCollection piezas_, string cod_producto, int sub_orden_original, string alm)
        {
            InitializeComponent();

            cod_art = cod_producto;
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            almacen = alm;

            Images.Add("Elimina", Img_Elimina);

            piezas_originales = piezas_;
            sub_orden_origen = sub_orden_original;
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

        private void FrmRegistraDevolucion_Load(object sender, EventArgs e)
        {
            if (solo_ver)
            {
                this.eRP_CLIENTEBindingNavigatorSaveItem.Enabled = false;
            }

            prod.Query.Where(prod.Query.ProductoCodigo == cod_art);
            if (prod.Query.Load())
            {

                this.editcod.Text = prod.ProductoCodigo;
                this.editdes.Text = prod.ProductoDescripcion;

                if (!(OrdenCN.articulo_madera_paquete(prod.ProductoCodigo)))
                {
                    colpaqorginal.Visible = false;
                    colpaquetenom.Visible = false;
                }

                ErpUnidadMedida u = new ErpUnidadMedida();
                if (u.LoadByPrimaryKey(prod.ProductoUnidadMedida.GetValueOrDefault()))
                {
                    BusinessObjects.ErpMedidaDetalleCollection d = new BusinessObjects.ErpMedidaDetalleCollection();
                    d.Query.Where(d.Query.MedidadetalleMedidafk == u.MedidaId.GetValueOrDefault());
                    if (d.Query.Load())
                    {
                        int dimensiones = d.Count;

                        establece_fijos(dimensiones, d, prod);
                    }
                }
            }


            originales.Medidas_Origales(sub_orden_origen);


            foreach (ErpConsumoSubOrden detalle in originales)
            {
                if (detalle.PaqueteFk.HasValue)
                {

                    BusinessObjects.ErpPaquete p = new BusinessObjects.ErpPaquete();
                    p.LoadByPrimaryKey(detalle.PaqueteFk.GetValueOrDefault());
                    detalle.PaqueteNombre = p.IdPaquete.GetValueOrDefault().ToString();

                    if (p.LotePaquete != null && p.LotePaquete.Trim() != "")
                    {
                        detalle.PaqueteNombre = p.IdPaquete.GetValueOrDefault().ToString() + " - " + p.LotePaquete;
                    }
                }
            }


            foreach (BusinessObjects.ErpConsumoSubOrden detalle in piezas_originales)
            {
                BusinessObjects.ErpConsumoSubOrden pieza = erpConsumoSubOrdenCollection1.AddNew();


                pieza.Cantidad = -1 * detalle.Cantidad;
                pieza.CodAlmacen = detalle.CodAlmacen;
                pieza.CodArticulo = detalle.CodArticulo;
                pieza.ConsumoPieza = detalle.ConsumoPieza;
                pieza.MedidaPieza = detalle.MedidaPieza;
                pieza.PaqueteFk = detalle.PaqueteFk;
                if (detalle.PaqueteFk.HasValue)
                {

                    BusinessObjects.ErpPaquete p = new BusinessObjects.ErpPaquete();
                    p.LoadByPrimaryKey(detalle.PaqueteFk.GetValueOrDefault());
                    pieza.PaqueteNombre = p.IdPaquete.GetValueOrDefault().ToString();

                    if (p.LotePaquete != null && p.LotePaquete.Trim() != "")
                    {
                        pieza.PaqueteNombre = p.IdPaquete.GetValueOrDefault().ToString() + " - " + p.LotePaquete;
                    }
                }
                pieza.SobrantePieza = detalle.SobrantePieza;
                pieza.TipoSobrante = detalle.TipoSobrante;
                pieza.SeCobraAlmacen = detalle.SeCobraAlmacen.GetValueOrDefault();

            }


            bindingSource1.ResetBindings(false);
            bindingSourcealmacen.ResetBindings(false);
        }

        void establece_fijos(int dimensiones, BusinessObjects.ErpMedidaDetalleCollection d, BusinessObjects.ErpProducto prod)
        {
            switch (dimensiones)
            {
                case 0:
                    editfija1.Text = "0";
                    editfija2.Text = "0";
                    editfija3.Text = "0";
                    
                    break;
                case 1:
                    {
                        labelprimeramadera.Visible = true;

                        editfija1.Visible = true;
                        labelmm1.Visible = true;


                        editfija1.Text = "MV";
                        multiplicador = 1;
                        labelprimeramadera.Text = ((BusinessObjects.ErpMedidaDetalle)d[0]).MedidadetalleDescripcion;
                        colvariable.Caption = ((BusinessObjects.ErpMedidaDetalle)d[0]).MedidadetalleDescripcion;
                        colvariableprov.Caption = ((BusinessObjects.ErpMedidaDetalle)d[0]).MedidadetalleDescripcion;

                        editfija2.Text = "0";
                        editfija3.Text = "0";

                        labelsegundamadera.Visible = false;
                        editfija2.Visible = false;
                        labelmm2.Visible = false;


                        labelterceramadera.Visible = false;
                        editfija3.Visible = false;
                        labelmm3.Visible = false;
                        break;
                    }
                case 2:
                    {
                        labelprimeramadera.Visible = true;
                        labelprimeramadera.Text = ((BusinessObjects.ErpMedidaDetalle)d[0]).MedidadetalleDescripcion;
                        labelsegundamadera.Visible = true;
                        labelsegundamadera.Text = ((BusinessObjects.ErpMedidaDetalle)d[1]).MedidadetalleDescripcion;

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
                            multiplicador = multiplicador * (((decimal)prod.ProductoMin1) / 1000M);
                            editfija1.Text = ((decimal)prod.ProductoMin1).ToString("n1");

                        }
                        else
                        {
                            editfija1.Text = "MV";
                            colvariable.Caption = ((BusinessObjects.ErpMedidaDetalle)d[0]).MedidadetalleDescripcion;
                            colvariableprov.Caption = ((BusinessObjects.ErpMedidaDetalle)d[0]).MedidadetalleDescripcion;
                        }
                        if (prod.ProductoMin2.GetValueOrDefault() != 0)
                        {
                            multiplicador = multiplicador * (((decimal)prod.ProductoMin2) / 1000M);
                            editfija2.Text = ((decimal)prod.ProductoMin2).ToString("n1");

                        }
                        else
                        {
                            editfija2.Text = "MV";
                            colvariable.Caption = ((BusinessObjects.ErpMedidaDetalle)d[1]).MedidadetalleDescripcion;
                            colvariableprov.Caption = ((BusinessObjects.ErpMedidaDetalle)d[1]).MedidadetalleDescripcion;
                        }

                        break;
                    }
                case 3:
                    {
                        labelprimeramadera.Visible = true;
                        labelprimeramadera.Text = ((BusinessObjects.ErpMedidaDetalle)d[0]).MedidadetalleDescripcion;
                        labelsegundamadera.Visible = true;
                        labelsegundamadera.Text = ((BusinessObjects.ErpMedidaDetalle)d[1]).MedidadetalleDescripcion;
                        labelterceramadera.Visible = true;
                        labelterceramadera.Text = ((BusinessObjects.ErpMedidaDetalle)d[2]).MedidadetalleDescripcion;
                        editfija3.Visible = true;
                        labelmm3.Visible = true;

                        editfija1.Visible = true;
                        labelmm1.Visible = true;
                        editfija2.Visible = true;
                        labelmm2.Visible = true;

                        if (prod.ProductoMin1.GetValueOrDefault() != 0)
                        {
                            multiplicador = multiplicador * (((decimal)prod.ProductoMin1) / 1000M);
                            editfija1.Text = ((decimal)prod.ProductoMin1).ToString("n1");

                        }
                        else
                        {
                            editfija1.Text = "MV";
                            colvariable.Caption = ((BusinessObjects.ErpMedidaDetalle)d[0]).MedidadetalleDescripcion;
                            colvariableprov.Caption = ((BusinessObjects.ErpMedidaDetalle)d[0]).MedidadetalleDescripcion;
                        }
                        if (prod.ProductoMin2.GetValueOrDefault() != 0)
                        {
                            multiplicador = multiplicador * (((decimal)prod.ProductoMin2) / 1000M);
                            editfija2.Text = ((decimal)prod.ProductoMin2).ToString("n1");

                        }
                        else
                        {
                            editfija2.Text = "MV";
                            colvariable.Caption = ((BusinessObjects.ErpMedidaDetalle)d[1]).MedidadetalleDescripcion;
                            colvariableprov.Caption = ((BusinessObjects.ErpMedidaDetalle)d[1]).MedidadetalleDescripcion;
                        }
                        if (prod.ProductoMin3.GetValueOrDefault() != 0)
                        {
                            multiplicador = multiplicador * (((decimal)prod.ProductoMin3) / 1000M);
                            editfija3.Text = ((decimal)prod.ProductoMin3).ToString("n1");

                        }
                        else
                        {
                            editfija3.Text = "MV";
                            colvariable.Caption = ((BusinessObjects.ErpMedidaDetalle)d[2]).MedidadetalleDescripcion;
                            colvariableprov.Caption = ((BusinessObjects.ErpMedidaDetalle)d[2]).MedidadetalleDescripcion;
                        }
                        break;
                    }
            }


        }

        void recarga()
        {

        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;

            foreach (ErpConsumoSubOrden detalle in erpConsumoSubOrdenCollection1)
            {
                detalle.Cantidad = -1 * detalle.Cantidad;
            }
            piezas = erpConsumoSubOrdenCollection1;

            DialogResult = DialogResult.OK;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnanadir_Click(object sender, EventArgs e)
        {

        }

        private void FrmRegistraDevolucion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == KeyData.tguarda && this.eRP_CLIENTEBindingNavigatorSaveItem.Enabled && !e.Control)
            {
                e.Handled = true;
                this.eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new System.EventArgs());
            }
            if (e.KeyCode == Keys.Add)
            {
                e.Handled = true;
                this.bNuevoDetalle_Click(sender, new System.EventArgs());
            }
        }

        private void edtpaq_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }

            if (e.KeyCode == Keys.Return)
            {
                this.mcontrol(1);
                e.Handled = true;
            }
        }

        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == this.colquitaruta && e.IsGetData)
            {
                e.Value = Images["Elimina"];
            }
        }

        private void gridView4_Click(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0) return;
            System.Drawing.Point pt = gridControl2.PointToClient(System.Windows.Forms.Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = gridView4.CalcHitInfo(pt);
            if (hInfo.InRowCell)
            {
                int rowHandle = hInfo.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn col = hInfo.Column;
                if (col.Caption == "Quitar")
                {
                    if (MessageBox.Show("¿Desea Quitar la pieza?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            BusinessObjects.ErpPiezasSolicitud z = (ErpPiezasSolicitud)bindingSource1.Current;
                            z.MarkAsDeleted();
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

        private void FrmRegistraDevolucion_Shown(object sender, EventArgs e)
        {
            gridView9.Focus();
        }

        private void btnanadir_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.btnanadir_Click(sender, new System.EventArgs());
            }
        }

        private void btnanadir_Click_1(object sender, EventArgs e)
        {

        }

        private void edtpaq_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void edtpaq_Enter(object sender, EventArgs e)
        {

        }

        private void edtpieza_Enter(object sender, EventArgs e)
        {

        }

        private void edtcv_Enter(object sender, EventArgs e)
        {

        }

        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnanadir_Click(sender, new System.EventArgs());
        }

        private void editfija2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            if (gridView9.SelectedRowsCount <= 0) return;

            BusinessObjects.ErpConsumoSubOrden consumo = (BusinessObjects.ErpConsumoSubOrden)this.bindingSourcealmacen.Current;

            FrmNumPiezas formulario = new FrmNumPiezas();

            if (formulario.ShowDialog() == DialogResult.OK)
            {
                this.Validate();

                int variable = consumo.MedidaPieza.GetValueOrDefault();
                int numero_piezas = formulario.piezas;
                if (numero_piezas == 0)
                {
                    mbox.msgbox("No Definido Número de Piezas", false);
                    formulario.Dispose();
                    return;
                }
                int paquete = consumo.PaqueteFk.GetValueOrDefault();
                if (paquete == 0) paquete = -1;
                bool existia = false;
                foreach (BusinessObjects.ErpConsumoSubOrden linea in erpConsumoSubOrdenCollection1)
                {

                    int pqt = -1;
                    if (linea.PaqueteFk.HasValue)
                    {
                        pqt = linea.PaqueteFk.GetValueOrDefault();
                    }
                    if (linea.MedidaPieza.GetValueOrDefault() == variable && pqt == paquete)
                    {
                        existia = true;
                        if (Math.Abs(linea.Cantidad.GetValueOrDefault() + numero_piezas) > Math.Abs(consumo.Cantidad.GetValueOrDefault()))
                        {
                            mbox.msgbox("El número de Piezas No Puede ser mayor que la cantidad Original a devolver", false);
                            formulario.Dispose();
                            return;
                        }
                        linea.Cantidad = linea.Cantidad + numero_piezas;
                        break;
                    }
                }
                if (!existia)
                {
                    if (Math.Abs(numero_piezas) > Math.Abs(consumo.Cantidad.GetValueOrDefault()))
                    {
                        mbox.msgbox("El número de Piezas No Puede ser mayor que la cantidad Original a devolver", false);
                        formulario.Dispose();
                        return;
                    }

                    BusinessObjects.ErpConsumoSubOrden newconsumo = erpConsumoSubOrdenCollection1.AddNew();

                    newconsumo.MedidaPieza = variable;
                    newconsumo.Cantidad = numero_piezas;

                    if (paquete != -1)
                    {
                        newconsumo.PaqueteFk = paquete;
                        BusinessObjects.ErpPaquete p = new BusinessObjects.ErpPaquete();
                        p.LoadByPrimaryKey(newconsumo.PaqueteFk.GetValueOrDefault());
                        newconsumo.PaqueteNombre = p.IdPaquete.GetValueOrDefault().ToString();
                        if (p.LotePaquete != null && p.LotePaquete.Trim() != "")
                        {
                            newconsumo.PaqueteNombre = p.IdPaquete.GetValueOrDefault().ToString() + " - " + p.LotePaquete;
                        }
                    }

                    newconsumo.CodAlmacen = almacen;
                    newconsumo.CodArticulo = cod_art;
                    newconsumo.ConsumoPieza = newconsumo.MedidaPieza;
                    newconsumo.SobrantePieza = 0;
                    newconsumo.TipoSobrante = 0;
                }

    
                bindingSource1.ResetBindings(false);
                
                gridView9.Focus();

            }
            formulario.Dispose();
        }

        private void gridView9_DoubleClick(object sender, EventArgs e)
        {
            this.bNuevoDetalle_Click(sender, new System.EventArgs());
        }

        private void gridView4_Click_1(object sender, EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0) return;
            System.Drawing.Point pt = gridControl2.PointToClient(System.Windows.Forms.Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = gridView4.CalcHitInfo(pt);
            if (hInfo.InRowCell)
            {
                int rowHandle = hInfo.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn col = hInfo.Column;
                if (col.Caption == "Quitar")
                {
                    if (MessageBox.Show("¿Desea Quitar la pieza?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            BusinessObjects.ErpConsumoSubOrden z = (ErpConsumoSubOrden)bindingSource1.Current;
                            z.MarkAsDeleted();
                            bindingSource1.ResetBindings(false);


                        }
                        catch { }
                    }
                }
            }
        }

        private void gridView4_CustomUnboundColumnData_1(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == this.colquitaruta && e.IsGetData)
            {
                e.Value = Images["Elimina"];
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraDevolucion));
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpConsumoSubOrdenCollection1 = new BusinessObjects.ErpConsumoSubOrdenCollection();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpaquetenom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.paneltotal = new System.Windows.Forms.Panel();
            this.panelresultado = new System.Windows.Forms.Panel();
            this.panelalmacen = new System.Windows.Forms.Panel();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcealmacen = new System.Windows.Forms.BindingSource();
            this.originales = new BusinessObjects.ErpConsumoSubOrdenCollection();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colvariableprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpaqorginal = new DevExpress.XtraGrid.Columns.GridColumn();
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
            System.Windows.Forms.Label producto_codigoLabel = new System.Windows.Forms.Label();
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
            this.gradientPanel1.Size = new System.Drawing.Size(659, 586);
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
            this.lblTitulo.Size = new System.Drawing.Size(659, 33);
            this.lblTitulo.Text = "Devolución de Piezas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(659, 586);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 147;
            this.label3.Text = "Dimensiones:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(159, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 144;
            this.label1.Text = "Descrip.:";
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
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 557);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(659, 29);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(102, 26);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Confirmar";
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
            this.groupControl7.Size = new System.Drawing.Size(448, 393);
            this.groupControl7.TabIndex = 144;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Devolución de Piezas";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(424, 354);
            this.panel6.TabIndex = 141;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(424, 354);
            this.gridControl2.TabIndex = 147;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpConsumoSubOrdenCollection1;
            // 
            // erpConsumoSubOrdenCollection1
            // 
            this.erpConsumoSubOrdenCollection1.AllowDelete = true;
            this.erpConsumoSubOrdenCollection1.AllowEdit = true;
            this.erpConsumoSubOrdenCollection1.AllowNew = true;
            this.erpConsumoSubOrdenCollection1.EnableHierarchicalBinding = true;
            this.erpConsumoSubOrdenCollection1.Filter = "";
            this.erpConsumoSubOrdenCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpConsumoSubOrdenCollection1.Sort = "";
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
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData_1);
            this.gridView4.Click += new System.EventHandler(this.gridView4_Click_1);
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
            this.colvariable.FieldName = "MedidaPieza";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 101;
            // 
            // colpaquetenom
            // 
            this.colpaquetenom.Caption = "Paquete";
            this.colpaquetenom.FieldName = "PaqueteNombre";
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
            // paneltotal
            // 
            this.paneltotal.Controls.Add(this.panelresultado);
            this.paneltotal.Controls.Add(this.panelalmacen);
            this.paneltotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneltotal.Location = new System.Drawing.Point(0, 164);
            this.paneltotal.Name = "paneltotal";
            this.paneltotal.Size = new System.Drawing.Size(659, 393);
            this.paneltotal.TabIndex = 148;
            // 
            // panelresultado
            // 
            this.panelresultado.Controls.Add(this.groupControl7);
            this.panelresultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelresultado.Location = new System.Drawing.Point(211, 0);
            this.panelresultado.Name = "panelresultado";
            this.panelresultado.Size = new System.Drawing.Size(448, 393);
            this.panelresultado.TabIndex = 1;
            // 
            // panelalmacen
            // 
            this.panelalmacen.Controls.Add(this.groupControlalmacen);
            this.panelalmacen.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelalmacen.Location = new System.Drawing.Point(0, 0);
            this.panelalmacen.Name = "panelalmacen";
            this.panelalmacen.Size = new System.Drawing.Size(211, 393);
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
            this.groupControlalmacen.Size = new System.Drawing.Size(211, 393);
            this.groupControlalmacen.TabIndex = 144;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Medidas Originales";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.gridControl5);
            this.panel5.Controls.Add(this.toolStrip2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(12, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(187, 354);
            this.panel5.TabIndex = 141;
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.bindingSourcealmacen;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 37);
            this.gridControl5.MainView = this.gridView9;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(187, 317);
            this.gridControl5.TabIndex = 146;
            this.gridControl5.TabStop = false;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9,
            this.gridView10});
            // 
            // bindingSourcealmacen
            // 
            this.bindingSourcealmacen.DataSource = this.originales;
            // 
            // originales
            // 
            this.originales.AllowDelete = true;
            this.originales.AllowEdit = true;
            this.originales.AllowNew = true;
            this.originales.EnableHierarchicalBinding = true;
            this.originales.Filter = "";
            this.originales.RowStateFilter = System.Data.DataViewRowState.None;
            this.originales.Sort = "";
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colvariableprov,
            this.colpaqorginal});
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
            this.colvariableprov.FieldName = "MedidaPieza";
            this.colvariableprov.Name = "colvariableprov";
            this.colvariableprov.Visible = true;
            this.colvariableprov.VisibleIndex = 0;
            this.colvariableprov.Width = 66;
            // 
            // colpaqorginal
            // 
            this.colpaqorginal.Caption = "Paquete";
            this.colpaqorginal.FieldName = "PaqueteNombre";
            this.colpaqorginal.Name = "colpaqorginal";
            this.colpaqorginal.Visible = true;
            this.colpaqorginal.VisibleIndex = 1;
            this.colpaqorginal.Width = 103;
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
            this.toolStrip2.Size = new System.Drawing.Size(187, 37);
            this.toolStrip2.TabIndex = 147;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = global::galriVik.Resource22.list_add;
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
            this.groupControl1.Size = new System.Drawing.Size(659, 131);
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
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(producto_codigoLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(655, 107);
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
            // FrmRegistraDevolucion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 586);
            this.Name = "FrmRegistraDevolucion";
            this.Text = "Devolución de Piezas";
            this.Titulo = "Devolución de Piezas";
            this.Load += new System.EventHandler(this.FrmRegistraDevolucion_Load);
            this.Shown += new System.EventHandler(this.FrmRegistraDevolucion_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraDevolucion_KeyUp);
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
