/*
 * Shows a read-only grid of issued invoices that the user can pick from, and hands the chosen
 * invoice id back to the calling form. On Load, recarga fills erpFacturasEmitidasCollection1 with
 * Custom_Facturas_Sin_Albaran and refreshes bindingSource1, which feeds the grid. Clicking
 * Seleccionar copies the focused row's IdFactura into seleccionado and closes the form. Any other
 * way of closing leaves seleccionado at its initial -1, so the caller should read it only after
 * the form has closed.
 */
#region

using System;
using System.Windows.Forms;
using ControlFormulario;

#endregion

namespace galriVik.Facturas
{
    /// <summary>
    /// Muestra las facturas emitidas que no tienen albarán.
    /// El usuario selecciona una y su identificador queda disponible para el formulario que lo invoca.
    /// </summary>
    public class FrmFacturaSinEnganche : FormBase
    {
        #region Variables privadas

        /// <summary>
        /// Grid host whose MainView is gridViewfacturas and whose DataSource is bindingSource1.
        /// </summary>
        private DevExpress.XtraGrid.GridControl xtra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewfacturas;
        /// <summary>
        /// This column is never made visible, yet toolStripButton1_Click reads the invoice id from
        /// it, so it must stay in the view's Columns collection.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIdFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colSerieFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicioFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCliRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCliIdentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCalleFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliLocalidadFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliProvinciaFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliPaisFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCLiNombreLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombrePais;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombreProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCodPostalFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliTipoCalleFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliOLocalidadFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colAgente;
        private DevExpress.XtraGrid.Columns.GridColumn colBase1;
        private DevExpress.XtraGrid.Columns.GridColumn colIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colBase2;
        private DevExpress.XtraGrid.Columns.GridColumn colIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colBase3;
        private DevExpress.XtraGrid.Columns.GridColumn colIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        /// <summary>
        /// Unbound column computed as TotalCobrar minus Cobrado, for example 121.00 - 100.00 =
        /// 21.00. A format condition paints it red whenever the result is not zero.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colpdte;
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
        private DevExpress.XtraGrid.Columns.GridColumn coldescdelega;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalcobrar;
        /// <summary>
        /// Unbound column that adds Base1, Base2 and Base3, counting nulls as 0, and rounds to 2
        /// decimals: 100 + null + 20.5 gives 120.50. coliva and colrecargo apply the same rule to
        /// the ImpIva and ImpRec fields.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colbaseimponible;
        private DevExpress.XtraGrid.Columns.GridColumn coliva;
        private DevExpress.XtraGrid.Columns.GridColumn colrecargo;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private BindingSource bindingSource1;
        /// <summary>
        /// Holds the rows behind the grid. bindingSource1 wraps it, so after refilling it the
        /// binding must be reset for the grid to show the new rows.
        /// </summary>
        private BusinessObjects.ErpFacturasEmitidasCollection erpFacturasEmitidasCollection1;
        /// <summary>
        /// bindingSource1 is created with this container, so Dispose releases it along with the
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Variables

        /// <summary>ID de la factura seleccionada por el usuario. -1 si cancela.</summary>
        public int seleccionado = -1;

        #endregion

        #region Constructor

        public FrmFacturaSinEnganche()
        {
            // Creates and wires every control; nothing else may touch the grid or the collection
            // before this runs.
            InitializeComponent();
        }

        private void FrmFacturaSinEnganche_Load(object sender, EventArgs e)
        {
            recarga();
        }

        #endregion

        #region Métodos privados

        private void recarga()
        {
            erpFacturasEmitidasCollection1.QueryReset();
            erpFacturasEmitidasCollection1.Custom_Facturas_Sin_Albaran();
            // Must follow the fill. Passing false tells the grid that only the values changed, not
            // the schema, so it re-reads the rows.
            bindingSource1.ResetBindings(false);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // All three checks must pass, so an empty collection, a filter row that hides every
            // row, or no selection closes the form without changing seleccionado.
            if (erpFacturasEmitidasCollection1.Count > 0
                && gridViewfacturas.DataRowCount > 0
                && gridViewfacturas.SelectedRowsCount > 0)
            {
                // Parses the hidden id column's display text for the focused row. That column has
                // no display format, so the text is the plain integer.
                int i = int.Parse(gridViewfacturas.GetRowCellDisplayText(gridViewfacturas.FocusedRowHandle, colIdFactura));
                seleccionado = i;
                this.Close();
            }
            else
                this.Close();
        }

