/*
 * Shows the charge lines of one obra in a DevExpress grid and lets the user change price, discount
 * and the Facturar flag on lines not yet invoiced, then writes those changes to the per-type
 * charge records. recarga loads an ErpVistaCargosObraCollection filtered by obra into
 * bindingSource1, which feeds gridView1. Cell edits and the context-menu bulk actions change only
 * these in-memory view objects. Nothing is written until toolStripButton3_Click (the Aceptar
 * button or the KeyData.tguarda key) walks the collection and saves each changed line to its
 * material, labour, machinery, expense or third-party record. The iniciando flag and the layout
 * stream str are shared between Load and the event handlers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using galriVik.Genericas;
using System.ComponentModel;
using BusinessObjects;
using TiendaNegocio;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using TiendaDatos;
using TiendaComun;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using galriVik.PartesAviso;
using Enumerados = TiendaComun.Enumerados;
namespace galriVik.Obras
{
    /// <summary>
    /// Form opened for a single obra id; gradientPanel1, pannel3, lblTitulo and Titulo used in
    /// InitializeComponent come from FormBase.
    /// </summary>
    public class FrmRevisionCargos : ControlFormulario.FormBase
    {
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private ToolStripButton bSalir;
        private Panel panel4;
        private GridControl gridControl1;
        private BindingSource bindingSource1;
        /// <summary>
        /// Backing list of view rows. bindingSource1 wraps it and gridControl1 binds to
        /// bindingSource1, so reloading this collection and then calling
        /// bindingSource1.ResetBindings is what refreshes the grid.
        /// </summary>
        private ErpVistaCargosObraCollection erpVistaCargosObraCollection1;
        private GridView gridView1;
        private GridColumn colid;
        private GridColumn colNombre;
        private GridColumn colCantidad;
        private GridColumn colDesgloseCodigo;
        private GridColumn colPrecio;
        private GridColumn colcosto;
        private GridColumn coltotalprecio;
        private GridColumn coltotalcosto;
        private GridColumn colbenesobrecosto;
        private GridColumn colbeneventa;
        private GridColumn colcostomedio;
        private GridColumn coltotalcostomedio;
        private GridColumn colbeneventamedio;
        private GridColumn colbenecostomedio;
        private GridColumn coldescuento;
        private GridColumn colfacturable;
        private GridColumn colfacturado;
        private GridColumn coltipo;
        private GridColumn colcodtipo;
        private GridColumn colfecha;
        private GridColumn coldepartcod;
        private GridColumn colnomdeparta;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridColumn colapartado;
        private GridColumn colcomentario;
        /// <summary>
        /// Bound to PrecioAnt, the price as loaded. It has no Visible setting here, so it is hidden
        /// by default. Recalcula_Linea restores invoiced lines from it, and the save compares
        /// Precio against it to decide whether a line changed.
        /// </summary>
        private GridColumn colprecioant;
        /// <summary>
        /// Bound to FacturarAnt, the Facturar flag as loaded. It is hidden by default and serves as
        /// the baseline for reverting invoiced lines and for detecting changed lines on save.
        /// </summary>
        private GridColumn colfaturableant;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// Hidden unbound column that computes Precio minus Descuento percent. coltotalprecio's
        /// expression refers to it by field name, and the benefit columns build on coltotalprecio,
        /// so removing it would break those totals.
        /// </summary>
        private GridColumn colpreciodes;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripMenuItem seleccionarNadaToolStripMenuItem;
        private ToolStripMenuItem marcarComoFacturableToolStripMenuItem;
        private ToolStripMenuItem marcarComoNoFacturableToolStripMenuItem;
        private ToolStripMenuItem aplicarPorcentajeDeBeneficioToolStripMenuItem;
        private ToolStripButton bExcel;
        private ToolStripButton bImprimirRejilla;
        private ToolStripMenuItem aplicarDescuentoALíneasSeleccionadasToolStripMenuItem;
        /// <summary>
        /// Bound to ParteId. gridView1_DoubleClick reads this field to open the linked parte.
        /// </summary>
        private GridColumn COLPARTE;
        private ToolStripMenuItem restablecerPreciosLineasSeleccionadasToolStripMenuItem;
        /// <summary>
        /// Obra id passed to the constructor. recarga keeps only the view rows whose Obra equals
        /// this value.
        /// </summary>
        int obra = 0;
        /// <summary>
        /// True only while FrmRevisionCargos_Load runs recarga. While it is set,
        /// gridView1_CellValueChanged skips Recalcula_Linea, so value changes raised by loading do
        /// not revert anything.
        /// </summary>
        bool iniciando = false;
        private System.ComponentModel.IContainer components = null;
        public FrmRevisionCargos(int obra_)
        {
            InitializeComponent();
            obra = obra_;
        }
        /// <summary>
        /// Holds the grid layout captured at Load, before any saved view is applied. Each reader
        /// must Seek back to 0 afterwards so the next restore starts at the beginning of the
        /// stream.
        /// </summary>
        Stream str = new MemoryStream();
        /// <summary>
        /// Runs once when the form loads, and the order of its steps matters. It captures the
        /// designer layout into str, fills the saved-view menu, applies the default view, sets
        /// number formats, and finally loads the data with iniciando raised.
        /// </summary>
        private void FrmRevisionCargos_Load(object sender, EventArgs e)
        {
            // Saved before the configuration list applies a stored view, so str always holds the
            // layout defined in InitializeComponent rather than a user's saved view.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            // Called after the views are applied, so its formats and editors are set on top of
            // whatever layout was restored.
            muestra_decimales();
            iniciando = true;
            recarga();
            iniciando = false;
        }
        /// <summary>
        /// Applies a saved grid view chosen from the "Cargar vista" submenu. item.Tag holds the
        /// configuration id as a string. A null Tag does nothing at all. An empty Tag unchecks
        /// every entry but applies nothing.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                foreach (ToolStripMenuItem subItem in listaConfiguraciones.DropDownItems)
                {
                    subItem.Checked = false;
                }
                // For a non-empty Tag, int.Parse throws if the Tag is not numeric.
                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarioDS = new UsuarioDS();
                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS del = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(del, int.Parse(item.Tag.ToString()));

                    // The stored layout is read from the first row of the result, so a
                    // configuration id with no row makes Rows[0] throw.
                    MemoryStream stream = new MemoryStream((byte[])del.ERP_CONFIGURACION_REJILLA.Rows[0][del.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(stream);
                    ErpConfiguracionRejilla ERPCR = new ErpConfiguracionRejilla();
                    // Loads the same configuration through the business object and, when a value
                    // is present, applies it to both RowHeight and FooterPanelHeight.
                    if (ERPCR.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        if (ERPCR.ConfiguracionRejillaRow != null)
                        {
                            this.gridView1.RowHeight = ERPCR.ConfiguracionRejillaRow ?? default(int);
                            this.gridView1.FooterPanelHeight = ERPCR.ConfiguracionRejillaRow ?? default(int);
                        }
                    }

                    // Only the applied entry stays checked, because every sibling was unchecked
                    // above.
                    item.Checked = true;
                }
            }
        }
        /// <summary>
        /// Reloads every view row for this.obra from the database, replacing any unsaved edits. The
        /// "Reiniciar Cambios" button relies on this to discard changes.
        /// </summary>
        private void recarga()
        {
            // Clears the previous query state before the Obra filter is added, so repeated reloads
            // each start from a fresh query.
            erpVistaCargosObraCollection1.QueryReset();
            erpVistaCargosObraCollection1.Query.Where(erpVistaCargosObraCollection1.Query.Obra == this.obra);
            erpVistaCargosObraCollection1.Query.Load();
            // Passing false tells the binding that the schema is unchanged, so the grid only
            // refreshes its values.
            bindingSource1.ResetBindings(false);

        }
        /// <summary>
        /// Sets display formats and edit masks from the company's decimal settings. Sale amounts
        /// use EmpresaData.DECIMALES, cost amounts use EmpresaData.DECIMALESCOMPRAS, discount is
        /// fixed at two decimals and quantity at four. For example, with DECIMALES at 2, 1234.567
        /// is shown as 1,234.57. These settings replace the "n4" formats set in
        /// InitializeComponent.
        /// </summary>
        private void muestra_decimales()
        {
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            this.coltotalprecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalprecio.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            this.colpreciodes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpreciodes.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            this.colcosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcosto.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALESCOMPRAS.ToString();

            this.coldescuento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldescuento.DisplayFormat.FormatString = "N2";

            this.coltotalcosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalcosto.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALESCOMPRAS.ToString();

            this.colcostomedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcostomedio.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALESCOMPRAS.ToString();

            this.coltotalcostomedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalcostomedio.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALESCOMPRAS.ToString();

            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.DisplayFormat.FormatString = "N4";

            // Only the Cantidad, Precio and Descuento columns get masked editors. Precio's mask
            // follows the sale decimals, and Descuento's mask is fixed at two decimals.
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit t_precio = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit t_des = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            t_precio.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            t_precio.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            t_des.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            t_des.Mask.EditMask = "N2";

            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit t_cantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            t_cantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            t_cantidad.Mask.EditMask = "N4";

            this.colCantidad.ColumnEdit = t_cantidad;
            this.colPrecio.ColumnEdit = t_precio;
            this.coldescuento.ColumnEdit = t_des;

        }
        /// <summary>
        /// Saves the current gridView1 layout through Funciones_Estandar, passing the same list and
        /// click handler that Load uses.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, this.gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the layout captured in str at Load while a progress form shows.
            // FinalizarHilo is called on both the success path and the error path, so the progress
            // form is ended either way.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds the stream so "Desactivar vista" can be used again later.
                str.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);

            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
        /// <summary>
        /// Maximizes the form and stores that choice for the current user. FrmRevisionCargos_Shown
        /// later calls maximiza_ventana with the same user id.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }
        /// <summary>
        /// The KeyData.tguarda key without Ctrl runs the same save as the Aceptar button. Escape
        /// closes the form without saving.
        /// </summary>
        private void FrmRevisionCargos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                this.toolStripButton3_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Writes every changed, non-invoiced line back to its charge record. A line counts as
        /// changed when its price differs from PrecioAnt, its discount is non-zero, or Facturar
        /// differs from FacturarAnt. Lines are routed by Tipocod: 0 material, 1 labour, 2
        /// machinery, 3 expense, 4 third party. Any other code is skipped.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Commits a pending grid edit into the view object first. Without this, the last
            // edited cell would be missing from the comparison below.
            this.bindingSource1.EndEdit();
            if (!this.Validate()) { return; }
            if (MessageBox.Show("¿ Desea Confirmar los cambios ?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (BusinessObjects.ErpVistaCargosObra linea in erpVistaCargosObraCollection1)
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (!linea.Facturado.GetValueOrDefault())
                    {
                        // A non-zero discount alone counts as a change, because the discount is
                        // folded into the stored price and is not saved as a separate field.
                        if (linea.Precio.GetValueOrDefault() != linea.PrecioAnt.GetValueOrDefault() || linea.Descuento.GetValueOrDefault() != 0 || linea.Facturar.GetValueOrDefault() != linea.FacturarAnt.GetValueOrDefault())
                        {
                            switch (linea.Tipocod)
                            {
                                case 0:

                                    // For each type the order is the same: the reinicia_ calls,
                                    // then loading the record by Id, setting its fields, Save, and
                                    // finally the refrescar_/Suma_ calls. The last calls run after
                                    // Save, so they see the stored price.
                                    TiendaNegocio.CargoObraCN.reinicia_previsto_material(linea.Id.GetValueOrDefault());
                                    ErpObrCargosMateriales MATER = new ErpObrCargosMateriales();
                                    MATER.LoadByPrimaryKey(linea.Id.GetValueOrDefault());
                                    // The stored price is the discounted price, rounded away from
                                    // zero to the sale decimals. For example, Precio 10, Descuento
                                    // 15 and DECIMALES 2 give 10 - 1.5 = 8.50.
                                    MATER.Precio = Math.Round((linea.Precio.GetValueOrDefault() - (linea.Precio.GetValueOrDefault() * (linea.Descuento.GetValueOrDefault() / 100))), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    MATER.Facturar = linea.Facturar.GetValueOrDefault();
                                    // The discount is appended to the record's existing comment,
                                    // for example " Descuento: 15.00", so saving the same record
                                    // again adds another note.
                                    if (linea.Descuento != 0)
                                    {
                                        MATER.Comentario = MATER.Comentario + " Descuento: " + linea.Descuento.GetValueOrDefault().ToString("n2");
                                    }
                                    MATER.Save();
                                    TiendaNegocio.CargoObraCN.Suma_previsto_material(linea.Id.Value);
                                    break;
                                // The labour case also calls reinicia_maestro_mano_obra and, after
                                // saving, passes the saved object to refrescar_precio_mano_obra.
                                case 1:
                                    TiendaNegocio.CargoObraCN.reinicia_maestro_mano_obra(linea.Id.GetValueOrDefault());
                                    TiendaNegocio.CargoObraCN.reinicia_previsto_mano_obra(linea.Id.GetValueOrDefault());
                                    ErpObrCargosManoObra MANO = new ErpObrCargosManoObra();
                                    MANO.LoadByPrimaryKey(linea.Id.GetValueOrDefault());
                                    MANO.Precio = Math.Round((linea.Precio.GetValueOrDefault() - (linea.Precio.GetValueOrDefault() * (linea.Descuento.GetValueOrDefault() / 100))), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    MANO.Facturar = linea.Facturar.GetValueOrDefault();
                                    if (linea.Descuento != 0)
                                    {
                                        MANO.Comentario = MANO.Comentario + " Descuento: " + linea.Descuento.GetValueOrDefault().ToString("n2");
                                    }
                                    MANO.Save();
                                    TiendaNegocio.CargoObraCN.refrescar_precio_mano_obra(MANO);
                                    TiendaNegocio.CargoObraCN.Suma_previsto_mano_obra(linea.Id.Value);
                                    break;

                                // The machinery case follows the labour pattern, using the
                                // maquinaria reset, refresh and sum calls.
                                case 2:
                                    TiendaNegocio.CargoObraCN.reinicia_maestro_maquinaria(linea.Id.GetValueOrDefault());
                                    TiendaNegocio.CargoObraCN.reinicia_previsto_maquinaria(linea.Id.GetValueOrDefault());
                                    ErpObrCargosMaquinaria MAQUI = new ErpObrCargosMaquinaria();
                                    MAQUI.LoadByPrimaryKey(linea.Id.GetValueOrDefault());
                                    MAQUI.Precio = Math.Round((linea.Precio.GetValueOrDefault() - (linea.Precio.GetValueOrDefault() * (linea.Descuento.GetValueOrDefault() / 100))), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    MAQUI.Facturar = linea.Facturar.GetValueOrDefault();
                                    if (linea.Descuento != 0)
                                    {
                                        MAQUI.Comentario = MAQUI.Comentario + " Descuento: " + linea.Descuento.GetValueOrDefault().ToString("n2");
                                    }
                                    MAQUI.Save();
                                    TiendaNegocio.CargoObraCN.refrescar_precio_maquinaria(MAQUI);
                                    TiendaNegocio.CargoObraCN.suma_previsto_maquinaria(linea.Id.Value);
                                    break;
                                // The expense case has no maestro reset or price refresh; it only
                                // resets and then re-sums the previsto.
                                case 3:
                                    TiendaNegocio.CargoObraCN.reinicia_previsto_Gasto(linea.Id.GetValueOrDefault());
                                    ErpObrCargosGastos GASTO = new ErpObrCargosGastos();
                                    GASTO.LoadByPrimaryKey(linea.Id.GetValueOrDefault());
                                    GASTO.Precio = Math.Round((linea.Precio.GetValueOrDefault() - (linea.Precio.GetValueOrDefault() * (linea.Descuento.GetValueOrDefault() / 100))), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    GASTO.Facturar = linea.Facturar.GetValueOrDefault();
                                    if (linea.Descuento != 0)
                                    {
                                        GASTO.Comentario = GASTO.Comentario + " Descuento: " + linea.Descuento.GetValueOrDefault().ToString("n2");
                                    }
                                    GASTO.Save();
                                    TiendaNegocio.CargoObraCN.Suma_previsto_Gasto(linea.Id.Value);
                                    break;
                                // The third-party case mirrors labour and machinery, using the
                                // tercero calls.
                                case 4:
                                    TiendaNegocio.CargoObraCN.reinicia_maestro_tercero(linea.Id.GetValueOrDefault());
                                    TiendaNegocio.CargoObraCN.reinicia_previsto_tercero(linea.Id.GetValueOrDefault());
                                    ErpObrCargosTercero TERC = new ErpObrCargosTercero();
                                    TERC.LoadByPrimaryKey(linea.Id.GetValueOrDefault());
                                    TERC.Precio = Math.Round((linea.Precio.GetValueOrDefault() - (linea.Precio.GetValueOrDefault() * (linea.Descuento.GetValueOrDefault() / 100))), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    TERC.Facturar = linea.Facturar.GetValueOrDefault();
                                    if (linea.Descuento != 0)
                                    {
                                        TERC.Comentario = TERC.Comentario + " Descuento: " + linea.Descuento.GetValueOrDefault().ToString("n2");
                                    }
                                    TERC.Save();
                                    TiendaNegocio.CargoObraCN.refrescar_precio_tercero(TERC);
                                    TiendaNegocio.CargoObraCN.Suma_previsto_tercero(linea.Id.Value);

                                    break;

                            }
                        }
                    }
                    this.Cursor = Cursors.Default;
                }
                // Runs after all lines are processed. When the form was opened with ShowDialog,
                // setting DialogResult closes it and returns OK to the caller.
                this.DialogResult = DialogResult.OK;

            }
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            recarga();
        }
        /// <summary>
        /// Totals sale, cost and average-cost amounts over the selected lines and shows them in
        /// FrmResumenBeneficioCargo. With an empty selection, all three totals are zero. Any
        /// exception is swallowed, so the summary form just does not appear.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                this.bindingSource1.EndEdit();
                if (!this.Validate()) { return; }
                int[] filas_rejilla = this.gridView1.GetSelectedRows();
                List<int> indice_datos_seleccionado = new List<int>();
                // Turns the selected grid row handles into the handle list used by the loop. Each
                // handle is then mapped to its data object through the Id display text and
                // bindingSource1.Find.
                Funciones_Estandar.obtener_hijos_grid(filas_rejilla, ref  gridView1, ref indice_datos_seleccionado);

                decimal precio = 0, costo = 0, costomedio = 0;

                for (int i = 0; i < indice_datos_seleccionado.Count; i++)
                {
                    int Id = 0;
                    Id = Int32.Parse(this.gridView1.GetRowCellDisplayText(indice_datos_seleccionado[i], "Id"));
                    int fila = this.bindingSource1.Find("Id", Id);
                    ErpVistaCargosObra VC = (ErpVistaCargosObra)this.bindingSource1[fila];
                    // The discounted unit price is rounded first, then multiplied by Cantidad and
                    // rounded again. For example, Precio 12.345, Descuento 10 and Cantidad 3 with
                    // two decimals give 11.1105 → 11.11, and 11.11 × 3 = 33.33.
                    precio += Math.Round((Math.Round((VC.Precio ?? default(decimal)) - (VC.Precio ?? default(decimal)) * ((VC.Descuento ?? default(decimal)) / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero)) * (VC.Cantidad ?? default(decimal)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    // Cost totals are rounded to the purchase decimals, not the sale decimals.
                    costo += Math.Round(((VC.Preciocosto ?? default(decimal)) * (VC.Cantidad ?? default(decimal))), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                    costomedio += Math.Round((VC.Preciocostomedio ?? default(decimal)) * (VC.Cantidad ?? default(decimal)), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                }
                FrmResumenBeneficioCargo frnBCargo = new FrmResumenBeneficioCargo(precio, costo, costomedio);
                frnBCargo.ShowDialog();
                frnBCargo.Dispose();

            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs for cell edits after loading is finished.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!iniciando)
                Recalcula_Linea(e);
        }
        /// <summary>
        /// Undoes edits on invoiced lines. An edited price goes back to PrecioAnt and an edited
        /// discount goes back to 0. An edit in any other column resets Facturar to FacturarAnt,
        /// since Facturar is the only other column editable in the designer layout.
        /// </summary>
        private void Recalcula_Linea(CellValueChangedEventArgs e)
        {
            // Uses the focused row, the one whose cell was just edited, rather than looking the
            // row up by e.RowHandle.
            BusinessObjects.ErpVistaCargosObra linea = (ErpVistaCargosObra)bindingSource1.Current;
            if (e.Column.Name == this.colPrecio.Name)
            {
                if ((linea.Facturado ?? false))
                    linea.Precio = linea.PrecioAnt;
            }
            else if (e.Column.Name == this.coldescuento.Name)
            {
                if ((linea.Facturado ?? false))
                    linea.Descuento = 0;
            }
            else
            {
                if ((linea.Facturado ?? false))
                    linea.Facturar = linea.FacturarAnt;
            }
        }
        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.SelectAll();
        }
        private void seleccionarNadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.ClearSelection();
        }
        /// <summary>
        /// Sets Facturar to true on every selected line that is not invoiced. The change lives only
        /// in memory until Aceptar saves it. Errors are swallowed silently.
        /// </summary>
        private void marcarComoFacturableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.bindingSource1.EndEdit();
                if (!this.Validate()) { return; }
                int[] filas_rejilla = this.gridView1.GetSelectedRows();
                List<int> indice_datos_seleccionado = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(filas_rejilla, ref  gridView1, ref indice_datos_seleccionado);
                for (int i = 0; i < indice_datos_seleccionado.Count; i++)
                {
                    int Id = 0;
                    Id = Int32.Parse(this.gridView1.GetRowCellDisplayText(indice_datos_seleccionado[i], "Id"));
                    int fila = this.bindingSource1.Find("Id", Id);
                    ErpVistaCargosObra VC = (ErpVistaCargosObra)this.bindingSource1[fila];
                    if (!(VC.Facturado ?? default(bool)))
                    {
                        VC.Facturar = true;
                    }
                }
                // Refreshes the grid, because the properties were changed directly on the data
                // objects.
                this.bindingSource1.ResetBindings(false);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same as the mark-facturable action, but sets Facturar to false.
        /// </summary>
        private void marcarComoNoFacturableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.bindingSource1.EndEdit();
                if (!this.Validate()) { return; }
                int[] filas_rejilla = this.gridView1.GetSelectedRows();
                List<int> indice_datos_seleccionado = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(filas_rejilla, ref  gridView1, ref indice_datos_seleccionado);
                for (int i = 0; i < indice_datos_seleccionado.Count; i++)
                {
                    int Id = 0;
                    Id = Int32.Parse(this.gridView1.GetRowCellDisplayText(indice_datos_seleccionado[i], "Id"));
                    int fila = this.bindingSource1.Find("Id", Id);
                    ErpVistaCargosObra VC = (ErpVistaCargosObra)this.bindingSource1[fila];
                    if (!(VC.Facturado ?? default(bool)))
                    {
                        VC.Facturar = false;
                    }
                }
                this.bindingSource1.ResetBindings(false);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Asks for a benefit percentage and reprices the selected non-invoiced lines so that each
        /// one reaches that benefit after its own discount. Cancelling the input box leaves
        /// everything unchanged. Text that is not a number shows a message and stops.
        /// </summary>
        private void aplicarPorcentajeDeBeneficioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.bindingSource1.EndEdit();
                if (!this.Validate()) { return; }
                decimal porc_beneficio = 0;
                string valor = galriVik.Genericas.InputBox.showInputBox("Asignar Porcentaje",
                                                                                  "Introduzca el Porcentaje a Asignar",
                                                                                  "",
                                                                                  5,
                                                                                  true,
                                                                                  false, false, false);
                if (valor != null)
                {
                    try
                    {
                        porc_beneficio = Convert.ToDecimal(valor);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto"); return;
                    }
                }
                else { return; }

                // The entered percentage is rounded to two decimals, for example 12.345 becomes
                // 12.35.
                porc_beneficio = Math.Round(porc_beneficio, 2, MidpointRounding.AwayFromZero);

                int[] filas_rejilla = this.gridView1.GetSelectedRows();
                List<int> indice_datos_seleccionado = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(filas_rejilla, ref  gridView1, ref indice_datos_seleccionado);
                for (int i = 0; i < indice_datos_seleccionado.Count; i++)
                {
                    int Id = 0;
                    Id = Int32.Parse(this.gridView1.GetRowCellDisplayText(indice_datos_seleccionado[i], "Id"));
                    int fila = this.bindingSource1.Find("Id", Id);
                    ErpVistaCargosObra VC = (ErpVistaCargosObra)this.bindingSource1[fila];
                    if (!(VC.Facturado ?? default(bool)))
                    {
                        bool calculo_correcto;
                        // The line's average cost is passed as precio_compra_medio. A line whose
                        // calculation is not correct keeps its current price.
                        decimal total_venta = calcular_total_venta_sobre_beneficio(VC, VC.Preciocostomedio ?? default(decimal), porc_beneficio, out calculo_correcto);
                        if (calculo_correcto)
                        {
                            // Works backwards from the target total. For example, a total of 250
                            // with Cantidad 10 and Descuento 20 gives 250 / (10 × 0.8) = 31.25.
                            // After the 20% discount that is 25 per unit, which comes back to 250.
                            decimal beneficioDescuento = 1 - ((VC.Descuento ?? default(decimal)) / 100);
                            // A Cantidad of 0 or a Descuento of 100 makes the divisor zero. The
                            // exception reaches the outer catch, which skips the remaining lines
                            // without a message.
                            decimal valor_linea_total = Math.Round(total_venta / ((VC.Cantidad ?? default(decimal)) * beneficioDescuento), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            VC.Precio = valor_linea_total;
                        }
                    }
                }
                this.bindingSource1.ResetBindings(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the target sale total for a line at the given benefit percentage. Which cost it
        /// uses and whether the percentage is a markup or a margin depend on two company settings.
        /// correct is set to false when the needed cost is zero or a margin is 100%. A line whose
        /// Codigo equals EmpresaData.CODIGOCAPITULO skips every branch and returns the starting
        /// value 100, with correct left true.
        /// </summary>
        public static decimal calcular_total_venta_sobre_beneficio(ErpVistaCargosObra linea, decimal precio_compra_medio, decimal beneficio, out bool correcto)
        {
            decimal total_venta = 100;
            int benef_costo_linea = 1;
            int tipo_ganancia = 1;
            correcto = true;
            // Reads empresa_benef_costo_linea for the current company. If the value is not an int,
            // the default 1 (line cost) is kept; 0 selects the average cost.
            object campo = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_benef_costo_linea", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (campo is int)
            {
                benef_costo_linea = (int)campo;
            }
            // TIPOGANACIA true selects a markup on cost; false selects a margin on sale.
            if (EmpresaData.TIPOGANACIA)
                tipo_ganancia = 1;
            else
                tipo_ganancia = 0;

            if (linea.Codigo != EmpresaData.CODIGOCAPITULO)
            {
                decimal total_costo = linea.Preciocosto.GetValueOrDefault() * linea.Cantidad.GetValueOrDefault();
                decimal total_costo_medio = precio_compra_medio * linea.Cantidad.GetValueOrDefault();
                decimal factor = beneficio / 100;

                // Markup on line cost: for example, a cost of 200 at 25% gives 200 × 1.25 = 250.
                if (benef_costo_linea == 1 && tipo_ganancia == 1)
                {
                    if (total_costo != 0)
                        total_venta = Math.Round(total_costo * (1 + factor), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        correcto = false;
                }
                else if (benef_costo_linea == 0 && tipo_ganancia == 1)
                {
                    if (total_costo_medio != 0)
                        total_venta = Math.Round(total_costo_medio * (1 + factor), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        correcto = false;
                }
                else if (benef_costo_linea == 0 && tipo_ganancia == 0)
                {
                    // Margin on average cost: -cost / (factor - 1) is cost / (1 - factor). For
                    // example, 200 at 25% gives 200 / 0.75 = 266.67, where the benefit of 66.67 is
                    // 25% of the sale. The factor != 1 test avoids dividing by zero at 100%.
                    if (factor != 1 && total_costo_medio != 0)
                        total_venta = Math.Round(-total_costo_medio / (factor - 1), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        correcto = false;
                }
                else
                {
                    // Margin on line cost: this is the remaining combination, benef_costo_linea 1
                    // with TIPOGANACIA false, and any other value of the setting also lands here.
                    // It uses the same formula as the previous branch, applied to the line cost.
                    if (factor != 1 && total_costo != 0)
                        total_venta = Math.Round(-total_costo / (factor - 1), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        correcto = false;
                }
            }
            return total_venta;
        }

        /// <summary>
        /// Applies the stored maximize preference for the current user once the form is visible.
        /// </summary>
        private void FrmRevisionCargos_Shown(object sender, EventArgs e)
        {
            Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Exports the grid as currently shown, with its active layout and filters, through
        /// FuncionesComponentes.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.gridControl1, false, "", true);

        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            this.gridControl1.ShowPrintPreview();
        }
        /// <summary>
        /// Asks for a discount percentage, rounds it to two decimals, and sets it on every selected
        /// non-invoiced line. The new discount is saved only when Aceptar runs, where it is folded
        /// into the price.
        /// </summary>
        private void aplicarDescuentoALíneasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.bindingSource1.EndEdit();
                if (!this.Validate()) { return; }
                decimal descuento = 0;
                string valor = galriVik.Genericas.InputBox.showInputBox("Asignar Porcentaje",
                                                                                  "Introduzca el Porcentaje a Asignar",
                                                                                  "",
                                                                                  5,
                                                                                  true,
                                                                                  false, false, false);
                if (valor != null)
                {
                    try
                    {
                        descuento = Convert.ToDecimal(valor);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto"); return;
                    }
                }
                else { return; }

                // For example, an entry of 7.125 becomes 7.13 with away-from-zero rounding.
                descuento = Math.Round(descuento, 2, MidpointRounding.AwayFromZero);

                int[] filas_rejilla = this.gridView1.GetSelectedRows();
                List<int> indice_datos_seleccionado = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(filas_rejilla, ref  gridView1, ref indice_datos_seleccionado);
                for (int i = 0; i < indice_datos_seleccionado.Count; i++)
                {
                    int Id = 0;
                    Id = Int32.Parse(this.gridView1.GetRowCellDisplayText(indice_datos_seleccionado[i], "Id"));
                    int fila = this.bindingSource1.Find("Id", Id);
                    ErpVistaCargosObra VC = (ErpVistaCargosObra)this.bindingSource1[fila];
                    if (!(VC.Facturado ?? default(bool)))
                    {
                        VC.Descuento = descuento;
                    }
                }
                this.bindingSource1.ResetBindings(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps a material charge type code to the index used for choosing a price group: "1" to
        /// "6" become 0 to 5, "T" becomes 6, "C" becomes 7 and "M" becomes 8. Any other code,
        /// including null, returns 0.
        /// </summary>
        private int devuelve_index_tipo_material(string tipo)
        {
            int index = 0;
            switch (tipo)
            {
                case "1":
                    index = 0;
                    break;
                case "2":
                    index = 1;
                    break;
                case "3":
                    index = 2;
                    break;
                case "4":
                    index = 3;
                    break;
                case "5":
                    index = 4;
                    break;
                case "6":
                    index = 5;
                    break;
                case "T":
                    index = 6;
                    break;
                case "C":
                    index = 7;
                    break;
                case "M":
                    index = 8;
                    break;
            }
            return index;

        }
        /// <summary>
        /// Walks every line of the loaded collection, whatever the grid selection, and resets the
        /// price of each non-invoiced line from its source. Materials use the product price for the
        /// charge's type and store, labour uses the employee master value for the charge's unit,
        /// and machinery uses the machine master value. Results go only to the view objects until
        /// Aceptar saves them.
        /// </summary>
        private void restablecerPreciosLineasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (BusinessObjects.ErpVistaCargosObra linea in erpVistaCargosObraCollection1)
            {
                this.Cursor = Cursors.WaitCursor;
                if (!linea.Facturado.GetValueOrDefault())
                {
                    switch (linea.Tipocod)
                    {
                        case 0: //MATERIALES
                            linea.Descuento = 0;
                            linea.Comentario = "";

                            ErpObrCargosMateriales MAT = new ErpObrCargosMateriales();
                            MAT.LoadByPrimaryKey(linea.Id.GetValueOrDefault());
                            // The material's TipoCar chooses the price group; a code not listed
                            // falls back to index 0, that is GRUPO1.
                            switch (this.devuelve_index_tipo_material(MAT.TipoCar))
                            {
                                case 0:
                                    linea.Precio = ProductoCN.Devuelve_Tipo_Precio(linea.Codigo, MAT.Almacen, Enumerados.TiposPrecioMvto.GRUPO1, "");
                                    break;
                                case 1:
                                    linea.Precio = ProductoCN.Devuelve_Tipo_Precio(linea.Codigo, MAT.Almacen, Enumerados.TiposPrecioMvto.GRUPO2, "");
                                    break;
                                case 2:
                                    linea.Precio = ProductoCN.Devuelve_Tipo_Precio(linea.Codigo, MAT.Almacen, Enumerados.TiposPrecioMvto.GRUPO3, "");
                                    break;
                                // Index 3 maps to GRUPO5, index 4 to GRUPO6 and index 5 to GRUPO7.
                                case 3:
                                    linea.Precio = ProductoCN.Devuelve_Tipo_Precio(linea.Codigo, MAT.Almacen, Enumerados.TiposPrecioMvto.GRUPO5, "");
                                    break;
                                case 4:
                                    linea.Precio = ProductoCN.Devuelve_Tipo_Precio(linea.Codigo, MAT.Almacen, Enumerados.TiposPrecioMvto.GRUPO6, "");
                                    break;
                                case 5:
                                    linea.Precio = ProductoCN.Devuelve_Tipo_Precio(linea.Codigo, MAT.Almacen, Enumerados.TiposPrecioMvto.GRUPO7, "");
                                    break;
                                case 6:
                                    // The custom price is the only one that is looked up with the
                                    // charge's client id.
                                    linea.Precio = ProductoCN.Devuelve_Tipo_Precio(linea.Codigo, MAT.Almacen, Enumerados.TiposPrecioMvto.PERSONALIZADO, MAT.Cliente.ToString());
                                    break;
                                case 7:
                                    linea.Precio = ProductoCN.Devuelve_Tipo_Precio(linea.Codigo, MAT.Almacen, Enumerados.TiposPrecioMvto.H, "");
                                    break;
                                case 8:
                                    linea.Precio = ProductoCN.Devuelve_Tipo_Precio(linea.Codigo, MAT.Almacen, Enumerados.TiposPrecioMvto.PROPIO, "");
                                    break;

                            }
                            break;
                        case 1://MANO OBRA
                            // For labour, discount and comment are cleared only when an employee
                            // master with this Codigo is found; otherwise the line is left
                            // unchanged.
                            ErpObrCargosManoObra MAN = new ErpObrCargosManoObra();
                            MAN.LoadByPrimaryKey(linea.Id.GetValueOrDefault());
                            ErpObrMaestroEmpleados MASTERMANO = new ErpObrMaestroEmpleados();
                            MASTERMANO.Query.Where(MASTERMANO.Query.Codigo == linea.Codigo);
                            if (MASTERMANO.Query.Load())
                            {
                                linea.Descuento = 0;
                                linea.Comentario = "";
                                // Units 0 to 9 select Valor0 to Valor9 on the employee master. Any
                                // other unit leaves the price unchanged, but the discount and
                                // comment have already been cleared.
                                switch (MAN.Unidad.GetValueOrDefault())
                                {
                                    case 0:
                                        linea.Precio = MASTERMANO.Valor0;
                                        break;
                                    case 1:
                                        linea.Precio = MASTERMANO.Valor1;
                                        break;
                                    case 2:
                                        linea.Precio = MASTERMANO.Valor2;
                                        break;
                                    case 3:
                                        linea.Precio = MASTERMANO.Valor3;
                                        break;
                                    case 4:
                                        linea.Precio = MASTERMANO.Valor4;
                                        break;
                                    case 5:
                                        linea.Precio = MASTERMANO.Valor5;
                                        break;
                                    case 6:
                                        linea.Precio = MASTERMANO.Valor6;
                                        break;
                                    case 7:
                                        linea.Precio = MASTERMANO.Valor7;
                                        break;
                                    case 8:
                                        linea.Precio = MASTERMANO.Valor8;
                                        break;
                                    case 9:
                                        linea.Precio = MASTERMANO.Valor9;
                                        break;

                                }
                            }
                            break;
                        case 2://MAQUINARIA
                            // For machinery, discount and comment are cleared before the master is
                            // looked up, so they are reset even if no machine is found.
                            linea.Descuento = 0;
                            linea.Comentario = "";
                            ErpObrCargosMaquinaria MAQ = new ErpObrCargosMaquinaria();
                            MAQ.LoadByPrimaryKey(linea.Id.GetValueOrDefault());
                            ErpObrMaestroMaquinaria MASTERMAQUINA = new ErpObrMaestroMaquinaria();
                            // The line Codigo is parsed as an int here, so a non-numeric code
                            // throws. Units 0 to 2 select Valor0 to Valor2; any other unit keeps
                            // the price.
                            MASTERMAQUINA.Query.Where(MASTERMAQUINA.Query.Codigo == int.Parse(linea.Codigo));
                            MASTERMAQUINA.Query.Load();
                            switch (MAQ.Unidad.GetValueOrDefault())
                            {
                                case 0:
                                    linea.Precio = MASTERMAQUINA.Valor0;
                                    break;
                                case 1:
                                    linea.Precio = MASTERMAQUINA.Valor1;
                                    break;
                                case 2:
                                    linea.Precio = MASTERMAQUINA.Valor2;
                                    break;
                            }
                            break;
                    }
                }
                this.Cursor = Cursors.Default;
                // Refreshes the grid once per line, so changed prices appear as the loop goes.
                this.bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opens the parte linked to the first selected data row for viewing, as an existing record
        /// (bNuevo false). Nothing opens if there is no selection or if ParteId is empty or not a
        /// number; both errors are swallowed.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.bindingSource1.EndEdit();
                if (!this.Validate()) { return; }
                int[] filas_rejilla = this.gridView1.GetSelectedRows();
                List<int> indice_datos_seleccionado = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(filas_rejilla, ref  gridView1, ref indice_datos_seleccionado);
                if (indice_datos_seleccionado.Count > 0)
                {
                    int parte = 0;
                    try
                    {
                        parte = Int32.Parse(this.gridView1.GetRowCellDisplayText(indice_datos_seleccionado[0], "ParteId"));
                        frmFichaParteAviso parte_aviso = new frmFichaParteAviso(parte, -1);
                        parte_aviso.bNuevo = false;
                        parte_aviso.ShowDialog(this);
                        parte_aviso.Dispose();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the binding navigator, context menu and
        /// binding source, and then lets FormBase dispose the rest.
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
        /// Builds the toolbar, the context menu and the grid. Only Precio, Descuento and Facturar
        /// stay editable; every other bound column has AllowEdit turned off. The derived columns
        /// chain by field name: colpreciodes gives the discounted price, and coltotalprecio is
        /// colpreciodes × Cantidad. The benefit columns compare that total with cost × Cantidad or
        /// average cost × Cantidad. For example, a total of 250 against a cost of 200 shows 25.00
        /// for benefit on cost and 20.00 for benefit on sale. MultiSelect is enabled because the
        /// bulk actions work on the selected rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRevisionCargos));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarNadaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marcarComoFacturableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marcarComoNoFacturableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aplicarPorcentajeDeBeneficioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aplicarDescuentoALíneasSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restablecerPreciosLineasSeleccionadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaCargosObraCollection1 = new BusinessObjects.ErpVistaCargosObraCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesgloseCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalprecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostomedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcostomedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfacturable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbenesobrecosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeneventa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeneventamedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbenecostomedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colapartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartcod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomdeparta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecioant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaturableant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodtipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreciodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLPARTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Revisión Cargos Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 581);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripSeparator5,
            this.toolStripButton2,
            this.bExcel,
            this.bImprimirRejilla,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton3,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 552);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 41;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.aceptar;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(89, 26);
            this.toolStripButton3.Text = "F3 Aceptar";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.system_log_out;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(128, 26);
            this.toolStripButton1.Text = "Reiniciar Cambios";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.accessories_calculator;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(133, 26);
            this.toolStripButton2.Text = "Calcular Beneficios";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(110, 26);
            this.bExcel.Text = " Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource22.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(113, 26);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton3.Image = Resource22.video_display;
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(131, 26);
            this.toolStripDropDownButton3.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridControl1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 33);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10);
            this.panel4.Size = new System.Drawing.Size(1008, 519);
            this.panel4.TabIndex = 42;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(10, 10);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemPictureEdit1});
            this.gridControl1.Size = new System.Drawing.Size(988, 499);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.Tag = "C";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.seleccionarNadaToolStripMenuItem,
            this.marcarComoFacturableToolStripMenuItem,
            this.marcarComoNoFacturableToolStripMenuItem,
            this.aplicarPorcentajeDeBeneficioToolStripMenuItem,
            this.aplicarDescuentoALíneasSeleccionadasToolStripMenuItem,
            this.restablecerPreciosLineasSeleccionadasToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(363, 158);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // seleccionarNadaToolStripMenuItem
            // 
            this.seleccionarNadaToolStripMenuItem.Name = "seleccionarNadaToolStripMenuItem";
            this.seleccionarNadaToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.seleccionarNadaToolStripMenuItem.Text = "Seleccionar Nada.";
            this.seleccionarNadaToolStripMenuItem.Click += new System.EventHandler(this.seleccionarNadaToolStripMenuItem_Click);
            // 
            // marcarComoFacturableToolStripMenuItem
            // 
            this.marcarComoFacturableToolStripMenuItem.Name = "marcarComoFacturableToolStripMenuItem";
            this.marcarComoFacturableToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.marcarComoFacturableToolStripMenuItem.Text = "Marcar Como Facturable";
            this.marcarComoFacturableToolStripMenuItem.Click += new System.EventHandler(this.marcarComoFacturableToolStripMenuItem_Click);
            // 
            // marcarComoNoFacturableToolStripMenuItem
            // 
            this.marcarComoNoFacturableToolStripMenuItem.Name = "marcarComoNoFacturableToolStripMenuItem";
            this.marcarComoNoFacturableToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.marcarComoNoFacturableToolStripMenuItem.Text = "Marcar Como No Facturable";
            this.marcarComoNoFacturableToolStripMenuItem.Click += new System.EventHandler(this.marcarComoNoFacturableToolStripMenuItem_Click);
            // 
            // aplicarPorcentajeDeBeneficioToolStripMenuItem
            // 
            this.aplicarPorcentajeDeBeneficioToolStripMenuItem.Name = "aplicarPorcentajeDeBeneficioToolStripMenuItem";
            this.aplicarPorcentajeDeBeneficioToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.aplicarPorcentajeDeBeneficioToolStripMenuItem.Text = "Aplicar Porcentaje de Beneficio A Líneas Seleccionadas";
            this.aplicarPorcentajeDeBeneficioToolStripMenuItem.Click += new System.EventHandler(this.aplicarPorcentajeDeBeneficioToolStripMenuItem_Click);
            // 
            // aplicarDescuentoALíneasSeleccionadasToolStripMenuItem
            // 
            this.aplicarDescuentoALíneasSeleccionadasToolStripMenuItem.Name = "aplicarDescuentoALíneasSeleccionadasToolStripMenuItem";
            this.aplicarDescuentoALíneasSeleccionadasToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.aplicarDescuentoALíneasSeleccionadasToolStripMenuItem.Text = "Aplicar Descuento a Líneas Seleccionadas";
            this.aplicarDescuentoALíneasSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.aplicarDescuentoALíneasSeleccionadasToolStripMenuItem_Click);
            // 
            // restablecerPreciosLineasSeleccionadasToolStripMenuItem
            // 
            this.restablecerPreciosLineasSeleccionadasToolStripMenuItem.Name = "restablecerPreciosLineasSeleccionadasToolStripMenuItem";
            this.restablecerPreciosLineasSeleccionadasToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.restablecerPreciosLineasSeleccionadasToolStripMenuItem.Text = "Restablecer Precios Lineas Seleccionadas";
            this.restablecerPreciosLineasSeleccionadasToolStripMenuItem.Click += new System.EventHandler(this.restablecerPreciosLineasSeleccionadasToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaCargosObraCollection1;
            // 
            // erpVistaCargosObraCollection1
            // 
            this.erpVistaCargosObraCollection1.AllowDelete = true;
            this.erpVistaCargosObraCollection1.AllowEdit = true;
            this.erpVistaCargosObraCollection1.AllowNew = true;
            this.erpVistaCargosObraCollection1.EnableHierarchicalBinding = true;
            this.erpVistaCargosObraCollection1.Filter = "";
            this.erpVistaCargosObraCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaCargosObraCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colfecha,
            this.colDesgloseCodigo,
            this.colNombre,
            this.colCantidad,
            this.colPrecio,
            this.coldescuento,
            this.coltotalprecio,
            this.colcosto,
            this.coltotalcosto,
            this.colcostomedio,
            this.coltotalcostomedio,
            this.colfacturable,
            this.colfacturado,
            this.coltipo,
            this.colbenesobrecosto,
            this.colbeneventa,
            this.colbeneventamedio,
            this.colbenecostomedio,
            this.colapartado,
            this.colcomentario,
            this.coldepartcod,
            this.colnomdeparta,
            this.colprecioant,
            this.colfaturableant,
            this.colcodtipo,
            this.colpreciodes,
            this.COLPARTE});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colid
            // 
            this.colid.Caption = "Id";
            this.colid.FieldName = "Id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            this.colid.OptionsColumn.AllowFocus = false;
            this.colid.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colfecha
            // 
            this.colfecha.Caption = "Fecha";
            this.colfecha.FieldName = "Fecha";
            this.colfecha.Name = "colfecha";
            this.colfecha.OptionsColumn.AllowEdit = false;
            this.colfecha.OptionsColumn.AllowFocus = false;
            this.colfecha.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colfecha.Visible = true;
            this.colfecha.VisibleIndex = 0;
            // 
            // colDesgloseCodigo
            // 
            this.colDesgloseCodigo.Caption = "Código";
            this.colDesgloseCodigo.FieldName = "Codigo";
            this.colDesgloseCodigo.Name = "colDesgloseCodigo";
            this.colDesgloseCodigo.OptionsColumn.AllowEdit = false;
            this.colDesgloseCodigo.OptionsColumn.AllowFocus = false;
            this.colDesgloseCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDesgloseCodigo.Visible = true;
            this.colDesgloseCodigo.VisibleIndex = 1;
            this.colDesgloseCodigo.Width = 100;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Descripción";
            this.colNombre.FieldName = "Descripcion";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowEdit = false;
            this.colNombre.OptionsColumn.AllowFocus = false;
            this.colNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 2;
            this.colNombre.Width = 238;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.DisplayFormat.FormatString = "n4";
            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.OptionsColumn.AllowEdit = false;
            this.colCantidad.OptionsColumn.AllowFocus = false;
            this.colCantidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 3;
            this.colCantidad.Width = 91;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio";
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 4;
            this.colPrecio.Width = 90;
            // 
            // coldescuento
            // 
            this.coldescuento.Caption = "Descuento";
            this.coldescuento.FieldName = "Descuento";
            this.coldescuento.Name = "coldescuento";
            this.coldescuento.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coldescuento.Visible = true;
            this.coldescuento.VisibleIndex = 5;
            // 
            // coltotalprecio
            // 
            this.coltotalprecio.Caption = "Total";
            this.coltotalprecio.DisplayFormat.FormatString = "n4";
            this.coltotalprecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalprecio.FieldName = "coltotalprecio";
            this.coltotalprecio.Name = "coltotalprecio";
            this.coltotalprecio.OptionsColumn.AllowEdit = false;
            this.coltotalprecio.OptionsColumn.AllowFocus = false;
            this.coltotalprecio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coltotalprecio.UnboundExpression = "[colpreciodes] * [Cantidad]";
            this.coltotalprecio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coltotalprecio.Visible = true;
            this.coltotalprecio.VisibleIndex = 6;
            this.coltotalprecio.Width = 80;
            // 
            // colcosto
            // 
            this.colcosto.Caption = "Costo";
            this.colcosto.FieldName = "Preciocosto";
            this.colcosto.Name = "colcosto";
            this.colcosto.OptionsColumn.AllowEdit = false;
            this.colcosto.OptionsColumn.AllowFocus = false;
            this.colcosto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colcosto.Visible = true;
            this.colcosto.VisibleIndex = 7;
            this.colcosto.Width = 83;
            // 
            // coltotalcosto
            // 
            this.coltotalcosto.Caption = "Total Costo";
            this.coltotalcosto.DisplayFormat.FormatString = "n4";
            this.coltotalcosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalcosto.FieldName = "coltotalcosto";
            this.coltotalcosto.Name = "coltotalcosto";
            this.coltotalcosto.OptionsColumn.AllowEdit = false;
            this.coltotalcosto.OptionsColumn.AllowFocus = false;
            this.coltotalcosto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coltotalcosto.UnboundExpression = "[Preciocosto] * [Cantidad]";
            this.coltotalcosto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coltotalcosto.Visible = true;
            this.coltotalcosto.VisibleIndex = 8;
            // 
            // colcostomedio
            // 
            this.colcostomedio.Caption = "Costo Medio";
            this.colcostomedio.FieldName = "Preciocostomedio";
            this.colcostomedio.Name = "colcostomedio";
            this.colcostomedio.OptionsColumn.AllowEdit = false;
            this.colcostomedio.OptionsColumn.AllowFocus = false;
            this.colcostomedio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colcostomedio.Visible = true;
            this.colcostomedio.VisibleIndex = 9;
            // 
            // coltotalcostomedio
            // 
            this.coltotalcostomedio.Caption = "Total Costo Medio";
            this.coltotalcostomedio.FieldName = "coltotalcostomedio";
            this.coltotalcostomedio.Name = "coltotalcostomedio";
            this.coltotalcostomedio.OptionsColumn.AllowEdit = false;
            this.coltotalcostomedio.OptionsColumn.AllowFocus = false;
            this.coltotalcostomedio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coltotalcostomedio.UnboundExpression = "[Preciocostomedio]*[Cantidad]";
            this.coltotalcostomedio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coltotalcostomedio.Visible = true;
            this.coltotalcostomedio.VisibleIndex = 10;
            // 
            // colfacturable
            // 
            this.colfacturable.Caption = "Facturar";
            this.colfacturable.FieldName = "Facturar";
            this.colfacturable.Name = "colfacturable";
            this.colfacturable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colfacturable.Visible = true;
            this.colfacturable.VisibleIndex = 11;
            // 
            // colfacturado
            // 
            this.colfacturado.Caption = "Facturado";
            this.colfacturado.FieldName = "Facturado";
            this.colfacturado.Name = "colfacturado";
            this.colfacturado.OptionsColumn.AllowEdit = false;
            this.colfacturado.OptionsColumn.AllowFocus = false;
            this.colfacturado.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colfacturado.Visible = true;
            this.colfacturado.VisibleIndex = 12;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo";
            this.coltipo.FieldName = "Tipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.OptionsColumn.AllowEdit = false;
            this.coltipo.OptionsColumn.AllowFocus = false;
            this.coltipo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coltipo.Visible = true;
            this.coltipo.VisibleIndex = 13;
            // 
            // colbenesobrecosto
            // 
            this.colbenesobrecosto.Caption = "Bene. Costo";
            this.colbenesobrecosto.DisplayFormat.FormatString = "n2";
            this.colbenesobrecosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbenesobrecosto.FieldName = "colbenesobrecosto";
            this.colbenesobrecosto.Name = "colbenesobrecosto";
            this.colbenesobrecosto.OptionsColumn.AllowEdit = false;
            this.colbenesobrecosto.OptionsColumn.AllowFocus = false;
            this.colbenesobrecosto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colbenesobrecosto.UnboundExpression = "(([coltotalprecio] - [coltotalcosto]) / [coltotalcosto]) * 100";
            this.colbenesobrecosto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbenesobrecosto.Visible = true;
            this.colbenesobrecosto.VisibleIndex = 14;
            // 
            // colbeneventa
            // 
            this.colbeneventa.Caption = "Bene. Venta";
            this.colbeneventa.DisplayFormat.FormatString = "n2";
            this.colbeneventa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbeneventa.FieldName = "colbeneventa";
            this.colbeneventa.Name = "colbeneventa";
            this.colbeneventa.OptionsColumn.AllowEdit = false;
            this.colbeneventa.OptionsColumn.AllowFocus = false;
            this.colbeneventa.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colbeneventa.UnboundExpression = "(([coltotalprecio] - [coltotalcosto]) / [coltotalprecio])*100";
            this.colbeneventa.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbeneventa.Visible = true;
            this.colbeneventa.VisibleIndex = 15;
            // 
            // colbeneventamedio
            // 
            this.colbeneventamedio.Caption = "Bene. Venta Medio";
            this.colbeneventamedio.DisplayFormat.FormatString = "n2";
            this.colbeneventamedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbeneventamedio.FieldName = "colbeneventamedio";
            this.colbeneventamedio.Name = "colbeneventamedio";
            this.colbeneventamedio.OptionsColumn.AllowEdit = false;
            this.colbeneventamedio.OptionsColumn.AllowFocus = false;
            this.colbeneventamedio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colbeneventamedio.UnboundExpression = "(([coltotalprecio] - [coltotalcostomedio]) / [coltotalprecio])*100";
            this.colbeneventamedio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbeneventamedio.Visible = true;
            this.colbeneventamedio.VisibleIndex = 16;
            // 
            // colbenecostomedio
            // 
            this.colbenecostomedio.Caption = "Bene. Costo Medio";
            this.colbenecostomedio.DisplayFormat.FormatString = "n2";
            this.colbenecostomedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbenecostomedio.FieldName = "colbenecostomedio";
            this.colbenecostomedio.Name = "colbenecostomedio";
            this.colbenecostomedio.OptionsColumn.AllowEdit = false;
            this.colbenecostomedio.OptionsColumn.AllowFocus = false;
            this.colbenecostomedio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colbenecostomedio.UnboundExpression = "(([coltotalprecio] - [coltotalcostomedio]) / [coltotalcostomedio]) * 100";
            this.colbenecostomedio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colbenecostomedio.Visible = true;
            this.colbenecostomedio.VisibleIndex = 17;
            // 
            // colapartado
            // 
            this.colapartado.Caption = "Apartado";
            this.colapartado.FieldName = "Nomapartado";
            this.colapartado.Name = "colapartado";
            this.colapartado.OptionsColumn.AllowEdit = false;
            this.colapartado.OptionsColumn.AllowFocus = false;
            this.colapartado.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colapartado.Visible = true;
            this.colapartado.VisibleIndex = 18;
            // 
            // colcomentario
            // 
            this.colcomentario.Caption = "Comentarios";
            this.colcomentario.FieldName = "Comentario";
            this.colcomentario.Name = "colcomentario";
            this.colcomentario.OptionsColumn.AllowEdit = false;
            this.colcomentario.OptionsColumn.AllowFocus = false;
            this.colcomentario.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colcomentario.Visible = true;
            this.colcomentario.VisibleIndex = 19;
            // 
            // coldepartcod
            // 
            this.coldepartcod.Caption = "Cod. Departamento";
            this.coldepartcod.FieldName = "Coddepart";
            this.coldepartcod.Name = "coldepartcod";
            this.coldepartcod.OptionsColumn.AllowEdit = false;
            this.coldepartcod.OptionsColumn.AllowFocus = false;
            this.coldepartcod.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.coldepartcod.Visible = true;
            this.coldepartcod.VisibleIndex = 20;
            // 
            // colnomdeparta
            // 
            this.colnomdeparta.Caption = "Nom. Departamento";
            this.colnomdeparta.FieldName = "Nomdepart";
            this.colnomdeparta.Name = "colnomdeparta";
            this.colnomdeparta.OptionsColumn.AllowEdit = false;
            this.colnomdeparta.OptionsColumn.AllowFocus = false;
            this.colnomdeparta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colnomdeparta.Visible = true;
            this.colnomdeparta.VisibleIndex = 21;
            // 
            // colprecioant
            // 
            this.colprecioant.Caption = "Precio Ant";
            this.colprecioant.FieldName = "PrecioAnt";
            this.colprecioant.Name = "colprecioant";
            this.colprecioant.OptionsColumn.AllowEdit = false;
            this.colprecioant.OptionsColumn.AllowFocus = false;
            this.colprecioant.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colfaturableant
            // 
            this.colfaturableant.Caption = "Facturar ant";
            this.colfaturableant.FieldName = "FacturarAnt";
            this.colfaturableant.Name = "colfaturableant";
            this.colfaturableant.OptionsColumn.AllowEdit = false;
            this.colfaturableant.OptionsColumn.AllowFocus = false;
            this.colfaturableant.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colcodtipo
            // 
            this.colcodtipo.Caption = "Cod. Tipo";
            this.colcodtipo.FieldName = "Tipocod";
            this.colcodtipo.Name = "colcodtipo";
            this.colcodtipo.OptionsColumn.AllowEdit = false;
            this.colcodtipo.OptionsColumn.AllowFocus = false;
            this.colcodtipo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colpreciodes
            // 
            this.colpreciodes.Caption = "PrecioDes";
            this.colpreciodes.FieldName = "colpreciodes";
            this.colpreciodes.Name = "colpreciodes";
            this.colpreciodes.UnboundExpression = "([Precio] -  ( [Precio] * ([Descuento] / 100)))";
            this.colpreciodes.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // COLPARTE
            // 
            this.COLPARTE.Caption = "Parte";
            this.COLPARTE.FieldName = "ParteId";
            this.COLPARTE.Name = "COLPARTE";
            this.COLPARTE.OptionsColumn.AllowEdit = false;
            this.COLPARTE.OptionsColumn.AllowFocus = false;
            this.COLPARTE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // FrmRevisionCargos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 581);
            this.Name = "FrmRevisionCargos";
            this.Text = "Revisión Cargos Obra";
            this.Titulo = "Revisión Cargos Obra";
            this.Load += new System.EventHandler(this.FrmRevisionCargos_Load);
            this.Shown += new System.EventHandler(this.FrmRevisionCargos_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRevisionCargos_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
