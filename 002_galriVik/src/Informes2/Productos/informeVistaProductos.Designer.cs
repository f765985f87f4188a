namespace galriVik.Informes2.Productos
{
    using System;
    using DevExpress.Drawing;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing;
    using DevExpress.XtraPrinting.Shape;
    
    /// <summary>
    /// Summary description for informeVistaProductos.
    /// </summary>
    public class informeVistaProductos : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private BusinessObjects.VistaProductosCollection vistaProductosCollection1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private XRShape xrShape1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public informeVistaProductos()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(informeVistaProductos));
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            vistaProductosCollection1 = new BusinessObjects.VistaProductosCollection();
            GroupHeader1 = new GroupHeaderBand();
            xrLabel1 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel4 = new XRLabel();
            xrPictureBox1 = new XRPictureBox();
            xrRichText1 = new XRRichText();
            xrShape1 = new XRShape();
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrRichText1, xrPictureBox1, xrLabel4, xrLabel3, xrLabel2, xrShape1 });
            Detail.KeepTogether = true;
            Detail.SortFields.AddRange(new GroupField[] { new GroupField("ProductoDescripcion", XRColumnSortOrder.Ascending) });
            Detail.HeightF = 174.5416F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 43F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // vistaProductosCollection1
            // 
            vistaProductosCollection1.AllowDelete = true;
            vistaProductosCollection1.AllowEdit = true;
            vistaProductosCollection1.AllowNew = true;
            vistaProductosCollection1.EnableHierarchicalBinding = true;
            vistaProductosCollection1.Filter = "";
            vistaProductosCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            vistaProductosCollection1.Sort = "";
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] { xrLabel1 });
            GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Familia", XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 23F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new DXFont("Calibri", 14F, DXFontStyle.Bold);
            xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Familia") });
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrLabel1.SizeF = new System.Drawing.SizeF(649.9999F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "xrLabel1";
            // 
            // xrLabel2
            // 
            xrLabel2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ProductoCodigo") });
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrLabel2.SizeF = new System.Drawing.SizeF(67.70834F, 23F);
            xrLabel2.Text = "xrLabel2";
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new DXFont("Calibri", 14F);
            xrLabel3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ProductoDescripcion") });
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrLabel3.SizeF = new System.Drawing.SizeF(520.8333F, 23F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "xrLabel3";
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new DXFont("Calibri", 18F);
            xrLabel4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ProductoPrecioVenta1", "{0:c2}") });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(521.875F, 0F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrLabel4.SizeF = new System.Drawing.SizeF(128.125F, 32.375F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "xrLabel4";
            xrLabel4.TextAlignment = TextAlignment.TopRight;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.BorderColor = Color.Transparent;
            xrPictureBox1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Image", null, "ProductoImagen") });
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(502.0834F, 52.99999F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(147.9166F, 121.5417F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            xrPictureBox1.StylePriority.UseBorderColor = false;
            // 
            // xrRichText1
            // 
            xrRichText1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Rtf", null, "ProductoDescLarga") });
            xrRichText1.Font = new DXFont("Calibri", 9F);
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 51.99999F);
            xrRichText1.Name = "xrRichText1";
            xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            xrRichText1.SizeF = new System.Drawing.SizeF(487.5F, 121.5417F);
            xrRichText1.StylePriority.UseFont = false;
            // 
            // xrShape1
            // 
            xrShape1.BorderColor = Color.FromArgb(224, 224, 224);
            xrShape1.FillColor = Color.FromArgb(224, 224, 224);
            xrShape1.ForeColor = Color.FromArgb(224, 224, 224);
            xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(3.125F, 0F);
            xrShape1.Name = "xrShape1";
            xrShape1.Shape = new ShapeRectangle();
            xrShape1.SizeF = new System.Drawing.SizeF(646.875F, 45.99999F);
            xrShape1.StylePriority.UseBorderColor = false;
            xrShape1.StylePriority.UseForeColor = false;
            // 
            // informeVistaProductos
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, GroupHeader1 });
            DataSource = vistaProductosCollection1;
            Font = new DXFont("Calibri", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            Margins = new DXMargins(100F, 100F, 43F, 50F);
            Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
