/*
 * Updates the VAT rates of every product that LoadAll brings into memory, turning 16 into 18 and 7
 * into 8 on both the purchase and the sale rate. It then recalculates prices and margins and saves
 * the whole collection in one call. The two buttons differ in which price stays fixed. The first
 * handler keeps the net prices and raises the gross ones; the second keeps the gross sale prices
 * and lowers the net ones, which lowers the margins. Both run on the UI thread and show progress
 * through labelControl3 and the progress bar, with Application.DoEvents letting the window repaint
 * mid-loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Genericas
{
    /// <summary>
    /// Offers two ways to recalculate prices. The button texts set in InitializeComponent tell the
    /// user which handler raises prices and which keeps them.
    /// </summary>
    public class frmCambiodeIVA2010 : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Clicking it runs simpleButton1_Click (wired in InitializeComponent), the path that keeps
        /// net prices and raises gross prices.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Clicking it runs simpleButton2_Click (wired in InitializeComponent), the path that keeps
        /// gross sale prices and derives lower net prices.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        /// <summary>
        /// Each run sets Maximum to the product count and advances Position by one per product, so
        /// the bar's title shows how many products have been handled.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        /// <summary>
        /// Status line that each handler rewrites at each phase: loading, changing, saving and
        /// finished.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Set to true when either handler starts and back to false after Save returns.
        /// </summary>
        private bool enproceso = false;
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmCambiodeIVA2010()
        {
            // Builds the controls and attaches both click handlers, so the buttons do nothing
            // until this has run.
            InitializeComponent();
        }

        /// <summary>
        /// Keeps every net price, remaps the rates, rebuilds the gross purchase price and the six
        /// gross sale prices from their nets, recomputes the six margins and saves.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Replacement rates: a rate of 16 becomes 18 and a rate of 7 becomes 8; any other
            // value, null included, is left as it is.
            int valor_nuevo_iva_general = 18;
            int valor_nuevo_iva_reducido = 8;
            // Fallback margins, written when a margin division throws: 100 under the cost-based
            // formula and 1 under the price-based formula.
            int maximo_margen_venta = 100;
            int minimo_margen_venta = 1;
            this.enproceso = true;
            // Both buttons are disabled because DoEvents inside the loop would otherwise let a
            // second click start another pass over the same products. Nothing re-enables them, so
            // each open form allows one run.
            this.simpleButton1.Enabled = false;
            this.simpleButton2.Enabled = false;
            this.labelControl3.Text = "Cargando productos en memoria...";
            // Lets the new label text paint before LoadAll blocks the UI thread.
            Application.DoEvents();
            ErpProductoCollection productos = new ErpProductoCollection();
            // Loads the whole product collection into memory. Every change below stays in this
            // collection until Save is called.
            productos.LoadAll();
            int totfil = productos.Count;
            int contfil = 0;
            // For an empty collection the Maximum is 0 and the loop body never runs, but Save is
            // still called.
            this.progressBarControl1.Properties.Maximum = totfil;
            this.labelControl3.Text = "Realizando cambios en productos...";
            Application.DoEvents();
            foreach (ErpProducto singleProducto in productos)
            {
                // Incremented before Position is set, so the bar reads full on the last product.
                contfil ++;
                this.progressBarControl1.Position = contfil;
                progressBarControl1.Text = contfil.ToString();
                // Runs once per product, so the bar repaints. It also handles any other pending
                // input, which is why the buttons were disabled first.
                Application.DoEvents();
                // A null rate compares as not equal to 16 or 7 and stays null.
                if (singleProducto.ProductoPorcIvaCompra == 16) singleProducto.ProductoPorcIvaCompra = valor_nuevo_iva_general;
                else if (singleProducto.ProductoPorcIvaCompra == 7) singleProducto.ProductoPorcIvaCompra = valor_nuevo_iva_reducido;
                // Same remapping for the sale rate. The price lines below read this
                // already-updated value, so the remapping must come before them.
                if (singleProducto.ProductoPorcIvaVenta == 16) singleProducto.ProductoPorcIvaVenta = valor_nuevo_iva_general;
                else if (singleProducto.ProductoPorcIvaVenta == 7) singleProducto.ProductoPorcIvaVenta = valor_nuevo_iva_reducido;
                // Gross purchase price is the net cost times one plus the updated rate over 100,
                // rounded to DECIMALESCOMPRAS. A null cost or rate is read as zero.
                singleProducto.ProductoPrecioCompra = Math.Round(singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault() * (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALESCOMPRAS);
                // Each of the six sale tiers gets its gross price rebuilt from its unchanged net
                // price and the updated rate, rounded to DECIMALES. A null net price yields a
                // gross price of 0.
                singleProducto.ProductoPrecioVenta1 = Math.Round(singleProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault() * (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                singleProducto.ProductoPrecioVenta2 = Math.Round(singleProducto.ProductoPrecioVenta2SinIva.GetValueOrDefault() * (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                singleProducto.ProductoPrecioVenta3 = Math.Round(singleProducto.ProductoPrecioVenta3SinIva.GetValueOrDefault() * (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                singleProducto.ProductoPrecioVenta4 = Math.Round(singleProducto.ProductoPrecioVenta4SinIva.GetValueOrDefault() * (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                singleProducto.ProductoPrecioVenta5 = Math.Round(singleProducto.ProductoPrecioVenta5SinIva.GetValueOrDefault() * (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                singleProducto.ProductoPrecioVenta6 = Math.Round(singleProducto.ProductoPrecioVenta6SinIva.GetValueOrDefault() * (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                // TIPOGANACIA picks the margin basis. True divides the profit by the net cost;
                // false divides it by the net sale price. Worked example with net sale 150 and
                // cost 100: true gives 50, and false gives 33.33 when rounding to two places.
                if (EmpresaData.TIPOGANACIA)
                {
                    // Decimal division by a zero cost throws DivideByZeroException, and a null
                    // cost also counts as zero. The catch then stores maximo_margen_venta (100)
                    // for the tier. Net prices are unchanged in this handler, so margins come out
                    // from the same inputs as before.
                    try { singleProducto.ProductoMargenVenta1 = Math.Round(((singleProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta1 = maximo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta2 = Math.Round(((singleProducto.ProductoPrecioVenta2SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta2 = maximo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta3 = Math.Round(((singleProducto.ProductoPrecioVenta3SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta3 = maximo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta4 = Math.Round(((singleProducto.ProductoPrecioVenta4SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta4 = maximo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta5 = Math.Round(((singleProducto.ProductoPrecioVenta5SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta5 = maximo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta6 = Math.Round(((singleProducto.ProductoPrecioVenta6SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta6 = maximo_margen_venta; }
                }
                else
                {
                    // Here the divisor is the tier's own net sale price. A zero or null sale price
                    // throws, and the tier gets minimo_margen_venta (1).
                    try { singleProducto.ProductoMargenVenta1 = Math.Round(((singleProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta1 = minimo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta2 = Math.Round(((singleProducto.ProductoPrecioVenta2SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta2SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta2 = minimo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta3 = Math.Round(((singleProducto.ProductoPrecioVenta3SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta3SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta3 = minimo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta4 = Math.Round(((singleProducto.ProductoPrecioVenta4SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta4SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta4 = minimo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta5 = Math.Round(((singleProducto.ProductoPrecioVenta5SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta5SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta5 = minimo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta6 = Math.Round(((singleProducto.ProductoPrecioVenta6SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta6SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta6 = minimo_margen_venta; }
                }
            }
            // Nothing has been written to storage before this point. The rate, price and margin
            // changes all exist only in the loaded collection.
            this.labelControl3.Text = "Guardando los cambios";
            Application.DoEvents();
            // Persists the changed collection in a single call after every product has been
            // processed.
            productos.Save();
            this.labelControl3.Text = "Proceso terminado";
            Application.DoEvents();
            // Cleared only after Save returns. The buttons stay disabled, so the form needs to be
            // reopened for another run.
            this.enproceso = false;
        }

        /// <summary>
        /// Keeps each gross sale price and divides it by one plus the updated rate over 100 to get
        /// a new net price. This lowers the margins instead of the shelf price. The gross purchase
        /// price is still rebuilt from the net cost, as in the first handler.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Same replacement rates and fallback margins as the first handler. Any change to them
            // has to be made in both places.
            int valor_nuevo_iva_general = 18;
            int valor_nuevo_iva_reducido = 8;
            int maximo_margen_venta = 100;
            int minimo_margen_venta = 1;
            this.enproceso = true;
            // Disabled for the same reason as in the first handler, and likewise never re-enabled.
            this.simpleButton1.Enabled = false;
            this.simpleButton2.Enabled = false;
            this.labelControl3.Text = "Cargando productos en memoria...";
            Application.DoEvents();
            ErpProductoCollection productos = new ErpProductoCollection();
            // Loads every product; the edits below stay in memory until Save.
            productos.LoadAll();
            int totfil = productos.Count;
            int contfil = 0;
            this.progressBarControl1.Properties.Maximum = totfil;
            this.labelControl3.Text = "Realizando cambios en productos...";
            Application.DoEvents();
            foreach (ErpProducto singleProducto in productos)
            {
                contfil++;
                this.progressBarControl1.Position = contfil;
                progressBarControl1.Text = contfil.ToString();
                // Processes pending messages per product so progress repaints during the loop.
                Application.DoEvents();
                // Remaps 16 to 18 and 7 to 8 on the purchase rate, leaving other or null values
                // alone.
                if (singleProducto.ProductoPorcIvaCompra == 16) singleProducto.ProductoPorcIvaCompra = valor_nuevo_iva_general;
                else if (singleProducto.ProductoPorcIvaCompra == 7) singleProducto.ProductoPorcIvaCompra = valor_nuevo_iva_reducido;
                // The sale rate is updated before the divisions below, since they read its new
                // value.
                if (singleProducto.ProductoPorcIvaVenta == 16) singleProducto.ProductoPorcIvaVenta = valor_nuevo_iva_general;
                else if (singleProducto.ProductoPorcIvaVenta == 7) singleProducto.ProductoPorcIvaVenta = valor_nuevo_iva_reducido;
                // Built the same way as in the first handler: net cost times one plus the updated
                // rate over 100, rounded to DECIMALESCOMPRAS.
                singleProducto.ProductoPrecioCompra = Math.Round(singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault() * (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALESCOMPRAS);
                // New net price is the unchanged gross price divided by one plus the updated rate
                // over 100, rounded to DECIMALES. A null rate makes the divisor 1, so the net
                // equals the gross. A null gross gives a net of 0.
                singleProducto.ProductoPrecioVenta1SinIva = Math.Round(singleProducto.ProductoPrecioVenta1.GetValueOrDefault() / (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                singleProducto.ProductoPrecioVenta2SinIva = Math.Round(singleProducto.ProductoPrecioVenta2.GetValueOrDefault() / (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                singleProducto.ProductoPrecioVenta3SinIva = Math.Round(singleProducto.ProductoPrecioVenta3.GetValueOrDefault() / (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                singleProducto.ProductoPrecioVenta4SinIva = Math.Round(singleProducto.ProductoPrecioVenta4.GetValueOrDefault() / (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                singleProducto.ProductoPrecioVenta5SinIva = Math.Round(singleProducto.ProductoPrecioVenta5.GetValueOrDefault() / (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                singleProducto.ProductoPrecioVenta6SinIva = Math.Round(singleProducto.ProductoPrecioVenta6.GetValueOrDefault() / (1M + (singleProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100)), EmpresaData.DECIMALES);
                // Margins are recomputed from the net prices just derived, so a higher rate
                // produces a smaller margin than before. The TIPOGANACIA basis works as in the
                // first handler.
                if (EmpresaData.TIPOGANACIA)
                {
                    // A zero or null net cost makes the decimal division throw, and the tier falls
                    // back to 100.
                    try { singleProducto.ProductoMargenVenta1 = Math.Round(((singleProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta1 = maximo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta2 = Math.Round(((singleProducto.ProductoPrecioVenta2SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta2 = maximo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta3 = Math.Round(((singleProducto.ProductoPrecioVenta3SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta3 = maximo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta4 = Math.Round(((singleProducto.ProductoPrecioVenta4SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta4 = maximo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta5 = Math.Round(((singleProducto.ProductoPrecioVenta5SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta5 = maximo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta6 = Math.Round(((singleProducto.ProductoPrecioVenta6SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta6 = maximo_margen_venta; }
                }
                else
                {
                    // A zero gross price gives a zero net price above, so this division throws and
                    // the tier falls back to 1.
                    try { singleProducto.ProductoMargenVenta1 = Math.Round(((singleProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta1 = minimo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta2 = Math.Round(((singleProducto.ProductoPrecioVenta2SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta2SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta2 = minimo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta3 = Math.Round(((singleProducto.ProductoPrecioVenta3SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta3SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta3 = minimo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta4 = Math.Round(((singleProducto.ProductoPrecioVenta4SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta4SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta4 = minimo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta5 = Math.Round(((singleProducto.ProductoPrecioVenta5SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta5SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta5 = minimo_margen_venta; }
                    try { singleProducto.ProductoMargenVenta6 = Math.Round(((singleProducto.ProductoPrecioVenta6SinIva.GetValueOrDefault() - singleProducto.ProductoPrecioCompraSinIva.GetValueOrDefault()) / singleProducto.ProductoPrecioVenta6SinIva.GetValueOrDefault()) * 100, EmpresaData.DECIMALES); }
                    catch { singleProducto.ProductoMargenVenta6 = minimo_margen_venta; }
                }
            }
            // All changes are still only in memory at this point.
            this.labelControl3.Text = "Guardando los cambios";
            Application.DoEvents();
            // Writes every product in the collection back in one call.
            productos.Save();
            this.labelControl3.Text = "Proceso terminado";
            Application.DoEvents();
            // Cleared once saving returns; both buttons remain disabled.
            this.enproceso = false;
        }
        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called with true. When called with false,
            // only the base class cleanup runs.
            if( disposing )
            {
                if(components != null)
                {
                    // Releases whatever components the container holds.
                    components.Dispose();
                }
            }
            // The base form always gets to release its own resources, whichever path was taken
            // above.
            base.Dispose( disposing );
        }

		#region Código generado por el Diseñador de Windows Forms
        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.labelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Century Gothic", 10.5F);
            this.labelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.labelControl1.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(523, 34);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "  Cambio de IVA Julio de 2010";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.labelControl2.Location = new System.Drawing.Point(12, 49);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(491, 17);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Seleccione cómo desea recalcular los precios para aplicar la subida del IVA";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton1.Location = new System.Drawing.Point(12, 72);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(286, 34);
            this.simpleButton1.TabIndex = 19;
            this.simpleButton1.Text = "a) Incrementando el PVP";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton2.Location = new System.Drawing.Point(12, 112);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(286, 34);
            this.simpleButton2.TabIndex = 20;
            this.simpleButton2.Text = "b) Reduciendo el margen para no modificar el PVP";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(41, 186);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.PercentView = false;
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Size = new System.Drawing.Size(418, 18);
            this.progressBarControl1.TabIndex = 21;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(41, 163);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(418, 17);
            this.labelControl3.TabIndex = 22;
            // 
            // frmCambiodeIVA2010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 268);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "frmCambiodeIVA2010";
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