        private void FrmFacturaSinEnganche_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form without setting seleccionado, which therefore keeps -1.
            if (e.KeyCode == Keys.Escape) { this.Close(); }
        }
        #endregion

        #region Diseñador

        protected override void Dispose(bool disposing)
        {
            // Managed components are freed only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout at the top is matched by an EndInit or ResumeLayout at
        /// the end, so the grid and the layout apply all settings together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFacturaSinEnganche));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colpdte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtra = new DevExpress.XtraGrid.GridControl();
            this.gridViewfacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerieFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicioFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliCalleFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliLocalidadFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliProvinciaFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliPaisFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLiNombreLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliNombrePais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliNombreProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliCodPostalFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliTipoCalleFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliOLocalidadFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecontaContab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescdelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbaseimponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrecargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.erpFacturasEmitidasCollection1 = new BusinessObjects.ErpFacturasEmitidasCollection();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewfacturas)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.xtra);
            this.gradientPanel1.Size = new System.Drawing.Size(802, 424);
            this.gradientPanel1.Controls.SetChildIndex(this.xtra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(802, 33);
            this.lblTitulo.Text = "Facturas Sin Enganche";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(802, 424);
            // 
            // colpdte
            // 
            this.colpdte.Caption = "Pdte. Cobro";
            this.colpdte.DisplayFormat.FormatString = "n2";
            this.colpdte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpdte.FieldName = "colpdte";
            this.colpdte.Name = "colpdte";
            this.colpdte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colpdte", "{0:n2}")});
            this.colpdte.UnboundExpression = "[TotalCobrar] - [Cobrado]";
            this.colpdte.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colpdte.Visible = true;
            this.colpdte.VisibleIndex = 12;
            this.colpdte.Width = 70;
            // 
            // xtra
            // 
            this.xtra.DataSource = this.bindingSource1;
            this.xtra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtra.Location = new System.Drawing.Point(0, 33);
            this.xtra.MainView = this.gridViewfacturas;
            this.xtra.Name = "xtra";
            this.xtra.Size = new System.Drawing.Size(802, 391);
            this.xtra.TabIndex = 32;
            this.xtra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridViewfacturas});
            // 
            // gridViewfacturas
            // 
            this.gridViewfacturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colIdFactura,
                this.colSerieFactura,
                this.colNumeroFactura,
                this.colFechaFactura,
                this.colEjercicioFactura,
                this.colCliNombre,
                this.colCliRazonSocial,
                this.colCliIdentificacionFiscal,
                this.colFormaPagoFk,
                this.colCliCalleFac,
                this.colCliLocalidadFac,
                this.colCliProvinciaFac,
                this.colCliPaisFac,
                this.colCLiNombreLocalidad,
                this.colCliNombrePais,
                this.colCliNombreProvincia,
                this.colCliCodPostalFac,
                this.colCliTipoCalleFac,
                this.colCliOLocalidadFac,
                this.colCodCliente,
                this.colAgente,
                this.colBase1,
                this.colIva1,
                this.colImpIva1,
                this.colRec1,
                this.colImpRec1,
                this.colBase2,
                this.colIva2,
                this.colImpIva2,
                this.colRec2,
                this.colImpRec2,
                this.colBase3,
                this.colIva3,
                this.colImpIva3,
                this.colRec3,
                this.colImpRec3,
                this.colCecontaContab,
                this.colCobrado,
                this.colTotal,
                this.colpdte,
                this.coldelega,
                this.coldescdelega,
                this.colBaseRetencion,
                this.colImporteRetencion,
                this.colPorcentRetencion,
                this.coltotalcobrar,
                this.colbaseimponible,
                this.coliva,
                this.colrecargo});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colpdte;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "([TotalCobrar] - [Cobrado]) != 0";
            this.gridViewfacturas.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
                styleFormatCondition1});
            this.gridViewfacturas.GridControl = this.xtra;
            this.gridViewfacturas.Name = "gridViewfacturas";
            this.gridViewfacturas.OptionsBehavior.Editable = false;
            this.gridViewfacturas.OptionsView.RowAutoHeight = true;
            this.gridViewfacturas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewfacturas.OptionsView.ShowDetailButtons = false;
            this.gridViewfacturas.OptionsView.ShowFooter = true;
            this.gridViewfacturas.OptionsView.ShowGroupPanel = false;
            // 
            // colIdFactura
            // 
            this.colIdFactura.FieldName = "IdFactura";
            this.colIdFactura.Name = "colIdFactura";
            // 
            // colSerieFactura
            // 
            this.colSerieFactura.Caption = "Serie";
            this.colSerieFactura.FieldName = "SerieFactura";
            this.colSerieFactura.Name = "colSerieFactura";
            this.colSerieFactura.Visible = true;
            this.colSerieFactura.VisibleIndex = 1;
            this.colSerieFactura.Width = 46;
            // 
            // colNumeroFactura
            // 
            this.colNumeroFactura.Caption = "Número";
            this.colNumeroFactura.FieldName = "NumeroFactura";
            this.colNumeroFactura.Name = "colNumeroFactura";
            this.colNumeroFactura.Visible = true;
            this.colNumeroFactura.VisibleIndex = 2;
            this.colNumeroFactura.Width = 58;
            // 
            // colFechaFactura
            // 
            this.colFechaFactura.Caption = "Fecha";
            this.colFechaFactura.FieldName = "FechaFactura";
            this.colFechaFactura.Name = "colFechaFactura";
            this.colFechaFactura.Visible = true;
            this.colFechaFactura.VisibleIndex = 0;
            this.colFechaFactura.Width = 65;
            // 
            // colEjercicioFactura
            // 
            this.colEjercicioFactura.Caption = "Ejercicio";
            this.colEjercicioFactura.FieldName = "EjercicioFactura";
            this.colEjercicioFactura.Name = "colEjercicioFactura";
            this.colEjercicioFactura.Visible = true;
            this.colEjercicioFactura.VisibleIndex = 3;
            this.colEjercicioFactura.Width = 51;
            // 
            // colCliNombre
            // 
            this.colCliNombre.Caption = "Nombre Cliente";
            this.colCliNombre.FieldName = "CliNombre";
            this.colCliNombre.Name = "colCliNombre";
            this.colCliNombre.Width = 236;
            // 
            // colCliRazonSocial
            // 
            this.colCliRazonSocial.Caption = "Razón Social";
            this.colCliRazonSocial.FieldName = "CliRazonSocial";
            this.colCliRazonSocial.Name = "colCliRazonSocial";
            this.colCliRazonSocial.Visible = true;
            this.colCliRazonSocial.VisibleIndex = 5;
            this.colCliRazonSocial.Width = 99;
            // 
            // colCliIdentificacionFiscal
            // 
            this.colCliIdentificacionFiscal.Caption = "Ident. Fiscal";
            this.colCliIdentificacionFiscal.FieldName = "CliIdentificacionFiscal";
            this.colCliIdentificacionFiscal.Name = "colCliIdentificacionFiscal";
            // 
            // colFormaPagoFk
            // 
            this.colFormaPagoFk.Caption = "F. Pago";
            this.colFormaPagoFk.FieldName = "FormaPagoFk";
            this.colFormaPagoFk.Name = "colFormaPagoFk";
            // 
            // colCliCalleFac
            // 
            this.colCliCalleFac.Caption = "Dirección";
            this.colCliCalleFac.FieldName = "CliCalleFac";
            this.colCliCalleFac.Name = "colCliCalleFac";
            // 
            // colCliLocalidadFac
            // 
            this.colCliLocalidadFac.Caption = "Localidad";
            this.colCliLocalidadFac.FieldName = "CliLocalidadFac";
            this.colCliLocalidadFac.Name = "colCliLocalidadFac";
            // 
            // colCliProvinciaFac
            // 
            this.colCliProvinciaFac.Caption = "Provincia";
            this.colCliProvinciaFac.FieldName = "CliProvinciaFac";
            this.colCliProvinciaFac.Name = "colCliProvinciaFac";
            // 
            // colCliPaisFac
            // 
            this.colCliPaisFac.Caption = "Pais";
            this.colCliPaisFac.FieldName = "CliPaisFac";
            this.colCliPaisFac.Name = "colCliPaisFac";
            // 
            // colCLiNombreLocalidad
            // 
            this.colCLiNombreLocalidad.FieldName = "CLiNombreLocalidad";
            this.colCLiNombreLocalidad.Name = "colCLiNombreLocalidad";
            // 
            // colCliNombrePais
            // 
            this.colCliNombrePais.Caption = "N. Pais";
            this.colCliNombrePais.FieldName = "CliNombrePais";
            this.colCliNombrePais.Name = "colCliNombrePais";
            // 
            // colCliNombreProvincia
            // 
            this.colCliNombreProvincia.FieldName = "CliNombreProvincia";
            this.colCliNombreProvincia.Name = "colCliNombreProvincia";
            // 
            // colCliCodPostalFac
            // 
            this.colCliCodPostalFac.Caption = "Cod. Postal";
            this.colCliCodPostalFac.FieldName = "CliCodPostalFac";
            this.colCliCodPostalFac.Name = "colCliCodPostalFac";
            // 
            // colCliTipoCalleFac
            // 
            this.colCliTipoCalleFac.Caption = "Tipo Calle";
            this.colCliTipoCalleFac.FieldName = "CliTipoCalleFac";
            this.colCliTipoCalleFac.Name = "colCliTipoCalleFac";
            // 
            // colCliOLocalidadFac
            // 
            this.colCliOLocalidadFac.Caption = "Otra Localidad";
            this.colCliOLocalidadFac.FieldName = "CliOLocalidadFac";
            this.colCliOLocalidadFac.Name = "colCliOLocalidadFac";
            // 
            // colCodCliente
            // 
            this.colCodCliente.Caption = "Cod. Cliente";
            this.colCodCliente.FieldName = "CodCliente";
            this.colCodCliente.Name = "colCodCliente";
            this.colCodCliente.Visible = true;
            this.colCodCliente.VisibleIndex = 4;
            this.colCodCliente.Width = 67;
            // 
            // colAgente
            // 
            this.colAgente.Caption = "Agente";
            this.colAgente.FieldName = "Agente";
            this.colAgente.Name = "colAgente";
            // 
            // colBase1
            // 
            this.colBase1.Caption = "Base Imp. 1";
            this.colBase1.DisplayFormat.FormatString = "n2";
            this.colBase1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBase1.FieldName = "Base1";
            this.colBase1.Name = "colBase1";
            this.colBase1.Width = 72;
            // 
            // colIva1
            // 
            this.colIva1.Caption = "% Iva 1";
            this.colIva1.DisplayFormat.FormatString = "n2";
            this.colIva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIva1.FieldName = "Iva1";
            this.colIva1.Name = "colIva1";
            this.colIva1.Width = 50;
            // 
            // colImpIva1
            // 
            this.colImpIva1.Caption = "Imp. Iva 1";
            this.colImpIva1.DisplayFormat.FormatString = "n2";
            this.colImpIva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpIva1.FieldName = "ImpIva1";
            this.colImpIva1.Name = "colImpIva1";
            this.colImpIva1.Width = 64;
            // 
            // colRec1
            // 
            this.colRec1.Caption = "% Rec. 1";
            this.colRec1.DisplayFormat.FormatString = "n2";
            this.colRec1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRec1.FieldName = "Rec1";
            this.colRec1.Name = "colRec1";
            // 
            // colImpRec1
            // 
            this.colImpRec1.Caption = "Imp. Rec 1";
            this.colImpRec1.DisplayFormat.FormatString = "n2";
            this.colImpRec1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpRec1.FieldName = "ImpRec1";
            this.colImpRec1.Name = "colImpRec1";
            // 
            // colBase2
            // 
            this.colBase2.Caption = "Base Imp. 2";
            this.colBase2.DisplayFormat.FormatString = "n2";
            this.colBase2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBase2.FieldName = "Base2";
            this.colBase2.Name = "colBase2";
            // 
            // colIva2
            // 
            this.colIva2.Caption = "% Iva 2";
            this.colIva2.DisplayFormat.FormatString = "n2";
            this.colIva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIva2.FieldName = "Iva2";
            this.colIva2.Name = "colIva2";
            // 
            // colImpIva2
            // 
            this.colImpIva2.Caption = "Imp. Iva 2";
            this.colImpIva2.DisplayFormat.FormatString = "n2";
            this.colImpIva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpIva2.FieldName = "ImpIva2";
            this.colImpIva2.Name = "colImpIva2";
            // 
            // colRec2
            // 
            this.colRec2.Caption = "% Rec 2";
            this.colRec2.DisplayFormat.FormatString = "n2";
            this.colRec2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRec2.FieldName = "Rec2";
            this.colRec2.Name = "colRec2";
            // 
            // colImpRec2
            // 
            this.colImpRec2.Caption = "Imp. rec 2";
            this.colImpRec2.DisplayFormat.FormatString = "n2";
            this.colImpRec2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpRec2.FieldName = "ImpRec2";
            this.colImpRec2.Name = "colImpRec2";
            // 
            // colBase3
            // 
            this.colBase3.Caption = "Base Imp. 3";
            this.colBase3.DisplayFormat.FormatString = "n2";
            this.colBase3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBase3.FieldName = "Base3";
            this.colBase3.Name = "colBase3";
            // 
            // colIva3
            // 
            this.colIva3.Caption = "% Iva 3";
            this.colIva3.DisplayFormat.FormatString = "n2";
            this.colIva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIva3.FieldName = "Iva3";
            this.colIva3.Name = "colIva3";
            // 
            // colImpIva3
            // 
            this.colImpIva3.Caption = "Imp. Iva 3";
            this.colImpIva3.DisplayFormat.FormatString = "n2";
            this.colImpIva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpIva3.FieldName = "ImpIva3";
            this.colImpIva3.Name = "colImpIva3";
            // 
            // colRec3
            // 
            this.colRec3.Caption = "% Rec 3";
            this.colRec3.DisplayFormat.FormatString = "n2";
            this.colRec3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRec3.FieldName = "Rec3";
            this.colRec3.Name = "colRec3";
            // 
            // colImpRec3
            // 
            this.colImpRec3.Caption = "Imp. Rec 3";
            this.colImpRec3.DisplayFormat.FormatString = "n2";
            this.colImpRec3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpRec3.FieldName = "ImpRec3";
            this.colImpRec3.Name = "colImpRec3";
            // 
            // colCecontaContab
            // 
            this.colCecontaContab.Caption = "Contabilizado";
            this.colCecontaContab.FieldName = "CecontaContab";
            this.colCecontaContab.Name = "colCecontaContab";
            this.colCecontaContab.Width = 72;
            // 
            // colCobrado
            // 
            this.colCobrado.Caption = "Cobrado";
            this.colCobrado.DisplayFormat.FormatString = "n2";
            this.colCobrado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCobrado.FieldName = "Cobrado";
            this.colCobrado.Name = "colCobrado";
            this.colCobrado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", "{0:n2}")});
            this.colCobrado.Visible = true;
            this.colCobrado.VisibleIndex = 11;
            this.colCobrado.Width = 59;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "n2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Width = 84;
            // 
            // coldelega
            // 
            this.coldelega.Caption = "Cod. Delegación";
            this.coldelega.FieldName = "delegacion";
            this.coldelega.Name = "coldelega";
            // 
            // coldescdelega
            // 
            this.coldescdelega.Caption = "Nombre Delega";
            this.coldescdelega.FieldName = "nombre";
            this.coldescdelega.Name = "coldescdelega";
            // 
            // colBaseRetencion
            // 
            this.colBaseRetencion.FieldName = "BaseRetencion";
            this.colBaseRetencion.Name = "colBaseRetencion";
            // 
            // colImporteRetencion
            // 
            this.colImporteRetencion.DisplayFormat.FormatString = "n2";
            this.colImporteRetencion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteRetencion.FieldName = "ImporteRetencion";
            this.colImporteRetencion.Name = "colImporteRetencion";
            this.colImporteRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", "{0:n2}")});
            this.colImporteRetencion.Visible = true;
            this.colImporteRetencion.VisibleIndex = 9;
            this.colImporteRetencion.Width = 79;
            // 
            // colPorcentRetencion
            // 
            this.colPorcentRetencion.DisplayFormat.FormatString = "n2";
            this.colPorcentRetencion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPorcentRetencion.FieldName = "PorcentRetencion";
            this.colPorcentRetencion.Name = "colPorcentRetencion";
            // 
            // coltotalcobrar
            // 
            this.coltotalcobrar.Caption = "Total Cobrar";
            this.coltotalcobrar.DisplayFormat.FormatString = "n2";
            this.coltotalcobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalcobrar.FieldName = "TotalCobrar";
            this.coltotalcobrar.Name = "coltotalcobrar";
            this.coltotalcobrar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", "{0:n2}")});
            this.coltotalcobrar.Visible = true;
            this.coltotalcobrar.VisibleIndex = 10;
            this.coltotalcobrar.Width = 81;
            // 
            // colbaseimponible
            // 
            this.colbaseimponible.Caption = "Base Imponible";
            this.colbaseimponible.DisplayFormat.FormatString = "n2";
            this.colbaseimponible.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbaseimponible.FieldName = "colbaseimponible";
            this.colbaseimponible.Name = "colbaseimponible";
            this.colbaseimponible.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colbaseimponible", "{0:n2}")});
            this.colbaseimponible.UnboundExpression = "Round(Iif(IsNull([Base1]), 0 ,[Base1] )+Iif(IsNull([Base2]),0  ,[Base2] )+Iif(IsNull([Base3]), 0 ,[Base3] ), 2)";
            this.colbaseimponible.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbaseimponible.Visible = true;
            this.colbaseimponible.VisibleIndex = 6;
            this.colbaseimponible.Width = 90;
            // 
            // coliva
            // 
            this.coliva.Caption = "Imp. Iva";
            this.coliva.DisplayFormat.FormatString = "n2";
            this.coliva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliva.FieldName = "coliva";
            this.coliva.Name = "coliva";
            this.coliva.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "coliva", "{0:n2}")});
            this.coliva.UnboundExpression = "Round(Iif(IsNull([ImpIva1]), 0 ,[ImpIva1] )+Iif(IsNull([ImpIva2]),0  ,[ImpIva2] )+Iif(IsNull([ImpIva3]), 0 ,[ImpIva3] ), 2)";
            this.coliva.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coliva.Visible = true;
            this.coliva.VisibleIndex = 7;
            this.coliva.Width = 86;
            // 
            // colrecargo
            // 
            this.colrecargo.Caption = "Imp. Rec";
            this.colrecargo.DisplayFormat.FormatString = "n2";
            this.colrecargo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrecargo.FieldName = "colrecargo";
            this.colrecargo.Name = "colrecargo";
            this.colrecargo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colrecargo", "{0:n2}")});
            this.colrecargo.UnboundExpression = "Round(Iif(IsNull([ImpRec1]), 0 ,[ImpRec1] )+Iif(IsNull([ImpRec2]),0  ,[ImpRec2] )+Iif(IsNull([ImpRec3]), 0 ,[ImpRec3] ), 2)";
            this.colrecargo.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colrecargo.Visible = true;
            this.colrecargo.VisibleIndex = 8;
            this.colrecargo.Width = 78;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 399);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(802, 25);
            this.toolStrip1.TabIndex = 36;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.bookmark_new;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton1.Text = "Seleccionar";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // erpFacturasEmitidasCollection1
            // 
            this.erpFacturasEmitidasCollection1.AllowDelete = true;
            this.erpFacturasEmitidasCollection1.AllowEdit = true;
            this.erpFacturasEmitidasCollection1.AllowNew = true;
            this.erpFacturasEmitidasCollection1.EnableHierarchicalBinding = true;
            this.erpFacturasEmitidasCollection1.Filter = "";
            this.erpFacturasEmitidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFacturasEmitidasCollection1.Sort = "";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpFacturasEmitidasCollection1;
            // 
            // FrmFacturaSinEnganche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 424);
            this.Name = "FrmFacturaSinEnganche";
            this.Text = "Facturas Sin Enganche";
            this.Titulo = "Facturas Sin Enganche";
            this.Load += new System.EventHandler(this.FrmFacturaSinEnganche_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmFacturaSinEnganche_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewfacturas)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
